/*
 * Dialog shown when a file being uploaded already exists, letting the user update it, save it
 * under a new name or skip it. The window has two modes: the first shows Update, Save New and
 * Cancel, and Save New switches to a rename mode with a text box, Save and Back. Update and Save
 * do not close the window; they raise the bubbling OnUpdate and OnSave routed events for a
 * listener to act on. Cancel and the close image mark the file as not to be uploaded and record it
 * in PluginData.CanceledViews before closing.
 */
using System;
using System.CodeDom;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.Properties;
using Image = System.Windows.Controls.Image;

namespace BIM360GlueAddinsCommon.Windows
{
    /// <summary>
    ///     Interaction logic for UploadFileMessageBox.xaml
    /// </summary>
    public partial class UploadFileMessageBox
    {
        /// <summary>
        /// Name captured at construction, so Back can undo a rename already written into
        /// UploadFile.
        /// </summary>
        private string OldFileName;

        public UploadFileMessageBox(UploadingFile file)
        {
            UploadFile = file;
            OldFileName = file.Name;
            // InitializeComponent creates the named controls; SetTextForUIComponents must run
            // after it or those controls would still be null.
            InitializeComponent();
            SetTextForUIComponents();
        }

        public UploadingFile UploadFile { get; set; }

        /// <summary>
        /// Bubbling event raised by SaveBtn_Click after a valid new name has been written into
        /// UploadFile.Name.
        /// </summary>
        public static readonly RoutedEvent SaveChanged = EventManager.RegisterRoutedEvent("OnSave",
                                                                                          RoutingStrategy.Bubble,
                                                                                          typeof (RoutedEventHandler),
                                                                                          typeof (UploadFileMessageBox));

        /// <summary>
        /// Raised by UpdateBtn_Click; UploadFile is left unchanged, so the listener decides what an
        /// update means.
        /// </summary>
        public static readonly RoutedEvent UpdateChanged = EventManager.RegisterRoutedEvent("OnUpdate",
                                                                                          RoutingStrategy.Bubble,
                                                                                          typeof (RoutedEventHandler),
                                                                                          typeof (UploadFileMessageBox));

        // Provide CLR accessors for the event
        public event RoutedEventHandler OnSave
        {
            add { AddHandler(SaveChanged, value); }
            remove { RemoveHandler(SaveChanged, value); }
        }

        public event RoutedEventHandler OnUpdate
        {
            add { AddHandler(UpdateChanged, value); }
            remove { RemoveHandler(UpdateChanged, value); }
        }

        #region setText for UI

        private void SetTextForUIComponents()
        {
            SetTextForWindow();
            SetTextForButtons();
        }

        private void SetTextForButtons()
        {
            CancelBtn.Content = Properties.Resources.Cancel;
            BackBtn.Content = Properties.Resources.Back;
            UpdateBtn.Content = Properties.Resources.Update;
            SaveNewBtn.Content = Properties.Resources.SaveNew;
            SaveBtn.Content = Properties.Resources.Save;
        }

        private void SetTextForWindow()
        {
            TextBlockModelName.Text = UploadFile.Name;
            // With folder name "Models" the message reads "was last glued to Models on " plus
            // DateGlued and a period; with an empty folder name it reads "was last glued on " plus
            // DateGlued.
            string glueInfo = (string.IsNullOrEmpty(UploadFile.OldFileVersionFolderName))
                                  ? @"was last glued"
                                  : @"was last glued to ";


            RunMessage.Text = glueInfo + UploadFile.OldFileVersionFolderName + @" on " + UploadFile.DateGlued + @".";

            WindowTitle.Content = Properties.Resources.UpdateModelTitle;
            TextBlockFileName.Text = Properties.Resources.Upload_File_Message_TextBlock_NewFileName;
            // The error block starts with the same resource text as the label; FileExists and
            // BackBtn_Click replace it later.
            TextBlockError.Text = Properties.Resources.Upload_File_Message_TextBlock_NewFileName;
        }

        #endregion

        private void CloseImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Same outcome as CancelBtn_Click, so closing by the image and by the button are
            // treated alike.
            UploadFile.UploadedType = UploadedModelType.DoNotUpload;
            PluginData.CanceledViews.Add(UploadFile);
            Close();
        }

