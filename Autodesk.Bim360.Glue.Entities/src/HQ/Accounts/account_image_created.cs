/*
 * Links a service_account_id to an image_id, both stored as Guid values.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities.HQ.Accounts
{
    public class account_image_created
    {
        public Guid service_account_id { get; set; }
        public Guid image_id { get; set; }
    }
}
