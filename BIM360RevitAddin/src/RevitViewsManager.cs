/*
 * Builds the view lists used when choosing Revit views to glue, and merges in data about models
 * already uploaded. AllViewsWithoutFoldersAsObservableCollection walks the printable views of the
 * active document and wraps each in a ViewData grouped under a TypeData. It rebuilds the view
 * collection and _typeViews on every read and keeps earlier check marks.
 * GetModelStructureForLastModelVersion fetches the latest models through FileHelper. The other
 * getters match views to those models by name to fill DateGlued and ModelId, or mark them New.
 * Each read queries Revit or the service again.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.Windows;
using BIM360RevitAddin.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Web.Services.Protocols;

namespace BIM360RevitAddin
{
    public class RevitViewsManager
    {
        private ExternalCommandData _revitData;
        /// <summary>
        /// Filled during the view rebuild. TypesAsObservableCollection reads it right after
        /// triggering that rebuild.
        /// </summary>
        private IList<TypeData> _typeViews = new List<TypeData>();
        private IList<ViewData> _selectedViews = new List<ViewData>();
        /// <summary>
        /// Replaced on each read of the view property. The previous instance is used only to carry
        /// checked views over.
        /// </summary>
        private ObservableCollection<ViewData> _viewDataObservableCollection = new ObservableCollection<ViewData>();

        public RevitViewsManager(ExternalCommandData revitData)
        {
            this._revitData = revitData;
        }

        public ObservableCollection<ViewData> SelectedViewsAsObservableCollection
        {
            get
            {
                var result = new ObservableCollection<ViewData>();
                // Makes one service query per read. Each selected view is then compared by Name
                // against the returned models.
                var viewDatas = GetModelStructureForLastModelVersion();
                foreach (ViewData selectedView in this.SelectedViewsAsList)
                {
                    bool viewFound = false;
                    foreach (ViewData view in viewDatas)
                    {
                        // viewFound is reset for each model, and break stops at the first match,
                        // so with duplicate names the first model in list order wins.
                        viewFound = false;
                        if (view.Name == selectedView.Name)
                        {
                            // The selected ViewData objects are updated in place, so
                            // SelectedViewsAsList sees the new values and the result holds the
                            // same instances.
                            selectedView.DateGlued = view.DateGlued;
                            selectedView.ModelId = view.ModelId;
                            viewFound = true;
                            break;
                        }
                    }

                    if (!viewFound)
                    {
                        // A view with no model of the same name is shown as New, with an empty
                        // model id.
                        selectedView.DateGlued = ResourceString.New;
                        selectedView.ModelId = string.Empty;                        
                    }                    
                    result.Add(selectedView);
                }

                return result;
            }
        }

        /// <summary>
        /// Show all views, which will include Folders in the treeview.
        /// </summary>
        public ObservableCollection<ViewData> AllViewsWithFoldersAsObservableCollection
        {
            get
            {
                var result = new ObservableCollection<ViewData>();
                var viewDatas = GetModelStructureForLastModelVersion();
                // Reading this property rebuilds the view collection and _typeViews before
                // matching, so this getter also refreshes the tree source.
                foreach (ViewData selectedView in AllViewsWithoutFoldersAsObservableCollection.ToList())
                {
                    bool viewFound = false;
                    foreach (ViewData view in viewDatas)
                    {
                        viewFound = false;
                        if (view.Name == selectedView.Name)
                        {
                            selectedView.DateGlued = view.DateGlued;
                            selectedView.ModelId = view.ModelId;
                            viewFound = true;
                            break;
                        }
                    }

                    if (!viewFound)
                    {                        
                        selectedView.DateGlued = ResourceString.New;
                        selectedView.ModelId = string.Empty;                        
                    }
                    result.Add(selectedView);
                }

                return result;
            }
        }

        public ObservableCollection<ViewData> AllViewsWithoutFoldersAsObservableCollection
        {
            get
            {
                //get all previously checked items so they don't get set to Unchecked.
                List<ViewData> checkedItems = _viewDataObservableCollection.Where(v => v.Checked == true).ToList();

                // A new instance replaces the old one, so anything bound to the previous
                // collection receives no further changes.
                _viewDataObservableCollection = new ObservableCollection<ViewData>();
                EqualityComparer compare = new EqualityComparer();
                // Cleared so each read starts with no groups. Fresh TypeData objects are created
                // below.
                _typeViews.Clear();          

                var collector = new FilteredElementCollector(_revitData.Application.ActiveUIDocument.Document);
                collector.OfClass(typeof(View));

                var viewIterator = collector.GetElementIterator();
                viewIterator.Reset();
                while (viewIterator.MoveNext())
                {
                    Autodesk.Revit.DB.View view = viewIterator.Current as Autodesk.Revit.DB.View;
                    // Only printable views are kept. Views whose type element is missing, or is
                    // named Schedule or Drawing Sheet, are skipped too.
                    if (view.CanBePrinted)
                    {
                        TypeData type = new TypeData();
                        type.ViewId = view.GetTypeId().ToString();
                        ElementType elementType = this._revitData.Application.ActiveUIDocument.Document.GetElement(view.GetTypeId()) as ElementType;
                        if (elementType != null && !elementType.Name.Equals("Schedule") && !elementType.Name.Equals("Drawing Sheet"))
                        {
                            // The group label comes from the type name. For example, Floor Plan
                            // becomes Floor Plans, while Building Elevation becomes Elevations
                            // (Building Elevation).
                            if (elementType.Name.Equals("Building Elevation"))
                            {
                                type.Name = "Elevations" + " (" + elementType.Name + ")";
                            }
                            else
                            {
                                type.Name = elementType.Name + 's';
                            }

                            //Let's see if we have a TypeData in the lis
                            TypeData currentType = _typeViews.FirstOrDefault<TypeData>(t => compare.Equals(t ,type));
                            // EqualityComparer decides whether a group already exists. If one
                            // does, the new TypeData is dropped and the view joins the existing
                            // group.
                            if (currentType != null)
                            {
                                type = currentType;
                            }
                            ViewData rowData = CreateDefaultViewData(view);
                            rowData.Type = type;
                            _viewDataObservableCollection.Add(rowData);
                            type.IsTypeExpanded = true;

                            // New ViewData objects start unchecked, so views that were checked
                            // before the rebuild are matched by ViewId and checked again.
                            if (checkedItems.Exists(v => v.ViewId == rowData.ViewId))
                            {
                                rowData.Checked = true;
                            }

                            //Add the view as a child
                            type.AddTypeChild(rowData);
                            //if TypeData is new, add it to the list
                            if (currentType == null)
                            {
                                _typeViews.Add(type);
                            }
                        }
                    }
                }
                

                return _viewDataObservableCollection;
            }
        }

        private ViewData CreateDefaultViewData(Autodesk.Revit.DB.View revitView)
        {
            ViewData viewAsData = new ViewData();
            viewAsData.View = revitView;
            string viewType = viewAsData.View.ViewType.ToString();
            // 3D views and sheets keep their plain name. Other views get their ViewType as a
            // prefix, so a FloorPlan view named Level 1 becomes FloorPlan-Level 1.
            if (viewType.Equals("ThreeD")
                || viewType.Equals("DrawingSheet"))
            {
                viewAsData.Name = revitView.Name.ToString();
            }
            else
            {
                viewAsData.Name = viewAsData.View.ViewType + "-" + revitView.Name.ToString();
            }

            // The element id as text. This is the key the check-state carry-over compares.
            viewAsData.ViewId = revitView.Id.ToString();
            viewAsData.Checked = false;

            return viewAsData;
        }

        public IList<ViewData> SelectedViewsAsList
        {
            get
            {
                return _selectedViews;
            }
            set
            {
                _selectedViews = value;
            }
        }

        /// <summary>
        /// This will get all the latest models for the project.
        /// </summary>
        /// <returns></returns>
        public List<ViewData> GetModelStructureForLastModelVersion()
        {
            var result = new List<ViewData>();
            var fileHelper = new FileHelper();
            // Only models whose folder id appears in this list are returned. Models without a
            // folder are dropped as well.
            List<Folder> folders = FolderHelper.SingleModelFolders;
            //filter latest models
            try
            {
                var latestModels = fileHelper.GetLatestModels();

                foreach (var fileModel in latestModels)
                {
                    var viewData = new ViewData();
                    viewData.Name = Path.GetFileNameWithoutExtension(fileModel.Name);
                    string dateGluedString = fileModel.DateGlued;
                    if (!string.IsNullOrEmpty(dateGluedString))
                    {
                        try
                        {
                            // Parsed and written back with the same invariant pattern, so text
                            // that matches keeps its form and text in any other form becomes an
                            // empty string. A null or empty value leaves DateGlued unset.
                            var dateGlued = DateTime.ParseExact(dateGluedString, "MM/dd/yyyy hh:mm tt", System.Globalization.CultureInfo.InvariantCulture);
                            viewData.DateGlued = dateGlued.ToString("MM/dd/yyyy hh:mm tt", System.Globalization.CultureInfo.InvariantCulture);
                        }
                        catch
                        {
                            viewData.DateGlued = string.Empty;
                        }
                    }
                    viewData.ModelId = fileModel.ID;
                    if (fileModel.FileFolder != null)
                    {
                        Folder folder = folders.Where(f => f.Id == fileModel.FileFolder.ID).FirstOrDefault();
                        if (folder != null)
                        {
                            viewData.ViewFolder = folder;
                            result.Add(viewData);
                        }
                    }
                }
            }
            catch (SoapException se)
            {
                // A session error sets the shared timeout flag that the commands check after
                // LoadControls, then passes the exception to the session handler. Other errors are
                // shown to the user. In both cases the models collected so far are returned.
                if (RevitUtility.IsSessionException(se))
                {
                    PluginData.IsSessionClosedOrTimedOut = true;
                    RevitUtility.HandleServiceException(se);
                }
                else
                    GlueMessageBox.Show2(se.Message, ResourceString.BIM360_Caption);
            }
            catch (Exception ex)
            {
                GlueMessageBox.Show2(ex.Message, ResourceString.BIM360_Caption);
            }
            return result;
        }

        /// <summary>
        /// Tree View Source.
        /// </summary>
        public ObservableCollection<TypeData> TypesAsObservableCollection
        {
            get
            {                
                var result = new ObservableCollection<TypeData>();
                var data = this.AllViewsWithoutFoldersAsObservableCollection;
                // Reading the view property first rebuilds _typeViews. A snapshot of it is then
                // copied into a new collection.
                IList<TypeData> typeDatas = _typeViews.ToList();

                foreach (var currentTypeData in typeDatas)
                {
                    result.Add(currentTypeData);
                }

                return result;
            }
        }
    }
}
