/*
 * Describes a clash test on a model: its name, project, creator, creation date and its list of
 * versions.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
	[Serializable]
	public class model_clash_test
  {
	  /// <summary>
	  /// With the default of false, this builds two separate described versions; passing true skips
	  /// that step, so clash_test_versions keeps whatever it already held, which is null on a fresh
	  /// instance.
	  /// </summary>
	  public void setupDoc(bool aNullVersions = false)
    {
      clash_test_id = "The identifier for the clash test";
      name = "The name for the clash test";
      project_id = "The Project Identifier for this clash test";
      model_id = "The master Model Identifier";
      created_by = "login_name of the creator of the report";
      created_date = "Date report was created";
      if (!aNullVersions)
      {
        clash_test_versions = new model_clash_test_version[2];
        clash_test_versions[0] = new model_clash_test_version();
        clash_test_versions[0].setupDoc();
        clash_test_versions[1] = new model_clash_test_version();
        clash_test_versions[1].setupDoc();
      }

    }

		public string clash_test_id { get; set; }
		public string name { get; set; }
		public string project_id { get; set; }
		public string model_id { get; set; }
		public string created_by { get; set; }
		public string created_date { get; set; }
    public model_clash_test_version[] clash_test_versions { get; set; }
	}
}
