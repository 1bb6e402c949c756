/*
 * Describes a model using Guid ids: its project, parent folder, version, creator and editor,
 * timestamps, and flags for attached clashes, markups, points and views. Nullable members may be
 * absent; ModelId, ModelVersionId and ProjectId are always set to some value.
 */
using System;

namespace BIM360GlueAddinsCommon.Entities
{
    public class ModelInfo
    {
        public Guid? CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public bool HasClashes { get; set; }
        public bool HasMarkups { get; set; }
        public bool HasPoints { get; set; }
        public bool HasViews { get; set; }
        public bool IsMergedModel { get; set; }
        public Guid ModelId { get; set; }
        public string ModelName { get; set; }
        public int? ModelVersion { get; set; }
        public Guid ModelVersionId { get; set; }
        public Guid? ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public Guid? ParentFolderId { get; set; }
        public Guid ProjectId { get; set; }
    }
}
