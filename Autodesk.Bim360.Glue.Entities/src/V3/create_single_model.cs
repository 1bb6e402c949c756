using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities.V3
{
    /// <summary>
    /// Metadata of a new single model upload.
    /// </summary>
    [Serializable]
    public class create_single_model
    {
        public string model_name { get; set; }
        public Guid? parent_folder_id { get; set; }
    }
}
