/*
 * Describes one clash between two model objects, item1 and item2, with its status, who changed it,
 * its center, its magnitude and its index.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
	[Serializable]
	public class model_clash_result
	{
    /// <summary>
    /// Creates two separate model_path_id instances, so editing item1 never changes item2; index
    /// and magnitude are numbers, so they get -1 and 0.0 instead of describing text.
    /// </summary>
    public void setupDoc()
    {
      clash_test_result_id = "The identifier for the clash result";
      magnitude = 0.0;
      index = -1;
      status = "The status of the clash - open, ignored, closed, resolved";
      changed_by = "The user Id for the user who modified the clash";
      changed_by_first_name = "First Name'  of the user who modified the clash";
      changed_by_last_name = "Last name of the user who modified the clash";
      modified_date = "The date when clash was modified";
      clash_center = "3D coordinates of the clash center";
      item1 = new model_path_id();
      item1.setupDoc();
      item2 = new model_path_id();
      item2.setupDoc();
    }
		public string clash_test_result_id { get; set; }
		public string status { get; set; }
		public string changed_by { get; set; }
		public string changed_by_first_name { get; set; }
		public string changed_by_last_name { get; set; }
		public string modified_date { get; set; }
		public model_path_id item1 { get; set; }
		public model_path_id item2 { get; set; }
		/// <summary>
		/// Stored as a string rather than a numeric vector, so any coordinates are carried as text.
		/// </summary>
		public string clash_center { get; set; }
		public double magnitude { get; set; }
		public int index { get; set; }
	}
}
