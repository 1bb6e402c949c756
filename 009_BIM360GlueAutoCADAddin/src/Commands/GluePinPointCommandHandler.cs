/*
 * Handles the PinPoint command, which toggles a modeless Glue window tied to one drawing and later
 * restores that drawing's look. The first call records the active document, disables the PinPoint
 * and Glue ribbon buttons, hooks document close and activation events, and shows the window. A
 * second call closes it. Shared static state holds the window, the pinpointed document and its
 * saved view, the original colors of entities recolored as red or green clashes, and the entities
 * that were hidden. When the window closes, handlers are detached, clashed entities get their
 * colors back, hidden entities are shown again, the view is restored and the buttons are
 * re-enabled.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;
using Autodesk.Windows;
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.Windows;
using BIM360GlueAutoCADAddin.Properties;
using BIM360GlueAutoCADAddin.Utilities;
using ACadApplication = Autodesk.AutoCAD.ApplicationServices.Core.Application;
using BIM360GlueAddinsCommon.Models;
using BIM360GlueAddinsCommon.Helpers;
using System.ComponentModel;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.GraphicsInterface;
using BIM360GlueAutoCADAddin.Windows;

namespace BIM360GlueAutoCADAddin.Commands
{
    public class GluePinPointCommandHandler : GlueCommandBase
    {
        // Variables declaration
        public static PluginFormsContainer pfc = null;
        /// <summary>
        /// Keyed by an entity's ObjectId pointer (OldIdPtr), with the color to put back when the
        /// clash highlighting is undone; the green list below works the same way.
        /// </summary>
        public static Dictionary<IntPtr, Color> redClashedEntitiesBackupList = new Dictionary<IntPtr, Color>();
        public static Dictionary<IntPtr, Color> greenClashedEntitiesBackupList = new Dictionary<IntPtr, Color>();
        public static Document currentPinpointedDoc = null;               
        public static ViewTableRecord currentView = null;
        /// <summary>
        /// ObjectId pointers of entities made invisible; ShowAllModelElements makes each one
        /// visible again and then empties the list.
        /// </summary>
        public static List<IntPtr> hiddenModelElementsList = new List<IntPtr>();
        public static bool workflowMessage = false;
        public static Autodesk.AutoCAD.DatabaseServices.UnitsValue UnitsUser;
        /// <summary>
        /// False when a view restore had to wait because the pinpointed document was not active;
        /// the activation handler then applies the saved view.
        /// </summary>
        private static bool isCurrentView = true;

        private GluePinPointCommandHandler()
            : base()
        {
        }

        // Property Instance
        private static GluePinPointCommandHandler _instance = null;

        public static GluePinPointCommandHandler Instance
        {
            get { return _instance ?? (_instance = new GluePinPointCommandHandler()); }
        }

        public override bool GlueExecute(object parameter)
        {
            if (!HorizontalPluginApplication.IsModelLoaded())
                return true; 
           
            PluginInformation.CurrentWorkflow = Workflow.PinPoint;
            
            // Unlike the Glue command, a busy gluing state still returns true here, after telling
            // the user to wait.
            if (PluginData.IsGluing)
            {
                GlueMessageBox.Show2(Properties.Resources.PleaseWaitGluing, Properties.Resources.Bim360Glue);
            }
            else
            {
                // 1.Login process
                if (!base.GlueExecute(parameter))
                    return false;

                // 2. Upload user defined view to GLUE
                LoadPluginFormsContainer(AutoCADUtility.GetUploadFile());
            }

            return true;
        }


        // Load Publish Views GUI
        private void LoadPluginFormsContainer(BIM360GlueAddinsCommon.Models.UploadingFile file)
        {
            // Show the PinPoint window if not already opened
            if (GluePinPointCommandHandler.pfc == null)
            {
                // Buttons are disabled before the window exists, and pfc_Closing re-enables them,
                // so the two commands cannot start again while PinPoint is open.
                TogglePinpointButtonIcon(true);
                currentPinpointedDoc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
                // The close hook lets the window be shut down when this particular drawing closes,
                // even if another drawing is active at that moment.
                currentPinpointedDoc.BeginDocumentClose += new DocumentBeginCloseEventHandler(acDoc_BeginDocumentClose);
                Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.DocumentToBeActivated += DocumentManager_DocumentToBeActivated;

                // selected View
                PluginData.SelectedViews.Clear();
                PluginData.SelectedViews.Add(file);

                // Container control
                ACADPluginFormsContainer container = new ACADPluginFormsContainer();
                // Stored statically because the window is modeless: it outlives this call, and its
                // presence is what decides whether the next call opens or closes it.
                GluePinPointCommandHandler.pfc = new PluginFormsContainer(container);
                // specify allow to close window or not
                GluePinPointCommandHandler.pfc.Closing += new CancelEventHandler(pfc_Closing);
                // Load control
                if (container.LoadControls())
                {
                    GluePinPointCommandHandler.pfc.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    // Show returns at once, unlike ShowDialog, so the user can keep working in
                    // AutoCAD while the window stays open.
                    GluePinPointCommandHandler.pfc.Show();
                }
            }
            else
            {
                // close PinPoint window if already opened
                GluePinPointCommandHandler.pfc.Close();
                // Close runs pfc_Closing, which already nulls the field; setting it again here
                // keeps the field null whatever that handler does.
                GluePinPointCommandHandler.pfc = null;
            }
        }

        private static void DocumentManager_DocumentToBeActivated(object sender, DocumentCollectionEventArgs e)
        {
            // The saved view is applied only if an earlier restore was deferred (isCurrentView
            // false) and the pinpointed drawing is now the active one.
            if (currentPinpointedDoc != null && currentPinpointedDoc.IsActive)
            {
                if (!isCurrentView)
                {   
                    currentPinpointedDoc.Editor.SetCurrentView(currentView);
                } 
            }  
        }
           
        public static void acDoc_BeginDocumentClose(object sender, DocumentBeginCloseEventArgs e)
        {
            // Closing the window first runs pfc_Closing while currentPinpointedDoc is still set,
            // which that handler needs for the database and the restore.
            if (pfc != null)
            {
                GluePinPointCommandHandler.pfc.Close();
            }
            // Some other model is being closed and PinPoint model is still opened
            if (currentPinpointedDoc != null)
            {
                // Detaching and clearing here stop a later close of another drawing from acting on
                // this document.
                currentPinpointedDoc.BeginDocumentClose -= new DocumentBeginCloseEventHandler(acDoc_BeginDocumentClose);
                currentPinpointedDoc = null;
            }
        }
        public static void TogglePinpointButtonIcon(bool toggled)
        {
            // Change the state of Pinpoint ribbon button
            RibbonControl control = Autodesk.Windows.ComponentManager.Ribbon;
            if (control != null)
            {
                // Scans every ribbon tab for the one with Id HORIZONTAL_TAB_ID, then only panels
                // titled with the Bim360 resource, and changes only buttons whose text matches the
                // PinPoint or Glue command.
                for (int i = 0; i < control.Tabs.Count; i++)
                {
                    if (control.Tabs[i].Id.Equals("HORIZONTAL_TAB_ID"))
                    {
                        RibbonTab tab = control.Tabs[i];

                        foreach (RibbonPanel panel in tab.Panels)
                        {
                            RibbonPanelSource source = panel.Source;
                            if (source != null)
                                if (source.Title == Properties.Resources.Bim360)
                                {
                                    foreach (RibbonItem item in source.Items)
                                    {
                                        RibbonButton button = item as RibbonButton;
                                        if (button != null)
                                        {
                                            if (button.Text == Resources.Pinpoint_Ribbon_Command ||
                                                button.Text == Resources.Glue_Ribbon_Command)
                                            {
                                                // Passing true disables the matched buttons and
                                                // false enables them; other items are left as they
                                                // are.
                                                if (toggled == true)
                                                {
                                                    button.IsEnabled = false;
                                                }
                                                else
                                                {
                                                    button.IsEnabled = true;
                                                }
                                            }
                                        }
                                    }
                                }
                        }
                    }
                }
            }
        }

        public static void pfc_Closing(object sender, CancelEventArgs e)
        {
            // Assumes currentPinpointedDoc is still set; the document-close path closes the window
            // before clearing it.
            Database acCurDb = currentPinpointedDoc.Database;
            // Every handler added for the PinPoint session is removed before the restore, so the
            // restore's own edits cannot trigger ObjectModified again.
            acCurDb.ObjectModified -= acCurDb_ObjectModified;
            Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.DocumentToBeActivated -= new DocumentCollectionEventHandler(DocumentManager_DocumentToBeActivated);
            currentPinpointedDoc.BeginDocumentClose -= new DocumentBeginCloseEventHandler(acDoc_BeginDocumentClose);
            //Show all model elements if any 
            ShowAllModelElements();
            // empty the entity lists again
            redClashedEntitiesBackupList.Clear();
            greenClashedEntitiesBackupList.Clear();
            // Re-enabling the buttons and nulling pfc come last, so the next command call opens a
            // fresh window.
            TogglePinpointButtonIcon(false);
            pfc = null;
        }

        public static void acCurDb_ObjectModified(object sender, ObjectEventArgs e)
        {
            Database acCurDb = currentPinpointedDoc.Database;
            // The handler removes itself first, so only the first change restores the model, and
            // the object changes made by the restore do not call it again.
            acCurDb.ObjectModified -= acCurDb_ObjectModified;
            ShowAllModelElements();
        }

        public static void ShowAllModelElements()
        {
            // Restoring runs only when something is hidden; if the list is empty, the clash color
            // backups are not applied here.
            if (GluePinPointCommandHandler.hiddenModelElementsList.Count > 0)
            {
                Document acCurrentDoc = currentPinpointedDoc;
                if (acCurrentDoc != null)
                {
                    Database curDatabase = acCurrentDoc.Database;
                    // An exclusive write lock is taken because this can run from window or
                    // database events outside a command, where AutoCAD does not lock the document
                    // itself.
                    using (acCurrentDoc.LockDocument(DocumentLockMode.ExclusiveWrite, null, null, true))
                    {
                        using (Transaction acTrans = curDatabase.TransactionManager.StartTransaction())
                        {
                            // The block table and model space are opened for read only; the
                            // entities themselves are opened one by one from their stored ids.
                            BlockTable acBlkTbl;
                            acBlkTbl = acTrans.GetObject(curDatabase.BlockTableId, OpenMode.ForRead) as BlockTable;
                            BlockTableRecord acBlkTblRec;
                            acBlkTblRec = acTrans.GetObject(acBlkTbl[BlockTableRecord.ModelSpace], OpenMode.ForRead) as BlockTableRecord;

                            // Rollback the original color of red and green clashed elements
                            RollBackPreviousClashedElementsOriginalColorAndHide(acTrans);

                            // Display the initially hidden elements
                            foreach (IntPtr idPtr in GluePinPointCommandHandler.hiddenModelElementsList)
                            {
                                try
                                {
                                    ObjectId modelElementobjectId = new ObjectId(idPtr);
                                    // The call opens the entity for write, does not open it if
                                    // erased, and forces it open even on a locked layer; an erased
                                    // id throws, which the catch below logs so the loop goes on
                                    // with the next id.
                                    DBObject modelElementObj = acTrans.GetObject(modelElementobjectId, OpenMode.ForWrite, false, true);
                                    // Check whether the object is deleted or not
                                    if (modelElementObj != null && modelElementObj.IsWriteEnabled)
                                    {
                                        Entity obj = modelElementObj as Entity;
                                        if (obj != null)
                                        {
                                            obj.Visible = true;
                                        }
                                    }
                                }
                                catch (Autodesk.AutoCAD.Runtime.Exception ex)
                                {
                                    EventSourceHelper.WriteLog(ex.Message);
                                }
                            }
                            // Commit applies the color and visibility changes made in this
                            // transaction; the list is cleared after that.
                            acTrans.Commit();
                            GluePinPointCommandHandler.hiddenModelElementsList.Clear();
                        }
                    }
                    // Set the currentview to original view
                    // Only if pinpoint model is active
                    if (currentPinpointedDoc.IsActive)
                    {
                        // The saved view is applied at once only while this drawing is active;
                        // otherwise isCurrentView stays false and the activation handler applies
                        // it later.
                        currentPinpointedDoc.Editor.SetCurrentView(currentView);
                        isCurrentView = true;
                    }
                    else
                    {
                        isCurrentView = false;
                    }
                }
            }
        }

        public static void RollBackPreviousClashedElementsOriginalColorAndHide(Transaction acTrans)
        {
            try
            {
                // Each clashed entity gets its saved color back and is hidden, and its id is added
                // to hiddenModelElementsList. ShowAllModelElements calls this before its loop, so
                // those same entities end up visible again with their original colors.
                if ((greenClashedEntitiesBackupList.Count > 0) || (redClashedEntitiesBackupList.Count > 0))
                {
                    // Setting the color for Red clashed Elements
                    if (redClashedEntitiesBackupList.Count > 0)
                    {
                        foreach (var item in redClashedEntitiesBackupList)
                        {
                            try
                            {
                                ObjectId modelElementobjectId = new ObjectId(item.Key);
                                DBObject modelElementObj = acTrans.GetObject(modelElementobjectId, OpenMode.ForWrite, false, true);
                                if (modelElementObj != null)
                                {
                                    if (modelElementObj.IsWriteEnabled)
                                    {
                                        Entity obj = modelElementObj as Entity;
                                        if (obj != null)
                                        {
                                            // Color and visibility are set only when the object
                                            // opened for write and is an Entity; any other object
                                            // is skipped without a log entry.
                                            obj.Color = item.Value;
                                            obj.Visible = false;
                                            //Put these model elements in hiddenModelElements List
                                            hiddenModelElementsList.Add(modelElementobjectId.OldIdPtr);
                                        }
                                    }
                                }
                            }
                            catch (System.Exception ex)
                            {
                                EventSourceHelper.WriteLog(ex.Message);
                            }
                        }
                    }
                    // Setting the color for Green clashed Elements
                    if (greenClashedEntitiesBackupList.Count > 0)
                    {
                        foreach (var item in greenClashedEntitiesBackupList)
                        {
                            try
                            {
                                ObjectId modelElementobjectId = new ObjectId(item.Key);
                                DBObject modelElementObj = acTrans.GetObject(modelElementobjectId, OpenMode.ForWrite, false, true);
                                if (modelElementObj != null)
                                {
                                    if (modelElementObj.IsWriteEnabled)
                                    {
                                        Entity obj = modelElementObj as Entity;
                                        if (obj != null)
                                        {
                                            obj.Color = item.Value;
                                            obj.Visible = false;
                                            //Put these model elements in hiddenModelElements List
                                            hiddenModelElementsList.Add(modelElementobjectId.OldIdPtr);
                                        }
                                    }
                                }
                            }
                            catch (System.Exception ex)
                            {
                                EventSourceHelper.WriteLog(ex.Message);
                            }
                        }
                    }
                    // Both backups are emptied even if some entities failed, so a failed entity is
                    // not retried on a later restore.
                    redClashedEntitiesBackupList.Clear();
                    greenClashedEntitiesBackupList.Clear();
                }
            }
            catch (System.Exception ex)
            {
                // An outer failure is logged and not rethrown, so the caller's transaction can
                // still commit whatever was changed before it.
                EventSourceHelper.WriteLog(ex.Message);
            }
        }
    }
}
