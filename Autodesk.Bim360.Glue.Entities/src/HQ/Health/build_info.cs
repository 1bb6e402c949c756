/*
 * Holds a revision string and a deploy_date that may be null.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities.HQ.Health
{
    public class build_info
    {
        public string revision { get; set; }
        public DateTime? deploy_date { get; set; }
    }
}
