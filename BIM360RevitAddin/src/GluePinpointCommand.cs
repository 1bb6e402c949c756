/*
 * Opens the pinpoint mapping forms as a modeless window from a Revit command, where the other
 * commands show theirs modally. Execute checks support, starts the shared pinpoint workflow,
 * passes command data to its RevitPinpoint and subscribes to the active document's
 * DocumentClosing, so the window closes with the document. The ribbon buttons stay disabled while
 * the window is open. pfc_Closing re-enables them, sends ClosingPinpointDialog through the
 * pinpoint object and clears pfc. Every path through Execute returns Succeeded, and exceptions are
 * shown in a message box.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.ViewModels;
using BIM360GlueAddinsCommon.Windows;
using BIM360GlueAddinsCommon.Workflows;
using Result = Autodesk.Revit.UI.Result;
using System;
using System.ComponentModel;
using System.Windows;
using BIM360GlueAddinsCommon.Utilities;
using BIM360RevitAddin.Application;
using BIM360RevitAddin.Properties;

namespace BIM360RevitAddin
{
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    [Journaling(JournalingMode.UsingCommandData)]
    public class GluePinPointCommand : IExternalCommand // receives the command from external event (button click) and calls method to execute the command
    {
        #region Variables

        public PluginFormsContainer pfc;
        private GluePinpointWorkflow _workflow;
        private RevitPinpoint _pinpoint;
        public bool workflowMessage = false;
        public bool pfcCloseWithRollback = true;

        #endregion

        public Result Execute(ExternalCommandData revit, ref string message, ElementSet elements)
        {
            if (!HorizontalRibbon.RevitApp.VerifyPinpointSupported())
            {
                return Result.Succeeded;
            }
            try
            {
                _workflow = HorizontalRibbon.RevitApp.PinpointWorkflow;

                if (!_workflow.Start())
                {
                    return Result.Succeeded;
                }

                bool workflowReady = true;

                if (workflowReady)
                {
                    var activeDoc = revit.Application.ActiveUIDocument.Document;

                    _pinpoint = _workflow.Pinpoint as RevitPinpoint;
                    _pinpoint.UpdateCommandData(revit);

                    // A handler is added on each run that gets this far. Document_DocumentClosing
                    // removes one subscription from the document that is closing.
                    activeDoc.DocumentClosing += new EventHandler<Autodesk.Revit.DB.Events.DocumentClosingEventArgs>(Document_DocumentClosing);
                    GluePPoint(revit);
                }
            }
            catch (Exception ex)
            {
                GlueMessageBox.Show2(ex.Message, ResourceString.BIM360_Caption);
            }
            return Result.Succeeded;
        }

        #region Event Hanllers

        void Document_DocumentClosing(object sender, Autodesk.Revit.DB.Events.DocumentClosingEventArgs e)
        {
            (sender as Autodesk.Revit.DB.Document).DocumentClosing -= new EventHandler<Autodesk.Revit.DB.Events.DocumentClosingEventArgs>(Document_DocumentClosing);
            if (pfc != null)
            {
                pfc.Close();
            }
        }

        #endregion

        #region Methods

        private void GluePPoint(ExternalCommandData revit)
        {
            PluginInformation.CurrentWorkflow = PluginInformation.Workflow.PinpointMapping;

            // When pfc already holds a window, the else branch closes it and clears the field, so
            // repeated calls on one instance toggle the window.
            if (pfc == null)
            {
                PluginFormsContainerVM pfcvm = _workflow.FormsContainerVM;
                this.pfc = new PluginFormsContainer(pfcvm);
                pfc.Closing += pfc_Closing; 

                if (pfcvm.LoadControls())
                {               
                    if (PluginData.IsSessionClosedOrTimedOut)
                    {
                        PluginData.IsLogin = false;
                        PluginData.IsGlueLogin = false;
                        PluginData.IsSessionClosedOrTimedOut = false;
                        return;
                    }
                    // Buttons are disabled only when the window is about to appear. If the
                    // controls fail to load or the session timed out, the buttons stay as they
                    // were.
                    HorizontalRibbon.RevitExternalApplication.EnableCommandButtons(false);
                    // Show returns at once, so Execute finishes while the window stays open. The
                    // cleanup happens in pfc_Closing.
                    this.pfc.Show();
                }
            }
            else
            {
                pfc.Close();                
                pfc = null;
            }
        }

        public void pfc_Closing(object sender, CancelEventArgs e)
        {
            // _pinpoint is assigned in Execute before any window exists, so it is set when this
            // handler runs.
            _pinpoint.SendRequest(RequestId.ClosingPinpointDialog);
            pfc = null;
            HorizontalRibbon.RevitExternalApplication.EnableCommandButtons(true);
            PluginInformation.CurrentWorkflow = PluginInformation.Workflow.PinpointMapping;
        }

        #endregion
    }
}
