/*
 * Holds a collection of color_object entries.
 */
using System;
using System.Collections.ObjectModel;

namespace Autodesk.Bim360.Glue.Entities
{
	[Serializable]
	public class model_color_object_set
	{
    /// <summary>
    /// Starts with an empty collection so callers can call Add without checking for null.
    /// </summary>
    public model_color_object_set()
    {
      this.color_objects = new Collection<color_object>();
    }
	  public void setupDoc()
    {
      // Replaces any existing collection and discards its contents, then adds one described object
      // twice, so both entries share that one instance.
      this.color_objects = new Collection<color_object>();
      var lColorObject = new color_object();
      lColorObject.setupDoc();
      this.color_objects.Add(lColorObject);
      this.color_objects.Add(lColorObject);
    }
    public Collection<color_object> color_objects { get; set; }
  }
}
