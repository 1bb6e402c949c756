using Autodesk.ABus;
using Autodesk.Bim360.Entities.Internals;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Schema;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Autodesk.Bim360.Entities.ABus.V1
{
    using DesignGraph = Glue.V1.ModelDesignGraph;

    /// <summary>
    /// This Model Design Graph data type describes a connected data graph of
    /// Model Design Chunks and their References. 
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class ModelDesignGraph : IVersionedEntity, IModelDesignGraph<ResourceName>
    {
        /// <summary>
        /// DesignObjects starts as an empty list so objects built in code can be queried before
        /// they are filled.
        /// </summary>
        public ModelDesignGraph()
        {
            DesignObjects = new List<ModelDesignObject>();
        }

        /// <summary>
        /// JSON schema for <see cref="ModelDesignGraph"/>
        /// </summary>
        public static JsonSchema Schema
        {
            get
            {
                return MakeSchema(true);
            }
        }

        /// <summary>
        /// Same schema as Schema, except that design objects are checked with the schema variant
        /// that does not require reference ids.
        /// </summary>
        public static JsonSchema SchemaWithReferenceIdMissing
        {
            get
            {
                return MakeSchema(false);
            }
        }

        /// <summary>
        /// [OPTIONAL] This must be “1”.
        /// </summary>
        [JsonProperty("Version", Required = Required.Default)]
        public int Version { get { return 1; } }

        /// <summary>
        /// [OPTIONAL] This must be “ABusModelDesignGraph”.
        /// </summary>
        [JsonProperty("Type", Required = Required.Default)]
        public string Type { get { return TypeName; } }

        /// <summary>
        /// This is the list of design objects in this graph that are contained
        /// within it.
        /// </summary>
        [JsonProperty(DESIGNOBJECTS, Required = Required.Always)]
        public List<ModelDesignObject> DesignObjects { get; set; }

        /// <summary>
        /// The explicit interface implementation exposes the concrete list as its interface type.
        /// </summary>
        IEnumerable<IModelDesignObject> IModelDesignGraph.DesignObjects
        {
            get
            {
                return this.DesignObjects;
            }
        }

        /// <summary>
        /// Returns a unique identifier for the root design object.  Note this
        /// does not have to be the same as the design object with the Model
        /// Design Graph Program id in it (that is reserved for the design
        /// object which has a primary interest of file name and commit point
        /// in time).
        /// </summary>
        [JsonConverter(typeof(ResourceNameConverter))]
        [JsonProperty(ROOTID, Required = Required.Always)]
        public ResourceName RootId { get; set; }

        /// <summary>
        /// Useful for multi-sheet designs only.  Specify which sheet (if
        /// known).  Otherwise, can be ignored.
        /// </summary>
        [JsonProperty(ROOTSHEET, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RootSheet { get; set; }

        /// <summary>
        /// This is the UN of the design object which represents the root of
        /// the design.  During publish, it is useful to pass this information
        /// along to the host system since the root might not easily be inferred
        /// by the host from this data alone if subsequent source updates change
        /// relationships in the design graph.
        /// </summary>
        public ModelDesignObject RootDesignObject
        {
            get
            {
                // First throws when no design object has RootId as its id. This also holds after a
                // successful read, because the root is checked then.
                return DesignObjects.First(x => x.Id.Equals(RootId));
            }
        }

        /// <summary>
        /// XRef design objects, determined by the fact they are also in the
        /// XRefs collection.
        /// </summary>
        public IEnumerable<ModelDesignObject> XRefDesignObjects
        {
            get
            {
                // XRefs is worked out again for each element, so the cost grows with the number of
                // objects times the number of references.
                return DesignObjects.Where(x => XRefs.Contains(x.Id));
            }
        }

        /// <summary>
        /// NonXRef design objects, determined by the fact they are NOT also in
        /// the XRefs collection.
        /// </summary>
        public IEnumerable<ModelDesignObject> NonXRefDesignObjects
        {
            get
            {
                return DesignObjects.Where(x => !XRefs.Contains(x.Id));
            }
        }

        /// <summary>
        /// Get all the top level references
        /// </summary>
        private IEnumerable<ResourceName> XRefs
        {
            get
            {
                // References with a null id are dropped, which is why the schema variant with
                // missing reference ids can still pass the containment check.
                return DesignObjects.
                    SelectMany(x => x.References).
                    Where(x => x.Id != null).
                    Select(x => x.Id).
                    Distinct();
            }
        }

        public DesignGraph ToGlueV1(Func<ResourceName, Tuple<Guid, Guid>> urnConverter)
        {
            // The converter turns RootId into a (file id, version id) pair; Item1 is the
            // persistent id and Item2 the versioned id.
            var rootIds = urnConverter(RootId);
            return new DesignGraph()
            {
                RootFileId = rootIds.Item1,
                RootFileVersionId = rootIds.Item2,
                RootSheet = RootSheet,
                DesignObjects = new List<Autodesk.Bim360.Entities.Glue.V1.ModelDesignObject>(
                    DesignObjects.Select(x => x.ToGlueV1(urnConverter)))
            };
        }

        [OnSerialized]
        private void VerifyOutputData(StreamingContext context)
        {
            ValidateDesignObjectRelationships();
        }

        [OnDeserialized]
        private void VerifyInputData(StreamingContext context)
        {
            ValidateDesignObjectRelationships();
        }

        /// <summary>
        /// Two rules: every non-null reference id must also appear as a design object id, and
        /// RootId must be the id of a design object itself, not only of a reference. When the list
        /// is null, both checks are skipped.
        /// </summary>
        private void ValidateDesignObjectRelationships()
        {
            if (DesignObjects != null)
            {
                // Except works on the distinct values, so a reference that appears several times
                // is counted once.
                if (XRefs.Except(DesignObjects.Where(x => x.Id != null).Select(x => x.Id)).Count() != 0)
                {
                    throw new JsonSerializationException(
                        "Not all references are contained within " +
                        "design object graph");
                }

                // x.Id.Equals throws on a design object whose id is null, so every object's id is
                // assumed to be set here.
                var root = DesignObjects.
                    FirstOrDefault(x => x.Id.Equals(RootId));

                if (root == null)
                {
                    throw new JsonSerializationException(
                        "Root Id not found in design object graph as first " +
                        "class design object (i.e. not a reference)");
                }
            }
        }

        /// <summary>
        /// The idRequired flag picks which design object schema the array items use; everything
        /// else is the same in both variants.
        /// </summary>
        private static JsonSchema MakeSchema(bool idRequired)
        {
            var res = new JsonSchema()
            {
                Type = JsonSchemaType.Object,
                Properties = new Dictionary<string, JsonSchema>
                {
                    {
                        "Type",
                        new JsonSchema()
                        {
                            Type=JsonSchemaType.String,
                            Required = false,
                            Pattern="^" + TypeName + "$"
                        }
                    },
                    {
                        "Version",
                        new JsonSchema()
                        {
                            Type=JsonSchemaType.Integer,
                            Required = false,
                            Minimum= 1,
                            Maximum=1
                        }
                    },
                    {
                        ROOTID,
                        new JsonSchema()
                        {
                            Type=JsonSchemaType.String,
                            Required = true,
                            Pattern="^urn:[A-Za-z0-9\\.]+:[A-Za-z0-9-]+\\.[A-Za-z0-9-]+:.+$"
                        }
                    },
                    {
                        ROOTSHEET,
                        new JsonSchema()
                        {
                            Type=JsonSchemaType.String,
                            Required = false
                        }
                    },
                    {
                        DESIGNOBJECTS,
                        new JsonSchema()
                        {
                            Type=JsonSchemaType.Array,
                            Required = true,
                            Items = new[] { idRequired ? ModelDesignObject.Schema : ModelDesignObject.SchemaWithReferenceIdMissing },
                            MinimumItems = 1
                        }
                    }
                }
            };
            return res;
        }

        public static ModelDesignGraph Example
        {
            get
            {
                // In the example, file A refers to files B and C, and all three are listed as
                // design objects, so it meets both relationship checks.
                return new ModelDesignGraph()
                {
                    RootId = ResourceName.FromString("urn:jalranix.glue:fs.file:file-A-id"),
                    RootSheet= "Sheet2",
                    DesignObjects = new List<ModelDesignObject>
                    {
                        new ModelDesignObject()
                        {
                            Id = ResourceName.FromString("urn:jalranix.glue:fs.file:file-A-id"),
                            RefFrom = @"d:\my designs\file a.dwg",
                            ContentType = "dwg",
                            References = new List<ModelDesignReference>
                            {
                                new ModelDesignReference()
                                {
                                    Id = ResourceName.FromString("urn:jalranix.glue:fs.file:file-B-id"),
                                    Ref = @"d:\my designs\parts\file b.dwg"
                                },
                                new ModelDesignReference()
                                {
                                    Id = ResourceName.FromString("urn:jalranix.glue:fs.file:file-C-id"),
                                    Ref = @"..\standards\file c.dwg"
                                },
                            }
                        },
                        new ModelDesignObject()
                        {
                            Id = ResourceName.FromString("urn:jalranix.glue:fs.file:file-B-id"),
                            ContentType = "dwg"
                        },
                        new ModelDesignObject()
                        {
                            Id = ResourceName.FromString("urn:jalranix.glue:fs.file:file-C-id"),
                            ContentType = "dwg"
                        }
                    }
                };
            }
        }

        const string TypeName = "ABusModelDesignGraph";
        /// <summary>
        /// These JSON names are in camelCase, unlike "Version" and "Type" and the Glue-side names.
        /// </summary>
        const string ROOTID = "rootId";
        const string ROOTSHEET = "rootSheet";
        const string DESIGNOBJECTS = "designObjects";
    }
}
