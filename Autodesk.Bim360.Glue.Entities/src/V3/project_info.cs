/*
 * Serializable record of one project and the account holding it; the creator and both dates are
 * nullable and may stay unset, unlike the two GUIDs.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities.V3
{
    /// <summary>
    /// A project of the account.
    /// </summary>
    [Serializable]
    public class project_info
    {
        public Guid project_id { get; set; }
        public string project_name { get; set; }
        public Guid account_id { get; set; }
        public Guid? created_by { get; set; }
        public DateTime? created_date { get; set; }
        public DateTime? modified_date { get; set; }
    }
}
