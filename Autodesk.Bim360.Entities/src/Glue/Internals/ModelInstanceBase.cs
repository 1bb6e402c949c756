/*
 * Defines the JSON shape and validation schema of a model instance inside a merged model. It adds
 * required model and version ids, an optional units override written under the shared Units key
 * and optional hint units to the instance id and transform inherited from ModelInstanceShared.
 * ToViewerV1 projects an instance into the viewer's ModelInstance. MakeSchema builds the schema
 * that concrete instance types expose, with flags deciding whether the ABus design graph and the
 * hint units must be present.
 */
using Autodesk.Bim360.Entities.Internals;
using Autodesk.Bim360.Entities.Viewer;
using Autodesk.Bim360.Entities.Viewer.V1;
using Newtonsoft.Json;
using Newtonsoft.Json.Schema;
using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Entities.Glue.Internals
{
    [JsonObject(MemberSerialization.OptIn)]
    public abstract class ModelInstanceBase : ModelInstanceShared
    {
        //Properties and fields
        private const string MODELID = "ModelId";
        private const string VERSIONID = "VersionId";
        /// <summary>
        /// Type discriminator that the schema requires to match exactly.
        /// </summary>
        protected const string TYPE = "GlueModelInstance";
        protected const string MODELDESIGNGRAPH = "ModelDesignGraph";
        protected const string ABUSMODELDESIGNGRAPH = "ABusModelDesignGraph";
        protected const string HINT_UNITS = "HintUnits";

        /// <summary>
        /// Required.Always rejects input where ModelId or VersionId is absent or null, despite the
        /// nullable Guid type.
        /// </summary>
        [JsonProperty(MODELID, Required = Required.Always)]
        public Guid? ModelId { get; set; }
        [JsonProperty(VERSIONID, Required = Required.Always)]
        public Guid? VersionId { get; set; }
        /// <summary>
        /// Serialized under the shared Units key and omitted from output when null.
        /// </summary>
        [JsonProperty(UNITS, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), JsonConverter(typeof(Entities.Internals.UnitTypeConverter))]
        public UnitType? UnitsOverride { get; set; }
        [JsonProperty(HINT_UNITS, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore), JsonConverter(typeof(Entities.Internals.UnitTypeConverter))]
        public UnitType? HintUnits { get; set; }

        /// <summary>
        /// Carries over only the instance id, the transform and the units override; the caller
        /// supplies the media string, and ModelId, VersionId and HintUnits are not copied.
        /// </summary>
        public ModelInstance ToViewerV1(string media)
        {
            return new ModelInstance
            {
                InstanceId = this.InstanceId,
                Media = media,
                Transform = this.Transform,
                Units = this.UnitsOverride
            };
        }

        /// <summary>
        /// abusRequired decides whether ABusModelDesignGraph must be present, and hintUnitsRequired
        /// does the same for HintUnits; Units stays optional in every variant.
        /// </summary>
        protected static JsonSchema MakeSchema(bool abusRequired, bool hintUnitsRequired)
        {
            var schema = MakeBaseSchema();

            schema.Properties.Add(new KeyValuePair<string, JsonSchema>("Type", new JsonSchema
            {
                Type = JsonSchemaType.String,
                Required = true,
                Pattern = "^" + TYPE + "$"
            }));

            schema.Properties.Add(new KeyValuePair<string, JsonSchema>("Version", new JsonSchema
            {
                Type = JsonSchemaType.Integer,
                Required = true,
                Minimum = 1,
                Maximum = 1
            }));

            schema.Properties.Add(new KeyValuePair<string, JsonSchema>(UNITS, new JsonSchema
            {
                Type = JsonSchemaType.String | JsonSchemaType.Integer,
                Required = false
            }));

            schema.Properties.Add(new KeyValuePair<string, JsonSchema>(HINT_UNITS, new JsonSchema
            {
                Type = JsonSchemaType.String | JsonSchemaType.Integer,
                Required = hintUnitsRequired
            }));

            // ModelId and VersionId are required whatever the flags, and must match the 8-4-4-4-12
            // grouped pattern.
            schema.Properties.Add(new KeyValuePair<string, JsonSchema>(MODELID, new JsonSchema
            {
                Type = JsonSchemaType.String,
                Required = true,
                Pattern = @"^[A-Fa-z0-9]{8}(?:-[A-Fa-z0-9]{4}){3}-[A-Fa-z0-9]{12}$"
            }));

            schema.Properties.Add(new KeyValuePair<string, JsonSchema>(VERSIONID, new JsonSchema
            {
                Type = JsonSchemaType.String,
                Required = true,
                Pattern = @"^[A-Fa-z0-9]{8}(?:-[A-Fa-z0-9]{4}){3}-[A-Fa-z0-9]{12}$"
            }));

            // The Glue design graph schema is attached as it is, so its own Required flag decides
            // whether that property must appear.
            schema.Properties.Add(new KeyValuePair<string, JsonSchema>(MODELDESIGNGRAPH, Glue.V1.ModelDesignGraph.Schema));
            // Required is set on the object returned by the ABus ModelDesignGraph.Schema property
            // before that object is attached.
            var abusSchema = Bim360.Entities.ABus.V1.ModelDesignGraph.Schema;
            abusSchema.Required = abusRequired;
            schema.Properties.Add(new KeyValuePair<string, JsonSchema>(ABUSMODELDESIGNGRAPH, abusSchema));

            return schema;
        }
    }
}
