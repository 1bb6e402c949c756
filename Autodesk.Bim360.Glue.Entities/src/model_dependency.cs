/*
 * Links a source model to a dependency by ID and name, and to the model that fulfills that
 * dependency. The text in setupDoc states that a null glue_model_id means the dependency is
 * unfulfilled, so a null in that field carries meaning.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
	[Serializable]
	public class model_dependency
	{
    public void setupDoc()
    {
      source_model_id = "The Glue Model ID that has this dependency";
      dependency_id = @"The unique identifier for this dependency";
      dependency_name = "The name of the dependency in the model";
      glue_model_id = "The Glue Model ID to fulfill the dependency - NULL means the dependency has not been fulfilled";
    }		
		public string source_model_id { get; set; }
		public string dependency_id { get; set; }
		public string dependency_name { get; set; }
		public string glue_model_id { get; set; }
	}
}
