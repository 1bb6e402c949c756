/*
 * Describes a business unit by id, account_id, name, path and description; parent_id is a nullable
 * Guid, so a unit can exist without one.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities.HQ.BusinessUnits
{
    public class business_unit
    {
        public Guid id { get; set; }

        public Guid account_id { get; set; }

        public string name { get; set; }

        public Guid? parent_id { get; set; }

        public string path { get; set; }

        public string description { get; set; }
    }
}
