using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities.V3
{
    /// <summary>
    /// Metadata of a new version upload of the single model found by its name in the project.
    /// </summary>
    [Serializable]
    public class legacy_update_single_model
    {
        public string model_name { get; set; }
        public Guid? parent_folder_id { get; set; }
    }
}
