/*
 * Plain serializable record for one version of a model; the nullable version number, creator and
 * creation date can stay unset, while the two GUIDs cannot.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities.V3
{
    /// <summary>
    /// One version of a model.
    /// </summary>
    [Serializable]
    public class model_info_basic
    {
        public Guid model_id { get; set; }
        public Guid model_version_id { get; set; }
        public int? model_version { get; set; }
        public string model_name { get; set; }
        public Guid? created_by { get; set; }
        public DateTime? created_date { get; set; }
    }
}
