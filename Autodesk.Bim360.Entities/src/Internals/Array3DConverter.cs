/*
 * Converts Array3D-derived values to and from a JSON array of three numbers in X, Y, Z order:
 * reading builds a new DerivedType from the array, and writing flattens the instance back into
 * one.
 */
using Autodesk.Bim360.Entities.Viewer;

using Newtonsoft.Json;

using System;
using System.Diagnostics.CodeAnalysis;

namespace Autodesk.Bim360.Entities.Internals
{
    /// <summary>
    /// Json converter for the Direction3D objects (3d array)
    /// </summary>
    public class Array3DConverter<DerivedType> : JsonConverter
        where DerivedType : Array3D, new()
    {
        [ExcludeFromCodeCoverage]
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(Array3D);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // An array with fewer than three elements throws IndexOutOfRangeException at the
            // missing index, and any elements after the third are ignored.
            double[] angles = serializer.Deserialize<double[]>(reader);

            DerivedType res = new DerivedType();
            res.X = angles[0];
            res.Y = angles[1];
            res.Z = angles[2];

            return res;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // The cast throws InvalidCastException when value is an Array3D that is not a
            // DerivedType.
            DerivedType cast = (DerivedType)value;

            double[] angles = new double[3];
            angles[0] = cast.X;
            angles[1] = cast.Y;
            angles[2] = cast.Z;

            serializer.Serialize(writer, angles);
        }
    }
}
