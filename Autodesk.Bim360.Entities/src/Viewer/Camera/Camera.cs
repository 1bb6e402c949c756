using System.CodeDom.Compiler;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;
using Newtonsoft.Json.Serialization;
using JsonAttribute = Newtonsoft.Json.JsonObjectAttribute;

namespace Autodesk.Bim360.Entities.Viewer.Camera
{
	/// <summary>
	/// The type of projection to apply.
	/// </summary>
	public enum ProjectionType
	{
		/// <summary>
		/// The field of view is created by a cone.
		/// </summary>
		Perspective = 0,
		/// <summary>
		/// The field of view is created by a cube.
		/// </summary>
		Orthographic = 1,
	};

	/// <summary>
	/// Defines the near distance calculated by the engine.
	/// </summary>
	public enum NearDistanceType
	{
		/// <summary>
		/// Fixed distance. Do not recalculate. Most suitable for 2D applications (empty NWDs, etc.).
		/// </summary>
		Fixed = 0,

		/// <summary>
		/// Constrained distance. Calculated for scenes with at least 1 model. Empty NWDs require nonnull fixed distance.
		/// </summary>
		Constrained = 1,

		/// <summary>
		/// Auto distance. Unconstrained logarithmic calculation method.  Produces very small or even zero values for empty scenes (serves as an example of malformed args).
		/// </summary>
		Auto = 2,
	};

	/// <summary>
	/// Defines the far distance calculated by the engine. The camera frustum culling will be performed w.r.t.
	/// the far distance to eliminate not visible models and objects. 
	/// </summary>
	public enum FarDistanceType
	{
		/// <summary>
		/// Fixed distance. Do not recalculate. Most suitable for 2D applications (empty NWDs, etc.).
		/// </summary>
		Fixed = 0,

		/// <summary>
		/// Constrained distance. Calculated for scenes with at least 1 model. Empty NWDs require nonnull fixed distance.
		/// </summary>
		Constrained = 1,
		/// <summary>
		/// Auto distance. Unconstrained logarithmic calculation method.  Aimed for thousands of junk models.
		/// </summary>
		Auto = 2,
	};

	/// <summary>
	/// Defines the method of image fitting.
	/// </summary>
	public enum ImageFitType
	{
		/// <summary>
		/// Optimize image quality to get a non-distorted shape that does not cover the whole sheet.
		/// The image is fit according to the shorter sheet side. This is a standard method.
		/// </summary>
		Mask = 0,
		/// <summary>
		/// Optimize image quality to obtain a non-distorted shape that does not cover the whole sheet.
		/// The image is fit according to the longer sheet side.
		/// </summary>
		Fill = 1,
		/// <summary>
		/// Obtain a highly distorted shape, but fill the whole sheet rectangle. 
		/// The image is fit according to the sheet height, thus its center is shifted along X axis and parts of the image left and right of the sheet get cropped.
		/// </summary>
		Vertical = 2,
		/// <summary>
		/// Obtain a highly distorted shape, but fill the whole sheet rectangle. 
		/// The image is fit according to the sheet width, thus its center is shifted along Y axis and parts of the image above and below the sheet get cropped.
		/// </summary>
		Horizontal = 3,
		/// <summary>
		/// Non-distorted shape. No image cropping occurs. Image aspect ratio is respected.
		/// This setting introduces overscan (empty space around the document).
		/// </summary>
		Overscan = 4
	};
}
