/*
 * Merged model as exchanged over REST: a list of RestModelInstance entries plus the merged ids and
 * world settings from MergedModelBase. The schema, create and update variants differ only in which
 * merged ids are required and whether instances must carry hint units. Serialization callbacks
 * require at least one model and unique instance ids, both when writing and when reading. ToABusV1
 * and ToViewerV1 project the model into the ABus and viewer shapes, using caller-supplied
 * converters for URNs, content types and media.
 */
using Autodesk.ABus;
using Autodesk.Bim360.Entities.ABus.V1;
using Autodesk.Bim360.Entities.Glue.Internals;
using Autodesk.Bim360.Entities.Internals;
using Autodesk.Bim360.Entities.Viewer;
using Autodesk.Bim360.Entities.Viewer.V1;
using Newtonsoft.Json;
using Newtonsoft.Json.Schema;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Autodesk.Bim360.Entities.Glue.V1
{
    [JsonObject(MemberSerialization.OptIn)]
    public class RestMergedModel : MergedModelBase, IVersionedEntity
    {
        /// <summary>
        /// Starts with an empty Models list so it is not null before population; the object still
        /// fails validation until a model is added.
        /// </summary>
        public RestMergedModel() : base()
        {
            Models = new List<RestModelInstance>();
        }

        /// <summary>
        /// Schema requires both merged ids, SchemaCreate requires neither, and SchemaUpdate
        /// requires the model id but not the version id; each UnitHintsRequired variant also makes
        /// HintUnits mandatory in every instance.
        /// </summary>
        public static JsonSchema Schema { get { return MergedModelBase.MakeSchema(true, true, RestModelInstance.Schema); } }
        public static JsonSchema SchemaUnitHintsRequired { get { return MergedModelBase.MakeSchema(true, true, RestModelInstance.SchemaUnitHintsRequired); } }
        public static JsonSchema SchemaCreate { get { return MergedModelBase.MakeSchema(false, false, RestModelInstance.Schema); } }
        public static JsonSchema SchemaCreateUnitHintsRequired { get { return MergedModelBase.MakeSchema(false, false, RestModelInstance.SchemaUnitHintsRequired); } }
        public static JsonSchema SchemaUpdate { get { return MergedModelBase.MakeSchema(true, false, RestModelInstance.Schema); } }
        public static JsonSchema SchemaUpdateUnitHintsRequired { get { return MergedModelBase.MakeSchema(true, false, RestModelInstance.SchemaUnitHintsRequired); } }

        [JsonProperty("Version", Required = Required.Always)]
        public int Version { get { return 1; } }

        [JsonProperty("Type", Required = Required.Always)]
        public string Type { get { return TYPE; } }

        //Rest models need to be complete, so we must have at least one and be sure that no model instances specify a custom InstanceId and have it appear twice.
        [JsonProperty(MODELS, Required = Required.Always)]
        public List<RestModelInstance> Models { get; set; }

        /// <summary>
        /// Runs after Json.NET has written the object, so a violation throws
        /// JsonSerializationException at the end of serialization.
        /// </summary>
        [OnSerialized]
        private void SerializationValidation(StreamingContext context)
        {
            ValidateAtLeastOneModel();
            ValidateUniqueInstanceIds();
        }

        /// <summary>
        /// Runs after the object is populated, so an empty model list or duplicate instance ids
        /// fail deserialization.
        /// </summary>
        [OnDeserialized]
        private void DeserializationValidation(StreamingContext context)
        {
            ValidateAtLeastOneModel();
            ValidateUniqueInstanceIds();
        }

        private void ValidateAtLeastOneModel()
        {
            if (!Models.Any())
                throw new JsonSerializationException("Models collection is empty");
        }

        /// <summary>
        /// Instances without an InstanceId are skipped, so several of them may coexist. Each
        /// checked instance is removed from the working copy, so later instances are compared only
        /// with those not yet visited. For ids A, B, A, the first A finds the third and throws.
        /// </summary>
        private void ValidateUniqueInstanceIds()
        {
            var restModels = Models.ToList();
            foreach (var model in Models.Where(instance => instance.InstanceId.HasValue))
            {
                if (restModels.Any(instance => !object.ReferenceEquals(instance, model) && instance.InstanceId == model.InstanceId))
                    throw new JsonSerializationException("The models collection contains duplicate InstanceId properties");
                restModels.Remove(model);
            }
        }

        /// <summary>
        /// MergedModelId and MergedVersionId must both be set, because .Value throws when either is
        /// null. The URN is built from that id pair, and both converters are handed on to each
        /// instance's own conversion.
        /// </summary>
        public ABusMergedModel ToABusV1(Func<Tuple<Guid, Guid>, ResourceName> urnConverter, Func<Tuple<Guid, Guid>, string> contentTypeConverter)
        {
            return new ABusMergedModel
            {
                MergedModelId = this.MergedModelId,
                MergedVersionId = this.MergedVersionId,
                MergedUrn = urnConverter(Tuple.Create(this.MergedModelId.Value, this.MergedVersionId.Value)),
                Models = new List<ABusModelInstance>( this.Models.Select(x => x.ToABusV1(urnConverter, contentTypeConverter)) ),
                WorldUnits = this.WorldUnits,
                WorldFrontDirection = this.WorldFrontDirection,
                WorldNorthDirection = this.WorldNorthDirection,
                WorldUpDirection = this.WorldUpDirection
            };
        }

        /// <summary>
        /// AggregateId takes the merged version id, not the model id. For each instance,
        /// mediaConverter receives its model id, version id and design graph, and the returned
        /// string becomes that instance's media, so every instance needs ModelId and VersionId set.
        /// </summary>
        public AggregateModelDefinition ToViewerV1(Func<Tuple<Guid, Guid, ModelDesignGraph>, string> mediaConverter)
        {
            return new AggregateModelDefinition
            {
                AggregateId = this.MergedVersionId,
                WorldFrontDirection = this.WorldFrontDirection,
                WorldNorthDirection = this.WorldNorthDirection,
                WorldUpDirection = this.WorldUpDirection,
                WorldUnits = this.WorldUnits,
                Models = this.Models.Select(m => m.ToViewerV1(mediaConverter(Tuple.Create(m.ModelId.Value, m.VersionId.Value, m.ModelDesignGraph)))).ToList()
            };
        }

        /// <summary>
        /// Builds a new sample on each read, with fresh GUIDs, one example instance, millimetre
        /// units and placeholder direction vectors.
        /// </summary>
        public static RestMergedModel Example
        {
            get
            {
                return new RestMergedModel
                {
                    MergedModelId = Guid.NewGuid(),
                    MergedVersionId = Guid.NewGuid(),
                    Models = new List<RestModelInstance> { RestModelInstance.Example },
                    WorldUnits = UnitType.Millimeter,
                    WorldFrontDirection = new Direction3D { X = 1, Y = 2, Z = 3 },
                    WorldUpDirection = new Direction3D { X = 4, Y = 5, Z = 6 },
                    WorldNorthDirection = new Direction3D { X = 7, Y = 8, Z = 9 }
                };
            }
        }
    }
}
