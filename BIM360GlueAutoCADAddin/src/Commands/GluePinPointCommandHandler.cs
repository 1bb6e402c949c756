/*
 * Runs the pinpoint command in AutoCAD by opening one modeless pinpoint panel for the active
 * drawing's upload file, disabling the pinpoint and glue ribbon buttons while that panel is open,
 * and undoing the panel's effect on the drawing when it closes. The event handlers share state
 * through static fields: the pinpointed document, the saved view, the ids of hidden entities and
 * two maps from clashed entities to their original colors. Closing the panel, closing the document
 * or the ObjectModified handler all lead to ShowAllModelElements, which restores original colors,
 * makes hidden entities visible again and restores the saved view. The subscriptions made when the
 * panel opens are removed in pfc_Closing.
 */
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.ViewModels;
using BIM360GlueAddinsCommon.Windows;
using BIM360GlueAutoCADAddin.Properties;
using BIM360GlueAutoCADAddin.Utilities;
using BIM360GlueAutoCADAddin.Windows;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;
using Document = Autodesk.AutoCAD.ApplicationServices.Document;
using Exception = Autodesk.AutoCAD.Runtime.Exception;
using GlueWindow = BIM360GlueAddinsCommon.Windows.GlueWindow;
using Task = System.Threading.Tasks.Task;
using Window = System.Windows.Window;

namespace BIM360GlueAutoCADAddin.Commands
{
    /// <summary>
    /// The event handlers use only static state, so they work without reaching the instance; the
    /// instance serves GlueExecute.
    /// </summary>
    public class GluePinPointCommandHandler : GlueCommandBase
    {
        public static bool workflowMessage;
        public static UnitsValue UnitsUser;

        private GluePinPointCommandHandler() { }

        /// <summary>
        /// Created on first access; the private constructor leaves this the only way to obtain a
        /// handler.
        /// </summary>
        public static GluePinPointCommandHandler Instance
        {
            get { return _instance ?? ( _instance = new GluePinPointCommandHandler() ); }
        }

        /// <summary>
        /// Does nothing when no model is loaded. The workflow is set to Pinpoint before the gluing
        /// check, so it is set even when a glue is in progress and only the wait message is shown.
        /// </summary>
        public override void GlueExecute()
        {
                if ( HorizontalPluginApplication.IsModelLoaded() )
                {
                    PluginInformation.CurrentWorkflow = PluginInformation.Workflow.Pinpoint;
                    if ( !PluginData.IsGluing )
                    {
                        // When EnsureLoggedIn returns false the command ends without opening the
                        // panel.
                        if ( !EnsureLoggedIn() )
                        {
                            return;
                        }
                        DoPinPoint(AutoCADUtility.GetUploadFile());
                    }
                    else
                    {
                        GlueMessageBox.Show2( Resources.PleaseWaitGluing, Resources.Bim360Glue );
                    }
                }
        }

        /// <summary>
        /// Works as a toggle: a call with no panel opens one, and a call while one is open closes
        /// it. Opening records the active document as the pinpointed one and subscribes to its
        /// close and to document activation, so the drawing and view can be restored later.
        /// </summary>
        void DoPinPoint(UploadingFile file)
        {
            if (pfc == null)
            {
                // The buttons are disabled before the window exists; pfc_Closing enables them
                // again.
                TogglePinpointButtonIcon(true);

                currentPinpointedDoc = Application.DocumentManager.MdiActiveDocument;
                currentPinpointedDoc.BeginDocumentClose += acDoc_BeginDocumentClose;
                Application.DocumentManager.DocumentToBeActivated += DocumentManager_DocumentToBeActivated;
                // The selection is replaced, so it holds exactly this one file when the panel
                // loads its controls.
                PluginData.SelectedViews.Clear();
                PluginData.SelectedViews.Add(file);

                ACADPluginFormsContainerVM vm = new ACADPluginFormsContainerVM();
                pfc = new PluginFormsContainer(vm);
                // Closing is hooked before Show so that every way of closing the window runs the
                // cleanup.
                pfc.Closing += pfc_Closing;
                // The window is shown only when the view model loads its controls, but pfc is
                // assigned in either case.
                if (vm.LoadControls())
                {
                    pfc.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    pfc.Show();
                }
            }
            else
            {
                // Close raises Closing, so pfc_Closing runs its cleanup before pfc is cleared
                // here.
                pfc.Close();
                pfc = null;
            }
        }

