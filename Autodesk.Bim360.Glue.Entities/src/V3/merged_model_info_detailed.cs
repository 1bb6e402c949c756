using System;
using System.Collections.Generic;
using Autodesk.Bim360.Entities.Glue.V1;

namespace Autodesk.Bim360.Glue.Entities.V3
{
    /// <summary>
    /// A merged model version with the definition of its parts.
    /// </summary>
    [Serializable]
    public class merged_model_info_detailed : model_info
    {
        public RestMergedModel merged_model_definition { get; set; }
    }
}
