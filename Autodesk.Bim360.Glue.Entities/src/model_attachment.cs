/*
 * Describes one attachment on a model: the model version and object it belongs to, its own ID,
 * name, type and version, and who created and last modified it. All sixteen members are string
 * properties, dates and versions included, so nothing is parsed or formatted here. setupDoc fills
 * every property with a sentence describing it, which gives a sample instance in which each value
 * explains its own field.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
	[Serializable]
	public class model_attachment
	{
    /// <summary>
    /// Overwrites every property, so calling it on an instance that already holds real data
    /// replaces all of that data.
    /// </summary>
    public void setupDoc()
    {
      model_id = "The model ID for the attachment";
      model_name = "The name for the model. Url encoded.";
      model_version_id = "The version ID of the model";
      attachment_id = "The ID for the attachment";
      attachment_name = "The name for the attachment. Url encoded.";
      attachment_type = "The type of the attachment, file or url";
      attachment_version_id = "The version id of the attachment";
      attachment_version = "The version of the attachment";
      created_by = "The login_name of the creator of the attachment. Url encoded.";
      created_by_first_name = "First name of the creator of the attachment. Url encoded.";
      created_by_last_name = "Last name of the creator of the attachment. Url encoded.";
      created_date = "The attachment was added";
      modified_by = "The login_name of the last user to modify this version of the attachment";
      modified_date = "The attachment was modified";
      model_object_indices = "The path of the object for the attachment";
      model_object_name = "The name of the model object";
    }
		
		public string model_id { get; set; }
		public string model_name { get; set; }
		public string model_version_id { get; set; }
		public string attachment_id { get; set; }
		public string attachment_name { get; set; }
		public string attachment_type { get; set; }
		public string attachment_version_id { get; set; }
		public string attachment_version { get; set; }
		public string created_by { get; set; }
		public string created_by_first_name { get; set; }
		public string created_by_last_name { get; set; }
		public string created_date { get; set; }
		public string modified_by { get; set; }
		public string modified_date { get; set; }
		/// <summary>
		/// Kept as a string like every other member, so the object path is carried exactly as
		/// given.
		/// </summary>
		public string model_object_indices { get; set; }
		public string model_object_name { get; set; }
	}
}
