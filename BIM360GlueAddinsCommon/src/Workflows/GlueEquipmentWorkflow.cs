/*
 * Runs the equipment-property workflow. Start only checks that the user is logged in.
 * EndOnSucceeded starts an asynchronous property retrieval with a cancellation token and shows a
 * progress window, and closing that window before the task finishes cancels it. The handler the
 * constructor attaches to PropertyUpdateCompleted closes the window if it is still loaded and
 * picks a message from the load status and the PropertyAdded flag. The pw field links
 * EndOnSucceeded to that handler.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.ViewModels;
using BIM360GlueAddinsCommon.Windows;
using BIM360GlueAddinsCommon.Properties;

namespace BIM360GlueAddinsCommon.Workflows
{
    /// <summary>
    /// The payload of PropertyUpdateCompleted: how loading ended and whether a property was
    /// written.
    /// </summary>
    public class UpdateResult
    {
        public LoadStatus LoadStatus { get; set; }
        public bool PropertyAdded { get; set; }
    }

    public class GlueEquipmentWorkflow
    {
        public GlueEquipmentWorkflow(IGlueEquipment equipment, PluginFormsContainerVM containerVM)
        {
            Equipment = equipment;
            FormsContainerVM = containerVM;

            // The handler is attached to the equipment given here. Assigning Equipment later does
            // not move the subscription to the new object.
            equipment.PropertyUpdateCompleted += r => {
                // Skips closing when the event arrives before EndOnSucceeded has shown a window,
                // or once the window is no longer loaded.
                if (pw != null && pw.IsLoaded)
                {
                    Logger.Debug("Loading completes. Close the progressbar.");
                    // Closing runs the Closing handler set in EndOnSucceeded, which cancels the
                    // token only if the retrieval task has not completed yet.
                    pw.Close();
                }

                // Success with a property added shows the success message. Success without one,
                // and SuccessWithoutProperty, both show the mismatch message. Fail and Cancel show
                // their own messages, and any other status shows nothing.
                switch(r.LoadStatus) {
                    case LoadStatus.Success:
                        if (r.PropertyAdded)
                        {
                            ShowSuccessMessage();
                        }
                        else
                        {
                            ShowModelMismatchMessage();
                        }
                        break;
                    case LoadStatus.SuccessWithoutProperty:
                        ShowModelMismatchMessage();
                        break;
                    case LoadStatus.Fail:
                        ShowFailMessage();
                        break;
                    case LoadStatus.Cancel:
                        ShowCancelMessage();
                        break;
                    default:
                        break;
                }
                // The writing result is logged as "failed" whenever PropertyAdded is false, which
                // includes cancelled and failed loads.
                Logger.DebugFormat("Workflow done with loading result '{0}' and writing result '{1}'.",
                    r.LoadStatus, r.PropertyAdded ? "success" : "failed");
            };
        }

        private void ShowSuccessMessage()
        {
            GlueMessageBox.Show(Resources.Equipment_Workflow_Success_Msg, string.Empty,
                Resources.Equipment_Workflow_Success_Title, MessageBoxButton.OK, MessageBoxImage.None);
        }

        private void ShowFailMessage()
        {
            GlueMessageBox.Show(Resources.Equipment_Workflow_Fail_Msg, string.Empty,
                Resources.Equipment_Workflow_Fail_Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        private void ShowModelMismatchMessage()
        {
            // Fills the content resource's placeholder with the literal "Revit".
            GlueMessageBox.Show(string.Format(Resources.Equipment_Workflow_Error_Content, "Revit"),
                Resources.Equipment_Workflow_Error_Message,
                Resources.Equipment_Workflow_Error_Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        private void ShowCancelMessage()
        {
            GlueMessageBox.Show(Resources.Equipment_Workflow_Cancel_Msg, string.Empty,
                Resources.Equipment_Workflow_Cancel_Title, MessageBoxButton.OK, MessageBoxImage.None);
        }

        public IGlueEquipment Equipment { get; set; }
        public PluginFormsContainerVM FormsContainerVM { get; private set; }

        public bool Start()
        {
            return PluginData.MakeLoginReady();
        }

        /// <summary>
        /// Returns right after showing the modeless window. The outcome arrives later through the
        /// PropertyUpdateCompleted handler.
        /// </summary>
        public void EndOnSucceeded()
        {
            Logger.Debug("Start to load properties and update model.");
            var tokenSource = new CancellationTokenSource();

            Task<LoadStatus> task = Equipment.RetrieveEquipmentPropertiesAsync(PluginData.ModelsToLoad, tokenSource.Token);

            Logger.Debug("Show the progress bar.");
            pw = new ProgressWindow();
            pw.Closing += (s, e) =>
            {
                if (!task.IsCompleted)
                {
                    Logger.Debug("Update is canceled.");
                    // Passing false makes Cancel run every registered callback and only then
                    // report their exceptions together, rather than stopping at the first one.
                    tokenSource.Cancel(false);
                }
            };
            pw.Show();

            Logger.Debug("Waiting for properties.");
        }

        /// <summary>
        /// Assigned by EndOnSucceeded and read by the completion handler. A second EndOnSucceeded
        /// call replaces it.
        /// </summary>
        private ProgressWindow pw;
    }
}
