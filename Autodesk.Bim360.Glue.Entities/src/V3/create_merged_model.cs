using System;
using System.Collections.Generic;
using Autodesk.Bim360.Entities.Glue.V1;

namespace Autodesk.Bim360.Glue.Entities.V3
{
    /// <summary>
    /// Request body or upload metadata of a new merged model.
    /// </summary>
    [Serializable]
    public class create_merged_model
    {
        public string model_name { get; set; }
        public Guid? parent_folder_id { get; set; }
        public RestMergedModel merged_model_definition { get; set; }
    }
}
