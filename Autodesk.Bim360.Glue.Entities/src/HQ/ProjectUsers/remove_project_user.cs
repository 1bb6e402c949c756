using System;

namespace Autodesk.Bim360.Glue.Entities.HQ.ProjectUsers
{
	/// <summary>
	/// Request to remove a project user. It has the same fields as remove_project_user_invite, and
	/// its Guid ids are likewise never null.
	/// </summary>
	public class remove_project_user
	{
		// OPTIONAL Company ID:   Identifies the Company this ACL is owned by.
		public Guid ea_account_id { get; set; }
		// OPTIONAL Project ID
		public Guid ea_project_id { get; set; }
		// OPTIONAL Invitee email (used in creating or deleting project user invites)
		public string email { get; set; }
		// OPTIONAL entity account identifier for a user of the Forge BIM360 service.
		public Guid ea_user_id { get; set; }
	}
}
