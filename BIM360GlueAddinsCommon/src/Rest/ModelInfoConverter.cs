/*
 * Copies a v3 model_info record field by field into the add-in's ModelInfo entity. There is no
 * parsing or decoding, so the name keeps whatever encoding the v3 record carries. RestHelper uses
 * it for v3 single- and merged-model lookups.
 */
using Autodesk.Bim360.Glue.Entities.V3;
using BIM360GlueAddinsCommon.Entities;

namespace BIM360GlueAddinsCommon.Rest
{
    internal class ModelInfoConverter
    {
        /// <summary>
        /// The input must be non-null, because every property is read from it directly. RestHelper
        /// only calls this after checking that the response is present.
        /// </summary>
        public static ModelInfo Convert(model_info modelInfo)
        {
            return new ModelInfo
            {
                CreatedBy = modelInfo.created_by,
                CreatedDate = modelInfo.created_date,
                HasClashes = modelInfo.has_clashes,
                HasMarkups = modelInfo.has_markups,
                HasPoints = modelInfo.has_points,
                HasViews = modelInfo.has_views,
                IsMergedModel = modelInfo.is_merged_model,
                ModelId = modelInfo.model_id,
                ModelName = modelInfo.model_name,
                ModelVersion = modelInfo.model_version,
                ModelVersionId = modelInfo.model_version_id,
                ModifiedBy = modelInfo.modified_by,
                ModifiedDate = modelInfo.modified_date,
                ParentFolderId = modelInfo.parent_folder_id,
                ProjectId = modelInfo.project_id
            };
        }
    }
}
