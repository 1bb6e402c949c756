using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities.V3
{
    /// <summary>
    /// A clash test of a merged model.
    /// </summary>
    [Serializable]
    public class clash_sets_response
    {
        public Guid id { get; set; }
        public string name { get; set; }
        public string status { get; set; }
        public int clash_count { get; set; }
    }
}
