namespace Autodesk.Bim360.Entities.Glue.V1
{
    using Autodesk.ABus;
    using Autodesk.Bim360.Entities.Glue.Internals;
    using Autodesk.Bim360.Entities.Viewer;
    using Autodesk.Bim360.Entities.Viewer.V1;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Schema;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Model instance representation with an optional model design graph.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class RestModelInstance : ModelInstanceBase, IVersionedEntity
    {
        /// <summary>
        /// Gets the json schema.
        /// </summary>
        /// <value>
        /// The schema.
        /// </value>
        public static JsonSchema Schema => MakeSchema(false, false);

        /// <summary>
        /// Gets the schema with required Unit Hints.
        /// </summary>
        /// <value>
        /// The required version of the schema.
        /// </value>
        public static JsonSchema SchemaUnitHintsRequired => MakeSchema(false, true);

        /// <summary>
        /// Gets the version of this representation
        /// </summary>
        [JsonProperty("Version", Required = Required.Always)]
        public int Version => 1;

        /// <summary>
        /// Gets the Type of the entity
        /// </summary>
        [JsonProperty("Type", Required = Required.Always)]
        public string Type => TYPE;

        /// <summary>
        /// Gets or sets the model design graph.
        /// </summary>
        /// <value>
        /// The model design graph.
        /// </value>
        [JsonProperty("ModelDesignGraph", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public ModelDesignGraph ModelDesignGraph { get; set; }

        /// <summary>
        /// Converts to the ABus V1 version.
        /// </summary>
        /// <param name="urnConverter">The guid pair to urn converter.</param>
        /// <param name="contentTypeConverter">The guid pair to content type converter.</param>
        /// <returns>
        /// An ABus V1 representation of this object
        /// </returns>
        /// <remarks>
        /// If the ModelDesignGraph is 'null' then a Model Design Graph is constructed from
        /// the instance's ModelId, VersionId, and the content type converter.
        /// </remarks>
        public ABusModelInstance ToABusV1(Func<Tuple<Guid, Guid>, ResourceName> urnConverter, Func<Tuple<Guid, Guid>, string> contentTypeConverter)
        {
            // ModelId and VersionId are read with .Value, so both must be set when
            // ModelDesignGraph is null, or this throws InvalidOperationException before any
            // converter runs.
            return new ABusModelInstance
            {
                InstanceId = InstanceId,
                ModelId = ModelId,
                VersionId = VersionId,
                Transform = Transform,
                UnitsOverride = UnitsOverride,
                HintUnits = HintUnits,
                ModelDesignGraph = ModelDesignGraph != null ? ModelDesignGraph.ToABusV1(urnConverter) : new ABus.V1.ModelDesignGraph {
                    RootId = urnConverter(Tuple.Create(ModelId.Value, VersionId.Value)),
                    DesignObjects = new List<ABus.V1.ModelDesignObject>
                    {
                        new ABus.V1.ModelDesignObject
                        {
                            // The fallback graph has a single design object whose Id equals
                            // RootId, which is what the graph's root check requires; it carries no
                            // references and no RootSheet.
                            Id = urnConverter(Tuple.Create(ModelId.Value, VersionId.Value)),
                            ContentType = contentTypeConverter(Tuple.Create(ModelId.Value, VersionId.Value))
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Gets the example.
        /// </summary>
        /// <value>
        /// The example.
        /// </value>
        public static RestModelInstance Example
        {
            // Each read builds a new instance with fresh GUIDs, so two reads never compare equal.
            get
            {
                // Three separate NewGuid calls keep the file ID and version ID different, which
                // the design graph rejects if they match.
                Guid instanceId = Guid.NewGuid();
                Guid modelId = Guid.NewGuid();
                Guid versionId = Guid.NewGuid();
                // The graph reuses the instance's model and version IDs as its root, so the root
                // design object is found and the example passes graph validation.
                return new RestModelInstance
                {
                    // required
                    InstanceId = instanceId,
                    ModelId = modelId,
                    VersionId = versionId,

                    // optional
                    Transform = Transform3D.Example,
                    UnitsOverride = UnitType.Centimeter,
                    HintUnits = UnitType.Centimeter,
                    ModelDesignGraph = new ModelDesignGraph
                    {
                        RootFileId = modelId,
                        RootFileVersionId = versionId,
                        DesignObjects = new List<ModelDesignObject> { new ModelDesignObject { FileId = modelId, FileVersionId = versionId, ContentType = "dwg" } }
                    }
                };
            }
        }
    }
}
