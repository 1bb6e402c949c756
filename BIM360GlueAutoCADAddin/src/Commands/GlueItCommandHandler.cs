/*
 * Runs the "Glue it" upload for the active AutoCAD drawing. GlueExecute does nothing unless a
 * model is loaded. It refuses to start while PluginData reports an upload in progress, and
 * requires EnsureLoggedIn to succeed. DoGlueIt then resets the shared glue state, registers the
 * drawing as the one selected view, and shows the options dialog. Only when the dialog is accepted
 * does it copy the drawing into the local cache and hand off to the common GlueIt command.
 */
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.Windows;
using BIM360GlueAutoCADAddin.Utilities;
using BIM360GlueAutoCADAddin.Windows;

namespace BIM360GlueAutoCADAddin.Commands
{
    public class GlueItCommandHandler : GlueCommandBase
    {
        private static GlueItCommandHandler m_instance;

        public static GlueItCommandHandler Instance
        {
            get
            {
                // Lazy singleton; the instance is created on first access and reused afterwards.
                if (m_instance == null)
                {
                    m_instance = new GlueItCommandHandler();
                }
                return m_instance;
            }
        }

        public override void GlueExecute()
        {
            if (HorizontalPluginApplication.IsModelLoaded())
            {
                PluginInformation.CurrentWorkflow = PluginInformation.Workflow.G360;
                // While an upload is running, a second request only shows a wait message instead
                // of starting another.
                if (!PluginData.IsGluing)
                {
                    if (!EnsureLoggedIn())
                    {
                        return;
                    }
                    DoGlueIt(AutoCADUtility.GetUploadFile());
                }
                else
                {
                    GlueMessageBox.Show2(global::BIM360GlueAutoCADAddin.Properties.Resources.PleaseWaitGluing, global::BIM360GlueAutoCADAddin.Properties.Resources.Bim360Glue);
                }
            }
        }

        /// <summary>
        /// Clearing PluginData first ensures the selected views hold only this drawing.
        /// </summary>
        private void DoGlueIt(UploadingFile file)
        {
            PluginData.ResetGlueInfoBeforeGlue();
            PluginData.SelectedViews.Add(file);
            ACADPluginFormsContainerVM pluginFormsContainerVM = new ACADPluginFormsContainerVM();
            PluginFormsContainer pluginFormsContainer = new PluginFormsContainer(pluginFormsContainerVM);
            // If the controls fail to load, the dialog is never shown and nothing is uploaded.
            if (pluginFormsContainerVM.LoadControls())
            {
                pluginFormsContainer.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;
                // ShowDialog returns a nullable bool; a cancelled or closed dialog gives false and
                // skips the upload.
                if (pluginFormsContainer.ShowDialog().Value)
                {
                    string tmpFile = AutoCADUtility.SaveFileToAutoCADCacheDirectory(file);
                    if (!string.IsNullOrEmpty(tmpFile))
                    {
                        // The file is pointed at the cached copy before GlueIt runs; an empty path
                        // means the copy failed and already showed a message.
                        file.FilePath = tmpFile;
                        global::BIM360GlueAddinsCommon.Commands.GlueIt();
                    }
                }
            }
        }
    }
}
