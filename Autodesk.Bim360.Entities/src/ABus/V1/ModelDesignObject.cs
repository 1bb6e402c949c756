/*
 * Describes a model design object that Json.NET serializes to JSON. It pairs a required URN id and
 * content type with an optional source path and a list of references. A JSON schema built from the
 * same property-name constants validates incoming documents, and ModelDesignReference supplies the
 * schema for each reference item. After deserialization the alias rule runs once, so a source path
 * whose extension disagrees with the content type makes the read fail with an exception. ToGlueV1
 * maps the object and each of its references into the Glue V1 model through one caller-supplied
 * URN converter.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;

using Autodesk.ABus;
using Autodesk.Bim360.Entities.Glue.V1;
using Autodesk.Bim360.Entities.Internals;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;

using ModelDesignObjectGlueV1 = Autodesk.Bim360.Entities.Glue.V1.ModelDesignObject;
using ModelDesignReferenceGlueV1 = Autodesk.Bim360.Entities.Glue.V1.ModelDesignReference;

namespace Autodesk.Bim360.Entities.ABus.V1
{
    /// <summary>
    /// Opt-in serialization means only members marked JsonProperty are read or written, so Alias,
    /// the schemas and Example never appear in the JSON.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class ModelDesignObject : IVersionedEntity, IModelDesignObject<ResourceName>, IModelDesignObject
    {
        /// <summary>
        /// These keys name both the JSON properties and the schema properties, so changing one here
        /// changes both together.
        /// </summary>
        private const string ID = "id";
        private const string REFFROM = "refFrom";
        private const string CONTENTTYPE = "contentType";
        private const string REFERENCES = "references";

        private const string TYPE = "ABusModelDesignObject";

        /// <summary>
        /// Computed on the first read of Alias and then cached; setting Id, RefFrom or ContentType
        /// afterwards does not change the cached value.
        /// </summary>
        private readonly Lazy<string> lazyAlias;

        public ModelDesignObject()
        {
            // Starts as an empty list so that ToGlueV1 and callers can enumerate References on a
            // newly constructed object.
            References = new List<ModelDesignReference>();
            lazyAlias = new Lazy<string>(MakeAlias);
        }

        public static JsonSchema Schema { get { return MakeSchema(true); } }

        /// <summary>
        /// Only the reference items differ between the two schemas: the object's own id stays
        /// required, while each reference may leave out its id.
        /// </summary>
        public static JsonSchema SchemaWithReferenceIdMissing { get { return MakeSchema(false); } }

        /// <summary>
        /// Version is fixed at 1, and the schema accepts exactly 1 for Version and only the TYPE
        /// string for Type.
        /// </summary>
        [JsonProperty(nameof(Version), Required = Required.Default)]
        public int Version { get { return 1; } }

        [JsonProperty(nameof(Type), Required = Required.Default)]
        public string Type { get { return TYPE; } }

        [JsonProperty(ID, Required = Required.Always)]
        [JsonConverter(typeof(ResourceNameConverter))]
        public ResourceName Id { get; set; }

        [JsonProperty(REFFROM, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RefFrom { get; set; }

        [JsonProperty(CONTENTTYPE, Required = Required.Always)]
        public string ContentType { get; set; }

        [JsonProperty(REFERENCES, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public List<ModelDesignReference> References { get; set; }

        /// <summary>
        /// Exposes the same list through the non-generic interface, typed as the interface's
        /// reference type.
        /// </summary>
        IEnumerable<IModelDesignReference> IModelDesignObject.References { get { return References; } }

        /// <summary>
        /// Json.NET finds this method by naming convention, so a null or empty References list is
        /// left out of the output.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public bool ShouldSerializeReferences()
        {
            return References != null && References.Any();
        }

        public string Alias { get { return lazyAlias.Value; } }

        public ModelDesignObjectGlueV1 ToGlueV1(Func<ResourceName, Tuple<Guid, Guid>> urnConverter)
        {
            // Item1 becomes FileId and Item2 becomes FileVersionId, and the same converter is
            // passed on to each reference.
            var test = urnConverter(Id);

            return new ModelDesignObjectGlueV1
            {
                FileId = test.Item1,
                FileVersionId = test.Item2,
                RefFrom = RefFrom,
                ContentType = ContentType,
                References = new List<ModelDesignReferenceGlueV1>(
                    References.Select(x => x.ToGlueV1(urnConverter)))
            };
        }

        /// <summary>
        /// Example with ContentType "dwg": RefFrom "d:\my designs\file a.dwg" gives "file a.dwg" on
        /// Windows, RefFrom "file a" gives "file a.dwg", and an empty RefFrom gives the hash string
        /// of Id with ".dwg" added.
        /// </summary>
        private string MakeAlias()
        {
            var alias = RefFrom;

            if (string.IsNullOrEmpty(alias))
            {
                var shortUrn = Id.ToString().GetHashString();
                alias = Path.ChangeExtension(shortUrn, ContentType);
            }

            else
            {
                alias = Path.GetFileName(alias);
                if (!Path.HasExtension(alias))
                {
                    alias = Path.ChangeExtension(alias, ContentType);
                }
            }

            // The comparison ignores case, so "A.DWG" passes for "dwg". A name such as "a.dxf",
            // whose existing extension differs from ContentType, throws.
            if (!alias.EndsWith("." + ContentType, StringComparison.OrdinalIgnoreCase))
            {
                throw new JsonSchemaException($"RefFrom {RefFrom} for URN {Id} does not match ContentType {ContentType}");
            }

            return alias;
        }

        /// <summary>
        /// Runs after Json.NET has filled the object, so a mismatched extension makes
        /// deserialization throw. The result is discarded, and Alias computes its own value on
        /// first read.
        /// </summary>
        [OnDeserialized]
        private void CheckAlias(StreamingContext context)
        {
            MakeAlias();
        }

        /// <summary>
        /// The id pattern needs "urn:", then a segment of letters, digits and dots, then two
        /// segments joined by a dot, then a colon and any remainder; contentType must be non-empty.
        /// </summary>
        private static JsonSchema MakeSchema(bool idRequired)
        {
            var schema = new JsonSchema()
            {
                Type = JsonSchemaType.Object,
                Properties = new Dictionary<string, JsonSchema>()
                {
                    { nameof(Type), new JsonSchema()
                        {
                            Type = JsonSchemaType.String, Required = false,
                            Pattern = $"^{TYPE}$"
                        }
                    },
                    { nameof(Version), new JsonSchema()
                        {
                            Type = JsonSchemaType.Integer, Required = false, Minimum = 1, Maximum = 1
                        }
                    },
                    { ID, new JsonSchema()
                        {
                            Type = JsonSchemaType.String, Required = true, Pattern = "^urn:[A-Za-z0-9\\.]+:[A-Za-z0-9-]+\\.[A-Za-z0-9-]+:.+$"
                        }
                    },
                    { REFFROM, new JsonSchema() { Type = JsonSchemaType.String, Required = false } },
                    { CONTENTTYPE, new JsonSchema() { Type = JsonSchemaType.String, Required = true, Pattern = ".+" } },
                    { REFERENCES, new JsonSchema()
                        {
                            Type = JsonSchemaType.Array, Required = false,
                            Items = new JsonSchema[] { idRequired ? ModelDesignReference.Schema : ModelDesignReference.SchemaWithIdMissing }
                        }
                    }
                }
            };

            return schema;
        }

        /// <summary>
        /// Sample instance with one absolute and one relative reference path; its RefFrom and
        /// ContentType pass the alias check.
        /// </summary>
        public static ModelDesignObject Example
        {
            get
            {
                return new ModelDesignObject
                {
                    Id = ResourceName.FromString("urn:jalranix.glue:fs.file:file-A-id"),
                    RefFrom = @"d:\my designs\file a.dwg",
                    ContentType = "dwg",
                    References = new List<ModelDesignReference>
                    {
                        new ModelDesignReference
                        {
                            Id = ResourceName.FromString("urn:jalranix.glue:fs.file:file-B-id"),
                            Ref = @"d:\my designs\parts\file b.dwg"
                        },
                        new ModelDesignReference
                        {
                            Id = ResourceName.FromString("urn:jalranix.glue:fs.file:file-C-id"),
                            Ref = @"..\standards\file c.dwg"
                        }
                    }
                };
            }
        }
    }
}
