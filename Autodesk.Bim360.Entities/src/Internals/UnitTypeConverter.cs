using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Autodesk.Bim360.Entities.Viewer;
using Newtonsoft.Json;

namespace Autodesk.Bim360.Entities.Internals
{
	/// <summary>
	/// Base UnitTypeConverter that is also used directly for JSON deserialization.
	/// </summary>
	public class UnitTypeConverter : JsonConverter
	{
		/// <summary>
		/// True if this converter can be used to convert the type
		/// </summary>
		[ExcludeFromCodeCoverage]
		public override bool CanConvert(Type objectType)
		{
			return objectType == typeof(UnitType?);
		}

		/// <summary>
		/// Convert from JSON string to an additional serializable type. We prefer values to be in numeric format, but
		/// also support them in the named format for backward compatibility.
		/// </summary>
		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			// Newtonsoft reports JSON integers as long, so 8206 arrives as a long and names such
			// as "Millimeter" arrive as strings. Floats, booleans and null match neither case.
			var jToken = reader.Value;

			// Either a string in Feature annotations, or a number in GeometryMetadata has to be used.
			string s = jToken as string ?? (jToken as long?)?.ToString(CultureInfo.InvariantCulture);
			if (s != null)
			{
				UnitType unit;
				// The parse ignores case and also takes the numeric text, so both "millimeter" and
				// 8206 become Millimeter.
				if (Enum.TryParse(s, true, out unit))
				{
					return unit;
				}
            }

			// Null tokens, non-integer numbers and unrecognized names all end up here.
			throw new JsonSerializationException($"Unknown UnitType value {jToken}");
		}

		/// <summary>
		/// Write out value by serializing to the string. Should not be used in production code since we should prefer Glue V2 only now.
		/// </summary>
		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			UnitType? type = (UnitType?)value;
			// Writes the enum name, not the number, so Millimeter is serialized as "Millimeter". A
			// null value makes type.Value throw.
			var x = Enum.GetName(typeof(UnitType), type.Value);
			serializer.Serialize(writer, x);
		}
	}
}
