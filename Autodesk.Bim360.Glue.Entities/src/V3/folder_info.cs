using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities.V3
{
    /// <summary>
    /// A folder of a project; a null parent is the root.
    /// </summary>
    [Serializable]
    public class folder_info
    {
        public Guid id { get; set; }
        public string name { get; set; }
        public Guid project_id { get; set; }
        public Guid? parent_folder_id { get; set; }
        public string type { get; set; }
        public Guid? created_by { get; set; }
        public DateTime? created_date { get; set; }
    }
}
