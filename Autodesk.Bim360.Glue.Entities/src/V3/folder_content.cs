using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities.V3
{
    /// <summary>
    /// An entry of a folder: a sub-folder or a model.
    /// </summary>
    [Serializable]
    public class folder_content
    {
        public Guid id { get; set; }
        public string name { get; set; }
        public string type { get; set; }
        public Guid? model_version_id { get; set; }
        public DateTime? modified_date { get; set; }
    }
}
