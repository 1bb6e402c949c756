/*
 * Extends the shared plugin form container with an Equipment workflow that shows a model picker
 * and checks that at least one model is chosen. Each override first defers to the base class and
 * handles its own cases only when the base reports it did nothing. ShowWorkflow opens the picker,
 * which sets CurrentState to Models. ExecuteCommand then validates the selection in that state,
 * and LoadPreviousControls goes back from Models to the project control.
 */
using System;
using System.Linq;
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.Controls;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Enums;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.ViewModels;
using BIM360GlueAddinsCommon.Views;
using BIM360GlueAddinsCommon.Workflows;
using BIM360RevitAddin.Properties;

namespace BIM360RevitAddin
{
    public class EquipmentPluginFormsContainerVM : PluginFormsContainerVM
    {
        private IGlueEquipment _equipment;


        public EquipmentPluginFormsContainerVM() { }
        public EquipmentPluginFormsContainerVM(IGlueEquipment equipment)
        {
            _equipment = equipment;
        }

        public override bool LoadPreviousControls()
        {
            if (base.LoadPreviousControls())
                return true;

            switch (PluginData.CurrentState)
            {
                case State.Models:
                    ShowProjectControl();
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// A null from the base means it did not handle the current state. Returning null here
        /// likewise tells the caller this class has no command for the state.
        /// </summary>
        public override bool? ExecuteCommand()
        {
            bool? result = base.ExecuteCommand();

            if (result != null)
                return result;

            switch (PluginData.CurrentState)
            {
                case State.Models:
                    return GetEquipmentForModelsCommand();
            }
            return null;
        }

        private bool GetEquipmentForModelsCommand()
        {
            // Rejects the step with an alert when no model is queued to load, so the workflow
            // stays on the model picker.
            if (PluginData.ModelsToLoad.Count < 1)
            {
                BIM360GlueAddinsCommon.Windows.GlueMessageBox.Show2("Please select a model.", "Alert");
                return false;
            }
            return true;
        }


        private void ShowModelsWithEquipmentControl()
        {
            var modelsWithData = new ProjectModels(true, true, false);
            modelsWithData.Title = "Select models to load properties:";
            Title = ResourceString.Title_Select_Model;
            RightButtonContent = ResourceString.BIM360_Btn_Get_Properties;
            LeftButtonContent = ResourceString.BIM360_Btn_Back;
            NextEnabled = true;
            BackEnabled = true;
            // These are the states that ExecuteCommand and LoadPreviousControls switch on once
            // this picker is shown.
            PluginData.NextState = State.Default;
            PluginData.CurrentState = State.Models;
            CurrentView = modelsWithData;
        }

        public override bool ShowWorkflow()
        {
            if (base.ShowWorkflow())
                return true;

            switch (PluginInformation.CurrentWorkflow)
            {
                case PluginInformation.Workflow.Equipment:
                    ShowModelsWithEquipmentControl();
                    break;
                default:
                    return false;
            }
            return true;
        }
    }
}
