/*
 * Holds a three-component vector of doubles and a JSON schema that describes it as an array of
 * exactly three floats. The subclasses differ from the base only in their constructors and their
 * converter attribute, which names Array3DConverter generic over the subclass itself. Scale3D
 * alone starts at 1 on every axis; the others start at 0.
 */
using Autodesk.Bim360.Entities.Internals;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Schema;
using System;


namespace Autodesk.Bim360.Entities.Viewer
{
    [JsonConverter(typeof(Array3DConverter<Array3D>))]
    public class Array3D
    {
        /// <summary>
        /// Builds a new schema object on every read, so a caller such as CommonCamera can set
        /// Required on its copy without changing what later callers get.
        /// </summary>
        public static JsonSchema Schema { get { return MakeSchema(); } }

        public Array3D() { X = 0; Y = 0; Z = 0; }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        private static JsonSchema MakeSchema()
        {
            // With the item limits set to three, a value like [1.5, 0, 2] fits the size rule and
            // [1, 2] does not.
            var p = new JsonSchema
            {
                Type = JsonSchemaType.Array,
                MinimumItems = 3,
                MaximumItems = 3,
                Items = new[] { new JsonSchema { Type = JsonSchemaType.Float, Required = true } } 
            };
            return p;
        }
    }

    [JsonConverter(typeof(Array3DConverter<Rotation3D>))]
    public class Rotation3D : Array3D
    {
        public Rotation3D() { X = 0; Y = 0; Z = 0; }
        public Rotation3D(double x, double y, double z) { this.X = x; this.Y = y; this.Z = z; }
    }

    [JsonConverter(typeof(Array3DConverter<Scale3D>))]
    public class Scale3D : Array3D
    {
        /// <summary>
        /// Unlike the other subclasses, the parameterless form starts at (1, 1, 1) rather than (0,
        /// 0, 0).
        /// </summary>
        public Scale3D() { X = 1; Y = 1; Z = 1; }
        public Scale3D(double x, double y, double z) { this.X = x; this.Y = y; this.Z = z; }
    }

    [JsonConverter(typeof(Array3DConverter<Translation3D>))]
    public class Translation3D : Array3D
    {
        public Translation3D() { X = 0; Y = 0; Z = 0; }
        public Translation3D(double x, double y, double z) { this.X = x; this.Y = y; this.Z = z; }
    }

    [JsonConverter(typeof(Array3DConverter<Direction3D>))]
    public class Direction3D : Array3D
    {
        public Direction3D() { X = 0; Y = 0; Z = 0; }
        public Direction3D(double x, double y, double z) { this.X = x; this.Y = y; this.Z = z; }
    }
	
    [JsonConverter(typeof(Array3DConverter<Position3D>))]
    public class Position3D : Array3D
    {
        public Position3D() { X = 0; Y = 0; Z = 0; }
        public Position3D(double x, double y, double z) { this.X = x; this.Y = y; this.Z = z; }
	}			
}
