/*
 * Describes one animation of a model by its IDs, its creator and its creation date.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
	[Serializable]
	public class model_animation
	{
	  /// <summary>
	  /// Because setupDoc runs here, every new instance starts with describing text in all four
	  /// fields until a caller overwrites them.
	  /// </summary>
	  public model_animation()
    {
      this.setupDoc();
    }
   public void setupDoc()
    {
      animation_id = "The identifier for the animation";
      action_id = "The action identifier used with the Display Component to play back the animation";
      created_by = "The login_name of the creator of the animation";
      creation_date = "The date the animation was created";
    }

		public string animation_id { get; set; }
		public string action_id { get; set; }
		public string created_by { get; set; }
		public string creation_date { get; set; }
	}
}
