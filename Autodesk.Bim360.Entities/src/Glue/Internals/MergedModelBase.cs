/*
 * Holds the JSON-serialized fields and the schema builder shared by merged (aggregate) model
 * entities: an optional merged model id, version id and URN, plus world units, on top of the world
 * direction vectors inherited from AggregateModelShared. MakeSchema starts from the base object
 * schema and adds a fixed Type and Version, the merged identifiers and a Models array. The caller
 * supplies the element schema for that array, so derived types choose which ids are required and
 * which model instance schema applies.
 */
using Autodesk.ABus;
using Autodesk.Bim360.Entities.Glue.V1;
using Autodesk.Bim360.Entities.Internals;
using Autodesk.Bim360.Entities.Viewer;
using Newtonsoft.Json;
using Newtonsoft.Json.Schema;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Autodesk.Bim360.Entities.Glue.Internals
{
    [JsonObject(MemberSerialization.OptIn)]
    public class MergedModelBase : AggregateModelShared
    {
        //Properties and methods
        private const string MERGEDMODELID = "MergedModelId";
        private const string MERGEDVERSIONID = "MergedVersionId";
        private const string MERGEDURN = "MergedUrn";
        /// <summary>
        /// Type discriminator; the schema accepts the Type property only when it equals exactly
        /// this string.
        /// </summary>
        protected const string TYPE = "GlueMergedModel";

        [JsonProperty(MERGEDMODELID, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Guid? MergedModelId { get; set; }
        [JsonProperty(MERGEDVERSIONID, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Guid? MergedVersionId { get; set; }
        [JsonProperty(MERGEDURN, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), JsonConverter(typeof(Entities.Internals.ResourceNameConverter))]
        public ResourceName MergedUrn { get; set; }
        /// <summary>
        /// Required.Always makes Json.NET reject input where WorldUnits is missing or null, so the
        /// nullable type does not make it optional in JSON.
        /// </summary>
        [JsonProperty(WORLDUNITS, Required = Required.Always), JsonConverter(typeof(Entities.Internals.UnitTypeConverter))]
        [DefaultValue(UnitType.Meter)]
        public UnitType? WorldUnits { get; set; }

        /// <summary>
        /// idRequired and versionRequired only toggle the Required flag of MergedModelId and
        /// MergedVersionId; their patterns still apply whenever those properties are present.
        /// </summary>
        protected static JsonSchema MakeSchema(bool idRequired, bool versionRequired, JsonSchema modelSchema)
        {
            var schema = MakeBaseSchema();

            schema.Properties.Add(new KeyValuePair<string, JsonSchema>("Type", new JsonSchema
            {
                Type = JsonSchemaType.String,
                Required = true,
                Pattern = "^" + TYPE + "$"
            }));

            // Minimum and Maximum are both 1, so only Version 1 validates.
            schema.Properties.Add(new KeyValuePair<string, JsonSchema>("Version", new JsonSchema
            {
                Type = JsonSchemaType.Integer,
                Required = true,
                Minimum = 1,
                Maximum = 1
            }));

            // Accepts the units as either a string or an integer value, and the property must be
            // present.
            schema.Properties.Add(new KeyValuePair<string, JsonSchema>(WORLDUNITS, new JsonSchema
            {
                Type = JsonSchemaType.String | JsonSchemaType.Integer,
                Required = true
            }));

            // Both merged ids must match an 8-4-4-4-12 grouped pattern.
            schema.Properties.Add(new KeyValuePair<string, JsonSchema>(MERGEDMODELID, new JsonSchema
            {
                Type = JsonSchemaType.String,
                Required = idRequired,
                Pattern = @"^[A-Fa-z0-9]{8}(?:-[A-Fa-z0-9]{4}){3}-[A-Fa-z0-9]{12}$"
            }));

            schema.Properties.Add(new KeyValuePair<string, JsonSchema>(MERGEDVERSIONID, new JsonSchema
            {
                Type = JsonSchemaType.String,
                Required = versionRequired,
                Pattern = @"^[A-Fa-z0-9]{8}(?:-[A-Fa-z0-9]{4}){3}-[A-Fa-z0-9]{12}$"
            }));

            // Expects urn:, a namespace of letters, digits and dots, a colon, two dash-allowing
            // segments joined by a dot, a colon, then any non-empty tail; for example
            // urn:a.b:c-d.e:xyz matches.
            schema.Properties.Add(new KeyValuePair<string, JsonSchema>(MERGEDURN, new JsonSchema
            {
                Type = JsonSchemaType.String,
                Required = false,
                Pattern = @"^urn:[A-Za-z0-9\.]+:[A-Za-z0-9-]+\.[A-Za-z0-9-]+:.+$"
            }));

            // Sets Required on the caller's schema object itself, before it is used as the array
            // item schema.
            modelSchema.Required = true;
            // Models is checked against modelSchema as its item schema, and MinimumItems rejects
            // an empty array.
            schema.Properties.Add(new KeyValuePair<string, JsonSchema>(MODELS, new JsonSchema
            {
                Type = JsonSchemaType.Array,
                Required = true,
                Items = new List<JsonSchema>
                {
                    modelSchema
                },
                MinimumItems = 1
            }));

            return schema;
        }
    }
}
