/*
 * Carries one service_company_id Guid with a public getter and setter.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities.HQ.Company
{
    public class company_created
    {
        public Guid service_company_id { get; set; }
    }
}
