/*
 * Extends ModelInstanceShared into a versioned entity. It adds a fixed Version of 1, a fixed Type,
 * an optional Units value written through UnitTypeConverter, and a required Media string. Its
 * schema starts from ModelInstanceShared.MakeBaseSchema and adds entries for these four members,
 * and Example builds a sample instance.
 */
using Autodesk.Bim360.Entities.Internals;
using Autodesk.Bim360.Entities.Viewer;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Schema;
using System;
using System.Collections.Generic;

namespace Autodesk.Bim360.Entities.Viewer.V1
{
    [JsonObject(MemberSerialization.OptIn)]
    public class ModelInstance : ModelInstanceShared,IVersionedEntity
    {
        private const string MEDIA = "Media";
        private const string TYPE = "ModelInstance";

        public static JsonSchema Schema { get { return MakeSchema(); } }

        [JsonProperty(PropertyName = "Version", Required = Required.Always)]
        public int Version { get { return 1; } }

        [JsonProperty(PropertyName = "Type", Required = Required.Always)]
        public string Type { get { return TYPE; } }

        /// <summary>
        /// Because of NullValueHandling.Ignore, an instance without units has no Units member in
        /// its output at all.
        /// </summary>
        [JsonProperty(PropertyName = "Units", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(UnitTypeConverter))]
        public UnitType? Units { get; set; }

        [JsonProperty(PropertyName = MEDIA, Required = Required.Always)]
        public String Media { get; set; }

        private static JsonSchema MakeSchema()
        {
            var p = ModelInstanceShared.MakeBaseSchema();

            p.Properties.Add(new KeyValuePair<string, JsonSchema>("Type", new JsonSchema { Type = JsonSchemaType.String, Required = true, Pattern = "^ModelInstance$" }));
            p.Properties.Add(new KeyValuePair<string, JsonSchema>("Version", new JsonSchema { Type = JsonSchemaType.Integer, Required = true, Minimum = 1, Maximum = 1 }));
            // Unlike the anchored Type pattern, this one has no ^ or $, so any string containing a
            // letter, such as "mm2", matches.
            p.Properties.Add(new KeyValuePair<string, JsonSchema>(UNITS, new JsonSchema { Type = JsonSchemaType.String, Required = false, Pattern = "[A-Za-z]+" }));
            p.Properties.Add(new KeyValuePair<string, JsonSchema>(MEDIA, new JsonSchema { Type = JsonSchemaType.String, Required = true }));
  
            return p;
        }

        /// <summary>
        /// Each read calls Guid.NewGuid and so gets a fresh InstanceId. The transform sets only
        /// Rotation.
        /// </summary>
        public static Autodesk.Bim360.Entities.Viewer.V1.ModelInstance Example { get { return new Autodesk.Bim360.Entities.Viewer.V1.ModelInstance { Media="blah", InstanceId = Guid.NewGuid(), Transform = new Transform3D { Rotation = new Rotation3D(1, 2, 3), }, Units = UnitType.Centimeter }; } }
                
    }
}
