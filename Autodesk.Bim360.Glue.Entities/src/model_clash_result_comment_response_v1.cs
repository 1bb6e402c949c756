/*
 * Returns the model, the clash result, the time and the new comment's ID after a comment is added
 * to a clash result; setupDoc fills all four with describing text.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
	[Serializable]
	public class model_clash_result_comment_response_v1
	{
    public void setupDoc()
    {
      model_id  = "The model for the comment";
      clash_test_result_id = "The clash test result identifier";
      update_time = "The comment time in GMT/UTC for the new comment";
      comment_id = "The ID for the newly created comment";
    }
		public string model_id { get; set; }
    public string clash_test_result_id { get; set; }
		public string update_time { get; set; }
    public string comment_id { get; set; }
  }
}
