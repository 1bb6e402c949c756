/*
 * Holds the base record of a model: its ownership IDs, version, name, creator and modifier, folder
 * placement, flag fields, and publish and synchronize history. The static setupDoc takes an
 * existing instance and writes either a describing string or a sample number into most of its
 * properties. Flag fields such as is_folder and published are int properties, and setupDoc sets
 * them to 0, while counters such as model_version and latest_published_version_number get 1.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
	[Serializable]
	public class model_base_info
	{
    /// <summary>
    /// Because it is static and writes through its argument, a null instance throws
    /// NullReferenceException on the first assignment. It leaves has_views, has_markups,
    /// has_clashes and storage_driver untouched, so on a fresh instance they stay false and null.
    /// </summary>
    public static void setupDoc(model_base_info modelBaseInfo)
    {
      modelBaseInfo.company_id = "The company identifier for this model";
      modelBaseInfo.project_id = "The Project identifier for this model";

      modelBaseInfo.model_id = "The model identifier for the model";
      modelBaseInfo.model_version = 1;
      modelBaseInfo.model_version_id = "The version identifier for this specific version of the model";
      modelBaseInfo.model_name = "The name for the model";

      modelBaseInfo.created_by = "The login_name of the creator of the model";
      modelBaseInfo.created_by_first_name = "First name of the creator of the model";
      modelBaseInfo.created_by_last_name = "Last name of the creator of the model";
      modelBaseInfo.created_date = "The date of model was created";
      
      modelBaseInfo.modified_by = "The login_name of the last user to modify the model";
      modelBaseInfo.modified_date = "Date of last modification";		      
      modelBaseInfo.parent_folder_id = "The parent folder for the model";

      modelBaseInfo.is_merged_model = 0;
      modelBaseInfo.is_folder = 0;
      modelBaseInfo.is_deleted = 0;
      modelBaseInfo.metadata_version = 1;
      modelBaseInfo.file_parsed_status = 1;
      modelBaseInfo.file_units = "";
      modelBaseInfo.model_location = @"The parent folders list";
            
      modelBaseInfo.published = 0;
      modelBaseInfo.synchronized = 0;
      modelBaseInfo.ever_published = 0;
      modelBaseInfo.latest_published_date = @"The latest date when a version of this model was published";
      modelBaseInfo.latest_published_version_number = 1;
      modelBaseInfo.ever_synchronized = 0;
      modelBaseInfo.latest_synchronized_date = @"The latest date when a version of this model was synchronized";     
    }	   	

		public string company_id { get; set; }
		public string project_id { get; set; }
		public string model_id { get; set; }
		public int model_version { get; set; }
		public string model_version_id { get; set; }
		public string model_name { get; set; }
		public string created_by { get; set; }
		public string created_by_first_name { get; set; }
		public string created_by_last_name { get; set; }
		public string created_date { get; set; }
		public string modified_by { get; set; }
		public string modified_date { get; set; }
		public string parent_folder_id { get; set; }
		public int is_merged_model { get; set; }
		public int is_folder { get; set; }
		public int is_deleted { get; set; }
		public int metadata_version { get; set; }
		public int file_parsed_status { get; set; }
		public string file_units { get; set; }
		public string model_location { get; set; }
		/// <summary>
		/// Stored as an int here, while model_info_response_v2 keeps published and synchronized as
		/// strings, so these values can't be copied between the two types without converting them.
		/// </summary>
		public int published { get; set; }
		public int synchronized { get; set; }
		public int ever_published { get; set; }
		public string latest_published_date { get; set; }
		public int latest_published_version_number { get; set; }
		public int ever_synchronized { get; set; }
		public string latest_synchronized_date { get; set; }
    public bool has_views { get; set; }
    public bool has_markups { get; set; }
    public bool has_clashes { get; set; }
    // this value has to be set by the Model Controller as this is where all the storage driver stuff is resolved
    public string storage_driver { get; set; }
	}
}
