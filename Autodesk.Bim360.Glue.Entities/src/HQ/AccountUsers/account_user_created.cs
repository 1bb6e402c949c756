/*
 * Carries one Guid, service_user_id, with a public getter and setter.
 */
namespace Autodesk.Bim360.Glue.Entities.HQ.AccountUsers
{
    using System;

    public class account_user_created
    {
        public Guid service_user_id { get; set; }
    }
}
