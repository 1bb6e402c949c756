/*
 * A WPF user control that shows one recent item as an image with a title. PopulateData accepts any
 * IRecent but fills the view only for a RecentModel, storing it and setting the image, a possibly
 * shortened title and tooltips that hold the full file name. SetLoadingMessages puts placeholder
 * text in the title until a later PopulateData call replaces it.
 */
using System;
using System.Windows.Controls;
using BIM360GlueAddinsCommon.Access.Exceptions;
using System.Windows.Media.Imaging;
using BIM360GlueAddinsCommon.WebService;
using System.Windows.Input;

namespace BIM360GlueAddinsCommon.Controls
{
    /// <summary>
    /// Interaction logic for ModelNode.xaml
    /// </summary>
    public partial class ModelNode : UserControl
    {
        /// <summary>
        /// Longest file name shown unshortened: a 25-character name becomes its first 20 characters
        /// plus "...", 23 in all.
        /// </summary>
        private const byte MAX_NAME_LENGTH = 20;
        private RecentModel _modelData;

        public ModelNode()
        {
            InitializeComponent();
        }

        public void PopulateData(IRecent recentData)
        {
            this.Cursor = Cursors.Wait;
            // Any other IRecent type leaves the control as it was.
            if (recentData is RecentModel)
            {
                _modelData = recentData as RecentModel;
                PopulateModelData((RecentModel)recentData);
            }

            this.Cursor = null;
        }

        private void PopulateModelData(RecentModel model)
        {
            _modelData = model;
            mainImage.Source = new BitmapImage(new Uri("/BIM360GlueAddinsCommon;component/Resources/dataNodeModelMainImage.png", UriKind.RelativeOrAbsolute));
            // FileName must not be null, since its Length is read.
            if (model.FileName.Length <= MAX_NAME_LENGTH)
            {
                txtTitle.Text = model.FileName;
            }
            else
            {
                txtTitle.Text = model.FileName.Substring(0, MAX_NAME_LENGTH) + "...";
            }
            mainImage.ToolTip = model.FileName;
            txtTitle.ToolTip = model.FileName;
            mainImage.MouseLeftButtonUp += new MouseButtonEventHandler(mainImageForModel_MouseLeftButtonUp);
        }

        /// <summary>
        /// Dims an image to half opacity and disables it; a null image is ignored.
        /// </summary>
        private void DiableImage(Image img)
        {
            if (img == null)
            {
                return;
            }
            img.Cursor = null;
            img.Opacity = 0.5f;
            img.IsEnabled = false;
        }

        /// <summary>
        /// Show a loading message if the data in this node hasn't been loaded yet
        /// </summary>
        public void SetLoadingMessages()
        {
            txtTitle.Text = BIM360GlueAddinsCommon.Properties.Resources.LoadingMessage;
            txtTitle.Text = BIM360GlueAddinsCommon.Properties.Resources.LoadingMessage;
        }

        private void  mainImageForModel_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
          
        }

        private void CheckBox_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
             
        }
    }
}
