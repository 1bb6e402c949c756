/*
 * Runs the equipment property workflow as a Revit command. It disables the ribbon buttons, checks
 * support, hands this call's command data to the shared workflow's RevitEquipment, starts the
 * workflow and then shows its forms modally. The workflow comes from HorizontalRibbon.RevitApp, so
 * the command works on state held by the application object. Any exception is logged and shown in
 * a message box before Failed is returned.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.Windows;
using BIM360GlueAddinsCommon.ViewModels;
using BIM360GlueAddinsCommon.Workflows;
using Result = Autodesk.Revit.UI.Result;
using BIM360RevitAddin.Application;
using BIM360RevitAddin.Properties;
using System;

namespace BIM360RevitAddin
{
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    [Journaling(JournalingMode.UsingCommandData)]
    class EquipmentCommand : IExternalCommand
    {
        private static GlueEquipmentWorkflow _workflow;
        public PluginFormsContainer pfc;

        public Result Execute(ExternalCommandData revit, ref string message, ElementSet elements)
        {
            try
            {
                Logger.Info("Start Equipment property workflow.");
                // Disabled here and re-enabled in finally on every path, including the early
                // Failed returns and exceptions.
                HorizontalRibbon.RevitExternalApplication.EnableCommandButtons(false);
                if (!HorizontalRibbon.RevitApp.VerifyEquipmentSupported())
                {
                    return Result.Failed;
                }
                // The workflow instance is shared through the application. Its equipment object
                // gets the current command data before Start runs.
                _workflow = HorizontalRibbon.RevitApp.EquipmentWorkflow;
                (_workflow.Equipment as RevitEquipment).UpdateCommandData(revit);

                if (!_workflow.Start())
                    return Result.Failed;

                GlueEquipment();

                return Result.Succeeded;
            }
            catch (Exception ex)
            {
                Logger.ErrorException(ex, "Error occurred in retrieving field data.");
                GlueMessageBox.Show2("Error occurred when retrieving field data. Please try again.", ResourceString.BIM360_Caption);
                return Result.Failed;
            }
            finally
            {
                HorizontalRibbon.RevitExternalApplication.EnableCommandButtons(true);
            }
        }

        private void GlueEquipment()
        {
            PluginInformation.CurrentWorkflow =  PluginInformation.Workflow.EquipmentMappingGeneral;
            PluginFormsContainerVM pfcvm = _workflow.FormsContainerVM;
            this.pfc = new PluginFormsContainer(pfcvm);

            // When LoadControls returns false, no dialog is shown and Execute still returns
            // Succeeded.
            if (pfcvm.LoadControls())
            {               
                // If the session closed or timed out while the controls loaded, both login flags
                // and the timeout flag are cleared and no dialog opens.
                if (PluginData.IsSessionClosedOrTimedOut)
                {
                    PluginData.IsLogin = false;
                    PluginData.IsGlueLogin = false;
                    PluginData.IsSessionClosedOrTimedOut = false;
                    return;
                }

                // ShowDialog returns a nullable bool. Only an explicit true calls EndOnSucceeded,
                // while false or null skips it.
                if (this.pfc.ShowDialog() == true)
                {
                        HorizontalRibbon.RevitApp.EquipmentWorkflow.EndOnSucceeded();
                }
            }
        }
    }
}
