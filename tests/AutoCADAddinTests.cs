/*
 * Drives the AutoCAD add-in in process. A lazily built HorizontalPluginApplication is initialized
 * once and shared by every test, and the constructor silences message boxes and clears the service
 * URL before each test. Helpers open a temporary drawing with one line per layer name, invoke
 * command methods by their CommandMethod global name through reflection, and read back the command
 * text the add-in posted to the native library. Clash tests first fill the pinpoint handler's
 * static document, view and clash hash. Service tests first sign in and upload a model whose bytes
 * are later read back through the protocol handler. Because this state is static, the class sits
 * in the PluginData collection, and xUnit does not run classes of one collection in parallel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Internal;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Bim360.Glue.Rest.Client.Endpoints.V2;
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Rest;
using BIM360GlueAddinsCommon.Upload;
using BIM360GlueAddinsCommon.Windows;
using BIM360GlueAutoCADAddin;
using BIM360GlueAutoCADAddin.Commands;
using BIM360GlueAutoCADAddin.Utilities;
using Xunit;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace BackEnd.Tests
{
    /// <summary>
    /// Add-in 010 on the stand-in of its host (stubs/AutoCAD): isolate, clash colouring, the command
    /// lines posted to the native stand-in, the bim360:// protocol handler and the queued attaches
    /// against the service stand-in, sign-out at quit. The add-in is started once, as the host does.
    /// </summary>
    [Collection("PluginData")]
    public class AutoCADAddinTests
    {
        /// <summary>
        /// Lazy runs Initialize only on the first access to Value, from the first test's
        /// constructor, and later tests reuse that instance.
        /// </summary>
        private static readonly Lazy<HorizontalPluginApplication> addIn = new Lazy<HorizontalPluginApplication>(() =>
        {
            var application = new HorizontalPluginApplication();
            application.Initialize();
            return application;
        });

        /// <summary>
        /// xUnit builds a new instance for each test, so these resets run before every test. Value
        /// is touched last, so the one-time initialization sees message boxes already silenced and
        /// ServiceUrl already cleared.
        /// </summary>
        public AutoCADAddinTests()
        {
            Assert.NotNull(SharedGlueService.Server);
            GlueMessageBox.IsSilent = true;
            PluginData.ServiceUrl = null;
            Assert.NotNull(addIn.Value);
        }

        /// <summary>Opens a new drawing with one line per layer in model space.</summary>
        private static Document OpenDrawing(out Entity[] entities, params string[] layers)
        {
            // A GUID in "N" form (32 hex digits) gives each drawing its own file name under the
            // temp folder.
            Document doc = Application.DocumentManager.Open(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dwg"));
            // The line at index i runs from (i,0,0) to (i+1,2,1), so for "Walls", "Pipes" the
            // lines start at x 0 and x 1. The array keeps the argument order, and repeated layer
            // names give separate entities. No layers gives an empty array and an empty model
            // space.
            entities = layers.Select((layer, i) =>
            {
                var line = new Line(new Point3d(i, 0, 0), new Point3d(i + 1, 2, 1)) { Layer = layer };
                doc.Database.ModelSpaceRecord.AppendEntity(line);
                return (Entity)line;
            }).ToArray();
            return doc;
        }

        /// <summary>Runs a command by its name, as the host dispatches it.</summary>
        private static void RunCommand(string name)
        {
            // GetMethods lists public methods only, and Single throws unless exactly one of them
            // carries this global name. Invoking with a null target and no arguments works only
            // for a static, parameterless command.
            MethodInfo method = typeof(HorizontalPluginApplication).GetMethods()
                .Single(m => m.GetCustomAttributes<CommandMethodAttribute>().Any(a => a.GlobalName == name));
            method.Invoke(null, null);
        }

        /// <summary>
        /// The return value is used as the count of UTF-8 bytes written into the buffer.
        /// </summary>
        [DllImport("libaccore.so")]
        private static extern int accore_posted(byte[] buffer, int size);

        private static string Posted()
        {
            // At most 16384 bytes are read per call.
            var buffer = new byte[16384];
            return Encoding.UTF8.GetString(buffer, 0, accore_posted(buffer, buffer.Length));
        }

        [Fact]
        public void PinPointIsolate_LeavesOnlyTheSelectionVisible_AnEmptySelectionChangesNothing()
        {
            Entity[] e;
            Document doc = OpenDrawing(out e, "Walls", "Pipes", "Ducts", "Walls");

            // An empty selection is answered first, and every entity must stay visible. Isolation
            // is per entity, not per layer: selecting e[1] and e[3] hides e[0] even though it
            // shares "Walls" with e[3].
            doc.Editor.SelectionAnswers.Enqueue(new Handle[0]);
            RunCommand("PinPointIsolate");
            Assert.All(e, x => Assert.True(x.Visible));

            doc.Editor.SelectionAnswers.Enqueue(new[] { e[1].ObjectId.Handle, e[3].ObjectId.Handle });
            RunCommand("PinPointIsolate");
            Assert.Equal(new[] { false, true, false, true }, e.Select(x => x.Visible));
        }

        [Fact]
        public void ViewCommands_PostTheirCommandLinesToTheHost()
        {
            // Discards earlier posted text, relying on each read returning only what was posted
            // since the previous one.
            Posted();
            RunCommand("SinglePort");
            RunCommand("CameraIso");
            RunCommand("StyleSwitch");
            // Each command line ends in a newline, in the order the commands ran.
            Assert.Equal("_-VPORTS _Single\n_-VIEW _SWISO\n_VSCURRENT _Shaded\n", Posted());
        }

        private static string Fingerprint(Document doc, Entity entity)
        {
            // The drawing's fingerprint GUID followed by the handle in uppercase hex in brackets,
            // so a handle of value 42 gives "<guid>[2A]".
            return doc.Database.FingerprintGuid + "[" + entity.ObjectId.Handle.Value.ToString("X") + "]";
        }

        /// <summary>As the clash list does: the pinpointed drawing, its view and the clash parts found in it.</summary>
        private static void LoadClashes(Document doc, params string[] fingerprints)
        {
            // Clearing the hash keeps fingerprints from an earlier test out. Each entry pairs the
            // fingerprint with whether ExistInModel found it at load time. A repeated fingerprint
            // overwrites its entry.
            GluePinPointCommandHandler.currentPinpointedDoc = doc;
            GluePinPointCommandHandler.currentView = doc.Editor.GetCurrentView();
            PinPointHelper.PinpointReportClashesHash.Clear();
            foreach (string fingerprint in fingerprints)
            {
                PinPointHelper.PinpointReportClashesHash[fingerprint] = new KeyValuePair<string, bool>(fingerprint, DocumentHelper.ExistInModel(fingerprint));
            }
        }

        [Fact]
        public void ShowClashes_ColoursTheClashAndHidesTheRest_ShowModelOrTheFirstEditRestores()
        {
            Entity[] e;
            Document doc = OpenDrawing(out e, "Walls", "Pipes", "Ducts", "Walls");
            // Kept by reference so the restore checks can use Assert.Same, proving the original
            // Color object comes back.
            Color original = e[0].Color;
            // e[0] is red and e[2] green. Their lines span (0,0,0)-(1,2,1) and (2,0,0)-(3,2,1), so
            // the combined extents have centre (1.5,1,0.5), the target checked below.
            var clash = new Clash { RedFingerprint = Fingerprint(doc, e[0]), GreenFingerprint = Fingerprint(doc, e[2]) };
            LoadClashes(doc, clash.RedFingerprint, clash.GreenFingerprint);

            // One clash shown gives 1. e[3] is hidden although it shares a layer with the red
            // part.
            Assert.Equal(1, DocumentHelper.ShowClashes(new[] { clash }));
            Assert.Equal(new[] { true, false, true, false }, e.Select(x => x.Visible));
            Assert.Equal("255,0,0", e[0].Color.ToString());
            Assert.Equal("0,255,0", e[2].Color.ToString());
            // The view is zoomed onto the two parts: centred between them.
            Assert.Equal(new Point3d(1.5, 1, 0.5), doc.Editor.GetCurrentView().Target);

            // ShowModel undoes both effects: all entities are visible and both parts are back on
            // their original Color objects.
            DocumentHelper.ShowModel();
            Assert.All(e, x => Assert.True(x.Visible));
            Assert.Same(original, e[0].Color);
            Assert.Same(original, e[2].Color);

            // Shown again, the first edit of the drawing brings the whole model back.
            doc.BeginDocumentClose += GluePinPointCommandHandler.acDoc_BeginDocumentClose;
            // The edit below goes to e[1], a hidden entity. Once it is committed, every entity is
            // visible, e[0] has its original colour and e[1] keeps its new one.
            Assert.Equal(1, DocumentHelper.ShowClashes(new[] { clash }));
            using (Transaction tr = doc.Database.TransactionManager.StartTransaction())
            {
                ((Entity)tr.GetObject(e[1].ObjectId, OpenMode.ForWrite)).Color = Color.FromRgb(1, 2, 3);
                tr.Commit();
            }
            Assert.All(e, x => Assert.True(x.Visible));
            Assert.Same(original, e[0].Color);
            Assert.Equal("1,2,3", e[1].Color.ToString());
        }

        [Fact]
        public void ShowClashes_ClashOutsideTheDrawing_ReturnsZeroAndChangesNothing()
        {
            Entity[] e;
            Document doc = OpenDrawing(out e, "Walls", "Pipes");
            Entity[] other;
            Document otherDoc = OpenDrawing(out other, "Walls");
            // The green fingerprint now names an erased entity, and the red one belongs to another
            // drawing.
            e[1].Erase();
            var clash = new Clash { RedFingerprint = Fingerprint(otherDoc, other[0]), GreenFingerprint = Fingerprint(doc, e[1]) };
            // otherDoc was opened last, so doc is made active again before its fingerprints are
            // checked.
            Application.DocumentManager.Activate(doc);
            LoadClashes(doc, clash.RedFingerprint, clash.GreenFingerprint);

            Assert.False(DocumentHelper.ExistInModel(clash.RedFingerprint));
            Assert.False(DocumentHelper.ExistInModel(clash.GreenFingerprint));
            // With neither part found, the result is 0 and nothing is hidden in either drawing.
            Assert.Equal(0, DocumentHelper.ShowClashes(new[] { clash }));
            Assert.True(e[0].Visible);
            Assert.True(other[0].Visible);
        }

        /// <summary>The host's user signs in to the service through the add-in's provider and selects the demo project.</summary>
        private static void SignInThroughHost()
        {
            // After the account sign-in, ClearInformation drops the add-in's state before its own
            // single sign-on provider signs in with the host's user name. Single throws unless
            // exactly one project has the demo name. FillFoldersList runs before any Upload reads
            // FolderHelper.RootSingleModelFolder.
            WSUtils.SetAccount("demo", "host-consumer-key", "host-consumer-secret", "demo", "demo-token-secret");
            Assert.True(WSUtils.Login());
            PluginData.ClearInformation();
            PluginData.SSOProvider = AutoCADSSOProvider.Instance;
            Assert.True(AccountHelper.LoginForSingleSignInToCompany(new Host { Id = "demo" }, WSUtils.GetLoginUserName()));
            PluginData.SelectedProject = RestUtility.GetAllProjectsPerUser().Result.Single(p => p.ProjectName == "Demo Project");
            FolderHelper.FillFoldersList();
        }

        private static Model Upload(byte[] bytes)
        {
            // The GUID keeps each upload's name unique, so the lookup below matches only this
            // model. Wait blocks until the upload ends.
            var name = "Plan " + Guid.NewGuid().ToString("N") + ".nwc";
            using (var stream = new MemoryStream(bytes))
            {
                CreateSingleModelUploadManager.CreateSingleModel(PluginData.CreateClient(), Guid.Parse(PluginData.SelectedProject.ProjectId), name,
                    Guid.Parse(FolderHelper.RootSingleModelFolder.Id), stream, null).Wait();
            }
            return RestUtility.GetSingleModels().Result.Single(m => m.Name + m.Extension == name);
        }

        private static byte[] Bytes(int length)
        {
            var bytes = new byte[length];
            // Seeding Random with the length makes Bytes(100) return the same 100 bytes on every
            // call.
            new Random(length).NextBytes(bytes);
            return bytes;
        }

        [Fact]
        public void ProtocolHandler_SignsInFromTheLink_AndServesTheUploadedModelsBytes()
        {
            SignInThroughHost();
            byte[] bytes = Bytes(100);
            Model model = Upload(bytes);
            string uri = Bim360UriHelper.ConstructBim360Uri(model.Name + model.Extension);
            // The host reads the link in a new session.
            PluginData.ClearInformation();
            INavisworksFileProtocol handler = NavisworksServiceManager.Host.FindFileProtocol(uri);

            string json = null;
            // With the add-in's sign-in cleared, GetAggregateInfo on the link alone must sign in
            // again, as the IsGlueLogin check confirms.
            Assert.Equal(NavisworksFileType.Database, handler.GetAggregateInfo(uri, ref json));
            Assert.True(PluginData.IsGlueLogin);
            NavisworksFileInfo info = handler.GetFileInfo(uri);
            Assert.Equal(100UL, info.fileSize);
            Assert.Equal(model.ID, info.revisionId);
            IntPtr file = handler.OpenFile(uri);
            Assert.NotEqual(IntPtr.Zero, file);
            var head = new byte[60];
            var tail = new byte[40];
            // Reading 60 bytes at offset 0 and 40 at offset 60 must rebuild the uploaded bytes,
            // which shows the offsets are honoured.
            Assert.True(handler.ReadFile(file, 0, 60, head));
            Assert.True(handler.ReadFile(file, 60, 40, tail));
            handler.CloseFile(file);
            Assert.Equal(bytes, head.Concat(tail));
        }

        [Fact]
        public void ProtocolHandler_UnknownModel_IsUnknownAndCannotBeOpenedOrRead()
        {
            SignInThroughHost();
            string uri = Bim360UriHelper.ConstructBim360Uri("No such model.nwc");
            INavisworksFileProtocol handler = NavisworksServiceManager.Host.FindFileProtocol(uri);

            string json = null;
            // An unknown name gives the Unknown type, size 0 and a zero handle. Reading through a
            // zero handle returns false rather than throwing.
            Assert.Equal(NavisworksFileType.Unknown, handler.GetAggregateInfo(uri, ref json));
            Assert.Equal(0UL, handler.GetFileInfo(uri).fileSize);
            Assert.Equal(IntPtr.Zero, handler.OpenFile(uri));
            Assert.False(handler.ReadFile(IntPtr.Zero, 0, 1, new byte[1]));
        }

        [Fact]
        public void Attach_TheChosenModelIsAttachedThroughTheProtocolHandler()
        {
            SignInThroughHost();
            Model chosen = Upload(Bytes(150));
            Entity[] e;
            Document doc = OpenDrawing(out e);
            // Set only once, so the second LoadModelsFromGlue call below finds nothing to load.
            PluginData.ModelsToLoad = new List<Model> { chosen };

            // Exactly one input line is queued: the attach command with a bim360 link.
            Assert.True(GlueAttachCommandHandler.Instance.LoadModelsFromGlue());
            string input = doc.TakeInput();
            Assert.StartsWith("_-COORDINATIONMODELATTACH bim360://", input);
            Assert.Null(doc.TakeInput());
            // Strips the command word, its space and the trailing newline. The handler must
            // resolve the rest to the 150-byte upload.
            string uri = input.Substring("_-COORDINATIONMODELATTACH ".Length).TrimEnd('\n');
            INavisworksFileProtocol handler = NavisworksServiceManager.Host.FindFileProtocol(uri);
            string json = null;
            Assert.Equal(NavisworksFileType.Database, handler.GetAggregateInfo(uri, ref json));
            Assert.Equal(150UL, handler.GetFileInfo(uri).fileSize);

            // Nothing chosen: nothing is queued.
            Assert.False(GlueAttachCommandHandler.Instance.LoadModelsFromGlue());
            Assert.Null(doc.TakeInput());
        }

        [Fact]
        public void Quit_SignsOutOfTheService_AndHostSignOutClearsTheAddinsSignIn()
        {
            SignInThroughHost();
            // Created before the quit, so its failing call below shows the service ended the
            // session, not only the add-in's state.
            var client = PluginData.CreateClient();
            addIn.Value.Initialize();
            Application.RaiseBeginQuit();
            Assert.False(PluginData.IsGlueLogin);
            // The service closed the session.
            Assert.ThrowsAny<System.Exception>(() => client.project_list(1, 20, "", "").Result);

            SignInThroughHost();
            // Signing out on the host side clears both the host's and the add-in's sign-in flags.
            WSUtils.Logout();
            Assert.False(PluginData.IsLogin);
            Assert.False(PluginData.IsGlueLogin);
        }
    }
}