        /// <summary>
        /// The open pinpoint panel. It is kept as an object so that this class, and the sign-out that
        /// checks it, load where the window type cannot be loaded (Mono has no WPF).
        /// </summary>
        public static PluginFormsContainer pfc
        {
            get { return (PluginFormsContainer)panel; }
            set { panel = value; }
        }
        /// <summary>
        /// Backing field for pfc; null means no panel is open.
        /// </summary>
        private static object panel = null;
        public static bool IsPanelOpen
        {
            get { return panel != null; }
        }
        /// <summary>
        /// Keys are ObjectId old pointers of entities recolored as clashing, and values are the
        /// colors put back on rollback; the green map below has the same role.
        /// </summary>
        public static Dictionary<IntPtr, Color> redClashedEntitiesBackupList = new Dictionary<IntPtr, Color>();
        public static Dictionary<IntPtr, Color> greenClashedEntitiesBackupList = new Dictionary<IntPtr, Color>();
        /// <summary>
        /// Set when the panel opens and cleared when that document begins to close. pfc_Closing and
        /// ShowAllModelElements read it without a null check, so it must be set while the panel is
        /// open.
        /// </summary>
        public static Document currentPinpointedDoc = null;
        /// <summary>
        /// The view that ShowAllModelElements and the activation handler apply.
        /// </summary>
        public static ViewTableRecord currentView = null;
        /// <summary>
        /// ObjectId old pointers of entities hidden in the drawing; ShowAllModelElements makes each
        /// one visible again and then empties the list.
        /// </summary>
        public static List<IntPtr> hiddenModelElementsList = new List<IntPtr>();

        /// <summary>
        /// False when ShowAllModelElements could not apply currentView because the document was not
        /// active or the view was a paper space view; the activation handler then applies it.
        /// </summary>
        static bool isCurrentView = true;
        private static GluePinPointCommandHandler _instance = null;

        /// <summary>
        /// Applies a deferred view restore once the pinpointed document is active. The flag is not
        /// reset here, so the view is applied again on each later activation until
        /// ShowAllModelElements sets it back to true.
        /// </summary>
        static void DocumentManager_DocumentToBeActivated(object sender, DocumentCollectionEventArgs e)
        {
            if (currentPinpointedDoc != null && currentPinpointedDoc.IsActive && !isCurrentView)
            {
                currentPinpointedDoc.Editor.SetCurrentView(currentView);
            }
        }

        /// <summary>
        /// Closes the panel first, while currentPinpointedDoc is still set, because pfc_Closing
        /// reads it to unsubscribe and restore the drawing. Only then does it detach this handler
        /// and forget the document.
        /// </summary>
        public static void acDoc_BeginDocumentClose(object sender, DocumentBeginCloseEventArgs e)
        {
            if (pfc != null)
            {
                pfc.Close();
            }
            if (currentPinpointedDoc != null)
            {
                currentPinpointedDoc.BeginDocumentClose -= acDoc_BeginDocumentClose;
                currentPinpointedDoc = null;
            }
        }

