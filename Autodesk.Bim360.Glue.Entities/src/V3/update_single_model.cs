using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities.V3
{
    /// <summary>
    /// Metadata changing a single model, or of a new version upload.
    /// </summary>
    [Serializable]
    public class update_single_model
    {
        public string model_name { get; set; }
        public Guid? parent_folder_id { get; set; }
    }
}
