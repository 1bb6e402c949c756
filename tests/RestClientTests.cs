/*
 * Runs the REST client directly against the local test service, without the add-in library or its
 * statics: sign-in in its several forms, paging, chunked upload and ranged download, updates that
 * add versions, merged models and thumbnails. Most tests sign in through SignIn, find the demo
 * project and upload new models with a GUID in their names, because the server lasts for the whole
 * run and keeps what earlier tests uploaded. Upload follows the add-ins' create, chunk and commit
 * sequence.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Autodesk.Bim360.Entities.Glue.V1;
using Autodesk.Bim360.Glue.Entities.V3;
using Autodesk.Bim360.Glue.Rest.Client;
using Autodesk.Bim360.Glue.Rest.Client.Endpoints;
using Autodesk.Bim360.Glue.Rest.Client.Endpoints.V2;
using Autodesk.Bim360.Glue.Rest.Client.Framework;
using Autodesk.Bim360.Glue.Rest.Client.Hints;
using GlueService;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The service stand-in, started once per test run where the REST client's LocalExpress
    /// environment points (http://localhost:62763/).
    /// </summary>
    public static class SharedGlueService
    {
        /// <summary>
        /// Lazy is thread-safe by default, so test classes running in parallel start the server
        /// only once, on the first read of Server.
        /// </summary>
        private static readonly Lazy<GlueServer> server = new Lazy<GlueServer>(() =>
        {
            var s = new GlueServer();
            s.Start(GlueServer.DefaultPrefix);
            return s;
        });

        /// <summary>
        /// Reading this starts the server if needed, which is why the test constructors only check
        /// that it is not null.
        /// </summary>
        public static GlueServer Server => server.Value;
    }

    public class RestClientTests
    {
        private const string Host = "demo";
        private const string User = "demo";
        private const string Password = "demo-pass";

        public RestClientTests()
        {
            Assert.NotNull(SharedGlueService.Server);
        }

        /// <summary>
        /// A new client for each test, signed in as the demo user to the demo company.
        /// </summary>
        private static async Task<IGlueClient> SignIn()
        {
            var client = GlueClientFactory.Create(GlueEnvironment.LocalExpress, GlueClientType.RevitPlugin, "2016");
            await client.security_login(Host, User, Password);
            return client;
        }

        private static async Task<Guid> ProjectId(IGlueClient client)
        {
            // The last argument carries the project name; Single requires exactly one project
            // back.
            var projects = await client.project_list(1, 20, "", "Demo Project");
            return Guid.Parse(projects.project_list.Single().project_id);
        }

        /// <summary>Uploads the bytes in chunks the way the add-ins do: create, chunk..., commit.</summary>
        private static async Task<single_model_info_detailed> Upload(IGlueClient client, Guid projectId, string name, byte[] bytes, int chunkSize, Guid? folderId = null)
        {
            using (var data = new MemoryStream(bytes))
            {
                // ChunkInfo holds the first byte, the last byte (inclusive), the total size and
                // the chunk number from 1. For 3000 bytes in chunks of 1000 the loop sends 0 to
                // 999, then 1000 to 1999 as 2, then 2000 to 2999 as 3, and stops at 3000; a model
                // smaller than chunkSize is sent in the create call alone.
                var first = new ChunkInfo(0, Math.Min(chunkSize, bytes.Length) - 1, bytes.Length, 1);
                var uploadId = await client.v3_create_single_model(projectId, new create_single_model { model_name = name, parent_folder_id = folderId }, first, data);
                // The chunks are sent in order over one stream, each under the upload id that the
                // create call returned.
                for (int from = chunkSize, number = 2; from < bytes.Length; from += chunkSize, number++)
                {
                    await client.v3_create_single_model_chunk(projectId, uploadId, new ChunkInfo(from, Math.Min(from + chunkSize, bytes.Length) - 1, bytes.Length, number), data);
                }
                // Nothing is listed until the commit, which returns the model and version ids.
                return await client.v3_create_single_model_commit(projectId, uploadId);
            }
        }

        /// <summary>
        /// Seeded with the length, so the same length gives the same bytes on every run.
        /// </summary>
        private static byte[] Bytes(int length)
        {
            var bytes = new byte[length];
            new Random(length).NextBytes(bytes);
            return bytes;
        }

        /// <summary>
        /// Disposes the given stream as well, so callers can pass a download stream straight in.
        /// </summary>
        private static async Task<byte[]> ReadAll(Stream stream)
        {
            using (stream)
            using (var memory = new MemoryStream())
            {
                await stream.CopyToAsync(memory);
                return memory.ToArray();
            }
        }

        [Fact]
        public async Task SignInGivesSessionAndSignOutEndsIt()
        {
            var client = GlueClientFactory.Create(GlueEnvironment.LocalExpress, GlueClientType.RevitPlugin, "2016");
            var login = await client.security_login(Host, User, Password);

            Assert.Equal(login.auth_token, client.CurrentSession.AuthToken);
            // The session's account id is the one the service gives for the demo host.
            Assert.Equal(await client.v3_account_id_lookup(Host), client.CurrentSession.AccountId);
            var userId = (await client.user_info("", "", User)).user_id;
            Assert.Equal(login.user_id, userId);
            var companies = await client.user_companies(User);
            Assert.Equal(new[] { "demo", "other" }, companies.list.Select(c => c.company_id));
            Assert.False(string.IsNullOrEmpty((await client.security_generate_offline_token("r1", "test")).offline_token));

            await client.security_logout();
            // After logout the token is still sent but the service refuses it, so the failure is a
            // GlueRestException with status 401, not the client-side error of a client that never
            // signed in.
            var e = await Assert.ThrowsAsync<GlueRestException>(() => client.project_list(1, 20));
            Assert.Equal(HttpStatusCode.Unauthorized, e.StatusCode);
        }

        [Fact]
        public async Task SignInBySignedRequestOfTheHost()
        {
            var client = GlueClientFactory.Create(GlueEnvironment.LocalExpress, GlueClientType.RevitPlugin);
            // Builds the header the host would send: signed for a GET on the client's base URL
            // with the consumer and access token the service knows.
            var header = new Autodesk.Bim360.Http.Oxygen.OAuthGenerator("host-consumer-key", "host-consumer-secret")
                .GenerateAuthorizationHeaderValue(client.BaseUrl, System.Net.Http.HttpMethod.Get, new Autodesk.Bim360.Http.Oxygen.AccessToken("demo", "demo-token-secret"));
            // Turns the header into a query: for example oauth_token="demo" becomes
            // oauth_token=demo, with the pairs joined by ampersands.
            var signedQuery = string.Join("&", header.Split(',').Select(p => p.Trim().Replace("\"", "")));

            // The last argument picks the company, which comes back as the account host name, with
            // both of the user's companies listed.
            var auth = await client.security_authenticate_by_signed_header(signedQuery, "Desktop", false, "other");

            Assert.Equal("other", auth.account_hostname);
            Assert.Equal(2, auth.company_list.list.Count);
        }

        [Fact]
        public async Task SignInIsRefused()
        {
            var client = GlueClientFactory.Create(GlueEnvironment.LocalExpress, GlueClientType.RevitPlugin);
            var e = await Assert.ThrowsAsync<GlueRestException>(() => client.security_login(Host, User, "wrong"));
            Assert.Contains("Invalid login name or password", e.Message);
            // A refused sign-in sets no session.
            Assert.Null(client.CurrentSession);
        }

        [Fact]
        public async Task CallNeedingSessionFailsWithoutOne()
        {
            var client = GlueClientFactory.Create(GlueEnvironment.LocalExpress, GlueClientType.RevitPlugin);
            // With no session the client fails before sending anything, with its own
            // ClientException.
            var e = await Assert.ThrowsAsync<ClientException>(() => client.project_list(1, 20));
            Assert.Equal("The BIM360 Glue authentication token is invalid or missing.", e.Message);
        }

        [Fact]
        public async Task ProjectsAreListedPageByPage()
        {
            var client = await SignIn();
            var names = new List<string>();
            var page = 1;
            // With one project per page, each loop asks for the next page while more_pages is 1,
            // so two projects take two requests.
            project_list_page:
            var list = await client.project_list(page, 1);
            names.AddRange(list.project_list.Select(p => p.project_name));
            if (list.more_pages == 1)
            {
                page++;
                goto project_list_page;
            }
            Assert.Equal(new[] { "Demo Project", "Second Project" }, names);

            var hints = new RequestHints();
            // The lower-case filter still finds Second Project, so Contains ignores case here.
            hints.Filters.Add(new Filter("project_name", FilterCondition.Contains, "second"));
            Assert.Equal("Second Project", (await client.v3_projects(hints)).Single().project_name);
            Assert.Equal(2, await client.v3_projects_count(new RequestHints()));
        }

        [Fact]
        public async Task ModelUploadedInChunksIsFoundByNameAndDownloadedByRange()
        {
            var client = await SignIn();
            var projectId = await ProjectId(client);
            var folder = await client.v3_folder_create(projectId, new create_folder { name = "Chunks " + Guid.NewGuid() });
            var sub = await client.v3_folder_create(projectId, new create_folder { name = "Sub", parent_folder_id = folder.id });
            // One hints object serves the top-level count and then the folder's own list.
            var folderHints = new RequestHints();
            // A null parent asks about the project's top level.
            Assert.True(await client.v3_folder_list_count(projectId, null, null, folderHints) > 0);
            Assert.Equal(sub.id, (await client.v3_folder_list(projectId, folder.id, null, folderHints)).Single().id);
            var bytes = Bytes(3000);

            var created = await Upload(client, projectId, "chunked.nwd", bytes, 1000, folder.id);

            var hints = new RequestHints();
            hints.Filters.Add(new Filter("model_name", FilterCondition.Equals, "chunked.nwd"));
            var found = (await client.v3_single_models(projectId, hints)).Single();
            Assert.Equal(created.model_version_id, found.model_version_id);
            Assert.Equal(folder.id, found.parent_folder_id);
            Assert.Equal(1, await client.v3_single_models_count(projectId, hints));
            Assert.Contains((await client.v3_folder_contents(projectId, folder.id, null)), c => c.id == created.model_id);

            // The range is inclusive, so 1000 to 1999 returns exactly 1000 bytes, the second
            // chunk.
            var part = await ReadAll(await client.v3_legacy_single_model_download(created.model_version_id, 1000, 1999, "nwd"));
            Assert.Equal(bytes.Skip(1000).Take(1000), part);

            // The header request gives the full size, 3000 bytes, without downloading the model.
            var header = await client.model_download_header(created.model_id, created.model_version_id, ModelFormat.Nwd);
            Assert.Equal(3000, header.ContentHeaders.ContentLength);
            Assert.NotNull(header.ContentHeaders.LastModified);
            Assert.Equal(bytes, await ReadAll(await client.model_download(created.model_id, created.model_version_id)));
        }

        [Fact]
        public async Task UpdateByNameAddsVersion()
        {
            var client = await SignIn();
            var projectId = await ProjectId(client);
            var name = "update-" + Guid.NewGuid() + ".nwd";
            var first = await Upload(client, projectId, name, Bytes(10), 10);
            var bytes = Bytes(25);

            Guid uploadId;
            using (var data = new MemoryStream(bytes))
            {
                // The update is found by name and sent in two chunks: bytes 0 to 19, then 20 to
                // 24, of 25.
                uploadId = await client.v3_legacy_update_single_model(projectId, new legacy_update_single_model { model_name = name }, new ChunkInfo(0, 19, 25, 1), data);
                await client.v3_legacy_update_single_model_chunk(projectId, uploadId, new ChunkInfo(20, 24, 25, 2), data);
            }
            var second = await client.v3_legacy_update_single_model_commit(projectId, uploadId);

            Assert.Equal(first.model_id, second.model_id);
            Assert.Equal(2, second.model_version);
            // The v3 version list comes newest first, while the v2 history below comes oldest
            // first.
            Assert.Equal(new[] { 2, 1 }, (await client.v3_single_model_versions(first.model_id)).Select(v => v.model_version.Value));
            Assert.Equal(first.model_version_id, (await client.v3_single_model_info(first.model_id, first.model_version_id)).model_version_id);
            // The latest version looked up from the first version's id is the one the update
            // added.
            var latest = (await client.v3_legacy_single_model_latest_version(new batch_get_model_latest_version { model_version_ids = new List<Guid> { first.model_version_id } })).Single();
            Assert.Equal(second.model_version_id, latest.latest_version_id);
            var v2 = await client.v2_model_info(null, second.model_version_id);
            Assert.Equal(new[] { 1, 2 }, v2.version_history.Select(h => h.model_version));
        }

        [Fact]
        public async Task ModelsAreListedV2ByType()
        {
            var client = await SignIn();
            var projectId = await ProjectId(client);
            var single = await Upload(client, projectId, "listed-" + Guid.NewGuid() + ".nwd", Bytes(5), 5);

            var models = await client.v2_model_list(projectId, new ModelListOptions { ModelType = Autodesk.Bim360.Glue.Rest.Client.Endpoints.V2.ModelType.Single, Page = 1, PageSize = 50 });
            // The v2 list gives ids as strings and the merged flag as a number, 0 for a single
            // model.
            Assert.Contains(models.model_list, m => m.model_id == single.model_id.ToString() && m.is_merged_model == 0);
            var merged = await client.v2_model_list(projectId, new ModelListOptions { ModelType = Autodesk.Bim360.Glue.Rest.Client.Endpoints.V2.ModelType.Merged });
            Assert.DoesNotContain(merged.model_list, m => m.model_id == single.model_id.ToString());
        }

        [Fact]
        public async Task UnknownModelIdIsNotFound()
        {
            var client = await SignIn();
            // A random id matches no model, so the service answers 404.
            var e = await Assert.ThrowsAsync<GlueRestException>(() => client.v3_single_model_info(Guid.NewGuid()));
            Assert.Equal(HttpStatusCode.NotFound, e.StatusCode);
            Assert.Contains("Model not found", e.Message);
        }

        [Fact]
        public async Task MergedModelNamesItsParts()
        {
            var client = await SignIn();
            var projectId = await ProjectId(client);
            var part = await Upload(client, projectId, "part-" + Guid.NewGuid() + ".nwd", Bytes(8), 8);
            // The definition places the uploaded part once, under a new instance id, by its model
            // and version ids.
            var definition = new RestMergedModel
            {
                WorldUnits = Autodesk.Bim360.Entities.Viewer.UnitType.Meter,
                Models = new List<RestModelInstance> { new RestModelInstance { InstanceId = Guid.NewGuid(), ModelId = part.model_id, VersionId = part.model_version_id } }
            };

            var merged = await client.v3_create_merged_model(projectId, new create_merged_model { model_name = "merged-" + Guid.NewGuid(), merged_model_definition = definition });

            var info = await client.v3_merged_model_info(merged.model_id);
            Assert.True(info.is_merged_model);
            Assert.Equal(part.model_version_id, info.merged_model_definition.Models.Single().VersionId);
            Assert.Equal(part.model_id, (await client.v3_legacy_sub_models(merged.model_version_id)).Single().model_id);
            Assert.Equal(merged.model_id, (await client.v3_legacy_merged_model_info(merged.model_version_id)).model_id);
        }

        [Fact]
        public async Task ThumbnailIsAnImageOfTheAskedSize()
        {
            var client = await SignIn();
            var projectId = await ProjectId(client);
            var model = await Upload(client, projectId, "thumb-" + Guid.NewGuid() + ".nwd", Bytes(4), 4);

            var image = await ReadAll(await client.v3_single_model_thumbnail(model.model_id, model.model_version_id, "175x175"));

            // A BMP file starts with the letter B, and its width is the little-endian Int32 at
            // byte 18; it is 175 because of the 175x175 size asked for.
            Assert.Equal((byte)'B', image[0]);
            Assert.Equal(175, BitConverter.ToInt32(image, 18));
            Assert.Equal((byte)'B', (await ReadAll(await client.project_thumbnail_download(projectId, "")))[0]);
        }

        [Fact]
        public async Task DebugClientReportsPayloadAndTime()
        {
            // The debug client comes from a factory instance, which is disposed at the end.
            using (var factory = new GlueClientFactory())
            {
                var client = factory.CreateDebugClient(GlueEnvironment.LocalExpress, GlueClientType.RevitPlugin);
                byte[] payload = null;
                var timed = false;
                client.OnPayloadReceived += (request, bytes) => payload = bytes;
                client.RequestTimeMeasured += (request, time) => timed = true;

                await client.security_login(Host, User, Password);

                Assert.True(timed);
                // The payload is the raw response body of the login, which holds the token.
                Assert.Contains("auth_token", System.Text.Encoding.UTF8.GetString(payload));
            }
        }
    }
}
