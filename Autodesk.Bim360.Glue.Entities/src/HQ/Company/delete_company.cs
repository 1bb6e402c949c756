/*
 * Identifies a company by its ea_account_id and ea_company_id Guids.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities.HQ.Company
{
    public class delete_company
    {
        public Guid ea_account_id { get; set; }
        public Guid ea_company_id { get; set; }
    }
}
