/*
 * Shows one model as a selectable thumbnail tile with a field-share status icon and a hover popup.
 * The constructor stores the view model first, because OnInitialized reads it to enable the tile
 * and fill it. The name and tag are set at once, while the thumbnail and publish details load on a
 * worker task that sends every UI change back through the Dispatcher. The thumbnail comes from a
 * per-model disk cache and is downloaded only when no cached file exists. Selection lives in the
 * IsSelected dependency property, which both the image click and the checkbox update.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Effects;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.Windows.Input;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.WebService;
using System.ServiceModel;
using System.Threading.Tasks;
using BIM360GlueAddinsCommon.Views;
using Autodesk.Bim360.Glue.Rest.Client.Endpoints;
using Autodesk.Bim360.Glue.Rest.Client;

namespace BIM360GlueAddinsCommon.Controls
{
    /// <summary>
    /// Interaction logic for ModelThumbNode.xaml
    /// </summary>
    public partial class ModelThumbNode : UserControl
    {
        #region Instance Members........
        /// <summary>
        /// Backs IsSelected and defaults to false, so a new tile starts unselected.
        /// </summary>
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register("IsSelected",
            typeof(bool), typeof(ModelThumbNode),
            new UIPropertyMetadata(false));

        public ModelBaseVM Model { get; set; }
        private RecentPublish publishDetails;
        /// <summary>
        /// Root of the thumbnail cache under the local application data folder; each model gets a
        /// subfolder named by its Id.
        /// </summary>
        private readonly string _HorizontalCacheFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Horizontal");

        /// <summary>
        /// Created on the first hover and kept for the tile's lifetime; each tick checks whether
        /// the field-share popup should close.
        /// </summary>
        private DispatcherTimer popupTimer;
        #endregion

        private bool IsParsed
        {
            get
            {
                // True only for the Parsed status; every other parse status counts as not parsed.
                return Model.Model.FileParseStatus == FileParsedStatus.Parsed;
            }
        }


        public ModelThumbNode(ModelBaseVM model)
        {
            Model = model;
            InitializeComponent();
        }

        protected override void OnInitialized(EventArgs e)
        {
            // Merged models are enabled even when not parsed; any other model is enabled only once
            // parsing is done.
            this.IsEnabled = Model.Model.IsMerged || IsParsed;
            PopulateModel(Model);
            base.OnInitialized(e);

        }

        private void PopulateModel(ModelBaseVM model)
        {
            string tmpName = model.Name;
            // A 12-character name is kept whole, while a 17-character name such as
            // "ArchitectureModel" becomes "Architectu.." (10 characters plus two dots).
            if (tmpName.Length > 12)//Anything Greater than 12 characters should truncate this way
            {
                tmpName = tmpName.Substring(0, 10) + "..";
            }
            txtTitle.Text = tmpName;
            txtTitle.ToolTip = model.Name;
            cbSelectModel.Tag = model;

            // The download and the service call may block, so they run off the UI thread and this
            // method returns without waiting.
            Task.Factory.StartNew(() => { PopulateModelThumbnail(model); });

        }

        /// <summary>
        /// Runs on a worker thread, so each control update goes through Dispatcher.Invoke, which
        /// waits until the UI thread has run it at Background priority.
        /// </summary>
        private void PopulateModelThumbnail(ModelBaseVM model)
        {
            string thumbnailPath = GetModelsTumbnail(model);
            // A null download still returns a path, so the file check is what decides whether a
            // real image exists.
            if (!string.IsNullOrEmpty(thumbnailPath) && File.Exists(thumbnailPath))
            {
                this.Dispatcher.Invoke(new Action(() =>
                {
                    BitmapImage b = new BitmapImage(new Uri(thumbnailPath, UriKind.RelativeOrAbsolute));
                    mainImage.Source = b;
                }), DispatcherPriority.Background);
            }
            else if (model.Model.IsMerged)
            {
                this.Dispatcher.Invoke(new Action(() =>
                {
                    BitmapImage b = new BitmapImage(new Uri("/BIM360GlueAddinsCommon;component/Resources/placeholder_mergedmodels.png", UriKind.RelativeOrAbsolute));
                    mainImage.Source = b;

                }), DispatcherPriority.Background);
            }

            this.Dispatcher.Invoke(new Action(() =>
            {
                // The service call runs inside the Dispatcher callback, so it runs on the UI
                // thread.
                publishDetails = GetPublishDetailsById(model.Model.ID);

                // The status icon is shown only for published models; a null result, which comes
                // back after a handled service fault, leaves it hidden.
                if (publishDetails != null && publishDetails.IsPublished)
                    SetPublishNoticeImg(publishDetails, model.Model.VersionCount);
            }), DispatcherPriority.Background);

            this.Dispatcher.Invoke(new Action(() =>
            {
                mainImage.ToolTip = model.Name;
            }), DispatcherPriority.Background);
        }

        /// <summary>
        /// Not synchronized keeps the icon source set in XAML and only sets the hover text, while
        /// synchronized picks the active or outdated icon by comparing versions. For example,
        /// published version 3 with 5 versions gives the outdated icon and "Version 3 of 5 was
        /// shared…", and version 5 of 5 gives the active icon.
        /// </summary>
        private void SetPublishNoticeImg(RecentPublish recentPublish, int? maxVersionStr)
        {
            FieldShareImg.Visibility = Visibility.Visible;

            if (recentPublish.IsPublished && !recentPublish.IsSynchronized)
            {
                Txtblock_PublishHover.Text = "Shared with Field on " + recentPublish.PublishedDate.ToShortDateString() + " \nModel not yet in use by Field";
            }
            else if (recentPublish.IsSynchronized)
            {
                var versionMax = maxVersionStr;
                var versionCurrent = recentPublish.PublishVersion;

                if (versionCurrent != versionMax)
                {
                    FieldShareImg.Source = new BitmapImage(new Uri(@"/BIM360GlueAddinsCommon;component/Resources/equipment_outdated.png", UriKind.RelativeOrAbsolute));
                    Txtblock_PublishHover.Text = "Version " + recentPublish.PublishVersion + " of " + versionMax + " was shared with Field on " + recentPublish.PublishedDate.ToShortDateString() + "\nModel in use by Field";
                }
                else
                {
                    FieldShareImg.Source = new BitmapImage(new Uri(@"/BIM360GlueAddinsCommon;component/Resources/equipment_active.png", UriKind.RelativeOrAbsolute));
                    Txtblock_PublishHover.Text = "Version " + recentPublish.PublishVersion + " of " + versionMax + " shared with Field \nModel in use by Field";
                }
            }
        }

        private void OpenPopup(Popup popup)
        {
            // Opens the popup on every hover, whatever its state before.
            popup.IsOpen = true;// Open publish icon dropdown each and every time.
            if (popupTimer == null)
            {
                popupTimer = new DispatcherTimer();
            }
            // Once a second, the tick closes the popup unless the mouse is over the icon or the
            // popup.
            popupTimer.Interval = new TimeSpan(0, 0, 1);
            popupTimer.IsEnabled = true;
            popupTimer.Tick += popupTimer_Tick;
        }

        private void popupTimer_Tick(object sender, EventArgs e)
        {
            if (!FieldShareImg.IsMouseOver && !PublishDropdown.IsMouseOver)
            {
                PublishDropdown.IsOpen = false;
            }
        }

        /// <summary>
        /// Returns the cached path as soon as the file exists, so a model is downloaded at most
        /// once per cache folder. Otherwise it blocks on the download and writes the stream to the
        /// cache. Write errors are swallowed, and the path is returned whether or not the file was
        /// written.
        /// </summary>
        private string GetModelsTumbnail(ModelBaseVM model)
        {
            string _modelcachefolder = Path.Combine(_HorizontalCacheFolder, model.Id);
            if (!Directory.Exists(_modelcachefolder))
            {
                Directory.CreateDirectory(_modelcachefolder);
            }
            // Name plus extension plus the size suffix keeps thumbnails of models with the same
            // name but different file types apart within a model's folder.
            string thumbnailName = model.Model.Name + model.Model.Extension + "_175x175.jpg";
            string thumbnailPath = Path.Combine(_modelcachefolder, thumbnailName);
            if (File.Exists(thumbnailPath))
            {
                return thumbnailPath;
            }
            // Blocks the worker thread until the download ends; a null stream skips the write.
            Stream source = DownloadModelThumbnail(model).Result;
            if (source != null)
            {
                FileStream fileDestination = null;
                try
                {
                    fileDestination = File.Create(thumbnailPath);
                    source.CopyTo(fileDestination);
                }
                catch (Exception)
                {
                }
                finally
                {
                    if (fileDestination != null)
                    {
                        fileDestination.Dispose();
                    }
                }
            }
            return thumbnailPath;
        }

        /// <summary>
        /// Merged and single models use different endpoints but the same version ID, model ID and
        /// 175x175 size. Guid.Parse throws FormatException if either ID is not a GUID.
        /// </summary>
        private async Task<Stream> DownloadModelThumbnail(ModelBaseVM model)
        {
            Stream stream = null;
            IGlueClient client = PluginData.CreateClient();
            if (model.Model.IsMerged)
            {
                // ConfigureAwait(false) lets the continuation run without returning to a captured
                // context, because GetModelsTumbnail blocks on Result.
                stream = await client.v3_merged_model_thumbnail(Guid.Parse(model.Model.VersionId), Guid.Parse(model.Model.ID), "175x175").ConfigureAwait(false);
            }
            else
            {
                stream = await client.v3_single_model_thumbnail(Guid.Parse(model.Model.VersionId), Guid.Parse(model.Model.ID), "175x175").ConfigureAwait(false);
            }
            return stream;
        }

        /// <summary>
        /// Returns null when the service raises a FaultException, which is handed to the shared
        /// handler; other exceptions reach the caller. The service is disposed on both paths.
        /// </summary>
        public static RecentPublish GetPublishDetailsById(string fileId)
        {
            RecentPublish recentPublishById = null;
            using (Service service = PluginData.CreateService())
            {
                try
                {
                    recentPublishById = service.GetRecentPublishDetailsById(PluginData.CurrentAccount.SessionId, PluginData.SelectedHost,
                                                                       fileId);
                }
                catch (FaultException ex)
                {
                    Utility.HandleServiceException(ex);
                }
            }

            return recentPublishById;
        }


        private void mainImage_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Clicking the image flips the selection the same way the checkbox sets it.
            IsSelected = !IsSelected;
        }

        /// <summary>
        /// Registered before the owner's Checked/Unchecked handlers, so IsSelected already holds the
        /// new state when they read it.
        /// </summary>
        private void SelectModel_CheckedChanged(object sender, RoutedEventArgs e)
        {
            IsSelected = (sender as ToggleButton).IsChecked == true;
        }

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        private void PublishDropdown_MouseLeave(object sender, MouseEventArgs e)
        {
            PublishDropdown.IsOpen = false;
        }

        private void Dropdown_Opened(object sender, EventArgs e)
        {
            PublishDropdown.IsOpen = true;
            // Every time it opens, the popup is placed above its target.
            Popup senderPopup = sender as Popup;
            UIElement target = senderPopup.PlacementTarget;
            senderPopup.Placement = PlacementMode.Top;
        }

        private void FieldShareImg_MouseEnter(object sender, MouseEventArgs e)
        {
            OpenPopup(PublishDropdown);
        }
    }
}
