/*
 * Describes an aggregate model as a versioned JSON object: a list of model instances plus an
 * optional id and world units, with the world directions inherited from AggregateModelShared. Its
 * JSON schema extends the shared base schema with this type's own properties, and serialization
 * throws after writing if the model list is empty.
 */
using Autodesk.Bim360.Entities.Internals;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Schema;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace Autodesk.Bim360.Entities.Viewer.V1
{
    /// <summary>
    /// Opt-in serialization means only members marked with JsonProperty reach the JSON.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class AggregateModelDefinition : AggregateModelShared, IVersionedEntity
    {
        public AggregateModelDefinition()
        {
            // An empty list lets callers call Add straight away, but the instance still fails the
            // non-empty check at serialization until a model is added.
            Models = new List<ModelInstance>();
        }

        /// <summary>
        /// JSON schema for <see cref="AggregateModelDefinition"/>
        /// </summary>
        public static JsonSchema Schema
        {
            get
            {
                return MakeSchema();
            }
        }

        /// <summary>
        /// This must be “1”.
        /// </summary>
        [JsonProperty("Version", Required = Required.Always)]
        public int Version { get { return 1; } }

        /// <summary>
        /// This must be “AggregateModelDefinition".
        /// </summary>
        [JsonProperty("Type", Required = Required.Always)]
        public string Type { get { return TypeName; } }

        /// <summary>
        /// Optional auto-generated GUID if you wish to refer to this object.
        /// </summary>
        [JsonProperty(AGGREGATEID, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Guid? AggregateId { get; set; }

        /// <summary>
        /// [OPTIONAL] Units of the aggregate model.  The default value is
        /// Meters.
        /// </summary>
        [DefaultValue(UnitType.Meter)]
        [JsonConverter(typeof(UnitTypeConverter))]
        [JsonProperty("WorldUnits", Required = Required.Default,
            NullValueHandling = NullValueHandling.Ignore,
            DefaultValueHandling = DefaultValueHandling.Populate)]
        public UnitType? WorldUnits { get; set; }

        /// <summary>
        /// Collection of all the models which make up this aggregate.
        /// </summary>
        [JsonProperty("Models", Required = Required.Always)]
        public List<ModelInstance> Models { get; set; }

        /// <summary>
        /// This check runs only after Json.NET has written the object, so an empty Models throws
        /// once output is already produced, and deserialization never runs it.
        /// </summary>
        [OnSerialized]
        private void ValidateAtleastOneModel(StreamingContext context)
        {
            if (!Models.Any())
            {
                throw new JsonSerializationException("Models collection is empty");
            }
        }

        private static JsonSchema MakeSchema()
        {
            JsonSchema explodedModel = ModelInstance.Schema;
            explodedModel.Required = true;

            var res = AggregateModelShared.MakeBaseSchema();
            // Each Add extends the property map returned by MakeBaseSchema, so the result holds
            // the shared properties plus Type, Version, AggregateId, world units and Models.
            res.Properties.Add(
                new KeyValuePair<string, JsonSchema>(
                    "Type",
                    new JsonSchema()
                    {
                        Type = JsonSchemaType.String,
                        Required = true,
                        Pattern = "^" + TypeName + "$"
                    }
                ));
            res.Properties.Add(
                new KeyValuePair<string, JsonSchema>(
                    "Version",
                    new JsonSchema()
                    {
                        Type = JsonSchemaType.Integer,
                        Required = true,
                        Minimum = 1,
                        Maximum = 1
                    }
                ));
            // AggregateId is optional, matching its null-ignored property, and when present must
            // be a hyphenated 8-4-4-4-12 string.
            res.Properties.Add(
                new KeyValuePair<string, JsonSchema>(
                    AGGREGATEID,
                    new JsonSchema()
                    {
                        Type = JsonSchemaType.String,
                        Required = false,
                        Pattern = "^[A-Fa-z0-9]{8}(?:-[A-Fa-z0-9]{4}){3}-[A-Fa-z0-9]{12}$"
                    }
                ));
            // On the object itself, a WorldUnits value missing from the input is filled in as
            // Meter when read, through DefaultValue with Populate.
            res.Properties.Add(
                new KeyValuePair<string, JsonSchema>(
                    WORLDUNITS,
                    new JsonSchema()
                    {
                        Type = JsonSchemaType.String,
                        Required = false,
                        Pattern = "[A-Za-z]+"
                    }
                ));
            // MinimumItems = 1 states for input the same rule that the serialization check
            // enforces on output.
            res.Properties.Add(
                new KeyValuePair<string, JsonSchema>(
                    MODELS,
                    new JsonSchema()
                    {
                        Type = JsonSchemaType.Array,
                        Required = true,
                        Items = new[] { explodedModel },
                        MinimumItems = 1
                    }
                ));
            return res;
        }

        public static AggregateModelDefinition Example
        {
            get
            {
                // Each read builds a new sample with a fresh random AggregateId, so repeated reads
                // give different JSON, and Micrometer is set instead of the Meter default.
                return new AggregateModelDefinition()
                {
                    Models = new List<ModelInstance>() {
                        new ModelInstance() { Media = @"c:\my_media_path\my_media_file.ext" }
                    },
                    AggregateId = Guid.NewGuid(),
                    WorldUnits = UnitType.Micrometer,
                    WorldFrontDirection = new Direction3D() { X = 1, Y = 2, Z = 3 },
                    WorldUpDirection = new Direction3D() { X = 4, Y = 5, Z = 6 },
                    WorldNorthDirection = new Direction3D() { X = 7, Y = 8, Z = 9 }
                    };
            }
        }

        /// <summary>
        /// TypeName feeds both the Type property and the schema's anchored pattern, so changing it
        /// alters what existing JSON must contain.
        /// </summary>
        const string TypeName = "AggregateModelDefinition";
        const string AGGREGATEID = "AggregateId";

    }
}
