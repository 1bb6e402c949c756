/*
 * AutoCAD-specific view model for the plug-in's form container that adds a clash-report step and a
 * clash-selection step to the PinPoint workflow. Three of its overrides (loading previous
 * controls, executing the current step and showing the workflow) first defer to the base class and
 * act only on states the base does not handle. Progress is shared through PluginData: CurrentState
 * picks the step and SelectedClashReport carries the chosen report between steps. CurrentView
 * holds the active control, and OptionsContent holds a Show Model button, which DocumentHelper
 * uses to restore the full drawing after clashes are shown.
 */
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.GraphicsInterface;
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.Controls;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.ViewModels;
using BIM360GlueAddinsCommon.Views;
using BIM360GlueAddinsCommon.Windows;
using BIM360GlueAutoCADAddin.Commands;
using BIM360GlueAutoCADAddin.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Application = Autodesk.AutoCAD.ApplicationServices.Core.Application;
using PluginData = BIM360GlueAddinsCommon.PluginData;
using State = BIM360GlueAddinsCommon.State;

using GlueMessageBox = BIM360GlueAddinsCommon.Windows.GlueMessageBox;

using Property = BIM360GlueAutoCADAddin.Properties;

namespace BIM360GlueAutoCADAddin.Windows
{
    public class ACADPluginFormsContainerVM : PluginFormsContainerVM
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ACADPluginFormsContainerVM()
        {
            
        }



        /// <summary>
        /// Loads previous controls in order to take user back to previous states.
        /// Overridden to add host specific options.
        /// </summary>
        public override bool LoadPreviousControls()
        {
            // The base class handles the common states first, and host states are considered only
            // when it reports that nothing was loaded.
            if (base.LoadPreviousControls())
            {
                return true;
            }

            switch (PluginData.CurrentState)
            {                
                // Going back from the clash report list returns the user to the project list.
                case State.LoadingClashReports:
                    ShowProjectControl();
                    break;

                // Going back from the clash list first restores the whole model. It then detaches
                // and drops the Show Model button before showing the report list again.
                case State.LoadingClashes:                    
                    DocumentHelper.ShowModel();
                    if (OptionsContent != null && OptionsContent is ShowModel)
                    {
                        (OptionsContent as ShowModel).ClickOnShowModel -= ShowModelControl_Click;
                        OptionsContent = null;
                    }
                    ShowClashReportControl();
                    break;
                // Returning false tells the caller that no previous control exists for this state.
                default:
                    return false;
            }
            return true;
        }

        public bool ClashesControlCommand()
        {
            // This is reached through ExecuteCommand only in the LoadingClashes state, where
            // ShowClashesControl has made CurrentView a ClashesControl.
            IEnumerable<Clash> selectedObjects = (CurrentView as ClashesControl).CheckedClashes;

            // Between 1 and 50 checked clashes are accepted. For example, 0 checked gives the
            // please-select message and 51 checked gives the over-limit message.
            if (selectedObjects.Count() > 0 && selectedObjects.Count() <= 50)
            {
                // A result of zero means none of the checked clashes could be shown in the current
                // drawing.
                if (DocumentHelper.ShowClashes(selectedObjects) == 0)
                {
                    GlueMessageBox.Show2(Property.Resources.Clash_Not_Part_Of_Model, Property.Resources.Bim360Glue);
                    return false;
                }
                // The Show Model button created hidden in ShowClashesControl becomes visible once
                // clashes are shown, so the user can restore the model.
                if (OptionsContent != null)
                {
                    OptionsContent.Visibility = Visibility.Visible;
                }
            }
            else
            {
                if (selectedObjects.Count() > 50)
                {
                    GlueMessageBox.Show2(Property.Resources.ClashControl_Count_Over_Reached, Property.Resources.Bim360Glue);
                    return false;
                }
                GlueMessageBox.Show2(Property.Resources.PleaseSelectClash, Property.Resources.Bim360Glue);
                return false;
            }

            return true;
        }


        /// <summary>
        /// Validates the selected clash report
        /// </summary>
        public bool ClashReportControlCommand()
        {
            // The id and name are copied into the shared SelectedClashReport, which ShowWorkflow
            // and ShowClashesControl read later.
            ClashReport clashReport = (CurrentView as ClashReportControl).selectedReport;
            PluginData.SelectedClashReport.Id = clashReport.Id;
            PluginData.SelectedClashReport.Name = clashReport.Name;

            // An empty id means no report was chosen. The double-click handler is removed only
            // after a valid selection, so the old control stops advancing the workflow.
            if (string.IsNullOrEmpty(PluginData.SelectedClashReport.Id))
            {
                GlueMessageBox.Show2(Property.Resources.PleaseSelectClashReport, Property.Resources.Bim360Glue);
                return false;
            }

            (CurrentView as ClashReportControl).DoubleClickOnClashReport -= ClashReport_MouseDoubleClick;
            return true;
        }

        
        /// <summary>
        /// Overridden to add host specific controls.
        /// </summary>
        public override bool? ExecuteCommand()
        {
            // A non-null base result means the base class handled the state, and that result is
            // passed through unchanged.
            bool? retVal = base.ExecuteCommand();
            if(retVal != null)
            {
                return retVal;
            }

            switch (PluginData.CurrentState)
            {                            
                case State.LoadingClashReports:
                    return ClashReportControlCommand();

                case State.LoadingClashes:                    
                    return ClashesControlCommand();
            }

            // Null tells the caller that neither the base class nor this host handled the current
            // state.
            return null;
        }


