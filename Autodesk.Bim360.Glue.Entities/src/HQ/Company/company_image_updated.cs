/*
 * Links a service_company_id to an image_id, both stored as Guid values.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities.HQ.Company
{
    public class company_image_updated
    {
        public Guid service_company_id { get; set; }
        public Guid image_id { get; set; }
    }
}
