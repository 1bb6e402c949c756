/*
 * Runs the shared add-in library against the local test service: each test signs in through
 * AccountHelper with a credential provider, then works with folders, chunked uploads, model links
 * or paged equipment properties, and checks the outcome through the REST client and the
 * SOAP-backed helpers. The signed-in state lives in the statics of PluginData and StorageManager,
 * so each test begins by clearing or overwriting it. Uploaded models get a GUID in their name,
 * because the service runs for the whole test run and keeps earlier uploads. FlakySoapProxy sits
 * between the client and the SOAP endpoint to fail a set number of requests and count them all.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Autodesk.Bim360.Glue.Rest.Client.Endpoints.V2;
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Rest;
using BIM360GlueAddinsCommon.Upload;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.Windows;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The shared add-in code (008) against the service stand-in: sign-in and sign-out, folders,
    /// upload, bim360:// links and equipment properties. PluginData is process-wide, so these run
    /// one after another, with the other tests that set it (collection "PluginData").
    /// </summary>
    [Collection("PluginData")]
    public class AddinsCommonTests
    {
        /// <summary>
        /// The company host name used to sign in, and the one the sessions and links are expected
        /// to carry.
        /// </summary>
        private const string Host = "demo";

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test; reading
        /// SharedGlueService.Server starts the service the first time.
        /// </summary>
        public AddinsCommonTests()
        {
            Assert.NotNull(SharedGlueService.Server);
            // No window can be shown here: messages are dropped.
            GlueMessageBox.IsSilent = true;
            // The equipment test points ServiceUrl at a proxy and leaves it set, so it is reset
            // here to keep later tests from sending to a proxy that has been disposed.
            PluginData.ServiceUrl = null;
        }

        /// <summary>A provider holding typed credentials (no request signing), as an add-in's would.</summary>
        private class PasswordProvider : ISSOProvider
        {
            private readonly string user, password;

            public PasswordProvider(string user, string password)
            {
                this.user = user;
                this.password = password;
            }

            /// <summary>
            /// Every provider call reports success, so whether a sign-in works depends only on the
            /// service's answer to the user name and password.
            /// </summary>
            public bool Login() { return true; }
            public bool Logout() { return true; }
            public string CurrentUserName { get { return user; } }
            public string Password { get { return password; } }
            public bool IsLoginValid { get { return true; } }
            public string SignRequest { get { return string.Empty; } }
            public void ResetSignRequest() { }
        }

        /// <summary>Signs in with the region and company remembered from an earlier run.</summary>
        private static bool SignIn(string user, string password, string host = Host)
        {
            // Clearing first keeps the session, account and selections of an earlier test from
            // carrying over.
            PluginData.ClearInformation();
            PluginData.SSOProvider = new PasswordProvider(user, password);
            // With both a region and a company stored, the sign-in goes straight on to the
            // company, instead of stopping at the company choice as it does when no host is
            // stored.
            StorageManager.StoreRegion(RegionType.UnitedStates);
            StorageManager.StoreHost(host);
            // LoginForSingleSignIn alone can return true with only the first step done (IsLogin
            // set, IsGlueLogin not), so success also requires IsGlueLogin.
            return AccountHelper.LoginForSingleSignIn(user) && PluginData.IsGlueLogin;
        }

        /// <summary>Signs in as the demo user and selects the demo project.</summary>
        private static void SignInToDemoProject()
        {
            Assert.True(SignIn("demo", "demo-pass"));
            // Single throws if the demo project is missing or listed twice.
            PluginData.SelectedProject = RestUtility.GetAllProjectsPerUser().Result.Single(p => p.ProjectName == "Demo Project");
            // As the review step does on entering a project: the folder lists are the project's.
            FolderHelper.FillFoldersList();
        }

        /// <summary>
        /// Valid only after SignInToDemoProject has set SelectedProject; the project id is kept as
        /// a string and parsed on each read.
        /// </summary>
        private static Guid ProjectId
        {
            get { return Guid.Parse(PluginData.SelectedProject.ProjectId); }
        }

        /// <summary>
        /// Seeding Random with the length gives the same bytes for the same length on every run, so
        /// uploads can be compared byte for byte with a fresh call.
        /// </summary>
        private static byte[] RandomBytes(int length)
        {
            var bytes = new byte[length];
            new Random(length).NextBytes(bytes);
            return bytes;
        }

        /// <summary>
        /// Uploads into the root models folder with no progress callback and blocks until it
        /// finishes. It returns the generated name, because models are later found by comparing
        /// Name plus Extension with it.
        /// </summary>
        private static string UploadModel(byte[] bytes)
        {
            var name = "Model " + Guid.NewGuid().ToString("N") + ".nwc";
            using (var stream = new MemoryStream(bytes))
            {
                CreateSingleModelUploadManager.CreateSingleModel(PluginData.CreateClient(), ProjectId, name,
                    Guid.Parse(FolderHelper.RootSingleModelFolder.Id), stream, null).Wait();
            }
            return name;
        }

        /// <summary>
        /// Reads the first length bytes of the version, starting at offset 0, in nwd format; the
        /// caller passes the uploaded size so the whole model comes back.
        /// </summary>
        private static byte[] Download(string versionId, int length)
        {
            var bytes = new byte[length];
            RestUtility.ReadBytes(Guid.Parse(versionId), 0, length, bytes, "nwd").Wait();
            return bytes;
        }

        /// <summary>
        /// Walks the two-step sign-in (user, then company), checks that the REST client carries the
        /// session, and then checks that sign-out closes both the REST token and the SOAP session
        /// on the service side.
        /// </summary>
        [Fact]
        public void SignIn_ClientCarriesTheSession_AndSignOutEndsBoth()
        {
            // No company remembered: signed in, the company is asked for next.
            PluginData.ClearInformation();
            PluginData.SSOProvider = new PasswordProvider("demo", "demo-pass");
            // No stored host, so the sign-in stops after the user step and sets NextState to
            // Hosts.
            StorageManager.RemoveHost();
            Assert.True(AccountHelper.LoginForSingleSignIn("demo"));
            Assert.True(PluginData.IsLogin);
            Assert.False(PluginData.IsGlueLogin);
            Assert.Equal(State.Hosts, PluginData.NextState);

            // The company chosen: signed in to it, and it is remembered.
            Assert.True(AccountHelper.LoginForSingleSignInToCompany(new Host { Id = Host }, "demo"));
            Assert.True(PluginData.IsLogin && PluginData.IsGlueLogin);
            Assert.Equal("Demo", PluginData.CurrentAccount.FirstName);
            // The demo user is a plain user of the company, not an administrator.
            Assert.False(PluginData.CurrentAccount.IsAdmin);
            Assert.Equal(Host, StorageManager.GetHost());

            // The client is built from the current session; it is kept so that the same token can
            // be tried again after sign-out.
            var client = PluginData.CreateClient();
            Assert.False(string.IsNullOrEmpty(client.CurrentSession.AuthToken));
            Assert.Equal(Host, client.CurrentSession.AccountHostName);
            Assert.NotEqual(Guid.Empty, PluginData.HostAccountId);
            Assert.Equal(PluginData.HostAccountId, client.CurrentSession.AccountId);
            var project = RestUtility.GetAllProjectsPerUser().Result.Single(p => p.ProjectName == "Demo Project");

            // Logout blanks SessionId, so the old SOAP session is saved here and put back later to
            // prove the service closed it.
            string soapSession = PluginData.CurrentAccount.SessionId;
            var toPublish = new UploadingFile();
            PluginData.SelectedViews.Add(toPublish);
            Assert.True(AccountHelper.Logout());
            Assert.False(PluginData.IsGlueLogin);
            // A company switch signs out inside the publish wizard: the files to publish stay.
            Assert.Contains(toPublish, PluginData.SelectedViews);
            Assert.Equal(string.Empty, PluginData.CurrentAccount.SessionId);

            // The REST token is closed...
            Assert.ThrowsAny<Exception>(() => client.project_list(1, 20, "", "").Result);
            // ...and so is the SOAP session: a call with it reports a closed session.
            PluginData.SelectedHost = Host;
            PluginData.SelectedProject = project;
            // Restores the host, project and saved session, so FillFoldersList makes a real SOAP
            // call with the closed session; its failure is what sets IsSessionClosedOrTimedOut.
            PluginData.CurrentAccount.SessionId = soapSession;
            FolderHelper.FillFoldersList();
            Assert.True(PluginData.IsSessionClosedOrTimedOut);
        }

        /// <summary>
        /// The two cases fail at different steps: the first at the user sign-in, the second at the
        /// company step after the user sign-in has worked.
        /// </summary>
        [Theory]
        [InlineData("demo", "wrong-pass", Host)]      // REST sign-in refused: the companies cannot be listed
        [InlineData("demo", "demo-pass", "nowhere")]  // not a company of the user: no SOAP session
        public void SignIn_Refused_LeavesUserSignedOut(string user, string password, string host)
        {
            // SignIn clears the state first, so the checks below show what a failed sign-in leaves
            // behind.
            Assert.False(SignIn(user, password, host));
            Assert.False(PluginData.IsLogin);
            Assert.False(PluginData.IsGlueLogin);
            Assert.Equal(string.Empty, PluginData.CurrentAccount.SessionId);
            // The region or the company is forgotten, so the next start does not try them again.
            Assert.True(StorageManager.GetRegion() == null || StorageManager.GetHost() == null);
        }

        /// <summary>
        /// Runs against the folder lists that FillFoldersList loaded for the demo project.
        /// </summary>
        [Fact]
        public void Folders_AreListed_AndANewCollectionJoinsThem()
        {
            SignInToDemoProject();
            var root = FolderHelper.RootSingleModelFolder;
            Assert.Equal("Models", root.Name);
            Assert.Equal("Merged Models", FolderHelper.RootMergedModelFolder.Name);

            var name = "Collection " + Guid.NewGuid().ToString("N");
            // Adds the collection under the root models folder; the returned folder's Id must
            // match the one listed.
            var added = FolderHelper.AddNewFolder(name, root.Id);
            Assert.Contains(FolderHelper.GetFoldersByParent(root.Id, true), f => f.Name == name && f.Id == added.Id);
            // The top level has folders of both lists: both roots are listed.
            Assert.Equal(new[] { "Merged Models", "Models" }, FolderHelper.GetFoldersByParent(string.Empty).Select(f => f.Name).OrderBy(n => n));

            // A name already taken in that collection is refused: no folder comes back.
            Assert.Equal(string.Empty, FolderHelper.AddNewFolder(name, root.Id).Id);
        }

        [Fact]
        public void ServiceErrors_ShowTheTextAfterTheMarker_OrTheWholeMessage()
        {
            // The text is cut after the --- marker and the exception type that follows it, up to
            // the end of that line, leaving Session expired; the type named there is what marks it
            // as a session error.
            var fault = new Exception("Server was unable to process request. ---> Glue.SessionException: Session expired\n   at Service.Call()");
            Assert.Equal("Session expired", Utility.GetErrorMessage(fault));
            Assert.True(Utility.IsSessionException(fault));

            Assert.Equal("Connection refused", Utility.GetErrorMessage(new Exception("Connection refused")));
            // This message has a line break but no marker, so it comes back whole and is not taken
            // as a session error.
            var newlineFirst = new Exception("Request failed\nReason: bad input");
            Assert.Equal(newlineFirst.Message, Utility.GetErrorMessage(newlineFirst));
            Assert.False(Utility.IsSessionException(newlineFirst));
        }

        /// <summary>
        /// Covers a multi-chunk upload, finding the model by name, a refused duplicate, and an
        /// update that replaces the listed version.
        /// </summary>
        [Fact]
        public void Upload_InChunks_ModelIsListedWithItsBytes_TakenNameOnlyUpdates()
        {
            SignInToDemoProject();
            // One byte block past ChunkSize and 1000 more forces a second chunk, so the progress
            // callback runs twice, at 50 and 100.
            var bytes = RandomBytes((int)ChunkManager.ChunkSize + 1000);
            var name = "Model " + Guid.NewGuid().ToString("N") + ".nwc";
            var percents = new List<int>();
            Autodesk.Bim360.Glue.Entities.V3.single_model_info_detailed created;
            using (var stream = new MemoryStream(bytes))
            {
                created = CreateSingleModelUploadManager.CreateSingleModel(PluginData.CreateClient(), ProjectId, name,
                    Guid.Parse(FolderHelper.RootSingleModelFolder.Id), stream, percents.Add).Result;
            }
            Assert.Equal(new[] { 50, 100 }, percents);

            // The listing splits the file name into Name and Extension, and its ID is the version
            // id, as the next check shows.
            var listed = RestUtility.GetSingleModels().Result.Single(m => m.Name + m.Extension == name);
            Assert.Equal(created.model_version_id.ToString(), listed.ID);
            Assert.Equal(bytes, Download(listed.ID, bytes.Length));

            // The name is taken now: found by name, refused as a new model, accepted as an update.
            Assert.NotNull(RestUtility.GetSingleModelInfoByName(name).Result);
            using (var stream = new MemoryStream(bytes))
            {
                // Create refuses a name that is already taken; Result rethrows that failure
                // wrapped, hence ThrowsAny.
                Assert.ThrowsAny<Exception>(() => CreateSingleModelUploadManager.CreateSingleModel(PluginData.CreateClient(), ProjectId, name,
                    Guid.Parse(FolderHelper.RootSingleModelFolder.Id), stream, null).Result);
            }
            var newBytes = RandomBytes(3000);
            Autodesk.Bim360.Glue.Entities.V3.single_model_info_detailed updated;
            using (var stream = new MemoryStream(newBytes))
            {
                // The update finds the model by name, so no folder is given.
                updated = UpdateSingleModelUploadManager.UpdateSingleModel(PluginData.CreateClient(), ProjectId, name, null, stream, null).Result;
            }
            var versions = RestUtility.GetSingleModels().Result.Where(m => m.Name + m.Extension == name).ToList();
            // After the update the listing still has one entry for the name, and it is the new
            // version, whose bytes are the 3000 new ones.
            Assert.Equal(updated.model_version_id.ToString(), Assert.Single(versions).ID);
            Assert.Equal(newBytes, Download(updated.model_version_id.ToString(), newBytes.Length));
        }

        [Fact]
        public void Bim360Link_RoundTripsToTheModel()
        {
            SignInToDemoProject();
            // A fresh 100-byte model, so the link names a model that is sure to exist.
            var name = UploadModel(RandomBytes(100));
            var model = RestUtility.GetSingleModels().Result.Single(m => m.Name + m.Extension == name);

            // The region and host read back from the link are the ones SignIn stored, so the link
            // is built from the signed-in state and not only from the name.
            var link = Bim360UriHelper.ConstructBim360Uri(name);
            Assert.Equal(RegionType.UnitedStates, Bim360UriHelper.GetRegionFromUri(link));
            Assert.Equal(Host, Bim360UriHelper.GetHostFromUri(link));
            Assert.Equal(model.ID, Bim360UriHelper.GetModelFromUri(link).ID);

            // The short form names the project; the model is found through the SOAP file ids.
            var shortLink = "bim360://" + Host + "/Demo Project/" + name;
            Assert.Equal(model.ID, Bim360UriHelper.GetModelFromUri(shortLink).ID);
        }

        /// <summary>
        /// Stands between the client and the SOAP service: fails the first requests with a server
        /// error, passes the rest on, and counts them.
        /// </summary>
        private sealed class FlakySoapProxy : IDisposable
        {
            /// <summary>
            /// Bound to a port that is free at start-up; requests are served on a background thread
            /// until Dispose.
            /// </summary>
            private readonly HttpListener listener = new HttpListener();
            /// <summary>
            /// How many requests are still to be failed; it keeps counting down below zero, and any
            /// value under zero lets requests through.
            /// </summary>
            private int failures;

            public FlakySoapProxy(int failures)
            {
                this.failures = failures;
                // Port 0 makes the system choose a free port; the probe is stopped at once so that
                // HttpListener can bind that port.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                Url = "http://localhost:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/Service.asmx";
                probe.Stop();
                // HttpListener prefixes must end in a slash, so the page name is removed, leaving
                // the server root.
                listener.Prefixes.Add(Url.Replace("Service.asmx", ""));
                listener.Start();
                // A background thread does not keep the test process alive if the listener is
                // never closed.
                new Thread(Serve) { IsBackground = true }.Start();
            }

            public string Url { get; private set; }
            /// <summary>
            /// A public field so that Interlocked can update it from the serving thread while the
            /// test reads it.
            /// </summary>
            public int Requests;

            private void Serve()
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    // GetContext throws once Dispose has closed the listener; returning ends the
                    // thread.
                    try { context = listener.GetContext(); } catch (Exception) { return; }
                    // Counted before the failure check, so failed and forwarded requests are both
                    // included.
                    Interlocked.Increment(ref Requests);
                    using (var response = context.Response)
                    {
                        // With failures at 2, the first request leaves 1 and fails, the second
                        // leaves 0 and fails, and the third leaves -1 and is forwarded, as is
                        // every request after it.
                        if (Interlocked.Decrement(ref failures) >= 0)
                        {
                            response.StatusCode = 503;
                            // Continue still leaves the using block, so the response is closed and
                            // the client gets the 503 with an empty body.
                            continue;
                        }
                        var forward = (HttpWebRequest)WebRequest.Create(SharedGlueService.Server.Prefix + "Service.asmx");
                        forward.Method = "POST";
                        forward.ContentType = context.Request.ContentType;
                        // SOAP 1.1 services pick the operation from the SOAPAction header, so it
                        // is copied along with the content type.
                        forward.Headers["SOAPAction"] = context.Request.Headers["SOAPAction"];
                        using (var body = forward.GetRequestStream())
                            context.Request.InputStream.CopyTo(body);
                        HttpWebResponse answer;
                        try { answer = (HttpWebResponse)forward.GetResponse(); }
                        catch (WebException e) { answer = (HttpWebResponse)e.Response; }
                        using (answer)
                        {
                            response.StatusCode = (int)answer.StatusCode;
                            response.ContentType = answer.ContentType;
                            answer.GetResponseStream().CopyTo(response.OutputStream);
                        }
                    }
                }
            }

            public void Dispose()
            {
                // Closing stops IsListening and makes the waiting GetContext throw, which ends
                // Serve.
                listener.Close();
            }
        }

        /// <summary>
        /// Uploads a small model and then adds items equipment rows for it straight into the
        /// service's SOAP data, keyed by the model name. The lock on State.Sync keeps the service's
        /// request threads from reading the list while it grows.
        /// </summary>
        private static Model EquipmentModel(int items)
        {
            var name = UploadModel(RandomBytes(100));
            var model = RestUtility.GetSingleModels().Result.Single(m => m.Name + m.Extension == name);
            var equipment = SharedGlueService.Server.State.SoapData.Equipment;
            lock (SharedGlueService.Server.State.Sync)
            {
                for (int i = 0; i < items; i++)
                {
                    equipment.Add(new GlueService.Equipment { ModelName = name, ItemGuid = Guid.NewGuid().ToString(), UpdatedAt = "2026-12-01 10:00:00" });
                }
            }
            return model;
        }

        [Fact]
        public void EquipmentProperties_ArePaged_AndAFailingPageIsRetried()
        {
            SignInToDemoProject();
            // 450 rows make three pages of 200, 200 and 50, starting at 0, 200 and 400.
            var model = EquipmentModel(450);
            var pages = new List<PropertyResponse>();
            LoadStatus? completed = null;
            var client = new EquipmentClient();
            client.PropertiesChunkLoaded += (s, e) => pages.Add(e.Data);
            client.PropertiesLoadCompleted += (s, e) => completed = e.Data;

            // Two failed attempts of the first page, then it and the rest go through.
            using (var proxy = new FlakySoapProxy(2))
            {
                // All SOAP calls of this load go through the proxy.
                PluginData.ServiceUrl = proxy.Url;
                Assert.Equal(LoadStatus.Success, client.GetPropertiesAsync(new[] { model }).Result);
                // Two failed tries of the first page, then one request for each of the three
                // pages.
                Assert.Equal(2 + 3, proxy.Requests);
            }
            Assert.Equal(new[] { 0, 200, 400 }, pages.Select(p => p.Offset));
            Assert.Equal(new[] { 200, 200, 50 }, pages.Select(p => p.Size));
            Assert.Equal(LoadStatus.Success, completed);

            // Three failed attempts end the load.
            pages.Clear();
            using (var proxy = new FlakySoapProxy(3))
            {
                PluginData.ServiceUrl = proxy.Url;
                Assert.Equal(LoadStatus.Fail, client.GetPropertiesAsync(new[] { model }).Result);
                // Three tries of the first page all fail and the load stops there, so each page is
                // tried at most three times and no later page is asked for.
                Assert.Equal(3, proxy.Requests);
            }
            Assert.Empty(pages);
            Assert.Equal(LoadStatus.Fail, completed);
        }
    }
}
