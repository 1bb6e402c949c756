/*
 * Describes one version in a model's history: its version number, IDs, parse status, creator, last
 * modifier, DOD identifiers and status, and published flag.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
	[Serializable]
	public class model_history
	{
    /// <summary>
    /// Writes describing text into every string and sample numbers into the ints: model_version
    /// becomes 2, file_parsed_status 1 and published 0.
    /// </summary>
    public void setupDoc()
    {
      model_version = 2;
      model_id = "The master identifier for this model ID";
      action_id = "For Views: The action identifier used with the Display Component to view this Model";
      file_parsed_status = 1;
      model_version_id = "The ID for this particular version of the model";      
      created_by = "login_name of the creator of the model";
      created_date = "Date model was created";
      modified_by = "The login_name of the last user to modify this version of the model";
      
      dod_model_id = "The master DOD identifier for this model ID";
      dod_model_version_id = "The DOD ID for this particular version of the model";
      dod_status = "The DOD status for this particular version of the model";

      published = 0;
    }
    /// <summary>
    /// Only action_id is made non-null here; every other string starts as null.
    /// </summary>
    public model_history()
    {
      action_id = "";
    }
		public int model_version { get; set; }
		public string model_id { get; set; }
		public string action_id { get; set; }
		public string model_version_id { get; set; }
		public int file_parsed_status { get; set; }
	
		public string created_by { get; set; }
		public string created_date { get; set; }
    public string modified_by { get; set; }
		
		public string dod_model_id { get; set; }
    public string dod_model_version_id { get; set; }
    public string dod_status { get; set; }

    /// <summary>
    /// Stored as an int here, while model_info_response_v2 keeps published as a string.
    /// </summary>
    public int published { get; set; }
	}
}