        /// <summary>
        /// Walks the ribbon to the tab with id HORIZONTAL_TAB_ID, to its panels titled
        /// Resources.Bim360, and to the buttons in them whose text matches the pinpoint or glue
        /// command. Passing true disables those buttons and passing false enables them. Nothing
        /// changes when the ribbon is null or no item matches.
        /// </summary>
        public static void TogglePinpointButtonIcon(bool toggled)
        {
            Autodesk.Windows.RibbonControl ribbon = Autodesk.Windows.ComponentManager.Ribbon;

            // get the acad ribbon
            if (ribbon != null)
            {
                // look and see if bim360glue tab already exists
                for (int i = 0; i < ribbon.Tabs.Count; i++)
                {
                    if (ribbon.Tabs[i].Id.Equals("HORIZONTAL_TAB_ID"))
                    {
                        // look through the panels and see if our panel with the right name exists
                        foreach (Autodesk.Windows.RibbonPanel p in ribbon.Tabs[i].Panels)
                        {
                            Autodesk.Windows.RibbonPanelSource sp = p.Source;
                            if (sp != null && sp.Title == Resources.Bim360)
                            {
                                foreach (Autodesk.Windows.RibbonItem item in sp.Items)
                                {
                                    Autodesk.Windows.RibbonButton button = item as Autodesk.Windows.RibbonButton;

                                    if (button != null)
                                    {

                                        if (button.Text == Resources.Pinpoint_Ribbon_Command || button.Text == Resources.Glue_Ribbon_Command)
                                        {
                                            if (toggled == true)
                                            {
                                                button.IsEnabled = false;
                                            }
                                            else
                                            {
                                                button.IsEnabled = true;
                                            }
                                        }

                                    }//if (button != null)
                                }//foreach (Autodesk.Windows.RibbonItem item in sp.Items)

                            }//if (sp != null && sp.Title == BIM360GlueAutoCADAddin.Properties.Resources.Bim360)
                        }//foreach (Autodesk.Windows.RibbonPanel p in ribbon.Tabs[i].Panels)
                    }// if (ribbon.Tabs[i].Id.Equals("HORIZONTAL_TAB_ID"))


                }//for (int i = 0; i < ribbon.Tabs.Count; i++)
            }//if (ribbon != null)
        }

        /// <summary>
        /// Runs on every close of the panel and does not cancel it. It detaches the handlers added
        /// for the pinpoint session, restores colors, visibility and view through
        /// ShowAllModelElements, clears the color backups, enables the ribbon buttons again and
        /// marks the panel as closed.
        /// </summary>
        public static void pfc_Closing(object sender, CancelEventArgs e)
        {
            currentPinpointedDoc.Database.ObjectModified -= acCurDb_ObjectModified;
            Application.DocumentManager.DocumentToBeActivated -= DocumentManager_DocumentToBeActivated;
            currentPinpointedDoc.BeginDocumentClose -= acDoc_BeginDocumentClose;

            ShowAllModelElements();

            // ShowAllModelElements rolls colors back only when hidden entities exist, so any
            // backups it leaves in place are dropped here.
            redClashedEntitiesBackupList.Clear();
            greenClashedEntitiesBackupList.Clear();

            TogglePinpointButtonIcon(false);
            pfc = null;
        }

        /// <summary>
        /// Runs once: it unsubscribes itself before restoring, so the entity writes that
        /// ShowAllModelElements makes in this database do not call it again.
        /// </summary>
        public static void acCurDb_ObjectModified(object sender, ObjectEventArgs e)
        {
            currentPinpointedDoc.Database.ObjectModified -= acCurDb_ObjectModified;
            ShowAllModelElements();
        }