        /// <summary>
        /// Overridden to add host specific workflow.
        /// </summary>
        public override bool ShowWorkflow()
        {
            if(base.ShowWorkflow())
            {
                return true;
            }

            PluginInformation.Workflow selectedWorkflow = PluginInformation.CurrentWorkflow;
            switch (selectedWorkflow)
            {                
                case PluginInformation.Workflow.PinPoint:                    
                    // With no report remembered (null or empty id), PinPoint starts at the report
                    // list; otherwise it goes straight to the clashes of that report.
                    if (PluginData.SelectedClashReport == null || string.IsNullOrEmpty(PluginData.SelectedClashReport.Id))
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

        /// <summary>
        /// Shows the clash report control
        /// </summary>
        public void ShowClashReportControl()
        {
            ClashReportControl reportControl = new ClashReportControl();
            // Double-clicking a report validates it and advances, just like the Next button.
            reportControl.DoubleClickOnClashReport += ClashReport_MouseDoubleClick;

            this.RightButtonContent = Property.Resources.EnterReport;
            this.LeftButtonContent = Property.Resources.BackToProjects;
            this.Title = BIM360GlueAddinsCommon.Properties.Resources.Title_Select_Clash_Report;
            this.BackEnabled = true;
            // Next stays disabled when the control has no reports to choose from.
            this.NextEnabled = reportControl.HasReports;
            this.CurrentView = reportControl; ;
        }

        /// <summary>
        /// Shows the clash control
        /// </summary>
        public void ShowClashesControl()
        {            
            ClashesControl clashesControl = new ClashesControl();
            // The grid is filled for the selected report id, using DocumentHelper.ExistInModel and
            // AutoCADUtility.ConvertWithUnit as callbacks.
            clashesControl.PopulateClashesGrid(DocumentHelper.ExistInModel, PluginData.SelectedClashReport.Id, AutoCADUtility.ConvertWithUnit);
            
            // The active document and its current view are recorded on the PinPoint command
            // handler, and its close event is routed to that handler.
            GluePinPointCommandHandler.currentPinpointedDoc = Application.DocumentManager.MdiActiveDocument;
            GluePinPointCommandHandler.currentPinpointedDoc.BeginDocumentClose += 
                new DocumentBeginCloseEventHandler(GluePinPointCommandHandler.acDoc_BeginDocumentClose);
            GluePinPointCommandHandler.currentView = GluePinPointCommandHandler.currentPinpointedDoc.Editor.GetCurrentView();

            this.RightButtonContent = Property.Resources.ShowClashes;
            this.LeftButtonContent = Property.Resources.Back;
            this.Title = BIM360GlueAddinsCommon.Properties.Resources.Title_Select_Clash;
            this.NextEnabled = true;
            this.BackEnabled = true;
            this.CurrentView = clashesControl;     
            // The Show Model button starts hidden; ClashesControlCommand reveals it after clashes
            // are displayed.
            ShowModel modelControl = new ShowModel() { Visibility = Visibility.Hidden };
            modelControl.ClickOnShowModel += ShowModelControl_Click;
            this.OptionsContent = modelControl;
        }
        

        /// <summary>
        /// Overridden to clear host specific data.
        /// </summary>
        public override void OnExit()
        {
            base.OnExit();
            // Leaving during clash selection restores the model, so the drawing is not left
            // showing only clash entities.
            if (PluginData.CurrentState == State.LoadingClashes)
            {                
                DocumentHelper.ShowModel();
            }
        }

        #region Host Specific Events.

        /// <summary>
        /// Shows model.
        /// </summary>
        private void ShowModelControl_Click(object sender, RoutedEventArgs e)
        {
            // The button hides itself again, because the full model is visible once more.
            OptionsContent.Visibility = Visibility.Hidden;
            DocumentHelper.ShowModel();
        }
        

        /// <summary>
        /// Double click event on the clash report entry
        /// </summary>
        private void ClashReport_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Double-click acts as Next: the report is validated first, and controls for the new
            // state load only on success.
            if (ClashReportControlCommand())
            {
                LoadControls();
            }
        }
        #endregion
    }
}
