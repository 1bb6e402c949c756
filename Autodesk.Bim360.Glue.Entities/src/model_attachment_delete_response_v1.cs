/*
 * Reports what an attachment delete removed and when it happened.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
	[Serializable]
	public class model_attachment_delete_response_v1
	{
	 
    /// <summary>
    /// Fills all four fields with describing text; that text says the two narrowing IDs are present
    /// only when the request supplied them.
    /// </summary>
    public void setupDoc()
    {
      update_time = "The deletion time in GMT/UTC";
      attachment_id = "The identifier of the deleted attachment";
      attachment_version_id = "The identifier of a specific version of the attachment. If it was specified in the request.";
      object_path_id = "The identifier of a specific object in the model. If it was specified in the request.";
    }
		public string update_time { get; set; }
    public string attachment_id { get; set; }
    public string attachment_version_id { get; set; }
    public string object_path_id { get; set; }
	}
}
