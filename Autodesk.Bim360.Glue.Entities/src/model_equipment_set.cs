/*
 * One equipment set entry, with its name, ID, update time and source all stored as strings.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
	[Serializable]
	public class model_equipment_set
	{
    public string name { get; set; }
    public string id { get; set; }
    public string update_time { get; set; }
		public string source { get; set; }
	}
}
