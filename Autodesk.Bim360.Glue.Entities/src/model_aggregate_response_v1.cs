/*
 * Reports a model's ID, status and update time as three strings, with no setup method.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
	[Serializable]
	public class model_aggregate_response_v1
	{		
		public string update_time { get; set; }
    public string model_id { get; set; }
    public string status { get; set; }
	}
}
