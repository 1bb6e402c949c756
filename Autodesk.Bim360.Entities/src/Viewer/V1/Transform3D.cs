using System;
using System.Collections.Generic;
using Autodesk.Bim360.Entities.Internals;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;
using JsonAttribute = Newtonsoft.Json.JsonObjectAttribute;

namespace Autodesk.Bim360.Entities.Viewer.V1
{
	/// <summary>
	/// Data structure containing 3D transformation, info about how to transform 3D models. Typically in reference to a parent coordinate system.
	///
	/// The steps for reconstructing the original local matrix of the transform is
	/// (T * (R * (So * (S * -So)))) where
	/// T - translation, R - rotation, So - scaleOrientation, S - scale
	/// (note that "-So" means inverse of "So")
	/// </summary>
	[Json(MemberSerialization.OptIn)]
	public class Transform3D : IVersionedEntity
	{
		/// <summary>
		/// Schema for typical use cases
		/// </summary>
		public static JsonSchema Schema { get { return MakeSchema(); } }

		/// <summary>
		/// Describes the version number of this Glue entity.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("Version", Required = Required.Always)]
		public int Version => 1;

		/// <summary>
		/// Describes the type of this entity. Always set to "Transform3D".
		/// </summary>
		[Newtonsoft.Json.JsonProperty("Type", Required = Required.Always)]
		public string Type => TYPE;

		/// <summary>
		/// A transform that would take you from the scaleOrientation's space to the original space of scale.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("ScaleOrientation", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Rotation3D ScaleOrientation { get; set; }

		/// <summary>
		/// Scale to be applied to a low-level model.
		///
		/// If ScaleOrientation is set, the Scale must be performed with respect to the space of the ScaleOrientation.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("Scale", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Scale3D Scale { get; set; }

		/// <summary>
		/// A transform that would take you from the rotation's space to the space where scaleOrientation was defined.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("Rotation", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Rotation3D Rotation { get; set; }

		/// <summary>
		/// Translation to be applied to a low-level model.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("Translation", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public Translation3D Translation { get; set; }

		/// <summary>
		/// Indicates whether parent is left-handed in WebGL world coordinates.
		/// This is used for flipping the winding order of triangles.
		/// </summary>
		[Newtonsoft.Json.JsonProperty("Reverses", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
		public bool? Reverses { get; set; }

		/// <summary>
		/// Creates a schema
		/// </summary>
		/// <returns></returns>
		private static JsonSchema MakeSchema()
		{
			// Version is pinned to exactly 1 because Minimum and Maximum are both 1. The anchored
			// Pattern accepts only the exact type name, so "XTransform3D" fails. ScaleOrientation,
			// Scale, Rotation and Translation share the Array3D schema and are all optional, which
			// matches the ignored nulls on the properties.
			var schema = new JsonSchema()
			{
				Type = JsonSchemaType.Object,
				Properties = new Dictionary<string, JsonSchema>()
				{
					{ VersionedJsonConstants.TYPE, new JsonSchema {Type = JsonSchemaType.String, Required = true, Pattern = "^" + TYPE + "$"} },
					{ VersionedJsonConstants.VERSION, new JsonSchema {Type = JsonSchemaType.Integer, Required = true, Minimum = 1, Maximum = 1} },

					{ SCALEORIENTATION, Array3D.Schema},
					{ SCALE, Array3D.Schema},
					{ ROTATION, Array3D.Schema},
					{ TRANSLATION, Array3D.Schema},
					{ REVERSES, new JsonSchema {Type = JsonSchemaType.Boolean, Required = false}},
				}
			};

			return schema;
		}

		#region Json Public String Constants
		/// <summary>
		/// These keys come from nameof, so renaming a property also renames its JSON key and schema
		/// entry. Data written under the old name would then no longer match.
		/// </summary>
		private const string SCALEORIENTATION = nameof(ScaleOrientation);
		private const string SCALE = nameof(Scale);
		private const string ROTATION = nameof(Rotation);
		private const string TRANSLATION = nameof(Translation);
		private const string REVERSES = nameof(Reverses);
		/// <summary>
		/// Type is written and validated as "Transform3D". Renaming the class changes this value
		/// and breaks existing payloads.
		/// </summary>
		private const string TYPE = nameof(Transform3D);

		#endregion Json Public String Constants

		#region Validation Methods
		/// <summary>
		/// Example transform
		/// </summary>
		public static Transform3D Example
		{
			get
			{
				// Each component gets distinct values so a round trip shows whether any field was
				// swapped. Under the documented order T*(R*(So*(S*So^-1))), the scale 4,5,6 is
				// applied inside the 7,8,9 scale orientation, then rotation 1,2,3, and translation
				// 10,11,12 is applied last.
				return new Transform3D
				{
					Rotation = new Rotation3D { X = 1, Y = 2, Z = 3 },
					Scale = new Scale3D { X = 4, Y = 5, Z = 6 },
					ScaleOrientation = new Rotation3D { X = 7, Y = 8, Z = 9 },
					Translation = new Translation3D { X = 10, Y = 11, Z = 12 },
					Reverses = true
				};
			}
		}
		#endregion Validation Methods
	}
}
