/*
 * Maps three kinds of model record onto the add-in's unified Model entity: a v2 model info
 * response, a base info record, and an already converted ModelInfo. The two REST-shaped overloads
 * URL-decode the name and parse string dates and flags through RestHelper. The ModelInfo overload
 * copies values that are already typed and turns Guids into strings. Every result is marked as not
 * a folder.
 */
using System;
using Autodesk.Bim360.Glue.Entities;
using Autodesk.Bim360.Glue.Rest.Client.Endpoints.V2;
using BIM360GlueAddinsCommon.Entities;

namespace BIM360GlueAddinsCommon.Rest
{
    internal class ModelConvertor
    {
        /// <summary>
        /// In the v2 response, published and synchronized pass through ParseIntFromRest and then
        /// the int overload of ParseBoolFromRest. For example, "1" becomes 1 and then true, while
        /// null becomes 0 and then false. A non-numeric string throws FormatException.
        /// </summary>
        public static Model Convert(model_info_response_v2 modelInfo)
        {
            return new Model
            {
                ID = modelInfo.model_version_id,
                Name = System.Web.HttpUtility.UrlDecode(modelInfo.model_name),
                ParentId = modelInfo.parent_folder_id,
                IsFolder = false,
                IsMerged = RestHelper.ParseBoolFromRest(modelInfo.is_merged_model),
                VersionId = modelInfo.model_id,
                ModifiedBy = modelInfo.modified_by,
                ModifyDate = RestHelper.ParseDateTimeFromRest(modelInfo.modified_date),
                CreatedBy = modelInfo.created_by,
                CreatedDate = RestHelper.ParseDateTimeFromRest(modelInfo.created_date),
                VersionCount = modelInfo.model_version,
                IsPublished = RestHelper.ParseBoolFromRest(RestHelper.ParseIntFromRest(modelInfo.published)),
                IsSynchronized = RestHelper.ParseBoolFromRest(RestHelper.ParseIntFromRest(modelInfo.synchronized)),
                FileParseStatus = (FileParsedStatus)modelInfo.file_parsed_status
            };
        }

        /// <summary>
        /// Unlike the v2 overload, published and synchronized go directly to ParseBoolFromRest
        /// here, with no ParseIntFromRest step in between.
        /// </summary>
        public static Model Convert(model_base_info modelInfo)
        {
            return new Model
            {
                ID = modelInfo.model_version_id,
                Name = System.Web.HttpUtility.UrlDecode(modelInfo.model_name),
                ParentId = modelInfo.parent_folder_id,
                IsFolder = false,
                IsMerged = RestHelper.ParseBoolFromRest(modelInfo.is_merged_model),
                VersionId = modelInfo.model_id,
                ModifiedBy = modelInfo.modified_by,
                ModifyDate = RestHelper.ParseDateTimeFromRest(modelInfo.modified_date),
                CreatedBy = modelInfo.created_by,
                CreatedDate = RestHelper.ParseDateTimeFromRest(modelInfo.created_date),
                VersionCount = modelInfo.model_version,
                IsPublished = RestHelper.ParseBoolFromRest(modelInfo.published),
                IsSynchronized = RestHelper.ParseBoolFromRest(modelInfo.synchronized),
                FileParseStatus = (FileParsedStatus)modelInfo.file_parsed_status
            };
        }

        /// <summary>
        /// The name is not URL-decoded here. CreatedBy, ModifiedBy, IsPublished, IsSynchronized and
        /// FileParseStatus are left at their defaults because ModelInfo supplies none of them.
        /// </summary>
        internal static Model Convert(ModelInfo modelInfo)
        {
            return new Model
            {
                ID = modelInfo.ModelVersionId.ToString(),
                Name = modelInfo.ModelName,
                ParentId = modelInfo.ParentFolderId.ToString(),
                IsFolder = false,
                IsMerged = modelInfo.IsMergedModel,
                VersionId = modelInfo.ModelId.ToString(),
                ModifyDate = modelInfo.ModifiedDate,
                CreatedDate = modelInfo.CreatedDate,
                VersionCount = modelInfo.ModelVersion
            };
        }
    }
}
