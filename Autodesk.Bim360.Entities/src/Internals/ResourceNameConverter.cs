/*
 * Converts ResourceName values to and from their urn string in Json.NET; a null value is written
 * as JSON null, and a null token is read back as null.
 */
using System;
using Autodesk.ABus;
using Newtonsoft.Json;

namespace Autodesk.Bim360.Entities.Internals
{
	/// <summary>
	/// Json converter writing a ResourceName as its urn string.
	/// </summary>
	public class ResourceNameConverter : JsonConverter
	{
		public override bool CanConvert(Type objectType)
		{
			return objectType == typeof(ResourceName);
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			// Any other token must hold a string in urn:namespace:type:id form, or the cast or
			// FromString throws.
			return reader.TokenType == JsonToken.Null ? null : ResourceName.FromString((string)reader.Value);
		}

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			writer.WriteValue(value == null ? null : value.ToString());
		}
	}
}
