/*
 * Holds one ea_account_id Guid with a public getter and setter.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities.HQ.Projects
{
    public class list_projects
    {
        public Guid ea_account_id { get; set; }
    }
}
