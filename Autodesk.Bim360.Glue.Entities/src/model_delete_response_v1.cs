/*
 * Reports the time and the model of a delete and, when the request named one, the deleted version;
 * setupDoc fills all three fields with describing text.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
	[Serializable]
	public class model_delete_response_v1
	{
	 
    public void setupDoc()
    {
      update_time = "The deletion time in GMT/UTC";
      model_id = "The model ID of the deleted model";
      model_version_id = "The version ID of a model that was deleted. If it was specified in the request.";
    }
		public string update_time { get; set; }
    public string model_id { get; set; }
    public string model_version_id { get; set; }
	}
}
