/*
 * Calls the SOAP service client directly against a local service. A helper signs in over REST and
 * trades the REST auth token for a SOAP session, which the tests pass to the clash-test,
 * pinpoint-result and parse-wait calls. The parse wait uses the client's event-based async
 * pattern, completing a TaskCompletionSource from the completed event. The password sign-in test
 * covers the ref-parameter call and its logout.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Autodesk.Bim360.Glue.Entities.V3;
using Autodesk.Bim360.Glue.Rest.Client;
using Autodesk.Bim360.Glue.Rest.Client.Endpoints;
using Autodesk.Bim360.Glue.Rest.Client.Endpoints.V2;
using BIM360GlueAddinsCommon.WebService;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The SOAP client of 008 (WebService.Service, at the URL of its settings) against the service
    /// stand-in, for the calls whose callers cannot run here (they show windows). Sign-in, folders and
    /// the closed-session path go through the add-in code in AddinsCommonTests.
    /// </summary>
    public class SoapClientTests
    {
        /// <summary>
        /// Host name passed to the REST login and to every service call.
        /// </summary>
        private const string Host = "demo";

        public SoapClientTests()
        {
            // xUnit builds a new instance per test, so this check runs before each test.
            Assert.NotNull(SharedGlueService.Server);
        }

        /// <summary>Signs in over REST and turns the REST token into a SOAP session.</summary>
        private static async Task<Tuple<IGlueClient, string>> SignIn()
        {
            var client = GlueClientFactory.Create(GlueEnvironment.LocalExpress, GlueClientType.RevitPlugin, "2016");
            var login = await client.security_login(Host, "demo", "demo-pass");
            using (var service = new Service())
            {
                string errorMessage;
                // Failure is reported through the out errorMessage rather than an exception, hence
                // the assertion that it is empty; the returned session string is the first
                // argument of later calls.
                var session = service.AuthenticateUserByRestAuthNToken(Host, login.auth_token, "api-key", "1.0", out errorMessage);
                Assert.True(string.IsNullOrEmpty(errorMessage), errorMessage);
                // The Service is disposed when the using block ends, but the session string is
                // reused with new Service instances.
                return Tuple.Create(client, session);
            }
        }

        private static async Task<string> ProjectId(IGlueClient client, string name)
        {
            var projects = await client.project_list(1, 20, "", name);
            // Single fails unless exactly one project on the first page of 20 matches the name.
            return projects.project_list.Single().project_id;
        }

        /// <summary>One wait for a file's parse, the way FileManager runs it: async, the session as user state.</summary>
        private static async Task<WaitFileToParseCompletedEventArgs> WaitFileToParse(string session, string fileId)
        {
            var done = new TaskCompletionSource<WaitFileToParseCompletedEventArgs>();
            var service = new Service();
            // The handler disposes the Service that raised the event, since the method keeps no
            // other reference to it, and then completes the task.
            service.WaitFileToParseCompleted += (sender, e) =>
            {
                (sender as Service).Dispose();
                done.SetResult(e);
            };
            // The session is passed again as the last argument, the user state, which the
            // completed event hands back as UserState.
            service.WaitFileToParseAsync(session, Host, "Demo Project", fileId, false, session);
            // Task.WhenAny against a 30-second delay bounds the wait: if the delay finishes first,
            // the assertion fails instead of the test hanging.
            Assert.Same(done.Task, await Task.WhenAny(done.Task, Task.Delay(TimeSpan.FromSeconds(30))));
            return done.Task.Result;
        }

        [Fact]
        public async Task ClashTestsOfTheProjectAndPinpointResultsOfOne()
        {
            var signIn = await SignIn();
            var projectId = await ProjectId(signIn.Item1, "Demo Project");

            using (var service = new Service())
            {
                var tests = service.GetAllClashTestVersionsForProject(signIn.Item2, Host, projectId);
                // DataTable.Select filters rows with a filter expression, and Single requires
                // exactly one test with that name.
                var test = tests.Select("name = 'Ducts vs Beams'").Single();
                var results = service.GetPinpointResultsForResultSet(signIn.Item2, Host, test["id"].ToString());

                Assert.Equal(2, tests.Rows.Count);
                Assert.Equal(new DateTime(2026, 11, 2, 9, 30, 0), (DateTime)test["run_date"]);
                Assert.Equal(new[] { "Open", "Ignored", "Resolved" }, results.Rows.Cast<DataRow>().Select(r => r["status"].ToString()));
                Assert.Equal("Beam 7", results.Rows[0]["green_object"]);
            }
        }

        [Fact]
        public async Task ParseStatusOfAnUploadArrivesWithTheCompletedEvent()
        {
            var signIn = await SignIn();
            var projectId = Guid.Parse(await ProjectId(signIn.Item1, "Demo Project"));
            var bytes = new byte[1000];
            single_model_info_detailed uploaded;
            using (var data = new MemoryStream(bytes))
            {
                // The whole 1000-byte buffer goes as a single chunk ending at index bytes.Length -
                // 1 = 999; the random model name keeps repeated runs from clashing with an
                // existing model.
                var uploadId = await signIn.Item1.v3_create_single_model(projectId, new create_single_model { model_name = "Parse " + Guid.NewGuid().ToString("N") + ".nwc" },
                    new ChunkInfo(0, bytes.Length - 1, bytes.Length, 1), data);
                // The commit returns the model version id that the parse wait takes as its file
                // id.
                uploaded = await signIn.Item1.v3_create_single_model_commit(projectId, uploadId);
            }

            var parsed = await WaitFileToParse(signIn.Item2, uploaded.model_version_id.ToString());

            Assert.True(parsed.Result && parsed.parsedStatus);
            Assert.Equal(uploaded.model_version_id.ToString(), parsed.fileId);
            Assert.Equal(signIn.Item2, parsed.UserState);
        }

        [Fact]
        public void PasswordSignInGivesTheCompaniesAndASessionToClose()
        {
            using (var service = new Service())
            {
                string[] hosts = null;
                string fullName = "", connection = "", message = "", logoutMessage = "";
                int userType = 0;

                // Results come back through ref parameters: hosts starts null and is filled with
                // the companies, and connection receives the session.
                service.ValidateAccountAIDReturnHosts(ref hosts, null, "demo", ref fullName, "", "demo-pass", "1.0", ref connection, ref message, ref userType);
                // An empty logoutMessage after closing the session means the logout succeeded.
                service.Logout(connection, Host, ref logoutMessage);

                Assert.Equal(new[] { "demo", "other" }, hosts);
                Assert.Equal("Demo User", fullName);
                Assert.False(string.IsNullOrEmpty(connection));
                Assert.True(string.IsNullOrEmpty(logoutMessage));
            }
        }
    }
}
