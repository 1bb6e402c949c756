/*
 * Exports chosen Revit views to temporary files and records them as uploads, while keeping a
 * selected-views list in step with edits in the document. GetAllFileViews builds a folder and file
 * tree from ViewsManager and refills _views; ConvertToUploadingFiles then matches file models to
 * _views by HostAppDataID, exports each as NWC or DWF, and adds the results to
 * PluginData.SelectedViews. UpdateCommandData must run before either of those, since both read the
 * command data. When shared coordinates are chosen, DWF export temporarily moves the active
 * project location, records the offsets in the shared parameter and restores both afterwards. The
 * constructor's event handlers rename or remove entries in ViewsManager.SelectedViewsAsList while
 * ViewSelected is true.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Exceptions;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.ViewModels;
using BIM360GlueAddinsCommon.Windows;
using BIM360GlueAddinsCommon.Workflows;
using BIM360RevitAddin.Properties;
using BIM360RevitAddin.UIControls;

namespace BIM360RevitAddin.Application
{
   /// <summary>
    /// Implement IGlueit on Revit to manage the interaction between Revit and Core project.
    /// </summary>
    public class RevitGlueIt : IGlueIt
    {
        /// <summary>
        /// Set only by UpdateCommandData; CommandData, SharedCoordinateParameter and
        /// GetAllFileViews all dereference it.
        /// </summary>
        private ExternalCommandData _revitData;
        private FileManager fm = new FileManager();
        private FileHelper fileHelper = new FileHelper();        
        private ProjectInformationParameter _projectInformationParameter;
        /// <summary>
        /// Created lazily in GetAllFileViews; the DocumentChanged handler reads it whenever
        /// ViewSelected is true.
        /// </summary>
        public RevitViewsManager ViewsManager;

        /// <summary>
        /// Bound to the options control; export reads CoordinatesIndex, where 0 means shared
        /// coordinates, and the three include flags.
        /// </summary>
        private GlueItOptions _options = new GlueItOptions();
        /// <summary>
        /// Views listed by the most recent GetAllFileViews call; export and AppDataFromFileViews
        /// look views up here by ViewId.
        /// </summary>
        private List<ViewData> _views = new List<ViewData>();

        /// <summary>
        /// Initializes a new instance of the <see cref="RevitGlueIt"/> class.
        /// </summary>
        /// <param name="application">The application.</param>
        public RevitGlueIt(UIControlledApplication application)
        {
            // These subscriptions are made once per instance and are not removed in this class.
            application.ViewActivating += new EventHandler<ViewActivatingEventArgs>(application_ViewActivating);
            application.ControlledApplication.DocumentChanged += new EventHandler<DocumentChangedEventArgs>(application_DocumentChanged);
        }

        /// <summary>
        /// Gates DocumentChanged handling; the ViewActivating handler clears it.
        /// </summary>
        public bool ViewSelected { get; set; }

        public ExternalCommandData CommandData
        {
            get { return _revitData; }
        }

        /// <summary>
        /// Updates the command data.
        /// </summary>
        /// <param name="data">The data is selected in External Command.</param>
        public void UpdateCommandData(ExternalCommandData data)
        {
            _revitData = data;
        }

        private void application_ViewActivating(object sender, ViewActivatingEventArgs e)
        {
            // Cleared when there is no previous view or the new view belongs to another document,
            // so edits elsewhere do not touch the tracked selection.
            if (e.CurrentActiveView == null || e.NewActiveView.Document != e.CurrentActiveView.Document)
            {
                ViewSelected = false;
            }
        }

        private void application_DocumentChanged(object sender, DocumentChangedEventArgs e)
        {
            // With no selection being tracked, there is nothing to update.
            if (ViewSelected == false)
            {
                return;
            }

            // One change event can carry several transaction names, and each is compared with the
            // literal names of the rename and delete operations.
            IList<string> transList = e.GetTransactionNames();

            string modifiedElementId = string.Empty;

            foreach (string trans in transList)
            {
                // Scenario 1: User renames a selected view in the Project Browser
                if (trans == "Name View")
                {
                    List<ElementId> elemIDs = e.GetModifiedElementIds() as List<ElementId>;
                    foreach (var elemID in elemIDs)
                    {
                        // Ids are compared with ViewData.ViewId as strings, through
                        // ElementId.ToString.
                        modifiedElementId = elemID.ToString();
                        foreach (ViewData view in ViewsManager.SelectedViewsAsList)
                        {
                            // Rename the item in the Glue Manifest
                            if (view.ViewId == modifiedElementId)
                            {
                                // The stored name is refreshed from the live view's name, and the
                                // scan stops for this id.
                                view.Name = view.View.Name;
                                break;
                            }
                        }
                    }
                }

                // Scenario 2: User deletes a selected view in the Project Browser
                if (trans == "Delete View" || trans == "Delete Selection")
                {
                    List<ElementId> elemIDs = e.GetDeletedElementIds() as List<ElementId>;
                    // Taken once before the loop, so every deleted id is checked against this
                    // collection.
                    IList<ViewData> currentViews = ViewsManager.SelectedViewsAsList;
                    foreach (ElementId elemID in elemIDs)
                    {
                        modifiedElementId = elemID.ToString();
                        foreach (ViewData view in currentViews)
                        {
                            if (view.ViewId == modifiedElementId)
                            {
                                // Leaving the inner loop right after Remove avoids further
                                // enumeration of a list that has just changed, which a List would
                                // reject.
                                ViewsManager.SelectedViewsAsList.Remove(view);
                                break;
                            }
                        }
                    }
                }
            }
        }

        public GlueItOptions Options
        {
            get
            {
                return this._options;
            }
        }

        /// <summary>
        /// Gets shared coordinate parameter in active document
        /// </summary>
        public ProjectInformationParameter SharedCoordinateParameter
        {
            get
            {
                // Built on first use from CommandData.Application and kept afterwards; later
                // UpdateCommandData calls do not replace it.
                if (_projectInformationParameter == null)
                {
                    _projectInformationParameter = new ProjectInformationParameter(CommandData.Application);
                }
                return _projectInformationParameter;
            }
        }

        public IList<UploadingFile> ConvertToUploadingFiles(IList<FileViewModel> vmFiles)
        {
            //Reset PluginData.CloudModels each time call this method
            PluginData.ResetGlueInfoBeforeGlue();
            UIDocument uiDoc = CommandData.Application.ActiveUIDocument;
            bool isNavisworksExporterInstalled = NavisworksExporterInstalled();
            ExportViews(uiDoc, vmFiles, isNavisworksExporterInstalled);
            // Returns the shared PluginData list filled by ExportViews; views that failed or did
            // not match are absent, so it can hold fewer entries than vmFiles.
            return PluginData.SelectedViews;
        }

        private bool NavisworksExporterInstalled()
        {
            bool installed = Autodesk.Revit.DB.OptionalFunctionalityUtils.IsNavisworksExporterAvailable();
            return installed;
        }

        /// <summary>
        /// Export the selected files and save them into the temp folder.
        /// </summary>
        /// <param name="uiDoc"></param>
        private void ExportViews(UIDocument uiDoc, IList<FileViewModel> vmFiles, bool isNavisworksExporterInstalled)
        {
            foreach(FileViewModel file in vmFiles)
            {
                // A file whose HostAppDataID matches no view from the last GetAllFileViews is
                // skipped without any message.
                ViewData viewData = _views.Find(data => { return data.ViewId == file.HostAppDataID; });
                if (viewData != null)
                {
                    string exportFilePath = string.Empty;
                    Document doc = viewData.View.Document;
                    
                    try
                    {
                        // Get temporary folder path
                        string exportFolder = Path.GetTempPath();

                        // Building export file name
                        string tempExportName = file.Name + "_" + viewData.View.Id;
                        // The name combines the file name and view id, e.g. "Level 1_312" for view
                        // id 312.
                        bool bExport = false;

                        UploadingFile particularFile = new UploadingFile();

                        // NWC requires all three: exporter available, a View3D, and the NWC
                        // option. Anything else falls back to DWF, e.g. a sheet with NWC chosen is
                        // exported as DWF.
                        if (isNavisworksExporterInstalled && viewData.View is View3D && file.ModelExportOption == ExportOptions.NWC)
                        {
                            bExport = ExportNWC(out exportFilePath, viewData, doc, exportFolder, tempExportName);
                            particularFile.ExportFormat = ".nwc";
                        }
                        else
                        {
                            bExport = ExportDWF(out exportFilePath, viewData, doc, exportFolder, tempExportName);
                            particularFile.ExportFormat = ".dwf";
                        }

                        //Fill UploadFile info
                        if (bExport)
                        {
                            particularFile.UploadFileName = string.Empty;
                            particularFile.FilePath = exportFilePath;
                            particularFile.Name = file.Name;
                            particularFile.DateGlued = file.DateGlued;

                            // Files in the placeholder folder go to the root single-model folder;
                            // others keep their own folder ID.
                            if (file.FileFolder.Folder == FolderHelper.FakeFolder)
                            {
                                particularFile.ParentFolderId = FolderHelper.RootSingleModelFolder.Id;
                            }
                            else
                            {
                                particularFile.ParentFolderId = file.FileFolder.ID;
                            }
                            // Only successful exports reach the upload list.
                            PluginData.SelectedViews.Add(particularFile);
                        }
                    }
                    catch (SystemException ex)
                    {
                        // The out argument aliases this variable, so it holds whatever the export
                        // method last assigned before throwing, often still empty.
                        fm.DeleteFileIfExists(exportFilePath);
                        GlueMessageBox.Show2(ex.Message, ResourceString.BIM360_Caption);
                    }
                }
            }
        }

        private bool ExportNWC(out string exportFilePath, ViewData viewData, Document doc, string exportFolder, string tempExportName)
        {
            bool bSuccessful = false;
            exportFilePath = string.Empty;

            // Building export options object
            NavisworksExportOptions options = new NavisworksExportOptions();
            // CoordinatesIndex 0 selects shared coordinates; any other value selects internal.
            options.Coordinates = Options.CoordinatesIndex == 0 ? NavisworksCoordinates.Shared : NavisworksCoordinates.Internal;
            options.ExportScope = NavisworksExportScope.View;
            options.ViewId = viewData.View.Id;
            options.ExportRoomGeometry = Options.IncludeRooms;
            options.ExportLinks = Options.IncludeLinkedFiles;
            options.ExportParts = Options.IncludeConstructionParts;

            // Success is judged afterwards by whether the .nwc file exists at the combined path.
            doc.Export(exportFolder, tempExportName + ".nwc", options);
            exportFilePath = Path.Combine(exportFolder, tempExportName + ".nwc");

            if (File.Exists(exportFilePath))
            {
                bSuccessful = true;
            }

            return bSuccessful;
        }

        private bool ExportDWF(out string exportFilePath, ViewData viewData, Document doc, string exportFolder, string tempExportName)
        {
            // One Transaction object serves up to four separate start and commit cycles: reset,
            // shift coordinates, export and restore. It is disposed in the finally block.
            Transaction _t = new Autodesk.Revit.DB.Transaction(doc, "SetSharedCoordinates");
            ProjectLocation originalLoc = null;
            string locationName = string.Empty;

            // The shared parameter is first reset to zero offsets in its own committed
            // transaction.
            if (_t.Start() == TransactionStatus.Started)
            {
                this.ResetSharedCoordinates();
                _t.Commit();
            }
            else
            {
                _t.RollBack();
            }

            // Shifting happens only for shared coordinates, and the finally block checks the same
            // condition before restoring.
            if (Options.CoordinatesIndex == 0) // Use shared coordinates
            {
                //Apply change references to shared coordinates in case of dwf
                SetSharedCoordinates(doc, _t, ref originalLoc, ref locationName);
            }

            bool bSuccessful = false;
            exportFilePath = string.Empty;

            // Building export options object
            ViewSet views = new ViewSet();
            views.Insert(viewData.View);
            DWFExportOptions options = new DWFExportOptions();
            options.MergedViews = true;
            options.ExportObjectData = true;
            options.ImageFormat = DWFImageFormat.Lossless;
            options.ImageQuality = DWFImageQuality.High;
            options.ExportingAreas = false;

            // Areas are exported only when rooms are requested and the document has
            // ProjectInformation.
            if ((doc.ProjectInformation != null) && Options.IncludeRooms)
            {
                options.ExportingAreas = true;
            }
            
            try
            {
                if (_t.Start("ExportDWF") == TransactionStatus.Started)
                {
                    // The export runs inside a transaction that is committed only when Export
                    // reports success.
                    if (doc.Export(exportFolder, tempExportName, views, options))
                    {
                        _t.Commit();
                        bSuccessful = true;
                        // The name is passed to Export without an extension, and the path adds
                        // .dwf, so the file is expected under that name.
                        exportFilePath = Path.Combine(exportFolder, tempExportName + ".dwf");
                    }
                    else
                    {
                        _t.RollBack();
                        GlueMessageBox.Show2(string.Format(ResourceString.Utilities_Message_3D_Mode, viewData.Name), ResourceString.BIM360_Caption);
                        fm.DeleteFileIfExists(exportFilePath);
                    }              
                }
            }
            finally
            {
                // An exception can leave the transaction open; rolling it back lets the restore
                // step start a fresh one.
                if (_t.GetStatus() == TransactionStatus.Started)
                {
                    _t.RollBack();
                }

                // Coordinates are restored whether or not the export succeeded.
                if (Options.CoordinatesIndex == 0)
                {
                    //Set back the original location in case of dwf
                    RecoverSharedCoordinates(doc, _t, originalLoc, locationName);
                }
                _t.Dispose();
            }

            return bSuccessful;
        }

        private void RecoverSharedCoordinates(Document doc, Transaction transaction, Autodesk.Revit.DB.ProjectLocation originalLoc, string locationName)
        {
            // originalLoc stays null when SetSharedCoordinates returned early or could not start
            // its transaction, and then there is nothing to restore.
            if (originalLoc != null)
            {
                //Apply change references to shared coordinates in case of dwf
                if (transaction.Start() == TransactionStatus.Started)
                {
                    // The id is captured before the switch, because afterwards
                    // ActiveProjectLocation refers to the saved duplicate. The shifted location is
                    // then deleted, and the duplicate takes back the original name.
                    Autodesk.Revit.DB.ElementId id = doc.ActiveProjectLocation.Id;
                    doc.ActiveProjectLocation = originalLoc;
                    doc.Delete(id);
                    doc.ActiveProjectLocation.Name = locationName;
                    // Returns the parameter to zero offsets, as it was before the export.
                    this.ResetSharedCoordinates();
                    transaction.Commit();
                }
                else
                    transaction.RollBack();
            }
        }

        private void ResetSharedCoordinates()
        {
            // Resets the shared coordinate parameter
            if (this.SharedCoordinateParameter.IsExistedSharedCoordinatesParameter())
            {
                // Four zero fields in the same '#'-separated layout SetSharedCoordinates writes:
                // east-west, north-south, elevation, angle.
                string oldCoordinates = "shared coordinates=0#0#0#0";
                // The existence check above means this fetches the bound parameter rather than
                // defining a new one.
                this.SharedCoordinateParameter.GetSharedCoordinatesParameter().Set(oldCoordinates);
            }
        }

        private void SetSharedCoordinates(Document doc, Transaction transaction, ref ProjectLocation originalLoc, ref string locationName)
        {
            // With no active location, nothing is shifted, originalLoc stays null, and the restore
            // step is skipped.
            if (doc.ActiveProjectLocation == null)
            {
                return;
            }

            ProjectLocation prjLoc = doc.ActiveProjectLocation;

            //Apply change references to shared coordinates in case of dwf
            if (transaction.Start() == Autodesk.Revit.DB.TransactionStatus.Started)
            {
                // Save reference to the original project location for later use
                originalLoc = prjLoc.Duplicate("projectinternal");
                // The name is saved so RecoverSharedCoordinates can give it back to the duplicate.
                locationName = prjLoc.Name;

                XYZ originPrj = new XYZ(0, 0, 0);
                // The position at the internal origin holds the offsets and angle written to the
                // parameter below.
                ProjectPosition position = doc.ActiveProjectLocation.GetProjectPosition(originPrj);

                // Sets current project location to be the origin
                doc.ActiveProjectLocation.SetProjectPosition(originPrj, position);

                //Update the shared coordinate parameter with the desired information
                string newCoordinates = "shared coordinates=" + position.EastWest.ToString("r") + "#" + position.NorthSouth.ToString("r") + "#" + position.Elevation.ToString("r") + "#" + position.Angle.ToString("r");
                // The "r" round-trip format keeps full double precision; e.g. east-west 100,
                // north-south 50, elevation 0 and angle 0.5 give "shared
                // coordinates=100#50#0#0.5".
                this.SharedCoordinateParameter.GetSharedCoordinatesParameter().Set(newCoordinates);

                transaction.Commit();
            }
            else
                transaction.RollBack();
        }

        public IList<object> AppDataFromFileViews(IList<FileViewModel> vmFiles)
        {
            // Output keeps the order of _views, not of vmFiles; views with no matching file are
            // dropped, and duplicate file entries do not duplicate a view.
            return _views.Where(view => vmFiles.Any(vm => vm.HostAppDataID == view.ViewId)).Select(view => (object)view).ToList();
        }

        /// <summary>
        /// Get avaiable views in the active document
        /// </summary>
        public IList<FileViewModelBase> GetAllFileViews()
        {
            if(ViewsManager == null)
            {
                // Needs CommandData, so UpdateCommandData must have run.
                ViewsManager = new RevitViewsManager(CommandData);
            }
            
            List<FileViewModelBase> rootFolders = new List<FileViewModelBase>();
            // _views is rebuilt on every call, so export can only match views from the latest
            // listing.
            _views.Clear();

            //Create subfolder Drawings,3D Views and Sheets
            foreach (TypeData type in ViewsManager.TypesAsObservableCollection)
            {
                FolderViewModel folder = new FolderViewModel();
                folder.Name = type.Name;
                folder.HostAppDataID = type.ViewId;
                folder.IsFolderExpanded = true;

                //Add level0 views into folders
                foreach (ViewData view in type.TypeChildren)
                {
                    string sViewName = view.Name;
                    //sheet view name is built with number and name
                    if (type.Name.Equals("Sheets") && view.View is ViewSheet)
                    { 
                        // Sheets show as number then name, e.g. number A101 and name Plan give
                        // "A101 - Plan".
                        sViewName = ((ViewSheet)view.View).SheetNumber + " - " + sViewName;
                    }

                    //create child of folder
                    FileViewModel file = new FileViewModel();
                    file.Name = sViewName;
                    file.HostAppDataID = view.ViewId;

                    //Default choice is current view
                    if (_revitData.View.Id == view.View.Id)
                    {
                        file.IsDefaultView = true;
                        file.Checked = true;
                    }                        

                    folder.Children.Add(file);
                    // FullName joins folder and file, e.g. "Sheets/A101 - Plan".
                    file.FullName = string.Format("{0}/{1}", (folder as FileViewModelBase).Name, (file as FileViewModelBase).Name);

                    // Each listed view is recorded so that export can find it by ViewId.
                    _views.Add(view);
                }
                rootFolders.Add(folder);
            }

            // Returns one folder per view type, each holding its files.
            return rootFolders;
        }
    }
}
