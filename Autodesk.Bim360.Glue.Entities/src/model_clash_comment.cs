/*
 * Holds one comment on a clash result, linked to that result by clash_test_result_id, together
 * with its author and date. setupDoc replaces all five strings with describing text.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
	[Serializable]
	public class model_clash_comment
	{
    public void setupDoc()
    {
      clash_test_comment_id = "The identifier for the clash comment";
      clash_test_result_id = "The identifier for the clash result";
      created_by = "login_name of the creator of the comment";
      created_date = "Date comment was created";
      comment = "The comment for the clash result";
    }

		public string clash_test_comment_id { get; set; }
		public string clash_test_result_id { get; set; }
		public string created_by { get; set; }
		public string created_date { get; set; }
    public string comment { get; set; }
	}
}