        /// <summary>
        /// Does nothing when no entity is recorded as hidden. Otherwise it locks the pinpointed
        /// document, which AutoCAD requires for writes made outside a command such as from a
        /// modeless window, and in one transaction restores clashed colors and sets every recorded
        /// entity visible.
        /// </summary>
        public static void ShowAllModelElements()
        {
            if (hiddenModelElementsList.Count > 0)
            {
                Document acDoc = currentPinpointedDoc;
                Database acCurDb = acDoc.Database;

                using (acDoc.LockDocument())
                {
                    // Start a transaction
                    using (Transaction acTrans = acCurDb.TransactionManager.StartTransaction())
                    {
                        BlockTable acBlkTbl = acTrans.GetObject(acCurDb.BlockTableId, OpenMode.ForWrite) as BlockTable;

                        // Open the Block table record Model space for write
                        BlockTableRecord acBlkTblRec = acTrans.GetObject(acBlkTbl[BlockTableRecord.ModelSpace], OpenMode.ForWrite) as BlockTableRecord;

                        // Rollback runs first because it adds the clashed entities to
                        // hiddenModelElementsList, and the loop below then makes them visible. For
                        // example, with 3 hidden ids and backups of 2 red and 1 green, the list
                        // grows to 6 and all 6 are shown. An id found in both maps, or already in
                        // the list, is shown twice without harm.
                        RollBackPreviousClashedElementsOriginalColorAndHide(acTrans);

                        foreach (IntPtr prevCreatedViewpointPtr in hiddenModelElementsList)
                        {
                            // An entry that throws is skipped, so one id that cannot be opened
                            // does not stop the others.
                            try
                            {
                                ObjectId objId = new ObjectId(prevCreatedViewpointPtr);
                                // Erased objects are not opened, and the final true opens entities
                                // on locked layers so they can be written.
                                DBObject dbObj = acTrans.GetObject(objId, OpenMode.ForWrite, false, true);
                                if (dbObj != null && dbObj.IsWriteEnabled)
                                {
                                    Entity acEnt = dbObj as Entity;
                                    if (acEnt != null)
                                    {
                                        acEnt.Visible = true;
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                continue;
                            }
                        }

                        // Save the new object to the database
                        acTrans.Commit();

                        // Reached only after Commit succeeds; if the transaction throws, the ids
                        // stay in the list for the next call.
                        hiddenModelElementsList.Clear();
                    }
                }//  using (acDoc.LockDocument())


                // restore current view
                if (currentPinpointedDoc.IsActive == true && currentView.IsPaperspaceView == false)
                {
                    // The saved view is applied only when the document is active and the view is
                    // not a paper space view; otherwise isCurrentView is set to false and
                    // DocumentToBeActivated applies the view later.
                    currentPinpointedDoc.Editor.SetCurrentView(currentView);
                    isCurrentView = true;
                }
                else
                {
                    isCurrentView = false;
                }
            }
        }

        /// <summary>
        /// Puts each backed-up color back, hides the entity and records its id in
        /// hiddenModelElementsList so that ShowAllModelElements can show it again, then empties
        /// both maps. It writes through the caller's transaction, so the changes last only if that
        /// transaction commits. Any exception is swallowed; it stops the remaining entries and
        /// leaves both maps uncleared.
        /// </summary>
        public static void RollBackPreviousClashedElementsOriginalColorAndHide(Transaction acTrans)
        {            
            try
            {                


                if (greenClashedEntitiesBackupList.Count > 0 || redClashedEntitiesBackupList.Count > 0)
                {
                    if (redClashedEntitiesBackupList.Count > 0)
                    {
                        foreach (KeyValuePair<IntPtr, Color> id in redClashedEntitiesBackupList)
                        {
                            ObjectId objId = new ObjectId(id.Key);

                            // Same open flags as in ShowAllModelElements: erased objects are not
                            // opened and entities on locked layers are.
                            DBObject dbObj = acTrans.GetObject(objId, OpenMode.ForWrite, false, true);

                            if (dbObj != null && dbObj.IsWriteEnabled)
                            {
                                Entity acEnt = dbObj as Entity;
                                if (acEnt != null)
                                {
                                    acEnt.Color = id.Value;
                                    acEnt.Visible = false;

                                    // OldIdPtr turns the id back into the pointer form that
                                    // ShowAllModelElements converts again with new ObjectId.
                                    hiddenModelElementsList.Add(objId.OldIdPtr);
                                }
                            }
                        }
                    }

                    if (greenClashedEntitiesBackupList.Count > 0)
                    {
                        foreach (KeyValuePair<IntPtr, Color> id in greenClashedEntitiesBackupList)
                        {
                            ObjectId objId = new ObjectId(id.Key);

                            DBObject dbObj = acTrans.GetObject(objId, OpenMode.ForWrite, false, true);

                            if (dbObj != null && dbObj.IsWriteEnabled)
                            {
                                Entity acEnt = dbObj as Entity;
                                if (acEnt != null)
                                {
                                    acEnt.Color = id.Value;
                                    acEnt.Visible = false;

                                    hiddenModelElementsList.Add(objId.OldIdPtr);
                                }
                            }
                        }
                    }

                    // Reached only when both loops finish without an exception.
                    redClashedEntitiesBackupList.Clear();
                    greenClashedEntitiesBackupList.Clear();
                }
            }
            catch(System.Exception)
            {
               
            }
            
        }                             
    }
}
