/*
 * Carries the service user ID, email and status of a user who was removed from a project.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities.HQ.ProjectUsers
{
	public class project_user_removed
	{
		public Guid service_user_id { get; set; }
		public string email { get; set; }
		public string status { get; set; }
	}
}
