/*
 * Describes a model version in full: its identity, ownership and authorship, folder placement,
 * parse and publish state, merged-model aggregation data, clash tests, view tree, version history,
 * and job and DOD identifiers. The constructor sets the job, DOD, storage and publish strings to
 * null and has_points to 0. setupDoc then builds a nested sample by creating child objects and
 * calling their own setup methods, so it relies on model_history, model_clash_test,
 * model_view_node_navisworks, glue_folder_node and model_units_and_transformation each having a
 * setupDoc.
 */
using System;
using System.Collections.ObjectModel;

namespace Autodesk.Bim360.Glue.Entities
{
	[Serializable]
	public class model_info_response_v2
	{
    /// <summary>
    /// A public field, unlike the other members, which are all properties.
    /// </summary>
    public model_history[] version_history;
	  /// <summary>
	  /// Leaves storage_driver, published, synchronized, has_points and every das_ and dod_ member
	  /// as the constructor set them, so the sample shows those as null or 0.
	  /// </summary>
	  public void setupDoc()
    {
      action_id = "The action identifier used with the Display Component to view this Model";
      model_id = "The master identifier for the model";
      model_version_id = "The version identifier for this specific version of the model";
      model_name = "The name for the model";
      project_id = "The Project identifier for this model";
      created_by = "The login_name of the creator of the model";
      created_by_first_name = "First name of the creator of the model";
      created_by_last_name = "Last name of the creator of the model";
      created_date = "The date the model was created";
      modified_by = "The login_name of the last user to modify the model";
      modified_date = "Date of last modification";
      parent_folder_id = "The parent folder for the model";						
      model_version = 1;
      file_parsed_status = 1;
      company_id = "The company identifier for this model";

      version_history = new model_history[2] {new model_history(), new model_history()};
      version_history[0].setupDoc();
      version_history[1].setupDoc();

      // Calls setupDoc() with its default argument, so each of the two tests also gets two
      // described versions, four versions in all.
      clash_tests = new model_clash_test[2] { new model_clash_test(), new model_clash_test() };
      clash_tests[0].setupDoc();
      clash_tests[1].setupDoc();

      view_tree = new model_view_node_navisworks[2] { new model_view_node_navisworks(), new model_view_node_navisworks()};
      view_tree[0].setupDoc(false);
      view_tree[1].setupDoc(false);

      // Merged but not available is the case that merged_model_aggregation_status explains, and
      // this pairing matches the status text set below.
      is_merged_model = 1;
      merged_model_available = 0;
      merged_model_aggregation_status =
        @"If this is a merged model and it is NOT available (merged_model_available=0) then this field indicates the status the model aggregation. The field values are: NOT_QUEUED - the model has NOT been queued for aggregation, WAITING - the model is in queue for aggregation, but has not started processing, PROCESSING=XX - the model is being aggregated, and is XX percent complete, FAILED - the model aggregation failed, READY - the model aggregation is complete and ready for consumption";
      merged_submodels = new glue_folder_node[1] {new glue_folder_node()};
      merged_submodels[0].setupDoc();

      // One instance is added twice, so both entries share it.
      merged_models_units_and_transformation = new Collection<model_units_and_transformation>();
      var lNodeUnits = new model_units_and_transformation();
      lNodeUnits.setupDoc();
      merged_models_units_and_transformation.Add(lNodeUnits);
      merged_models_units_and_transformation.Add(lNodeUnits);
    }
    public model_info_response_v2()
    {
      // Null and 0 are already the defaults for these members, so these lines set no state that a
      // bare instance would lack.
      das_job_id = null;
      das_status = null;
      dod_job_id = null;
      dod_status = null;
      dod_model_id = null;
      dod_model_version_id = null;
      storage_driver = null;
      published = null;
      synchronized = null;
      has_points = 0;
    }

		public string action_id { get; set; }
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
		public int file_parsed_status { get; set; }
	  public string storage_driver { get; set; }
		/// <summary>
		/// Stored as strings here, unlike the int flags in model_base_info.
		/// </summary>
		public string published { get; set; }
		public string synchronized { get; set; }
     public int is_merged_model { get; set; }
    public int merged_model_available { get; set; }
    public string merged_model_aggregation_status { get; set; }
    public glue_folder_node[] merged_submodels { get; set; }
    public Collection<model_units_and_transformation> merged_models_units_and_transformation { get; set; }
		
		public model_clash_test[] clash_tests { get; set; }
    public model_view_node_navisworks[] view_tree { get; set; }
    public string das_job_id { get; set; }
    public string das_status { get; set; }
    public string dod_job_id { get; set; }
    public string dod_status { get; set; }
    public string dod_model_id { get; set; }
    public string dod_model_version_id { get; set; }
    public int has_points { get; set; }
	}
}
