/*
 * A serializable clash-test result for one model, holding a version id, a model id and name, and a
 * model_clash_result array. setupDoc fills the strings with sample text and builds a two-item
 * array, each item filled by its own setupDoc.
 */
using System;





namespace Autodesk.Bim360.Glue.Entities
{

    [Serializable]
    public class clash_test_results_response_v1
    {
        public void setupDoc()
    {
        clash_test_version_id = "The identifier for the specific version of a clash test";
        model_name = "The name for the model";
        model_id = "The ID for the model";
        clash_results = new model_clash_result[2];
        clash_results[0] = new model_clash_result();
        clash_results[0].setupDoc(); 
        clash_results[1] = new model_clash_result(); 
        clash_results[1].setupDoc(); 
    }

        public string clash_test_version_id { get; set; }
        public string model_id { get; set; }
        public string model_name { get; set; }
        public model_clash_result[] clash_results { get; set; }

    }
}
