using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities.V3
{
    /// <summary>
    /// The latest version of the model a version belongs to.
    /// </summary>
    [Serializable]
    public class legacy_model_version_info
    {
        public Guid model_version_id { get; set; }
        public Guid model_id { get; set; }
        public Guid latest_version_id { get; set; }
        public int? latest_version { get; set; }
    }
}
