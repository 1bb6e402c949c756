using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities.V3
{
    /// <summary>
    /// A model (single or merged) at one version, with its place and its contents flags.
    /// </summary>
    [Serializable]
    public class model_info : model_info_basic
    {
        public Guid project_id { get; set; }
        public Guid? parent_folder_id { get; set; }
        public Guid? modified_by { get; set; }
        public DateTime? modified_date { get; set; }
        public bool is_merged_model { get; set; }
        public bool has_clashes { get; set; }
        public bool has_markups { get; set; }
        public bool has_points { get; set; }
        public bool has_views { get; set; }
    }
}
