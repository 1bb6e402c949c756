using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities.V3
{
    /// <summary>
    /// Request body renaming or moving a folder.
    /// </summary>
    [Serializable]
    public class update_folder
    {
        public string name { get; set; }
        public Guid? parent_folder_id { get; set; }
    }
}
