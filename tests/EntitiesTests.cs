/*
 * Tests conversions between entity forms through Json.NET: a REST merged model into the viewer
 * manifest and the ABus form, and a Glue design graph into the ABus graph and back. Urn and Ids
 * are inverses, mapping a (file, version) GUID pair to a resource name id joined by an underscore
 * and back. RoundTrip passes each value through serialization, so the JSON form is exercised too.
 * Other tests cover the validation run while writing and reading JSON, and the camera, transform
 * and units converters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.ABus;
using Autodesk.Bim360.Entities.Glue.V1;
using Autodesk.Bim360.Entities.Viewer;
using Autodesk.Bim360.Entities.Viewer.V1;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;
using Xunit;
using ABusDesignGraph = Autodesk.Bim360.Entities.ABus.V1.ModelDesignGraph;
using GlueDesignGraph = Autodesk.Bim360.Entities.Glue.V1.ModelDesignGraph;

namespace BackEnd.Tests
{
    public class EntitiesTests
    {
        /// <summary>
        /// GUIDs print with hyphens but no underscore, so the pair a, b gives the id "a_b", and Ids
        /// splits it back into exactly two parts.
        /// </summary>
        private static ResourceName Urn(Tuple<Guid, Guid> ids)
        {
            return new ResourceName("jalranix.glue", "fs.file", ids.Item1 + "_" + ids.Item2);
        }

        private static Tuple<Guid, Guid> Ids(ResourceName urn)
        {
            var parts = urn.Id.Split('_');
            return Tuple.Create(Guid.Parse(parts[0]), Guid.Parse(parts[1]));
        }

        private static T RoundTrip<T>(T value)
        {
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(value));
        }

        [Fact]
        public void RestMergedModelConvertsToTheViewerManifest()
        {
            var merged = RoundTrip(RestMergedModel.Example);
            var model = merged.Models.Single();

            // The media callback gets the model id, version id and instance. The example's one
            // design object makes the media end in "/1".
            var viewer = merged.ToViewerV1(t => "media/" + t.Item1 + "/" + t.Item2 + "/" + t.Item3.DesignObjects.Count);
            var json = JObject.Parse(JsonConvert.SerializeObject(viewer));

            Assert.Equal(merged.MergedVersionId, viewer.AggregateId);
            Assert.Equal("media/" + model.ModelId + "/" + model.VersionId + "/1", viewer.Models.Single().Media);
            // The serialized manifest must also pass the aggregate model JSON schema.
            Assert.True(json.IsValid(AggregateModelDefinition.Schema));
            Assert.Equal("Centimeter", (string)json["Models"][0]["Units"]);
        }

        [Fact]
        public void RestMergedModelConvertsToTheABusForm()
        {
            var merged = RestMergedModel.Example;

            var abus = RoundTrip(merged.ToABusV1(Urn, t => "dwg"));
            var json = JObject.Parse(JsonConvert.SerializeObject(abus));
            // Using the root id as media shows that the instance's root id is the resource name of
            // the model's own id and version pair.
            var viewer = abus.ToViewerV1(t => t.Item3.RootId.ToString());

            Assert.Equal(Urn(Tuple.Create(merged.MergedModelId.Value, merged.MergedVersionId.Value)), abus.MergedUrn);
            Assert.Equal(abus.MergedUrn.ToString(), (string)json["MergedUrn"]);
            Assert.Equal(Urn(Tuple.Create(merged.Models[0].ModelId.Value, merged.Models[0].VersionId.Value)).ToString(), viewer.Models.Single().Media);
        }

        [Fact]
        public void DesignGraphConvertsBetweenGlueAndABusIds()
        {
            var glue = GlueDesignGraph.Example;

            var abus = RoundTrip(glue.ToABusV1(Urn));
            var back = abus.ToGlueV1(Ids);
            // The design object with no RefFrom that is named by the second object's file and
            // version. Its alias must be 40 uppercase hex digits followed by ".dwg".
            var unnamed = abus.DesignObjects.Single(x => x.RefFrom == null && x.Id.Equals(Urn(Tuple.Create(glue.DesignObjects[1].FileId.Value, glue.DesignObjects[1].FileVersionId.Value))));

            Assert.Equal(2, abus.XRefDesignObjects.Count());
            Assert.Equal(glue.RootFileId, back.RootFileId);
            Assert.Equal(glue.DesignObjects[0].References.Select(r => r.FileId), back.DesignObjects[0].References.Select(r => r.FileId));
            Assert.Matches("^[0-9A-F]{40}\\.dwg$", unnamed.Alias);
        }

        [Fact]
        public void DesignGraphWithReferenceOutsideTheGraphIsRejected()
        {
            var abus = GlueDesignGraph.Example.ToABusV1(Urn);
            // Removing the third design object leaves a reference to an object no longer in the
            // graph. GetBaseException unwraps any wrapper, so the JsonSerializationException
            // itself is checked.
            abus.DesignObjects.RemoveAt(2);
            var json = JsonConvert.SerializeObject(new { DesignObjects = abus.DesignObjects, RootId = abus.RootId.ToString() });

            Assert.IsType<JsonSerializationException>(Record.Exception(() => JsonConvert.DeserializeObject<ABusDesignGraph>(json)).GetBaseException());
        }

        [Fact]
        public void MergedModelWithDuplicateInstanceIdsIsRejected()
        {
            var merged = RestMergedModel.Example;
            var copy = RestModelInstance.Example;
            // Duplicate instance ids are rejected when writing JSON, not only when reading it.
            copy.InstanceId = merged.Models[0].InstanceId;
            merged.Models.Add(copy);

            Assert.IsType<JsonSerializationException>(Record.Exception(() => JsonConvert.SerializeObject(merged)).GetBaseException());
        }

        [Fact]
        public void CameraAndTransformUseTheirConverters()
        {
            var camera = RoundTrip(CommonCamera.Example);
            var transform = JObject.Parse(JsonConvert.SerializeObject(Transform3D.Example));
            // Units given as a number are read into the UnitType enum, while the viewer test shows
            // units written out as a name.
            var units = JsonConvert.DeserializeObject<ModelInstance>("{\"Version\":1,\"Type\":\"ModelInstance\",\"Media\":\"m\",\"Units\":8206}");
            var camJson = JObject.Parse(JsonConvert.SerializeObject(camera));

            Assert.Equal(new double[] { 0, 1, 0 }, camJson["ViewDirection"].ToObject<double[]>());
            Assert.Equal("Perspective", (string)camJson["Projection"]);
            Assert.Equal(1.5, camera.UpOffset);
            Assert.Equal(new double[] { 10, 11, 12 }, transform["Translation"].ToObject<double[]>());
            Assert.Equal(UnitType.Millimeter, units.Units);
            // A zero view direction fails schema validation when the JSON is turned back into a
            // camera.
            camJson["ViewDirection"] = new JArray(0, 0, 0);
            Assert.IsType<JsonSchemaException>(Record.Exception(() => camJson.ToObject<CommonCamera>()).GetBaseException());
        }
    }
}
