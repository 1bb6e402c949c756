namespace Autodesk.Bim360.Entities.Glue.V1
{
    using Autodesk.ABus;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Schema;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using ABusModelDesignGraph = ABus.V1.ModelDesignGraph;

    /// <summary>
    /// The GLUE model design graph representation object
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class ModelDesignGraph : IVersionedEntity, IModelDesignGraph<Tuple<Guid, Guid>>
    {
        private const string ROOTFILEID = "RootFileId";
        private const string ROOTFILEVERSIONID = "RootFileVersionId";
        private const string ROOTSHEET = "RootSheet";
        private const string DESIGNOBJECTS = "DesignObjects";
        private const string TYPE = "GlueModelDesignGraph";

        /// <summary>
        /// Initializes a new instance of the <see cref="ModelDesignGraph"/> class.
        /// </summary>
        public ModelDesignGraph()
        {
            // Starts non-null so RootDesignObject, XRefs and ToABusV1 do not fail on a freshly
            // constructed graph.
            DesignObjects = new List<ModelDesignObject>();
        }

        /// <summary>
        /// Gets the schema.
        /// </summary>
        /// <value>
        /// The schema.
        /// </value>
        public static JsonSchema Schema => MakeSchema();

        /// <summary>
        /// Gets the version of this representation
        /// </summary>
        [JsonProperty(PropertyName = "Version", Required = Required.Always)]
        public int Version => 1;

        /// <summary>
        /// Gets the Type of the entity
        /// </summary>
        [JsonProperty(PropertyName = "Type", Required = Required.Always)]
        public string Type => TYPE;

        /// <summary>
        /// Gets or sets the root file id.
        /// </summary>
        /// <value>
        /// The root file id.
        /// </value>
        [JsonProperty(ROOTFILEID, Required = Required.Always)]
        public Guid? RootFileId { get; set; }

        /// <summary>
        /// Gets or sets the root file version id.
        /// </summary>
        /// <value>
        /// The root file version id.
        /// </value>
        [JsonProperty(ROOTFILEVERSIONID, Required = Required.Always)]
        public Guid? RootFileVersionId { get; set; }

        /// <summary>
        /// Gets the root id.
        /// </summary>
        /// <value>
        /// The root id.
        /// </value>
        public Tuple<Guid, Guid> RootId => Tuple.Create(RootFileId.Value, RootFileVersionId.Value);

        /// <summary>
        /// Gets or sets the root sheet.
        /// </summary>
        /// <value>
        /// The root sheet.
        /// </value>
        [JsonProperty(ROOTSHEET, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RootSheet { get; set; }

        /// <summary>
        /// Gets or sets the design objects.
        /// </summary>
        /// <value>
        /// The design objects.
        /// </value>
        [JsonProperty(DESIGNOBJECTS, Required = Required.Always)]
        public List<ModelDesignObject> DesignObjects { get; set; }

        /// <summary>
        /// Explicit interface member exposes the concrete list as the non-generic interface
        /// sequence without copying it.
        /// </summary>
        IEnumerable<IModelDesignObject> IModelDesignGraph.DesignObjects => DesignObjects;

        /// <summary>
        /// Gets the root design object (i.e. the container).
        /// </summary>
        /// <value>
        /// The root design object.
        /// </value>
        public ModelDesignObject RootDesignObject => DesignObjects.First(x => x.FileId != null && x.FileId.Equals(RootFileId) && x.FileVersionId != null && x.FileVersionId.Equals(RootFileVersionId));

        /// <summary>
        /// Gets the XRef design objects.
        /// </summary>
        /// <value>
        /// The XRef design objects.
        /// </value>
        public IEnumerable<ModelDesignObject> XRefDesignObjects => DesignObjects.Where(x => XRefs.Contains(Tuple.Create(x.FileId.Value, x.FileVersionId.Value)));

        /// <summary>
        /// Gets the non-XRef design objects.
        /// </summary>
        /// <value>
        /// The non-XRef design objects.
        /// </value>
        public IEnumerable<ModelDesignObject> NonXRefDesignObjects => DesignObjects.Where(x => !XRefs.Contains(Tuple.Create(x.FileId.Value, x.FileVersionId.Value)));

        /// <summary>
        /// Converts to the ABus V1 version.
        /// </summary>
        /// <param name="urnConverter">The guid pair to urn converter.</param>
        /// <returns>
        /// An ABus V1 representation of this object
        /// </returns>
        public ABusModelDesignGraph ToABusV1(Func<Tuple<Guid, Guid>, ResourceName> urnConverter)
        {
            // RootFileId and RootFileVersionId must be non-null here; each design object is
            // converted in list order with the same converter.
            return new ABusModelDesignGraph
            {
                RootId = urnConverter(Tuple.Create(RootFileId.Value, RootFileVersionId.Value)),
                RootSheet = RootSheet,
                DesignObjects = new List<ABus.V1.ModelDesignObject>(DesignObjects.Select(x => x.ToABusV1(urnConverter)))
            };
        }

        /// <summary>
        /// Collects every reference target that has both IDs set, with duplicates removed by tuple
        /// value equality; references missing either ID are skipped rather than failing.
        /// </summary>
        private IEnumerable<Tuple<Guid, Guid>> XRefs => DesignObjects
            .SelectMany(x => x.References)
            .Where(x => x.FileId != null && x.FileVersionId != null)
            .Select(x => Tuple.Create(x.FileId.Value, x.FileVersionId.Value)).Distinct();

        /// <summary>
        /// Runs after serialization has already written its output, so a failure here throws with
        /// the JSON already produced.
        /// </summary>
        [OnSerialized]
        private void VerifyOutputData(StreamingContext context)
        {
            this.ValidateDesignObjectRelationships();
        }

        /// <summary>
        /// Runs once all properties are populated, so the cross-object checks see the complete
        /// DesignObjects list.
        /// </summary>
        [OnDeserialized]
        private void VerifyInputData(StreamingContext context)
        {
            this.ValidateDesignObjectRelationships();
        }

        /// <summary>
        /// A null DesignObjects skips the reference and root checks, but the root GUID comparison
        /// above still applies.
        /// </summary>
        private void ValidateDesignObjectRelationships()
        {
            // Equal non-null root GUIDs are rejected before the graph checks run, so that error
            // takes precedence.
            if (RootFileId != null && RootFileVersionId != null && RootFileId == RootFileVersionId)
            {
                throw new JsonSerializationException("Persistent file ID and versioned file ID should be different GUIDs");
            }

            // Only validate when there are design objects
            if (DesignObjects != null)
            {
                // Every referenced (FileId, FileVersionId) pair must also appear as a top-level
                // design object. For example, a root referencing pairs A and B with design objects
                // for root and A only leaves B in the difference, so the count is 1 and this
                // throws.
                if (XRefs.Except(DesignObjects.Where(x => x.FileId != null && x.FileVersionId != null).Select(x => Tuple.Create(x.FileId.Value, x.FileVersionId.Value))).Count() != 0)
                {
                    throw new JsonSerializationException("Not all references are contained within design object graph");
                }

                // The root pair must be a top-level design object; being the target of a reference
                // alone does not satisfy this. When RootFileId or RootFileVersionId is null, no
                // object can match and this throws.
                if (DesignObjects.FirstOrDefault(x => x.FileId != null && x.FileId.Equals(RootFileId) && x.FileVersionId != null && x.FileVersionId.Equals(RootFileVersionId)) == null)
                {
                    throw new JsonSerializationException("Root Id not found in design object graph as first class design object (i.e. not a reference)");
                }
            }
        }

        /// <summary>
        /// ModelDesignObject.Schema builds a new schema on every read, so setting Required here
        /// does not alter the schema other callers get.
        /// </summary>
        private static JsonSchema MakeSchema()
        {
            JsonSchema designObjectSchema = ModelDesignObject.Schema;
            // Marks each item as required within the array, and MinimumItems = 1 below rejects an
            // empty DesignObjects list, which is stricter than the runtime checks.
            designObjectSchema.Required = true;

            var res = new JsonSchema
            {
                Type = JsonSchemaType.Object,
                Properties =
                    new Dictionary<string, JsonSchema>
                    {
                        { "Type", new JsonSchema { Type = JsonSchemaType.String, Required = true, Pattern = "^" + TYPE + "$" } },
                        { "Version", new JsonSchema { Type = JsonSchemaType.Integer, Required = true, Minimum = 1, Maximum = 1 } },
                        { ROOTFILEID, new JsonSchema { Type = JsonSchemaType.String, Required = true, Pattern = "^[A-Fa-z0-9]{8}(?:-[A-Fa-z0-9]{4}){3}-[A-Fa-z0-9]{12}$" } },
                        { ROOTFILEVERSIONID, new JsonSchema { Type = JsonSchemaType.String, Required = true, Pattern = "^[A-Fa-z0-9]{8}(?:-[A-Fa-z0-9]{4}){3}-[A-Fa-z0-9]{12}$" } },
                        { ROOTSHEET, new JsonSchema { Type = JsonSchemaType.String, Required = false } },
                        { DESIGNOBJECTS, new JsonSchema { Type = JsonSchemaType.Array, Required=true, Items = new[] { designObjectSchema }, MinimumItems = 1 } }
                    }
            };
            return res;
        }

        /// <summary>
        /// Gets the example.
        /// </summary>
        /// <value>
        /// The example.
        /// </value>
        public static ModelDesignGraph Example
        {
            get
            {
                // Six distinct GUIDs so that no file ID equals its version ID and every reference
                // pair is unique.
                Guid rootFileId = Guid.NewGuid();
                Guid rootFileVersionId = Guid.NewGuid();
                Guid xRefFileId1 = Guid.NewGuid();
                Guid xRefFileVersionId1 = Guid.NewGuid();
                Guid xRefFileId2 = Guid.NewGuid();
                Guid xRefFileVersionId2 = Guid.NewGuid();

                return new ModelDesignGraph
                {
                    RootFileId = rootFileId,
                    RootFileVersionId = rootFileVersionId,
                    RootSheet = "Sheet2",
                    DesignObjects = new List<ModelDesignObject>
                    {
                        new ModelDesignObject
                        {
                            // The root object's pair matches RootFileId/RootFileVersionId, and
                            // both references below are also listed as top-level objects, so
                            // validation passes.
                            FileId = rootFileId,
                            FileVersionId = rootFileVersionId,
                            RefFrom = @"d:\my designs\file a.dwg",
                            ContentType = "dwg",
                            References = new List<ModelDesignReference>
                            {
                                new ModelDesignReference
                                    {
                                        // Each reference pair is repeated as its own design object
                                        // further down; removing either of those objects would
                                        // make validation throw.
                                        FileId = xRefFileId1,
                                        FileVersionId = xRefFileVersionId1,
                                        Ref = @"d:\my designs\parts\file b.dwg"
                                    },
                                    new ModelDesignReference
                                    {
                                        FileId = xRefFileId2,
                                        FileVersionId = xRefFileVersionId2,
                                        Ref = @"..\standards\file c.dwg"
                                    }
                            }
                        },
                        new ModelDesignObject
                        {
                            FileId = xRefFileId1,
                            FileVersionId = xRefFileVersionId1,
                            ContentType = "dwg"
                        },
                        new ModelDesignObject
                        {
                            FileId = xRefFileId2,
                            FileVersionId = xRefFileVersionId2,
                            ContentType = "dwg"
                        }
                    }
                };
            }
        }
    }
}
