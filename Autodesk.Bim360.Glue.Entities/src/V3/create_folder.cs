using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities.V3
{
    /// <summary>
    /// Request body creating a folder under parent_folder_id.
    /// </summary>
    [Serializable]
    public class create_folder
    {
        public string name { get; set; }
        public Guid? parent_folder_id { get; set; }
    }
}
