/*
 * Holds a service_user_id Guid and an invite_url string.
 */
namespace Autodesk.Bim360.Glue.Entities.HQ.ProjectUsers
{
    using System;

    public class project_user_added
    {
        public Guid service_user_id { get; set; }

        public string invite_url { get; set; }
    }
}
