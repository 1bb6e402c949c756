/*
 * Serializable record describing one stored file; only its modification date is nullable, so only
 * that can stay unset.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities.V3
{
    /// <summary>
    /// Metadata of a stored file.
    /// </summary>
    [Serializable]
    public class object_info
    {
        public string name { get; set; }
        public long size { get; set; }
        public string content_type { get; set; }
        public DateTime? modified_date { get; set; }
    }
}
