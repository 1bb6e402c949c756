using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities.V3
{
    /// <summary>
    /// Metadata of a stored model version file in one format.
    /// </summary>
    [Serializable]
    public class legacy_model_object_info
    {
        public Guid model_version_id { get; set; }
        public string format { get; set; }
        public long size { get; set; }
        public DateTime? modified_date { get; set; }
    }
}
