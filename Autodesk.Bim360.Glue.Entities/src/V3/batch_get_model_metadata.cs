using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities.V3
{
    /// <summary>
    /// Request body asking metadata for several model versions.
    /// </summary>
    [Serializable]
    public class batch_get_model_metadata
    {
        public List<Guid> model_version_ids { get; set; }
    }
}
