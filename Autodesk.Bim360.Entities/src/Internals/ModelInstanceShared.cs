/*
 * Base for model instance entities, holding an optional instance id and transform, both omitted
 * from JSON when null, plus key names shared with derived types. MakeBaseSchema returns a new
 * object schema with those two properties, and derived schemas add their own to it.
 */
using Autodesk.Bim360.Entities.Viewer.V1;
using Newtonsoft.Json;
using Newtonsoft.Json.Schema;
using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Entities.Internals
{
    [JsonObject(MemberSerialization.OptIn)]
    public abstract class ModelInstanceShared
    {
        protected const string INSTANCEID = "InstanceId";
        protected const string UNITS = "Units";
        protected const string TRANSFORM = "Transform";

        [JsonProperty(INSTANCEID, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Guid? InstanceId { get; set; }
        [JsonProperty(TRANSFORM, Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Transform3D Transform { get; set; }

        /// <summary>
        /// InstanceId is optional in the schema but must match the 8-4-4-4-12 grouped pattern when
        /// present; Transform is described by Transform3D.Schema.
        /// </summary>
        protected static JsonSchema MakeBaseSchema()
        {
            return new JsonSchema
            {
                Type = JsonSchemaType.Object,
                Properties = new Dictionary<string, JsonSchema>
                {
                    { INSTANCEID, new JsonSchema { Type = JsonSchemaType.String, Required = false, Pattern = @"^[A-Fa-z0-9]{8}(?:-[A-Fa-z0-9]{4}){3}-[A-Fa-z0-9]{12}$" } },
                    { TRANSFORM, Transform3D.Schema}
                }
            };
        }
    }
}
