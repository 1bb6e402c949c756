/*
 * Describes one reference from a model design object to another file, made of a required ref path
 * and an optional URN id, which Json.NET serializes opt-in. Its schema comes in two variants that
 * differ only in whether id is required, and the owning object picks one of them for its
 * references array. ToGlueV1 converts the reference into the Glue V1 form through the caller's URN
 * converter.
 */
using System;
using System.Collections.Generic;

using Autodesk.ABus;
using Autodesk.Bim360.Entities.Glue.V1;
using Autodesk.Bim360.Entities.Internals;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Schema;

using ModelDesignReferenceGlueV1 = Autodesk.Bim360.Entities.Glue.V1.ModelDesignReference;

namespace Autodesk.Bim360.Entities.ABus.V1
{
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class ModelDesignReference : IVersionedEntity, IModelDesignReference<ResourceName>, IModelDesignReference
    {
        private const string ID = "id";
        private const string REF = "ref";

        private const string TYPE = "ABusModelDesignReference";

        /// <summary>
        /// Schema requires id, while SchemaWithIdMissing also accepts a reference without one,
        /// which matches the optional JsonProperty on Id.
        /// </summary>
        public static JsonSchema Schema { get { return MakeSchema(true); } }

        public static JsonSchema SchemaWithIdMissing { get { return MakeSchema(false); } }

        [JsonProperty(nameof(Version), Required = Required.Default)]
        public int Version { get { return 1; } }

        [JsonProperty(nameof(Type), Required = Required.Default)]
        public string Type { get { return TYPE; } }

        /// <summary>
        /// Required whenever JSON is read, unlike Id, which may be absent and is left out of the
        /// output when null.
        /// </summary>
        [JsonProperty(REF, Required = Required.Always)]
        public string Ref { get; set; }

        [JsonProperty(ID, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(ResourceNameConverter))]
        public ResourceName Id { get; set; }

        public ModelDesignReferenceGlueV1 ToGlueV1(Func<ResourceName, Tuple<Guid, Guid>> urnConverter)
        {
            // Id is passed on as it is, so the converter receives null when the JSON had no id.
            // Item1 becomes FileId and Item2 becomes FileVersionId.
            var test = urnConverter(Id);
            
            return new ModelDesignReferenceGlueV1
            {
                FileId = test.Item1,
                FileVersionId = test.Item2,
                Ref = Ref,
            };
        }

        /// <summary>
        /// Type and Version may be left out of the JSON, but when present they must equal the TYPE
        /// string and 1. The id pattern is the same one the owning object uses.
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
                            Type = JsonSchemaType.String, Required = idRequired, Pattern = "^urn:[A-Za-z0-9\\.]+:[A-Za-z0-9-]+\\.[A-Za-z0-9-]+:.+$"
                        }
                    },
                    { REF, new JsonSchema() { Type = JsonSchemaType.String, Required = true } }
                }
            };

            return schema;
        }

        /// <summary>
        /// Sample reference holding both an id and an absolute path.
        /// </summary>
        public static ModelDesignReference Example
        {
            get
            {
                return new ModelDesignReference
                {
                    Id = ResourceName.FromString("urn:jalranix.glue:fs.file:file-A-id"),
                    Ref = @"d:\my designs\parts\file a.dwg"
                };
            }
        }
    }
}
