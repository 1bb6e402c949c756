/*
 * A serializable tree node that can hold child nodes in folder_contents and, separately, in
 * merged_submodels. The constructor sets action_id to empty and both arrays to null, so a plain
 * node has no children until one is assigned. setupDoc fills the node with sample text and
 * numbers, then builds a one-child folder_contents whose child carries its own sample values.
 * Status-like fields are ints or bools rather than enums, and every date is kept as a string.
 */
using System;


namespace Autodesk.Bim360.Glue.Entities
{

    [Serializable]
    public class glue_folder_node
    {

        /*
         * This method is really designed for API means and showing documentation for REST API. It is not really critical to the usage.
         */
        public void setupDoc()
    {
        // Overwrites only some fields on this node; the creator's first and last names, the
        // publish and sync fields, file_parsed_status, the has_ flags and merged_submodels are
        // left as they were.
        type = "Type of node: FOLDER or MODEL";
        name = "The name of the object";
        object_id = "The BIM 360 Glue ID for the object";
        action_id = "For Models: The action identifier used with the Display Component to view this Model";
        version_id = "The version ID for the object (applies to Models)";
        version = 1;
        created_by = "The login_name of the person creating the object";
        created_by_id = "The unique identifier of the person creating the object";
        created_date = "The date the object was created";
        modified_date = "The date the object was modified";
        parent_folder_id = "The parent folder ID";
        is_merged_model = 0;

        merged_model_available = 0;
        // Concatenating literals is folded by the compiler, so the whole sample is a single
        // constant string.
        merged_model_aggregation_status =
			   "If this is a merged model and it is NOT available (merged_model_available=0) then this field indicates the status the model aggregation. " +
			   "The field values are: NOT_QUEUED - the model has NOT been queued for aggregation, "+
			   "WAITING - the model is in queue for aggregation, but has not started processing, " +
			   "PROCESSING=XX - the model is being aggregated, and is XX percent complete, " +
			   "FAILED - the model aggregation failed, " +
			   "READY - the model aggregation is complete and ready for consumption " +
			   "If a model is NOT available (merged_model_available=0) then this field indicates the status the model aggregation. " +
			   "The field values are: NOT_QUEUED - the model has NOT been queued for aggregation, "+
			   "WAITING - the model is in queue for aggregation, but has not started processing, " +
			   "PROCESSING=XX - the model is being aggregated, and is XX percent complete, " +
			   "FAILED - the model aggregation failed, " +
			   "READY - the model aggregation is complete and ready for consumption";
        
        // The child comes from the constructor, so its action_id is empty and its own arrays are
        // null; the lines below set only some of its fields.
        folder_contents = new glue_folder_node [1];
        folder_contents[0] = new glue_folder_node();
        folder_contents[0].type = "Type of node: FOLDER or MODEL";
        folder_contents[0].name = "The name of the object";
        folder_contents[0].object_id = "The BIM 360 Glue ID for the object";
        folder_contents[0].version_id = "The version identifier for the object/model";
        folder_contents[0].created_date = "The date the object was created";
        folder_contents[0].modified_date = "The date the object was modified";
        folder_contents[0].parent_folder_id = "The parent folder ID";
        // The child's sample sets file_parsed_status and latest_published_version_number to 1,
        // while ever_published and ever_synchronized are 0.
        folder_contents[0].file_parsed_status = 1;
        folder_contents[0].ever_published = 0;
        folder_contents[0].latest_published_date = "The latest date when a version of this model was published";
        folder_contents[0].latest_published_version_number = 1;
        folder_contents[0].ever_synchronized = 0;
        folder_contents[0].latest_synchronized_date = "The latest date when a version of this model was synchronized";
        folder_contents[0].is_merged_model = 0;

        folder_contents[0].merged_model_available = 0;
        folder_contents[0].merged_model_aggregation_status =
			   "If this is a merged model and it is NOT available (merged_model_available=0) then this field indicates the status the model aggregation. " +
			   "The field values are: NOT_QUEUED - the model has NOT been queued for aggregation, "+
			   "WAITING - the model is in queue for aggregation, but has not started processing, " +
			   "PROCESSING=XX - the model is being aggregated, and is XX percent complete, " +
			   "FAILED - the model aggregation failed, " +
			   "READY - the model aggregation is complete and ready for consumption" ;

    }

 
    /// <summary>
    /// Every other string stays null, every int stays 0 and the three has_ flags stay false.
    /// </summary>
    public glue_folder_node()
    {

        action_id = "";

        // These are null rather than empty arrays, so code walking the tree must check before
        // iterating; setupDoc replaces folder_contents but never sets merged_submodels.
        folder_contents = null;
        merged_submodels = null;
    }

        public string type { get; set; }
        public string name { get; set; }
        public string object_id { get; set; }
        public string action_id { get; set; }
        public string version_id { get; set; }
        public int version { get; set; }
        public string created_by { get; set; }
        public string created_by_id { get; set; }
        public string created_by_first_name { get; set; }
        public string created_by_last_name { get; set; }
        public string created_date { get; set; }
        public string modified_date { get; set; }
        public string parent_folder_id { get; set; }
        /// <summary>
        /// An int used as a flag; both samples set it and merged_model_available to 0.
        /// </summary>
        public int is_merged_model { get; set; }
        public int file_parsed_status { get; set; }
        public int ever_published { get; set; }
        public string latest_published_date { get; set; }
        public int latest_published_version_number { get; set; }
        public int ever_synchronized { get; set; }
        public string latest_synchronized_date { get; set; }

        public int merged_model_available { get; set; }
        public string merged_model_aggregation_status { get; set; }

        /// <summary>
        /// Neither the constructor nor setupDoc touches these, so they stay false unless assigned.
        /// </summary>
        public bool has_views { get; set; }
        public bool has_markups { get; set; }
        public bool has_clashes { get; set; }


        /// <summary>
        /// Holds nested nodes of the same type, so the tree can be any depth; setupDoc's child
        /// leaves its own folder_contents null, which stops the sample at one level.
        /// </summary>
        public glue_folder_node[] folder_contents { get; set; }
        /// <summary>
        /// Also null by default, and setupDoc does not fill it.
        /// </summary>
        public glue_folder_node[] merged_submodels { get; set; }
    }
}
