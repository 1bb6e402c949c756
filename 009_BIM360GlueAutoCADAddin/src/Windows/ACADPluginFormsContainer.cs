/*
 * Drives the AutoCAD clash-review steps of the shared plug-in wizard on top of
 * PluginFormsContainerVM. Each override first lets the base class act and handles the clash-report
 * and clash states only when the base class has not. ShowWorkflow opens the report list or, once a
 * report Id is stored in PluginData, the clash list, and ExecuteCommand sends the Next button to
 * the matching command by CurrentState. Showing the clash list stores the active drawing and view
 * in GluePinPointCommandHandler's static fields. A collapsed ShowModel control becomes visible
 * after clashes are displayed and hides itself again when it restores the model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.ViewModels;
using BIM360GlueAddinsCommon.Windows;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.Views;
using BIM360GlueAutoCADAddin.Utilities;
using BIM360GlueAutoCADAddin.Commands;


namespace BIM360GlueAutoCADAddin.Windows
{
    /// <summary>
    /// A container that holds the controls that the user will navigate through with the AutoCAD Add-in.
    /// </summary>
    public class ACADPluginFormsContainer : PluginFormsContainerVM
    {
        public ACADPluginFormsContainer()
        {
        }

        #region Public methods

        public override bool LoadPreviousControls()
        {
            // The base returns true when it has already handled the back step for its own states.
            if (base.LoadPreviousControls())
                return true;

            switch (PluginData.CurrentState)
            {
                // Going back from the report list returns to project selection.
                case State.Show_Clashes_Reports:
                    base.ShowProjectControl();
                    break;
                case State.Show_Clashes:
                    // Going back from the clash list first restores the model, then detaches and
                    // drops the ShowModel control so the discarded control no longer calls into
                    // this container.
                    DocumentHelper.ShowModel();
                    if (OptionsContent != null && OptionsContent is BIM360GlueAddinsCommon.Controls.ShowModel)
                    {
                        (OptionsContent as BIM360GlueAddinsCommon.Controls.ShowModel).ClickOnShowModel -= ShowModelControl_Click;
                        OptionsContent = null;
                    }
                    ShowClashReportControl();
                    break;
                default:
                    // False tells the caller that this state has no previous step here.
                    return false;
            }
            return true;
        }

        public bool ClashesControlCommand()
        {
            IEnumerable<BIM360GlueAddinsCommon.Models.IClash> checkedClashessArray = (CurrentView as ClashesControl).CheckedClashes;
            // Between 1 and 50 checked clashes are accepted; 0 prompts the user to pick one, and
            // 51 or more shows the limit message, both returning false.
            if (checkedClashessArray.Count() > 0 && checkedClashessArray.Count() <= 50)
            {
                // A result of 0 means none of the chosen clashes could be shown in the current
                // drawing.
                if (DocumentHelper.ShowClashes(checkedClashessArray) == 0)
                {
                    GlueMessageBox.Show2(BIM360GlueAutoCADAddin.Properties.Resources.Clash_Not_Part_Of_Model, BIM360GlueAutoCADAddin.Properties.Resources.Bim360Glue);
                    return false;
                }

                // Revealing the ShowModel control lets the user go back to the full model after
                // the clash display.
                if (OptionsContent != null)
                    OptionsContent.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                if (checkedClashessArray.Count() > 50)
                {
                    GlueMessageBox.Show2(BIM360GlueAutoCADAddin.Properties.Resources.ClashControl_Count_Over_Reached, BIM360GlueAutoCADAddin.Properties.Resources.Bim360Glue);
                    return false;
                }
                GlueMessageBox.Show2(BIM360GlueAutoCADAddin.Properties.Resources.PleaseSelectClash, BIM360GlueAutoCADAddin.Properties.Resources.Bim360Glue);
                return false;
            }

            return true;
        }

        public bool ClashReportControlCommand()
        {
            BIM360GlueAddinsCommon.Models.ClashReport clashReport = (CurrentView as BIM360GlueAddinsCommon.Views.ClashReportControl).selectedReport;
            // Id and Name are copied before the check, so an empty selection still overwrites the
            // stored report with an empty Id.
            PluginData.SelectedClashRepot.Id = clashReport.Id;
            PluginData.SelectedClashRepot.Name = clashReport.Name;

            // An empty Id keeps the report list open with a prompt; on success the double-click
            // handler is detached so the outgoing control cannot run this command again.
            if (string.IsNullOrEmpty(PluginData.SelectedClashRepot.Id))
            {
                GlueMessageBox.Show2(BIM360GlueAutoCADAddin.Properties.Resources.PleaseSelectClashReport, BIM360GlueAutoCADAddin.Properties.Resources.Bim360Glue);
                return false;
            }

            (CurrentView as ClashReportControl).DoubleClickOnClashReport -= ClashReport_MouseDoubleClick;
            return true;
        }

        public override Nullable<bool> ExecuteCommand()
        {
            // A non-null result means the base class handled its own state; null passes control on
            // to the clash states.
            Nullable<bool> dialogResult = base.ExecuteCommand();

            if (dialogResult.HasValue)
                return dialogResult;

            switch (PluginData.CurrentState)
            {
                case State.Show_Clashes:
                    {
                        return ClashesControlCommand();
                    }
                case State.Show_Clashes_Reports:
                    {
                        return ClashReportControlCommand();
                    }
            }

            // Null for any other state leaves the outcome to the caller.
            return null;
        }

        public override bool ShowWorkflow()
        {
            if (base.ShowWorkflow())
                return true;

            BIM360GlueAddinsCommon.Utilities.Workflow currentWorkflow = BIM360GlueAddinsCommon.Utilities.PluginInformation.CurrentWorkflow;
            // Only the BIM360GLUE workflow is handled here; any other workflow returns false.
            if (currentWorkflow == BIM360GlueAddinsCommon.Utilities.Workflow.BIM360GLUE)
            {
                // With no report chosen yet the report list opens; once an Id is stored the user
                // goes straight to that report's clashes.
                if (PluginData.SelectedClashRepot == null || string.IsNullOrEmpty(PluginData.SelectedClashRepot.Id))
                {
                    ShowClashReportControl();
                }
                else
                {
                    ShowClashesControl();
                }
            }
            else return false;

            return true;
        }

        public void ShowClashReportControl()
        {
            BIM360GlueAddinsCommon.Views.ClashReportControl clashesControl = new BIM360GlueAddinsCommon.Views.ClashReportControl();
            // Double-clicking a report runs the same command as Next and then loads the next
            // controls.
            clashesControl.DoubleClickOnClashReport += ClashReport_MouseDoubleClick;

            RightButtonContent = BIM360GlueAutoCADAddin.Properties.Resources.EnterReport;
            LeftButtonContent = BIM360GlueAutoCADAddin.Properties.Resources.BackToProjects;
            Title = BIM360GlueAddinsCommon.Properties.Resources.Title_Select_Clash_Report;

            BackEnabled = true;
            // Next is enabled only when the control reports that it has clash reports.
            NextEnabled = clashesControl.HasReports;
            CurrentView = clashesControl;
        }

        public void ShowClashesControl()
        {
            BIM360GlueAddinsCommon.Views.ClashesControl clashesControl = new BIM360GlueAddinsCommon.Views.ClashesControl();

            // The grid receives ExistInModel to test clashes against the drawing and
            // ConvertWithUnit to format magnitudes in the pinpoint command's unit.
            clashesControl.PopulateClashesGrid(
                DocumentHelper.ExistInModel, 
                PluginData.SelectedClashRepot.Id, 
                AutoCADUtility.ConvertWithUnit
                );
            // The active drawing is stored before the close handler is attached, so that the
            // handler and the pinpoint code act on the drawing the clashes were listed for.
            GluePinPointCommandHandler.currentPinpointedDoc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            GluePinPointCommandHandler.currentPinpointedDoc.BeginDocumentClose += new Autodesk.AutoCAD.ApplicationServices.DocumentBeginCloseEventHandler(GluePinPointCommandHandler.acDoc_BeginDocumentClose);

            // The editor's current view goes into the same shared handler state as the drawing.
            GluePinPointCommandHandler.currentView  =  GluePinPointCommandHandler.currentPinpointedDoc.Editor.GetCurrentView();

            RightButtonContent = BIM360GlueAutoCADAddin.Properties.Resources.ShowClashes;
            LeftButtonContent = BIM360GlueAutoCADAddin.Properties.Resources.Back;
            Title = BIM360GlueAddinsCommon.Properties.Resources.Title_Select_Clash;

            NextEnabled = true;
            BackEnabled = true;
            CurrentView = clashesControl;

            // Starts collapsed; ClashesControlCommand makes it visible only after clashes have
            // been shown.
            BIM360GlueAddinsCommon.Controls.ShowModel showmodelControl =  new BIM360GlueAddinsCommon.Controls.ShowModel()
            {
                Visibility = System.Windows.Visibility.Collapsed
            };


            showmodelControl.ClickOnShowModel += ShowModelControl_Click;
            OptionsContent = showmodelControl;
        }

        public override void OnExit()
        {
            base.OnExit();

            // Leaving while the clash list is active restores the model through
            // DocumentHelper.ShowModel.
            if(PluginData.CurrentState == State.Show_Clashes)
            {
                DocumentHelper.ShowModel();            
            }
        }

        private void ShowModelControl_Click(object sender, RoutedEventArgs e)
        {
            // Hides itself before restoring, so the button reappears only after the next
            // successful clash display.
            OptionsContent.Visibility = System.Windows.Visibility.Collapsed;
            DocumentHelper.ShowModel();
        }

        private void ClashReport_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Only a valid selection moves on; otherwise the user sees just the prompt from
            // ClashReportControlCommand.
            if (ClashReportControlCommand())
            {
                LoadControls();
            }
        }

        #endregion Public methods
    }
}
