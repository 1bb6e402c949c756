/*
 * Groups clip planes with an oriented box and the linked and enabled flags, under the ClipPlaneSet
 * type tag.
 */
using System;
using System.Collections.ObjectModel;

namespace Autodesk.Bim360.Glue.Entities
{
	[Serializable]
	public class model_clip_plane_set
  {
    /// <summary>
    /// Planes and OrientedBox stay null here; only setupDoc creates them.
    /// </summary>
    public model_clip_plane_set()
    {
      this.Type = "ClipPlaneSet";
      this.Version=1;
    }
	  public void setupDoc()
    {
      this.Planes = new Collection<model_clip_plane>();
      // The same plane is added twice and keeps its constructor values, so both entries are one
      // shared object.
      var lClipPlane = new model_clip_plane();
      this.Planes.Add(lClipPlane);
      this.Planes.Add(lClipPlane);

      this.OrientedBox = new model_oriented_box_3d();
      this.OrientedBox.setupDoc();
    }
		public string Type { get; set; }
		public int Version { get; set; }
		public Collection<model_clip_plane> Planes { get; set; }

		public model_oriented_box_3d OrientedBox { get; set; }

		public bool Linked { get; set; }
    public bool Enabled { get; set; }
	}
}
