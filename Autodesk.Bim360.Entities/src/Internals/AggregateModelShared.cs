/*
 * Base for aggregate model entities. It holds three optional world direction vectors, each omitted
 * from JSON when null, and the JSON key names shared with derived types. MakeBaseSchema returns an
 * object schema that describes only those directions as Array3D values, and derived classes add
 * their own properties to it.
 */
using Autodesk.Bim360.Entities.Viewer;
using Newtonsoft.Json;
using Newtonsoft.Json.Schema;
using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Entities.Internals
{
    [JsonObject(MemberSerialization.OptIn)]
    public class AggregateModelShared
    {
        protected const string MODELS = "Models";
        protected const string WORLDUNITS = "WorldUnits";
        protected const string WORLDUP = "WorldUpDirection";
        protected const string WORLDFRONT = "WorldFrontDirection";
        protected const string WORLDNORTH = "WorldNorthDirection";

        [JsonProperty(WORLDUP, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Direction3D WorldUpDirection { get; set; }
        [JsonProperty(WORLDFRONT, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Direction3D WorldFrontDirection { get; set; }
        [JsonProperty(WORLDNORTH, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Direction3D WorldNorthDirection { get; set; }

        /// <summary>
        /// Creates a new schema and property dictionary on each call, so one caller's added
        /// properties do not appear in another caller's schema.
        /// </summary>
        protected static JsonSchema MakeBaseSchema()
        {
            return new JsonSchema
            {
                Type = JsonSchemaType.Object,
                Properties = new Dictionary<string, JsonSchema>
                {
                    { WORLDUP, Array3D.Schema },
                    { WORLDFRONT, Array3D.Schema },
                    { WORLDNORTH, Array3D.Schema }
                }
            };
        }
    }
}
