/*
 * Describes one clash report against a specific model version, with its name, project, creator,
 * modifier and comments. The starting values come from the constructor and from setupDoc together.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
	[Serializable]
	public class model_clash_report
	{
    /// <summary>
    /// Writes describing text into all twelve string properties and 1 into model_version, which
    /// also overwrites the values the constructor set.
    /// </summary>
    public void setupDoc()
    {
      clash_report_id = "The identifier for the clash report";
      action_id = "The action identifier used with the Display Component to view this particular Clash Report";
      name = "The name for the clash report";
      project_id = "The Project Identifier for this clash report";
      model_id = "The master Model Identifier";
      model_version_id = "The version identifier for Model that has this clash report is referencing";
      model_version = 1;
      model_name = "The name of the Model";
      created_by = "login_name of the creator of the report";
      created_date = "Date report was created";
      modified_by = "The login_name of the last user to modify the report";
      modified_date = "Date of last modification";
      comments = "Comments for the clash report";
    }

    /// <summary>
    /// Only action_id and model_name are made non-null here; the other strings start as null, and
    /// model_version starts at 0 until something sets it.
    /// </summary>
    public model_clash_report()
    {
      action_id = "";
      model_name = "";
    }
		public string clash_report_id { get; set; }
		public string action_id { get; set; }
		public string name { get; set; }
		public string project_id { get; set; }
		public string model_id { get; set; }
		public string model_version_id { get; set; }
		public int model_version { get; set; }
		public string model_name { get; set; }
		public string created_by { get; set; }
		public string created_date { get; set; }
		public string modified_by { get; set; }
		public string modified_date { get; set; }
		public string comments { get; set; }
	}
}
