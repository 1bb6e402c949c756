using Autodesk.ABus;
using Autodesk.Bim360.Entities.ABus.V1;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Autodesk.Bim360.Entities.Glue.V1
{
    using ABusModelDesignReferenceV1 = Autodesk.Bim360.Entities.ABus.V1.ModelDesignReference;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using Newtonsoft.Json.Schema;
    using Newtonsoft.Json.Serialization;

    /// <summary>
    /// This Model Design Reference data type describes the path to and UN
    /// for a resource within the model design graph.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class ModelDesignReference : IVersionedEntity, IModelDesignReference<Tuple<Guid, Guid>>
    {
        /// <summary>
        /// JSON schema for <see cref="ModelDesignReference"/>
        /// </summary>
        public static JsonSchema Schema
        {
            get
            {
                // A new schema object is built on every read, so callers may change the one they
                // get without affecting other callers.
                return MakeSchema();
            }
        }

        /// <summary>
        /// This must be “1”.
        /// </summary>
        [JsonProperty("Version", Required = Required.Always)]
        public int Version { get { return 1; } }

        /// <summary>
        /// This must be “GlueModelDesignReference”.
        /// </summary>
        [JsonProperty("Type", Required = Required.Always)]
        public string Type { get { return TypeName; } }

        /// <summary>
        /// A globally unique persistent id (UN) for the resource.
        /// </summary>
        [JsonProperty(FILEID, Required = Required.Always)]
        public Guid? FileId { get; set; }

        /// <summary>
        /// A globally unique id (UN) for the specific resource.
        /// </summary>
        [JsonProperty(FILEVERSIONID, Required = Required.Always)]
        public Guid? FileVersionId { get; set; }

        /// <summary>
        /// Returns the tuple of <see cref="FileId"/> and
        /// <see cref="FileVersionId"/>.
        /// </summary>
        public Tuple<Guid, Guid> Id
        {
            get
            {
                // Throws InvalidOperationException when either id is null; the nullable types
                // exist only so a missing JSON value can be detected, and after reading both are
                // required.
                return Tuple.Create(FileId.Value, FileVersionId.Value);
            }
        }

        /// <summary>
        /// The relative path to the resource relative to the referring resource.
        /// </summary>
        [JsonProperty(REF, Required = Required.Always)]
        public string Ref { get; set; }

        /// <summary>
        /// Converts to the ABus form by turning the (FileId, FileVersionId) pair into one resource
        /// name through the caller's converter. Both ids must be set, or Value throws before the
        /// converter is called.
        /// </summary>
        public ABusModelDesignReferenceV1 ToABusV1(
            Func<Tuple<Guid, Guid>, ResourceName> urnConverter)
        {
            return new ABusModelDesignReferenceV1()
            {
                Id = urnConverter(Tuple.Create(FileId.Value, FileVersionId.Value)),
                Ref = Ref
            };
        }

        /// <summary>
        /// Checked after writing as well as after reading, so an object with matching ids fails at
        /// both ends; after writing, the JSON has already gone to the writer when the exception is
        /// thrown.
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

        /// <summary>
        /// The persistent id and the versioned id must differ. The check is skipped when either is
        /// null, because the Required.Always attributes already reject a missing id while reading.
        /// </summary>
        private void ValidateFileGuidsDontMatch()
        {
            if (FileId.HasValue && FileVersionId.HasValue &&
                FileId.Value == FileVersionId.Value)
            {
                throw new JsonSerializationException(
                    "Persistent file ID and versioned file ID should be " +
                    "different GUIDs");
            }
        }
        /// <summary>
        /// Model Design Reference data type describes the path to and UN for a
        /// resource within the model design graph.
        /// </summary>
        private static JsonSchema MakeSchema()
        {
            // The GUID pattern accepts A-F but a-z in lower case, so it is looser than the GUID
            // format in lower case. Version is pinned with Minimum and Maximum both 1.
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
                            Required = true,
                            Pattern="^" + TypeName + "$"
                        }
                    },
                    {
                        "Version",
                        new JsonSchema()
                        {
                            Type=JsonSchemaType.Integer,
                            Required = true,
                            Minimum= 1,
                            Maximum=1
                        }
                    },
                    {
                        FILEID,
                        new JsonSchema()
                        {
                            Type=JsonSchemaType.String,
                            Required = true,
                            Pattern="^[A-Fa-z0-9]{8}(?:-[A-Fa-z0-9]{4}){3}-[A-Fa-z0-9]{12}$"
                        }
                    },
                    {
                        FILEVERSIONID,
                        new JsonSchema()
                        {
                            Type=JsonSchemaType.String,
                            Required = true,
                            Pattern="^[A-Fa-z0-9]{8}(?:-[A-Fa-z0-9]{4}){3}-[A-Fa-z0-9]{12}$"
                        }
                    },
                    {
                        REF,
                        new JsonSchema()
                        {
                            Type=JsonSchemaType.String,
                            Required = true
                        }
                    }
                }
            };
            return res;
        }

        /// <summary>
        /// Example for documentation purposes
        /// </summary>
        public static ModelDesignReference Example
        {
            get
            {
                // Fresh GUIDs on each read, so the two ids always differ and pass the matching-id
                // check.
                return new ModelDesignReference()
                {
                    FileId = Guid.NewGuid(),
                    FileVersionId = Guid.NewGuid(),
                    Ref = @"d:\my designs\parts\file b.dwg"
                };
            }
        }

        /// <summary>
        /// The JSON names are shared by the property attributes and the schema so the two cannot
        /// drift apart.
        /// </summary>
        const string TypeName = "GlueModelDesignReference";
        const string FILEID = "FileId";
        const string FILEVERSIONID = "FileVersionId";
        const string REF = "Ref";
    }
}
