using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities.V3
{
    /// <summary>
    /// A field property of a model version.
    /// </summary>
    [Serializable]
    public class field_properties_response
    {
        public string name { get; set; }
        public string value { get; set; }
        public string category { get; set; }
    }
}
