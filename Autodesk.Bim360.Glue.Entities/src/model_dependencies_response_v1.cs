using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Entities
{
	// Technically, this is not a model entity, as this object is not used as the Request/Response for any of the glue calls
	// but only used inside of those calls
	public class model_dependencies_response_v1 
	{
		public List<model_dependency> dependency_list;

		public model_dependencies_response_v1()
		{
			total_dependency_count = 0;
			missing_dependency_count = 0;
		}
    public void setupDoc()
    {
      root_model_id = "The Root Glue Model ID for this dependency graph";

      var lDependency = new model_dependency();
      lDependency.setupDoc();
      dependency_list = new List<model_dependency>();
      dependency_list.Add(lDependency);
      dependency_list.Add(lDependency);

      // Both counts come from the list size, so with two sample entries each is 2. Update them if
      // the list changes.
      total_dependency_count = dependency_list.Count;
		  // Missing equals total in this sample only.
		  missing_dependency_count = dependency_list.Count;
    }
    public string root_model_id { get; set; }
		public int total_dependency_count { get; set; }
		public int missing_dependency_count { get; set; }
	}
}
