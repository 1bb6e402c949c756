/*
 * Exercises the add-in's Revit-side classes in process. Most tests build a project with
 * OpenProject, then check how the views tree groups views, how equipment properties land in
 * element parameters, how the per-document element index follows saves and closes, and how
 * pinpoint shows clash objects and then restores the selection. Work queued through an external
 * event runs only when a test calls ExternalEvent.ExecutePending, so asserts made before that call
 * see the earlier state. The sign-in tests set the account on the shared web-service instance and
 * clear it in finally blocks so it does not leak into other tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.WebService;
using BIM360GlueAddinsCommon.Workflows;
using BIM360RevitAddin;
using BIM360RevitAddin.Application;
using BIM360RevitAddin.Revit;
using Xunit;
using RevitApplication = Autodesk.Revit.ApplicationServices.Application;

namespace BackEnd.Tests
{
    /// <summary>
    /// Add-in 011 on the stand-in of its host: views tree, equipment properties, element indices,
    /// pinpoint, command availability and the host sign-in.
    /// </summary>
    public class RevitAddinTests
    {
        /// <summary>An active project document with views of several kinds and a few elements.</summary>
        private static UIApplication OpenProject(out Document document)
        {
            var application = new RevitApplication();
            var uiApplication = new UIApplication(application);
            // Passing false here is the form the accessibility check accepts, while a document
            // made with true leaves the command unavailable.
            document = application.NewDocument("Office.rvt", false);
            var floorPlan = new ElementType(document, "Floor Plan");
            new View(document, "Level 1", ViewType.FloorPlan, floorPlan);
            new View(document, "Level 2", ViewType.FloorPlan, floorPlan);
            var view3D = new View3D(document, "{3D}", new ElementType(document, "3D View"));
            new View(document, "North", ViewType.Elevation, new ElementType(document, "Building Elevation"));
            new ViewSheet(document, "A101", "General", new ElementType(document, "Sheet"));
            // The schedule, the project browser and the view with a null type are the views the
            // views tree leaves out.
            new View(document, "Door Schedule", ViewType.Schedule, new ElementType(document, "Schedule"));
            new View(document, "Project Browser", ViewType.ProjectBrowser, new ElementType(document, "Browser"));
            new View(document, "Untyped", ViewType.FloorPlan, null);
            // AHU-1 shares the pump's category, so it shows that the property parameters are added
            // to that category while only matched elements get values.
            new Element(document, "Basic Wall 1", document.Settings.Categories[BuiltInCategory.OST_Walls]);
            new Element(document, "AHU-1", document.Settings.Categories[BuiltInCategory.OST_MechanicalEquipment]);
            new Element(document, "Pump-1", document.Settings.Categories[BuiltInCategory.OST_MechanicalEquipment]);
            uiApplication.Activate(document, view3D);
            return uiApplication;
        }

        private static Element Named(Document document, string name)
        {
            return new FilteredElementCollector(document).WhereElementIsNotElementType().First(e => e.Name == name);
        }

        [Fact]
        public void ViewsManager_GroupsPrintableViewsByType_LeavingOutSchedulesAndUntyped()
        {
            Document document;
            var manager = new RevitViewsManager(new ExternalCommandData(OpenProject(out document)));

            var types = manager.TypesAsObservableCollection;

            // Type nodes come in this order, and the elevation node carries its element type's
            // name in parentheses.
            Assert.Equal(new[] { "Floor Plans", "3D Views", "Elevations (Building Elevation)", "Sheets" }, types.Select(t => t.Name));
            // Plan children are named view type, dash, view name, while the 3D view keeps its bare
            // name.
            Assert.Equal(new[] { "FloorPlan-Level 1", "FloorPlan-Level 2" }, types[0].TypeChildren.Select(v => v.Name));
            Assert.Equal("{3D}", types[1].TypeChildren.Single().Name);
            Assert.Equal("Elevation-North", types[2].TypeChildren.Single().Name);
            // A sheet child is identified by ViewId, the string form of the sheet element's id.
            Assert.Equal(Named(document, "General").Id.ToString(), types[3].TypeChildren.Single().ViewId);
        }

        [Fact]
        public void PropertyWriter_WritesPropertiesToTheMatchedElementOnly()
        {
            Document document;
            var uiApplication = OpenProject(out document);
            Element pump = Named(document, "Pump-1");
            // A rooted group name: Path.Combine then keeps the shared-parameter file in this temporary folder.
            string group = Path.Combine(Path.GetTempPath(), "RevitAddinTests-" + Guid.NewGuid().ToString("N"), "Equipment");

            // Only the first response's item_guid, the pump's export id, matches an element; the
            // second is a fresh GUID and the third is not a GUID at all.
            bool written = new PropertyWriter(group, uiApplication).WriteEquipmentProperties(new[]
            {
                new field_properties_response_v1
                {
                    item_guid = ExportUtils.GetExportId(document, pump.Id).ToString(),
                    equipment_updated_at = "2019-05-01T10:00:00Z",
                    properties = new[] { new field_property_v1 { name = "Serial", value = "S-100" }, new field_property_v1 { name = "Status", value = null } },
                    attachments = new[] { new field_attachment_v1 { name = "Manual", link = "http://localhost/manual.pdf" } },
                },
                new field_properties_response_v1 { item_guid = Guid.NewGuid().ToString(), properties = new[] { new field_property_v1 { name = "Serial", value = "S-200" } } },
                new field_properties_response_v1 { item_guid = "not a guid", properties = new[] { new field_property_v1 { name = "Serial", value = "S-300" } } },
            });

            Assert.True(written);
            // No transaction is left open once the writer returns, so the document is no longer
            // modifiable.
            Assert.False(document.IsModifiable);
            Assert.Equal("S-100", pump.ParametersMap["Serial (BIM 360)"].AsString());
            // A null property value is stored as an empty string.
            Assert.Equal("", pump.ParametersMap["Status (BIM 360)"].AsString());
            // Attachments are written as name, colon, link into the parameter spelled
            // Attachements.
            Assert.Equal("Manual:http://localhost/manual.pdf", pump.ParametersMap["Attachements (BIM 360)"].AsString());
            Assert.Equal("2019-05-01T10:00:00Z", pump.ParametersMap["Last Updated (BIM 360)"].AsString());
            Assert.Null(Named(document, "AHU-1").ParametersMap["Serial (BIM 360)"].AsString());
            Assert.False(Named(document, "Basic Wall 1").ParametersMap.Contains("Serial (BIM 360)"));
            // The shared-parameter file is the group path with .txt appended.
            Assert.Contains("Serial (BIM 360)", File.ReadAllText(group + ".txt"));
        }

        [Fact]
        public void DocumentIndices_FindByExportId_RebuiltOnSave_DroppedOnClose()
        {
            Document document;
            OpenProject(out document);
            Element wall = Named(document, "Basic Wall 1");
            // RevitDocumentIndices is a singleton that hands out one index per document, mapping
            // export GUIDs to elements.
            ElementIndices index = RevitDocumentIndices.Instance.GetIndex(document);

            Assert.Same(wall, index.GetElement(wall.GetExportGuid()));
            Assert.Null(index.GetElement(Guid.NewGuid()));

            var added = new Element(document, "Basic Wall 2", wall.Category);
            // An element added after the index was built is not found until the document is saved,
            // which rebuilds the index.
            Assert.Null(index.GetElement(added.GetExportGuid()));
            document.Save();
            Assert.Same(added, index.GetElement(added.GetExportGuid()));

            // Closing drops the index, so the next request builds a new instance.
            document.Close();
            Assert.NotSame(index, RevitDocumentIndices.Instance.GetIndex(document));
        }

        [Fact]
        public void Pinpoint_ShowsTheClashObjectsInTheModel_ThenGivesTheSelectionBack()
        {
            Document document;
            var uiApplication = OpenProject(out document);
            var pinpoint = new RevitPinpoint(new UIControlledApplication(uiApplication));
            pinpoint.UpdateCommandData(new ExternalCommandData(uiApplication));
            Element wall = Named(document, "Basic Wall 1"), pump = Named(document, "Pump-1");
            string wallFingerprint = wall.GetExportGuid().ToString();
            // The pump is selected first so the restore at the end can be checked.
            uiApplication.ActiveUIDocument.Selection.SetElementIds(new List<ElementId> { pump.Id });

            Assert.True(pinpoint.ExistInModel(wallFingerprint));
            Assert.False(pinpoint.ExistInModel(Guid.NewGuid().ToString()));
            Assert.False(pinpoint.ExistInModel("not a guid"));
            // 1.5 times 3.2808 is 4.9212, and rounding to two places gives 4.92 in the current
            // culture's format.
            Assert.Equal(Math.Round(1.5 * 3.2808, 2).ToString(), pinpoint.ConvertWithUnit(1.5.ToString()));

            pinpoint.SaveContextBeforePinpoint();
            // Returns false when no fingerprint is in the model: here a random GUID and an empty
            // string.
            Assert.False(pinpoint.ShowClashes(new[] { new Clash { RedFingerprint = Guid.NewGuid().ToString(), GreenFingerprint = "" } }));
            Assert.True(pinpoint.ShowClashes(new[] { new Clash { RedFingerprint = wallFingerprint, GreenFingerprint = Guid.NewGuid().ToString() } }));
            // ShowClashes only queues one external event; running it shows and selects the wall,
            // and the unknown green fingerprint adds nothing.
            Assert.Equal(1, ExternalEvent.ExecutePending(uiApplication));
            Assert.Equal(new[] { wall.Id }, uiApplication.ActiveUIDocument.ShownElementIds);
            Assert.Equal(new[] { wall.Id }, uiApplication.ActiveUIDocument.Selection.GetElementIds());

            // Restoring the saved selection also waits for an external event.
            pinpoint.ShowCurrentModel();
            ExternalEvent.ExecutePending(uiApplication);
            Assert.Equal(new[] { pump.Id }, uiApplication.ActiveUIDocument.Selection.GetElementIds());
        }

        [Fact]
        public void Equipment_NothingLoaded_ReportedWhenTheHostRunsTheRequest()
        {
            Document document;
            var uiApplication = OpenProject(out document);
            var equipment = new RevitEquipment(new UIControlledApplication(uiApplication));
            UpdateResult result = null;
            equipment.PropertyUpdateCompleted += r => result = r;

            // With no models the status comes back at once, but the completion event fires only
            // when the pending external event runs.
            Assert.Equal(LoadStatus.SuccessWithoutProperty, equipment.RetrieveEquipmentPropertiesAsync(new Model[0], CancellationToken.None).Result);
            Assert.Null(result);
            ExternalEvent.ExecutePending(uiApplication);
            Assert.Equal(LoadStatus.SuccessWithoutProperty, result.LoadStatus);
            Assert.False(result.PropertyAdded);
        }

        [Fact]
        public void AccessibilityCheck_AvailableOnlyWithAProjectDocument()
        {
            var application = new RevitApplication();
            var uiApplication = new UIApplication(application);
            var check = new BIM360AccessibilityCheck();

            Assert.False(check.IsCommandAvailable(uiApplication, new CategorySet()));
            uiApplication.Activate(application.NewDocument("Office.rvt", false), null);
            Assert.True(check.IsCommandAvailable(uiApplication, new CategorySet()));
            // The check follows the active document, not whether a project document is open
            // somewhere.
            uiApplication.Activate(application.NewDocument("Pump.rfa", true), null);
            Assert.False(check.IsCommandAvailable(uiApplication, new CategorySet()));
        }

        [Fact]
        public void SSOProvider_SignsInTheHostAccount_AndSignsRequestsUntilLogout()
        {
            // Login takes the account from the shared web-service instance; when it is cleared, as
            // in the next test, Login fails.
            AdWebServicesBase.GetInstance().SetAccount("demo", "host-key", "host-secret", "demo", "demo-secret");
            var provider = new RevitSSOProvider();
            try
            {
                Assert.True(provider.Login());
                Assert.True(provider.IsLoginValid);
                Assert.Equal("demo", provider.CurrentUserName);
                string signed = provider.SignRequest;
                Assert.Contains("oauth_token=demo", signed);
                Assert.Contains("oauth_signature=", signed);
                // Reading SignRequest twice gives the same string.
                Assert.Equal(signed, provider.SignRequest);

                Assert.True(provider.Logout());
                Assert.False(provider.IsLoginValid);
                Assert.Null(provider.CurrentUserName);
                // After logout the signed request is empty rather than null.
                Assert.Equal(string.Empty, provider.SignRequest);
            }
            finally
            {
                // Logout runs again in finally so a failed assertion leaves no session signed in.
                provider.Logout();
                provider.Dispose();
                AdWebServicesBase.GetInstance().SetAccount(null, null, null, null, null);
            }
        }

        [Fact]
        public void SSOProvider_WithoutHostAccount_LoginFails()
        {
            // Cleared first so an account set by another test cannot make Login succeed.
            AdWebServicesBase.GetInstance().SetAccount(null, null, null, null, null);
            var provider = new RevitSSOProvider();
            try
            {
                Assert.False(provider.Login());
                Assert.False(provider.IsLoginValid);
                Assert.Null(provider.CurrentUserName);
                Assert.Equal(string.Empty, provider.SignRequest);
            }
            finally
            {
                provider.Dispose();
            }
        }
    }
}
