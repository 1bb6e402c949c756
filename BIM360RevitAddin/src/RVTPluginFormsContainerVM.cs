/*
 * Adds a clash-review workflow to the shared plugin form container: choose a clash report, then
 * check up to 50 of its clashes and have the IPinpoint object show them. Each override tries the
 * base class first and acts only when the base did not handle the step. ExecuteCommand casts
 * CurrentView to the control that matches the current state, so state and view must agree. A
 * ShowModel button in OptionsContent appears after clashes are shown and hides once clicked.
 */
using System;
using System.Linq;
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.Controls;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Enums;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.ViewModels;
using BIM360GlueAddinsCommon.Views;
using BIM360GlueAddinsCommon.Workflows;
using BIM360RevitAddin.Properties;
using BIM360GlueAddinsCommon.Windows;
using System.Windows;
using System.Windows.Input;
using BIM360GlueAddinsCommon.Utilities;

namespace BIM360RevitAddin
{
    public class RVTPluginFormsContainerVM : PluginFormsContainerVM
    {
        /// <summary>
        /// Used to fill the clashes grid, show clashes and return to the current model. The
        /// parameterless constructor leaves it null, and only ShowModelControl_Click checks for
        /// that.
        /// </summary>
        private IPinpoint _pinpoint = null;
        public RVTPluginFormsContainerVM() { }
        public RVTPluginFormsContainerVM(IPinpoint pinpoint)
        {
            this._pinpoint = pinpoint;
        }

        #region Override Methods
        public override bool LoadPreviousControls()
        {
            if (base.LoadPreviousControls())
                return true;

            switch (PluginData.CurrentState)
            {
                case State.ClashReports:
                    ShowProjectControl();
                    break;
                // Going back from the clashes list unhooks the ShowModel button handler before
                // dropping the button. It then reshows the report list and restores the current
                // model in the view.
                case State.Clashes:
                    //Clean OptionsContent
                    if ((OptionsContent != null) && OptionsContent is ShowModel)
                    {
                        (OptionsContent as ShowModel).ClickOnShowModel -= new RoutedEventHandler(this.ShowModelControl_Click);
                        OptionsContent = null;
                    }
                        
                    ShowClashReportControl();
                    _pinpoint.ShowCurrentModel();
                    break;
                default:
                    return false;
            }
            return true;
        }

        public override bool? ExecuteCommand()
        {
            bool? result = base.ExecuteCommand();

            if (result != null)
                return result;

            switch (PluginData.CurrentState)
            {
                case State.ClashReports:
                    return ClashReportControlCommand();
                case State.Clashes:
                    return ClashesControlCommand();
            }
            return null;
        }

        public override bool ShowWorkflow()
        {
            if (base.ShowWorkflow())
                return true;

            switch (PluginInformation.CurrentWorkflow)
            {
                case PluginInformation.Workflow.Clashes:
                    // With no report chosen yet, the workflow starts at the report list; otherwise
                    // it goes straight to the clashes of the chosen report.
                    if (PluginData.SelectedClashReport == null || string.IsNullOrEmpty(PluginData.SelectedClashReport.Id) == true)
                    {
                        ShowClashReportControl();
                    }
                    else
                    {
                        ShowClashesControl();
                    }
                    break;
                default:
                    return false;
            }
            return true;
        }
        #endregion

