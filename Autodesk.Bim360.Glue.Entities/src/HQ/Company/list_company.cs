/*
 * Extends partner_company_info with a single ea_account_id Guid.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities.HQ.Company
{
    public class list_company : partner_company_info
    {
        public Guid ea_account_id { get; set; }
    }
}
