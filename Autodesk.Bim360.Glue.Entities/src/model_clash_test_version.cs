/*
 * Describes one version of a clash test: when it ran, its tolerance, its result count, and two
 * selection sets of object paths.
 */
using System;
using System.Collections.ObjectModel;

namespace Autodesk.Bim360.Glue.Entities
{
	[Serializable]
	public class model_clash_test_version
	{
	  /// <summary>
	  /// Sets total_result_count to 0, which is already the default for an int; both selection sets
	  /// stay null until setupDoc runs.
	  /// </summary>
	  public model_clash_test_version()
    {
      total_result_count = 0;
    }
	  public void setupDoc()
    {
      clash_test_id = "The identifier for the clash test";
      clash_test_version_id = @"The identifier for the specific version of a clash test";
      model_id = "The master Model Identifier";
      run_date = "Date the clash test was run";
      tolerance = 0;
      total_result_count = 0;

      // A single instance is added four times across both sets, so every entry shares it and a
      // change to one shows up in all four.
      var lModelPathId = new model_path_id();
      lModelPathId.setupDoc();
      selection_set1 = new Collection<model_path_id>();
      selection_set1.Add(lModelPathId);
      selection_set1.Add(lModelPathId);
      selection_set2 = new Collection<model_path_id>();
      selection_set2.Add(lModelPathId);
      selection_set2.Add(lModelPathId);
	  }

		public string clash_test_id { get; set; }
		public string clash_test_version_id { get; set; }
		public string model_id { get; set; }
		public string run_date { get; set; }
		public double tolerance { get; set; }
		public int total_result_count { get; set; }
		public Collection<model_path_id> selection_set1 { get; set; }
		public Collection<model_path_id> selection_set2 { get; set; }

	}
}