        private bool ClashesControlCommand()
        {
            var checkedClashes = (CurrentView as ClashesControl).CheckedClashes;

            // Accepts 1 to 50 checked clashes. For example, 51 checked shows the over-limit
            // message and 0 shows the no-selection message, and both return false so the step does
            // not advance.
            if (checkedClashes.Count() > 0 && checkedClashes.Count() <= 50 )
            {
                var clash = checkedClashes.First();

                string firstItemFingerprint = clash.RedFingerprint;
                string secondItemFingerprint = clash.GreenFingerprint;

                // Only the first checked clash is tested. If neither its red nor its green
                // fingerprint is present with a true Value in PinpointReportClashesHash, the whole
                // selection is rejected.
                if ( ((PinPointHelper.PinpointReportClashesHash.ContainsKey(firstItemFingerprint) == false) || 
                    (PinPointHelper.PinpointReportClashesHash[firstItemFingerprint].Value == false))
                        && 
                     ((PinPointHelper.PinpointReportClashesHash.ContainsKey(secondItemFingerprint) == false) || 
                    (PinPointHelper.PinpointReportClashesHash[secondItemFingerprint].Value == false))) 
                {
                    GlueMessageBox.Show2("The selected clashes are not part of the loaded model.", ResourceString.BIM360_Caption);
                    return false;
                }

                bool result = _pinpoint.ShowClashes(checkedClashes);
                if (result && OptionsContent != null)
                    OptionsContent.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                if (checkedClashes.Count() > 50)
                {
                    GlueMessageBox.Show2(ResourceString.ClashControl_Count_Over_Reached, ResourceString.BIM360_Caption);
                }
                else
                {
                    GlueMessageBox.Show2(ResourceString.Message_No_Clash_Selected, ResourceString.BIM360_Caption);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs on Next from the report list and on a double-click there. On success it detaches
        /// the double-click handler from the list before returning true.
        /// </summary>
        private bool ClashReportControlCommand()
        {
            var report = (CurrentView as ClashReportControl).selectedReport;
            // The selection is copied into the shared PluginData record before validation, so an
            // empty id is stored and then rejected.
            PluginData.SelectedClashReport.Id = report.Id;
            PluginData.SelectedClashReport.Name = report.Name;

            if (string.IsNullOrEmpty(PluginData.SelectedClashReport.Id))
            {
                GlueMessageBox.Show2(ResourceString.Message_No_Clash_Report_Selected, ResourceString.BIM360_Caption);
                return false;
            }

            (CurrentView as ClashReportControl).DoubleClickOnClashReport -= new MouseButtonEventHandler(ClashReport_MouseDoubleClick);
            return true;
        }

        private void ShowClashReportControl()
        {
            ClashReportControl clashReportControl = new ClashReportControl();
            clashReportControl.DoubleClickOnClashReport += new MouseButtonEventHandler(ClashReport_MouseDoubleClick);
            RightButtonContent = ResourceString.Report_Btn_Enter_Report;
            LeftButtonContent = ResourceString.BIM360_Btn_Back_Projects;
            Title = BIM360GlueAddinsCommon.Properties.Resources.Title_Select_Clash_Report;
            BackEnabled = true;

            // Next stays disabled when the list has no reports, so the Next button cannot submit
            // an empty list.
            if (clashReportControl.HasReports)
            { 
                NextEnabled = true;
            }
            else
            {
                NextEnabled = false;
            }
            CurrentView = clashReportControl;
        }

        private void ShowClashesControl()
        {
            ClashesControl clashesControl = new ClashesControl();
            // The context is saved before the grid is filled using this same IPinpoint object's
            // ExistInModel and ConvertWithUnit.
            _pinpoint.SaveContextBeforePinpoint();
            clashesControl.PopulateClashesGrid(_pinpoint.ExistInModel, PluginData.SelectedClashReport.Id,
                _pinpoint.ConvertWithUnit);
            RightButtonContent = ResourceString.Clashes_Btn_Text_Show;
            LeftButtonContent = ResourceString.BIM360_Btn_Back;
            Title = BIM360GlueAddinsCommon.Properties.Resources.Title_Select_Clash;
            NextEnabled = true;
            BackEnabled = true;
            CurrentView = clashesControl;
            ShowModel curModelControl = new ShowModel();
            curModelControl.ClickOnShowModel += new RoutedEventHandler(this.ShowModelControl_Click);
            curModelControl.Visibility = Visibility.Collapsed;
            OptionsContent = curModelControl;

        }

        /// <summary>
        /// Returns the view to the current model and hides the button until clashes are shown
        /// again.
        /// </summary>
        private void ShowModelControl_Click(object sender, RoutedEventArgs e)
        {
            if (_pinpoint != null)
                _pinpoint.ShowCurrentModel();
            OptionsContent.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// A double-click acts like Next: a valid selection moves on through LoadControls, and an
        /// invalid one stays on the list with its message.
        /// </summary>
        private void ClashReport_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (ClashReportControlCommand())
            {
                LoadControls();
            }
        }
    }
}