        /// <summary>
        /// Public so a caller can report a taken name after OnSave. It only shows the message;
        /// UploadFile.Name keeps the rejected name until Back restores it.
        /// </summary>
        public void FileExists(string fileName)
        {
            TextBlockError.Visibility = Visibility.Visible;

            TextBlockError.Text = Properties.Resources.TheModelName + " '" + fileName + @"' " + Properties.Resources.Exists +
                                  @" . " + Properties.Resources.PleaseChooseAnotherName;
        }

        private void DockPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            // DragMove works only while the left button is down, which this handler guarantees; it
            // lets the user move the window by its panel.
            DragMove();
        }

        private void CancelBtn_Click(object sender, RoutedEventArgs e)
        {
            UploadFile.UploadedType = UploadedModelType.DoNotUpload;
            PluginData.CanceledViews.Add(UploadFile);
            Close();
        }

        private void SaveNewBtn_Click(object sender, RoutedEventArgs e)
        {
            // Switches to rename mode by hiding the first-mode controls and showing the name box,
            // Save and Back.
            cancelSaveUpdateStackPanel.Visibility = Visibility.Collapsed;
            UpdateBtn.Visibility = Visibility.Collapsed;
            TextBlockMessage.Visibility = Visibility.Collapsed;
            CancelBtn.Visibility = Visibility.Collapsed;
            SaveNewBtn.Visibility = Visibility.Collapsed;

            TextBlockFileName.Visibility = Visibility.Visible;
            TextBoxNewFileName.Visibility = Visibility.Visible;
            TextBoxNewFileName.Text = UploadFile.Name;
            // Pre-filling, selecting and focusing the box lets the user type straight over the
            // current name.
            TextBoxNewFileName.SelectAll();
            TextBoxNewFileName.Focus();
            backSaveStackPanel.Visibility = Visibility.Visible;
            SaveBtn.Visibility = Visibility.Visible;
            BackBtn.Visibility = Visibility.Visible;
        }

        private void UpdateBtn_Click(object sender, RoutedEventArgs e)
        {
            var newEventArgs = new RoutedEventArgs(UpdateChanged);
            // Only the event is raised; UploadedType is not set here and the window stays open.
            RaiseEvent(newEventArgs);
        }

        private void BackBtn_Click(object sender, RoutedEventArgs e)
        {
            // Clears leftover error and input text so re-entering rename mode starts clean.
            TextBlockError.Text = String.Empty;
            TextBoxNewFileName.Text = String.Empty;
            // Undoes any name written by SaveBtn_Click, so UpdatingExistingFile again compares
            // against the original name.
            UploadFile.Name = OldFileName;
            UpdateBtn.Visibility = Visibility.Visible;
            TextBlockMessage.Visibility = Visibility.Visible;
            SaveNewBtn.Visibility = Visibility.Visible;

            TextBlockFileName.Visibility = Visibility.Collapsed;
            TextBoxNewFileName.Visibility = Visibility.Collapsed;
            backSaveStackPanel.Visibility = Visibility.Collapsed;
            cancelSaveUpdateStackPanel.Visibility = Visibility.Visible;
            SaveBtn.Visibility = Visibility.Collapsed;
            BackBtn.Visibility = Visibility.Collapsed;
            CancelBtn.Visibility = Visibility.Visible;
        }


        private void SaveBtn_Click(object sender, RoutedEventArgs e)
        {
            // Surrounding spaces are dropped, e.g. "  B.rvt " becomes "B.rvt".
            string fileName = TextBoxNewFileName.Text.Trim();
            if (string.IsNullOrEmpty(fileName) || !InputTextValidationMethods.IsValidName(fileName))
            {
                // An empty or invalid name only turns the box orange and returns; no event is
                // raised and Name is unchanged.
                TextBoxNewFileName.Background = Brushes.Orange;
                return;
            }
            // Name is updated before the event is raised so handlers read the new name.
            UploadFile.Name = fileName;
            var newEventArgs = new RoutedEventArgs(SaveChanged);
            RaiseEvent(newEventArgs);
        }

    }
}
