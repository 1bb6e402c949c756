/*
 * Handles the command that uploads the active drawing to Glue as a user-defined view. A single
 * lazily created instance checks the model and gluing state, attaches three handlers to the
 * AutoCAD publisher, and runs the base class's login and update check. It then shows a modal
 * window and, on confirmation, saves the drawing to a cache file and passes it to the common
 * gluing routine. While the handlers are attached, each published 3D DWF entity is tagged with its
 * unique id as a property. The finally block detaches the handlers on every exit path, so they
 * last only for one run of the command.
 */
using System;
using System.Windows;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Publishing;
using BIM360GlueAddinsCommon;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.Windows;
using BIM360GlueAutoCADAddin.Utilities;
using ACadApplication = Autodesk.AutoCAD.ApplicationServices.Core.Application;
using BIM360GlueAutoCADAddin.Windows;
using BIM360GlueAutoCADAddin.Properties;

namespace BIM360GlueAutoCADAddin.Commands
{
    public class GlueItCommandHandler : GlueCommandBase 
    {
        
        /// <summary>
        /// Holds the 3D DWF flag of the sheet being published, refreshed by OnBeginSheet at the
        /// start of each sheet.
        /// </summary>
        bool mbPublishingTo3D;
        Autodesk.AutoCAD.Publishing.Publisher pb = ACadApplication.Publisher;
        
        private GlueItCommandHandler()
            : base()
        {
        }

        // Property Instance
        private static GlueItCommandHandler _instance;

        public static GlueItCommandHandler Instance
        {
            // Creates the only instance on first access; the constructor is private, so every
            // caller shares this one object and its publisher field.
            get { return _instance ?? (_instance = new GlueItCommandHandler()); }
        }

        public override bool GlueExecute(object parameter)
        {
            // With no model loaded the command does nothing but still reports true, unlike the
            // busy case below, which reports false.
            if (!HorizontalPluginApplication.IsModelLoaded())
                return true;

            PluginInformation.CurrentWorkflow = Workflow.UserDefined;
            // A glue already in progress blocks a second one: the user is told to wait, and no
            // handlers are attached.
            if (PluginData.IsGluing)
            {
                GlueMessageBox.Show2(Properties.Resources.PleaseWaitGluing, Properties.Resources.Bim360Glue);
                return false;
            }
            // 1. Initialize
            Initialize();

            // The handlers are attached before this try, so the finally detaches them whether
            // login fails, the window is cancelled or an exception escapes.
            try
            {
                // 2. Login process
                if (!base.GlueExecute(parameter))
                    return false;

                // 3. Upload user defined view to GLUE
                LoadPluginFormsContainer(AutoCADUtility.GetUploadFile());
            }
            finally
            {
                pb.AboutToBeginPublishing -= new AboutToBeginPublishingEventHandler(OnAboutToBeginPublishing);
                pb.BeginEntity -= new BeginEntityEventHandler(OnBeginEntity);
                pb.BeginSheet -= new BeginSheetEventHandler(OnBeginSheet);
            }

            return true;
        }

        // glue it initialize
        private void Initialize()
        {
            pb.AboutToBeginPublishing += new AboutToBeginPublishingEventHandler(OnAboutToBeginPublishing);
            pb.BeginEntity += new BeginEntityEventHandler(OnBeginEntity);
            pb.BeginSheet += new BeginSheetEventHandler(OnBeginSheet);
        }

        // Load Publish Views GUI
        private void LoadPluginFormsContainer(BIM360GlueAddinsCommon.Models.UploadingFile file)
        {
            // reset GlueInfo
            PluginData.ResetGlueInfoBeforeGlue();

            // selected View
            PluginData.SelectedViews.Add(file);

            // Container control
            ACADPluginFormsContainer container = new ACADPluginFormsContainer();
            PluginFormsContainer window = new PluginFormsContainer(container);
                // Load control
            if (container.LoadControls())
            {
                window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                // ShowDialog blocks until the window closes; only an explicit true result, not
                // false or null, goes on to saving and upload.
                bool? dialogRes = window.ShowDialog();
                                
                // Glue dwf files
                if (dialogRes == true)
                {
                    // save tmp file to autodesk glue cache folder
                    string tmpFile = AutoCADUtility.SaveFileToAutoCADCacheDirectory(file);
                    // A null or empty path from the save means no cache file exists, so the upload
                    // is skipped and the file keeps its previous path.
                    if (!string.IsNullOrEmpty(tmpFile))
                    {
                        file.FilePath = tmpFile;
                        // glue it to autodesk glue
                        BIM360GlueAddinsCommon.Commands.GlueIt();

                        // Removing a delegate that is not attached has no effect, so detaching
                        // here and again in the caller's finally does no harm.
                        pb.AboutToBeginPublishing -= new AboutToBeginPublishingEventHandler(OnAboutToBeginPublishing);
                        pb.BeginEntity -= new BeginEntityEventHandler(OnBeginEntity);
                        pb.BeginSheet -= new BeginSheetEventHandler(OnBeginSheet);
                    }
                }
            }
        }
        private void OnAboutToBeginPublishing(object sender, AboutToBeginPublishingEventArgs e)
        {
        }
        private void OnBeginSheet(object sender, PublishSheetEventArgs e)
        {
            mbPublishingTo3D = e.PublishingTo3DDwf;
        }

        private void OnBeginEntity(object sender, PublishEntityEventArgs e)
        {
            // A failure to add the property is written to the active document's command line and
            // not rethrown, so the publisher's event never receives the exception.
            try
            {
                // Publish unique properties.
                e.Add3DDwfProperty("", "GlueUniqueEntityId", e.UniqueEntityId);
            }
            catch (Exception ex)
            {
                // Get the current document and database.
                Document acDoc = ACadApplication.DocumentManager.MdiActiveDocument;               

                // Get the current document editor.
                Editor acDocEd = acDoc.Editor;
                      
                // Write <exception> into the command-line console.
                acDocEd.WriteMessage("\nException: " + ex.Message);
            }
        }
    }
}
