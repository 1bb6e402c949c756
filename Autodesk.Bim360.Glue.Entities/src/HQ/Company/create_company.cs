/*
 * Pairs an ea_account_id with a list of partner_company_info entries, null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities.HQ.Company
{
    public class create_company
    {
        public Guid ea_account_id { get; set; }
        public IList<partner_company_info> companies { get; set; }
    }
}
