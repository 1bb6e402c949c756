/*
 * Holds a collection of view_model_path_id entries for hidden objects.
 */
using System;
using System.Collections.ObjectModel;

namespace Autodesk.Bim360.Glue.Entities
{
	[Serializable]
	public class model_hidden_set
	{
    public void setupDoc()
    {
      // Replaces the collection the constructor made and adds one described object twice, so both
      // entries are the same instance.
      hidden_objects = new Collection<view_model_path_id>();
      var lObj = new view_model_path_id();
      lObj.setupDoc();
      hidden_objects.Add(lObj);
      hidden_objects.Add(lObj);
    }
    /// <summary>
    /// Starts with an empty collection, so hidden_objects is never null on a new instance.
    /// </summary>
    public model_hidden_set()
    {
      hidden_objects = new Collection<view_model_path_id>();
    }
    public Collection<view_model_path_id> hidden_objects { get; set; }

  }
}
