/*
 * Runs an AutoCAD command that, once the user is logged in, shows a modal model-selection window
 * and attaches each chosen model to the active drawing. GlueExecute checks login and calls
 * DoAttach, which calls LoadModelsFromGlue only when the dialog returns true. For each model in
 * PluginData.ModelsToLoad, LoadModelsFromGlue sets a static field on NavisworksFileProtocolHandler
 * and then queues a coordination-model attach command with a BIM 360 URI.
 */
using Autodesk.AutoCAD.ApplicationServices;
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.ViewModels;
using BIM360GlueAddinsCommon.Windows;
using BIM360GlueAutoCADAddin.Properties;
using BIM360GlueAutoCADAddin.Utilities;
using System;
using System.Windows;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Rest;

namespace BIM360GlueAutoCADAddin.Commands
{
    public class GlueAttachCommandHandler : GlueCommandBase
    {
        #region Singelton implementation
        GlueAttachCommandHandler()
        {
        }
        static GlueAttachCommandHandler()
        {
        }
        static GlueAttachCommandHandler _instance;
        public static GlueAttachCommandHandler Instance
        {
            get
            {
                // Created on first access and reused afterward.
                return _instance ?? (_instance = new GlueAttachCommandHandler());
            }
        }
        #endregion
        public override void GlueExecute()
        {
            PluginInformation.CurrentWorkflow = PluginInformation.Workflow.Attach_Only;


            // If login does not succeed, no window is shown.
            if (!EnsureLoggedIn())
            {
                return;
            }

            DoAttach();
        }
        private void DoAttach()
        {
            PluginInformation.CurrentWorkflow = PluginInformation.Workflow.Attach_Only;
            var viewModel = new PluginFormsContainerVM();
            var win = new PluginFormsContainer(viewModel);
            // If LoadControls returns false, nothing is shown and nothing is loaded.
            if (viewModel.LoadControls())
            {


                win.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;

                // Only a true dialog result leads to loading.
                if (win.ShowDialog().Value)
                {
                    LoadModelsFromGlue();
                }
            }
        }
        public bool LoadModelsFromGlue()
        {
            // Cleared first so values from an earlier run do not carry over.
            NavisworksFileProtocolHandler.LoadingModel = null;
            NavisworksFileProtocolHandler.MergeModel = null;
            // An empty list shows a message and returns false.
            if (PluginData.ModelsToLoad.Count < 1) 
            {
                UserFeedback.Show2( "No models", Resources.Bim360Glue);
                return false;
            }

            foreach (var model in PluginData.ModelsToLoad)
            {
                try
                {
                    // Guid.Parse throws on a malformed ID or version, and the catch below handles
                    // that.
                    if (model.IsMerged)
                    {
                        // Blocks until the definition arrives.
                        NavisworksFileProtocolHandler.MergeModel =
                            RestUtility.GetAggregateModelDefinition(
                                Guid.Parse(model.ID), 
                                Guid.Parse(model.VersionId)).GetAwaiter().GetResult();
                    }
                    else
                    {
                        NavisworksFileProtocolHandler.LoadingModel = model;
                    }

                    var uri = Bim360UriHelper.ConstructBim360Uri(model.Name + model.Extension);
                    var doc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;

                    // The command is queued rather than run at once. The trailing newline submits
                    // it.
                    doc.SendStringToExecute("_-COORDINATIONMODELATTACH " + uri + "\n", true, false, false);
                }
                catch (Exception excep)
                {
                    // The first failure stops the loop, so the remaining models are skipped and
                    // the list is not cleared.
                    UserFeedback.Show2(excep.Message, "Autodesk BIM 360 Glue");
                    return false;
                }
            }
            // Reached only when every model has been queued.
            PluginData.ModelsToLoad.Clear();
            return true;
        }
    }
}
