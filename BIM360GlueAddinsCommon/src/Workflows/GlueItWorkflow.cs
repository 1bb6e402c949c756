/*
 * Drives the upload workflow. Start requires a login and no glue in progress, resets the glue
 * info, records the workflow, rebuilds the file tree from the host app and re-checks items already
 * selected, and then loads the form controls. It returns false if the session closed during
 * loading. EndOnSucceeded converts the selected files into upload items and passes them to a
 * FileManager.
 */
using System.Linq;
using System.Windows.Controls;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.ViewModels;
using BIM360GlueAddinsCommon.WebService;
using BIM360GlueAddinsCommon.Windows;
using BIM360GlueAddinsCommon.Properties;

#pragma warning disable 1591

namespace BIM360GlueAddinsCommon.Workflows
{
    public class GlueItWorkflow
    {
        public PluginFormsContainerVM FormsContainerVM { get; private set; }

        public GlueItWorkflow(IGlueIt glueit, PluginFormsContainerVM containerVM)
        {
            this.GlueItInterface = glueit;
            FormsContainerVM = containerVM;
        }

        public IGlueIt GlueItInterface { get; private set; }

        public bool Start()
        {
            if (!PluginData.MakeLoginReady())
            {
                return false;
            }

            if (PluginData.IsGluing)
            {
                GlueMessageBox.Show2(Resources.Message_Wait_Previous_Gluing, Resources.Bim360Glue);
                return false;
            }

            // Runs only after both guards pass, so a refused start leaves the glue info of any
            // earlier run untouched.
            PluginData.ResetGlueInfoBeforeGlue();

            PluginInformation.CurrentWorkflow = PluginInformation.Workflow.GlueIt;

            UpdateFileViewsCollection();

            FormsContainerVM.LoadControls();
            // Service calls such as those in FolderHelper set this flag on a session fault. Here
            // it is consumed: the login flag is cleared along with it, so the next Start goes back
            // through MakeLoginReady.
            if (PluginData.IsSessionClosedOrTimedOut)
            {
                PluginData.IsLogin = false;
                PluginData.IsSessionClosedOrTimedOut = false;
                return false;
            }

            return true;
        }

        public void SetGlueOptionControl(UserControl control)
        {
            FormsContainerVM.ReviewAndConfirmOptionsControl = control;
        }

        private void UpdateFileViewsCollection()
        {
            FormsContainerVM.AllFileViews = GlueItInterface.GetAllFileViews();
            // Re-checking happens only when files are selected. With no selected files, selected
            // folders are not re-checked either.
            if (FormsContainerVM.SelectedFiles.Count > 0)
            {
                UpdateAllSelectedItems();
            }
        }

        private void UpdateAllSelectedItems()
        {
            foreach (var rootFileItem in FormsContainerVM.AllFileViews)
            {
                if (rootFileItem is FolderViewModel)
                {
                    CheckSelectedFolderItem(rootFileItem as FolderViewModel);
                }
                else if (rootFileItem is FileViewModel)
                {
                    CheckSelectedFileItem(rootFileItem as FileViewModel);
                }
            }
        }

        /// <summary>
        /// A folder is marked when any selected folder shares its HostAppDataID but is never
        /// unmarked here. Its children are visited either way.
        /// </summary>
        private void CheckSelectedFolderItem(FolderViewModel folder)
        {
            if (FormsContainerVM.SelectedFolders.Any(f => f.HostAppDataID == folder.HostAppDataID))
            {
                folder.Checked = true;
            }

            foreach (var childItem in folder.Children)
            {
                if (childItem is FileViewModel)
                {
                    CheckSelectedFileItem(childItem as FileViewModel);
                }
                else if (childItem is FolderViewModel)
                {
                    CheckSelectedFolderItem(childItem as FolderViewModel);
                }
            }
        }

        /// <summary>
        /// Unlike folders, a file is set in both directions: a file missing from SelectedFiles is
        /// unchecked.
        /// </summary>
        private void CheckSelectedFileItem(FileViewModel file)
        {
            if (FormsContainerVM.SelectedFiles.Any(f => f.HostAppDataID == file.HostAppDataID))
            {
                file.Checked = true;
                return;
            }

            file.Checked = false;
        }

        public void EndOnSucceeded()
        {
            var uploadingFiles = GlueItInterface.ConvertToUploadingFiles(FormsContainerVM.SelectedFiles);
            // A null result and an empty result both skip the upload.
            if (uploadingFiles?.Count > 0)
            {
                FileManager manager = new FileManager();
                manager.UploadFile(uploadingFiles.ToArray());
            }
        }
    }
}
