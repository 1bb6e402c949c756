using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities.V3
{
    /// <summary>
    /// Request body asking the latest version for several model versions.
    /// </summary>
    [Serializable]
    public class batch_get_model_latest_version
    {
        public List<Guid> model_version_ids { get; set; }
    }
}
