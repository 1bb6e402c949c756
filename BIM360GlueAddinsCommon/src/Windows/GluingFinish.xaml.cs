/*
 * Shows the end-of-upload summary window by reading the shared PluginData view lists: selected,
 * uploaded, parsed, not parsed, canceled and upload failed. The constructor first sets the default
 * success texts. If any view failed, was canceled or did not parse, SetErrorComplete then
 * overrides the title, image, message and buttons. Either path ends by filling ModelParsedResults
 * with one name and status row per selected view. The buttons close the window, open a browser
 * page, or start a reparse through FileManager.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Properties;
using System.Windows.Controls;
using System.Diagnostics;
using BIM360GlueAddinsCommon.Utilities;

namespace BIM360GlueAddinsCommon.Windows
{
    /// <summary>
    /// Interaction logic for GluingFinish.xaml
    /// </summary>
    public partial class GluingFinish
    {
        /// <summary>
        /// Filled once during construction; being an ObservableCollection, it notifies any binding
        /// of each added row.
        /// </summary>
        private ObservableCollection<ModelParsedResult> _modelParsedResults = new ObservableCollection<ModelParsedResult>();
        public ObservableCollection<ModelParsedResult> ModelParsedResults
        {
            get { return _modelParsedResults; }
        }

        public GluingFinish()
        {
            InitializeComponent();

            SetTextForWindow();

            // Any nonempty failure list picks the error layout. Both branches populate the rows,
            // because SetErrorComplete calls PopulateUploadedModelsInformation itself.
            if (PluginData.NotParsedViews.Count > 0 || PluginData.CanceledViews.Count > 0 || PluginData.UploadFailedViews.Count > 0)
            {
                SetErrorComplete();
            }
            else
            {
                PopulateUploadedModelsInformation();
            }

            // Logout runs only after every PluginData list has been read and the rows have been
            // built.
            if (PluginData.isNonStandardPlugin)
            {
                Commands.Logout(null);
            }

        }

        private void SetTextForWindow()
        {
            GotoGlueBtn.Content = BIM360GlueAddinsCommon.Properties.Resources.Gluing_Comple_No_thanks_btn;
            WindowTitle.Content = BIM360GlueAddinsCommon.Properties.Resources.Gluing_Complete_Title;

            // More than one uploaded view selects the plural message; zero or one selects the
            // singular text.
            if (PluginData.UploadedViews.Count > 1)
            {
                Message1.Text = BIM360GlueAddinsCommon.Properties.Resources.Gluing_Complete_Message_1_complex;
            }
            else
            {
                Message1.Text = BIM360GlueAddinsCommon.Properties.Resources.Gluing_Complete_Message_1;
            }
            OkBtn.Content = BIM360GlueAddinsCommon.Properties.Resources.Ok;
        }

        private void SetErrorComplete()
        {
            WindowTitle.Content = BIM360GlueAddinsCommon.Properties.Resources.Gluing_Incomplete_Title;
            SuccessImage.Visibility = Visibility.Hidden;
            AlertImage.Visibility = Visibility.Visible;
            // Not-parsed views take priority over canceled or upload-failed ones. The OK and Go-to
            // buttons are hidden, so only Close remains, plus either Try or Contact.
            if (PluginData.NotParsedViews.Count > 0)
            {
                OkBtn.Visibility = Visibility.Hidden;
                GotoGlueBtn.Visibility = Visibility.Hidden;
                // Only the first not-parsed view's TryParse count decides here. A value above 1,
                // such as 2, shows the retry-failed message and the Contact button instead of
                // offering another try.
                if (PluginData.NotParsedViews.FirstOrDefault() != null && PluginData.NotParsedViews.FirstOrDefault().TryParse > 1)
                {
                    CloseBtn.IsDefault = true;
                    Message1.Text = BIM360GlueAddinsCommon.Properties.Resources.Gluing_Retry_Fail_Message;
                    Grid1.Visibility = Visibility.Hidden;
                    DockPanel.SetDock(CloseBtn, Dock.Right);
                    ContactBtn.Visibility = Visibility.Visible;
                }
                else
                {
                    // With no parsed view at all the message reports total failure; with at least
                    // one it reports partial completion.
                    if (PluginData.ParsedViews.Count == 0)
                    {
                        Message1.Text = BIM360GlueAddinsCommon.Properties.Resources.Gluing_Complete_Failed_Message;
                    }
                    else
                    {
                        Message1.Text = BIM360GlueAddinsCommon.Properties.Resources.Gluing_Complete_Not_Complete_Message;
                    }
                    TryBtn.Visibility = Visibility.Visible;
                }
                CloseBtn.Visibility = Visibility.Visible;
            }
            else if (PluginData.CanceledViews.Count > 0 || PluginData.UploadFailedViews.Count > 0)
            {
                // Canceled or upload-failed views without parse failures keep the OK and Go-to
                // buttons and only change the message.
                Message1.Text = BIM360GlueAddinsCommon.Properties.Resources.Gluing_Complete_Not_Complete_Message;

            }

            PopulateUploadedModelsInformation();
        }

        /// <summary>
        /// Rows follow the order of SelectedViews, and each row's status comes from looking up the
        /// view's name in the result lists.
        /// </summary>
        private void PopulateUploadedModelsInformation()
        {
            foreach (UploadingFile data in PluginData.SelectedViews)
            {
                ModelParsedResults.Add(new ModelParsedResult { ModelName = data.Name, ParsedResult = ParseStatus(data) });
            }
        }

        /// <summary>
        /// Matching uses exact, case-sensitive Name equality, and the checks run in order. A name
        /// found in ParsedViews reports Complete even if it also appears in a failure list. A name
        /// in both NotParsedViews and CanceledViews reports Failed. A name found in no list yields
        /// an empty status.
        /// </summary>
        private string ParseStatus(UploadingFile data)
        {
            if (PluginData.ParsedViews.Where(e => data.Name.Equals(e.Name)).Count() > 0)
                return BIM360GlueAddinsCommon.Properties.Resources.Complete;
            if (PluginData.NotParsedViews.Where(e => data.Name.Equals(e.Name)).Count() > 0 || PluginData.UploadFailedViews.Where(e => data.Name.Equals(e.Name)).Count() > 0)
                return BIM360GlueAddinsCommon.Properties.Resources.Failed;
            if (PluginData.CanceledViews.Where(e => data.Name.Equals(e.Name)).Count() > 0)
                return BIM360GlueAddinsCommon.Properties.Resources.Cancelled;
            return "";
            
        }

        private void CloseImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.Close();
        }

        private void DockPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // Lets the user drag the window by this panel; DragMove needs the left button held,
            // which this handler's event guarantees.
            base.DragMove();
        }

        private void OkBtn_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void ContactBtn_Click(object sender, RoutedEventArgs e)
        {
            // Opens the support page in the default browser, then sets DialogResult to true for a
            // ShowDialog caller before closing.
            var uri = new Uri("http://helpdesk.example/ics/support/ticketnewwizard.asp?style=classic");
            Process.Start(uri.AbsoluteUri);
            DialogResult = true;
            Close();
        }

        private void GotoGlueBtn_Click(object sender, RoutedEventArgs e)
        {
            var uri = new Uri("http://" + AppConstant.ApplicationBaseUrl + "desktop");
            Process.Start(uri.AbsoluteUri);
            DialogResult = true;
            Close();
        }

        private void TryBtn_Click(object sender, RoutedEventArgs e)
        {
            // The window closes only after ReparseFiles returns.
            var fileManager = new FileManager();
            fileManager.ReparseFiles();

            Close();
        }

        private void CloseBtn_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }

    public class ModelParsedResult
    {
        public string ParsedResult { get; set; }
        public string ModelName { get; set; }
    }
}
