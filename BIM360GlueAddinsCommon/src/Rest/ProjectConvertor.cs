/*
 * Turns a v1 project_info record into the add-in's Project entity. It URL-decodes the project name
 * and uses RestHelper to parse the last-activity and thumbnail date strings into local times.
 * RestUtility.GetAllProjectsPerUser applies this to every project on each page it fetches.
 */
using Autodesk.Bim360.Glue.Entities;
using BIM360GlueAddinsCommon.Entities;

namespace BIM360GlueAddinsCommon.Rest
{
    public class ProjectConvertor
    {
        /// <summary>
        /// Convert glue representation of project to unified one
        /// </summary>
        public static Project Convert(project_info_response_v1 projectInfo)
        {
            // Null or empty date strings become null. Any other date string must match exactly
            // "yyyy-MM-dd HH:mm:ss", otherwise the conversion throws.
            return new Project
            {
                CompanyId = projectInfo.company_id,
                HasClashes = projectInfo.has_clashes,
                HasMarkups = projectInfo.has_markups,
                HasPoints = projectInfo.has_points,
                HasViews = projectInfo.has_views,
                LastActivityDate = RestHelper.ParseDateTimeFromRest(projectInfo.last_activity_date),
                Permissions = projectInfo.permissions,
                ProjectId = projectInfo.project_id,
                ProjectName = System.Web.HttpUtility.UrlDecode(projectInfo.project_name),
                ThumbnailModified_date = RestHelper.ParseDateTimeFromRest(projectInfo.thumbnail_modified_date),
            };
        }
    }
}
