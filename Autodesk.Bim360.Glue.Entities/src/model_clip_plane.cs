/*
 * Represents one clip plane with a type tag, a version, a normal, a distance and an enabled flag.
 */
using System;

namespace Autodesk.Bim360.Glue.Entities
{
	[Serializable]
	public class model_clip_plane
	{
    public model_clip_plane()
    {
      Type = "ClipPlane";
      Version = 1;
      // A three-element array of zeros, so a new plane has a zero normal until a caller fills it.
      Normal = new double[3];
      Distance = 0.0;
      Enabled = false;
    }
	  /// <summary>
	  /// Does nothing, since the constructor already gives every member a value.
	  /// </summary>
	  public void setupDoc()
    {
    }
		public string Type { get; set; }
		public int Version { get; set; }
		public double[] Normal { get; set; }
		public double Distance { get; set; }
		public bool Enabled { get; set; }
	}
}
