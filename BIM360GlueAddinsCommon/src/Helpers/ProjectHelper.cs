/*
 * Keeps shared project state and provides two service helpers. One checks whether the selected
 * host returns any project, and the other fetches a project's thumbnail and caches it under the
 * user's local application data folder. Both helpers block on the REST client's task through
 * .Result.
 */
using System.Collections.ObjectModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Autodesk.Bim360.Glue.Rest.Client.Endpoints;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.ViewModels;
using BIM360GlueAddinsCommon.WebService;
using BIM360GlueAddinsCommon.Properties;
using Autodesk.Bim360.Glue.Rest.Client.Endpoints.V2;

namespace BIM360GlueAddinsCommon.Helpers
{
    public class ProjectHelper
    {
        private static RecentProject[] _recentProjects = null;

        private static ObservableCollection<ProjectViewModel> _projectsPerSelectedHost =
            new ObservableCollection<ProjectViewModel>();

        public static RecentProject[] RecentProjects
        {
            get { return _recentProjects; }
        }

        public static ObservableCollection<ProjectViewModel> ProjectsPerSelectedHost
        {
            get { return _projectsPerSelectedHost; }
            set { _projectsPerSelectedHost = value; }
        }

        /// <summary>
        /// Returns false when the response is null, and true when its project list has at least one
        /// entry.
        /// </summary>
        public static bool IsHostContainingProjects()
        {
            var projectListV1Obj = ProjectV2Extensions.project_list(PluginData.CreateClient(),
                1, 1, string.Empty, string.Empty, string.Empty, string.Empty, false, false, false).Result;

            return projectListV1Obj != null && projectListV1Obj.project_list.Length > 0;
        }

        /// <summary>
        /// The cache file name combines the selected host and the project name. An existing file is
        /// reused without downloading.
        /// </summary>
        public static void GetProjectThumbnail(Project project)
        {
            var thumbnailDir = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData),
                "Horizontal");
            if (!Directory.Exists(thumbnailDir))
            {
                Directory.CreateDirectory(thumbnailDir);
            }

            var fileName = PluginData.SelectedHost + "_" + project.ProjectName + "_175x175.jpg";
            thumbnailDir = Path.Combine(thumbnailDir, fileName);
            if (File.Exists(thumbnailDir))
            {
                project.ThumbnailPath = thumbnailDir;
                return;
            }

            var projectThumbnail = DownloadProjectThumbnail(project).Result;
            if (projectThumbnail != null)
            {
                // File.Create overwrites a file of the same name, and the download stream is
                // copied into it in full.
                using (var stream = File.Create(thumbnailDir))
                {
                    projectThumbnail.CopyTo(stream);
                    stream.Dispose();
                }
            }

            // The path is set even when the download returned null and no file was written, so
            // ThumbnailPath can point to a file that does not exist.
            project.ThumbnailPath = thumbnailDir;
        }

        private static async Task<Stream> DownloadProjectThumbnail(Project project)
        {
            // ConfigureAwait(false) lets the continuation run without the caller's context. This
            // matters because GetProjectThumbnail blocks on .Result while holding that context.
            var stream = await ProjectV2Extensions.project_thumbnail_download(PluginData.CreateClient(),
                    System.Guid.Parse(project.ProjectId), string.Empty).ConfigureAwait(false);

            return stream;
        } 
    }
}
