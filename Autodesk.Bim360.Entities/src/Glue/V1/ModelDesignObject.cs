namespace Autodesk.Bim360.Entities.Glue.V1
{
    using Autodesk.ABus;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Schema;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.Serialization;
    using ABusModelDesignObject = ABus.V1.ModelDesignObject;

    /// <summary>
    /// The GLUE model design graph object representation object
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class ModelDesignObject : IVersionedEntity, IModelDesignObject<Tuple<Guid, Guid>>
    {
        private const string FILEID = "FileId";
        private const string FILEVERSIONID = "FileVersionId";
        private const string REFFROM = "RefFrom";
        private const string CONTENTTYPE = "ContentType";
        private const string REFERENCES = "References";
        private const string TYPE = "GlueModelDesignObject";

        /// <summary>
        /// Initializes a new instance of the <see cref="ModelDesignObject"/> class.
        /// </summary>
        public ModelDesignObject()
        {
            // Starts non-null so ToABusV1 and the graph's XRef queries can enumerate References
            // without a null check.
            References = new List<ModelDesignReference>();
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
        /// Gets or sets the file id.
        /// </summary>
        /// <value>
        /// The file id.
        /// </value>
        [JsonProperty(FILEID, Required = Required.Always)]
        public Guid? FileId { get; set; }

        /// <summary>
        /// Gets or sets the file version id.
        /// </summary>
        /// <value>
        /// The file version id.
        /// </value>
        [JsonProperty(FILEVERSIONID, Required = Required.Always)]
        public Guid? FileVersionId { get; set; }

        /// <summary>
        /// Gets the id as a tuple.
        /// </summary>
        /// <value>
        /// The tuple version of the id.
        /// </value>
        public Tuple<Guid, Guid> Id => Tuple.Create(FileId.Value, FileVersionId.Value);

        /// <summary>
        /// Gets or sets the ref from.
        /// </summary>
        /// <value>
        /// The ref.
        /// </value>
        [JsonProperty(REFFROM, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RefFrom { get; set; }

        /// <summary>
        /// Gets or sets the type of the content.
        /// </summary>
        /// <value>
        /// The type of the content.
        /// </value>
        [JsonProperty(CONTENTTYPE, Required = Required.Always)]
        public string ContentType { get; set; }

        /// <summary>
        /// Gets or sets the references.
        /// </summary>
        /// <value>
        /// The references.
        /// </value>
        [JsonProperty(REFERENCES, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public List<ModelDesignReference> References { get; set; }

        /// <summary>
        /// Explicit interface member returns the same list, typed as the interface sequence.
        /// </summary>
        IEnumerable<IModelDesignReference> IModelDesignObject.References => References;

        /// <summary>
        /// Converts to the ABus V1 version.
        /// </summary>
        /// <param name="urnConverter">The guid pair to urn converter.</param>
        /// <returns>
        /// An ABus V1 representation of this object
        /// </returns>
        public ABusModelDesignObject ToABusV1(Func<Tuple<Guid, Guid>, ResourceName> urnConverter)
        {
            // FileId and FileVersionId must both be non-null, and References must not be null, or
            // this throws.
            return new ABusModelDesignObject
            {
                Id = urnConverter(Tuple.Create(FileId.Value, FileVersionId.Value)),
                RefFrom = RefFrom,
                ContentType = ContentType,
                References = new List<ABus.V1.ModelDesignReference>(References.Select(x => x.ToABusV1(urnConverter)))
            };
        }

        /// <summary>
        /// Determines whether this instance should serialize references.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance should serialize references; otherwise, <c>false</c>.
        /// </returns>
        [ExcludeFromCodeCoverage]
        public bool ShouldSerializeReferences()
        {
            // Json.NET calls this by naming convention, so an empty list is omitted from the
            // output in the same way a null one is.
            return References != null && References.Any();
        }

        /// <summary>
        /// Validation runs after the object is written, so a bad pair throws once its JSON has
        /// already been emitted.
        /// </summary>
        [OnSerialized]
        private void VerifyOutputData(StreamingContext context)
        {
            ValidateFileGuidsDontMatch();
        }

        [OnDeserialized]
        private void VerifyInputData(StreamingContext context)
        {
            ValidateFileGuidsDontMatch();
        }

        private void ValidateFileGuidsDontMatch()
        {
            // Only a pair with both IDs set is compared; a null ID is left to the Required.Always
            // attribute on the property.
            if (FileId != null && FileVersionId != null && FileId.Value == FileVersionId.Value)
            {
                throw new JsonSerializationException("Persistent file ID and versioned file ID should be different GUIDs");
            }
        }

        /// <summary>
        /// A new schema is built on every read, so callers may change it, as the graph schema does
        /// with Required, without affecting anyone else.
        /// </summary>
        private static JsonSchema MakeSchema()
        {
            var res = new JsonSchema
            {
                Type = JsonSchemaType.Object,
                Properties =
                    new Dictionary<string, JsonSchema>
                    {
                        { "Type", new JsonSchema { Type = JsonSchemaType.String, Required = true, Pattern = "^" + TYPE + "$" } },
                        { "Version", new JsonSchema { Type = JsonSchemaType.Integer, Required = true, Minimum = 1, Maximum = 1 } },
                        { FILEID, new JsonSchema { Type = JsonSchemaType.String, Required = true, Pattern = "^[A-Fa-z0-9]{8}(?:-[A-Fa-z0-9]{4}){3}-[A-Fa-z0-9]{12}$" } },
                        { FILEVERSIONID, new JsonSchema { Type = JsonSchemaType.String, Required = true, Pattern = "^[A-Fa-z0-9]{8}(?:-[A-Fa-z0-9]{4}){3}-[A-Fa-z0-9]{12}$" } },
                        { REFFROM, new JsonSchema { Type = JsonSchemaType.String, Required = false } },
                        { CONTENTTYPE, new JsonSchema { Type = JsonSchemaType.String, Required = true, Pattern = ".+" } },
                        { REFERENCES, new JsonSchema { Type = JsonSchemaType.Array, Required=false, Items = new[] { ModelDesignReference.Schema } } }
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
        public static ModelDesignObject Example
        {
            get
            {
                // Fresh GUIDs on each read; the references point to files with no matching design
                // object, so this example is valid standalone but fails graph validation if placed
                // in a graph.
                return new ModelDesignObject
                {
                    FileId = Guid.NewGuid(),
                    FileVersionId = Guid.NewGuid(),
                    RefFrom = @"d:\my designs\file a.dwg",
                    ContentType = "dwg",
                    References = new List<ModelDesignReference>
                    {
                        new ModelDesignReference {FileId = Guid.NewGuid(), FileVersionId = Guid.NewGuid(), Ref = @"d:\my designs\parts\file b.dwg"},
                        new ModelDesignReference {FileId = Guid.NewGuid(), FileVersionId = Guid.NewGuid(), Ref = @"..\standards\file c.dwg"}
                    }
                };
            }
        }
    }
}
