using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities.V3
{
    /// <summary>
    /// A property of a single model.
    /// </summary>
    [Serializable]
    public class model_properties
    {
        public string name { get; set; }
        public string value { get; set; }
        public string category { get; set; }
    }
}
