/*
 * Tests the facet factory, which turns a JSON object into a typed facet by its "facet" name once
 * the assembly's facet types are registered. The constructor registers them before every test.
 * Typed and unknown facets alike write back JSON identical to what was read. The tests also cover
 * the error facet made from a service exception, and the parsing and value equality of resource
 * names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.ABus;
using Autodesk.ABus.Facets;
using Autodesk.ABus.Facets.Core;
using Autodesk.ABus.Facets.Core.Link;
using Autodesk.ABus.Facets.Wkrn;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BackEnd.Tests
{
    public class FacetsTests
    {
        public FacetsTests()
        {
            FacetFactory.RegisterFacetsInAssembly();
        }

        [Fact]
        public void FacetJsonGivesTheTypedFacetWhichWritesItBack()
        {
            const string json = "{\"facet\":\"acore.media\",\"about\":\"urn:jalranix.glue:fs.file:file-A-id\",\"from\":\"svc\",\"relativePath\":\"img/a.png\",\"mimeType\":\"image/png\",\"height\":10}";

            var media = FacetFactory.CreateFacetFromJson<MediaFacet>(json);

            Assert.Equal(new ResourceName("jalranix.glue", "fs.file", "file-A-id"), media.About);
            Assert.Equal("image/png", media.MimeType);
            Assert.Equal(10, media.Height);
            // Exact string equality means ToJson keeps the input's property order and values, with
            // the about name back in its urn string form.
            Assert.Equal(json, media.ToJson());
        }

        [Fact]
        public void UnregisteredFacetNameIsKeptAsUnknownFacet()
        {
            const string json = "{\"facet\":\"other.thing\",\"about\":\"urn:a:b.c:d\",\"from\":\"svc\",\"x\":1}";

            var facet = FacetFactory.CreateFacet(JObject.Parse(json));

            // An unregistered name still yields a facet, an UnknownFacet that keeps every field.
            // An object with no "facet" property throws instead.
            Assert.IsType<UnknownFacet>(facet);
            Assert.Equal(json, facet.ToJson());
            Assert.Throws<ABusServiceException>(() => FacetFactory.CreateFacet(JObject.Parse("{\"about\":\"urn:a:b.c:d\"}")));
        }

        [Fact]
        public void ABusExceptionGivesAnErrorFacetWithItsId()
        {
            var about = ResourceName.FromString("urn:a:b.c:d");
            var exception = new ABusServiceException("disk full");

            var json = exception.ToErrorFacet(about, "svc").ToJson();
            var error = (ErrorFacet)FacetFactory.CreateFacet(JObject.Parse(json));

            Assert.Equal(exception.ErrorId, error.ErrorId);
            // The text is "Failed to collect facets:[" + error id + "]" + the original message, so
            // the id appears in both the property and the message.
            Assert.Equal("Failed to collect facets:[" + exception.ErrorId + "]disk full", error.Message);
            Assert.Equal(about, error.About);
            Assert.Equal("acore.error", error.FacetName);
        }

        [Fact]
        public void ResourceNameRoundTripsAndComparesByValue()
        {
            var name = ResourceName.FromString("urn:jalranix.glue:fs.file:id:with:colons");

            // Only the first three colon-separated parts are split off. Everything after them,
            // colons included, is the id.
            Assert.Equal("id:with:colons", name.Id);
            Assert.Equal("urn:jalranix.glue:fs.file:id:with:colons", name.ToString());
            // Distinct leaves one item, so two separately parsed names are equal by value and hash
            // alike.
            Assert.Single(new[] { name, ResourceName.FromString(name.ToString()) }.Distinct());
        }

        /// <summary>
        /// The first text lacks an id part, and the second has an empty second part.
        /// </summary>
        [Theory]
        [InlineData("urn:jalranix.glue:fs.file")]
        [InlineData("urn::fs.file:file-A-id")]
        public void BadResourceNameIsRejected(string text)
        {
            Assert.Throws<ArgumentException>(() => ResourceName.FromString(text));
        }

        [Fact]
        public void LinkAndWorkerFacetsKeepTheirValuesThroughJson()
        {
            var about = ResourceName.FromString("urn:a:b.c:parent");
            var children = new ChildrenFacet(about, "svc") { Children = new List<ResourceName> { ResourceName.FromString("urn:a:b.c:child") } };
            var connection = new ServiceConnectionFacet(about, "svc")
            {
                ConnectionInfo = new Dictionary<string, object> { { "url", "db://x" }, { "auth", new Dictionary<string, object> { { "user", "u" } } }, { "ports", new[] { 1, 2 } } }
            };

            var childrenBack = FacetFactory.CreateFacetFromJson<ChildrenFacet>(children.ToJson());
            var info = FacetFactory.CreateFacetFromJson<ServiceConnectionFacet>(connection.ToJson()).ConnectionInfo;

            Assert.Equal("urn:a:b.c:child", childrenBack.Children.Single().ToString());
            Assert.Equal("db://x", info["url"]);
            Assert.Equal("u", ((IDictionary<string, object>)info["auth"])["user"]);
            // Json.NET reads integers back as Int64, so the ports come back as 1L and 2L, and the
            // nested object comes back as a dictionary.
            Assert.Equal(new object[] { 1L, 2L }, (IEnumerable<object>)info["ports"]);
        }
    }
}
