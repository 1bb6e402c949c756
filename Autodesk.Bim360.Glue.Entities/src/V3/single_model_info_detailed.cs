using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities.V3
{
    /// <summary>
    /// A single model version with its file details.
    /// </summary>
    [Serializable]
    public class single_model_info_detailed : model_info
    {
        public string file_name { get; set; }
        public long file_size { get; set; }
        public string content_type { get; set; }
    }
}
