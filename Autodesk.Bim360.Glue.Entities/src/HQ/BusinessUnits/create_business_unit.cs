/*
 * Pairs an ea_account_id with a list of business_unit entries, null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities.HQ.BusinessUnits
{
    public class create_business_unit
    {
        public Guid ea_account_id { get; set; }

        public IList<business_unit> business_units { get; set; }
    }
}
