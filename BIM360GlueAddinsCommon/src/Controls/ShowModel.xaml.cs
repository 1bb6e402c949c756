/*
 * A button whose label comes from localized resources and whose click is raised again as
 * ClickOnShowModel, with this control as the sender.
 */
using System.Windows;
using System.Windows.Controls;
using BIM360GlueAddinsCommon.Utilities;

namespace BIM360GlueAddinsCommon.Controls
{
    /// <summary>
    /// Interaction logic for ShowModel.xaml
    /// </summary>
    public partial class ShowModel : UserControl
    {
        #region Instance Members.........

        public event RoutedEventHandler ClickOnShowModel;

        #endregion


        #region Instance Methods.........

        public ShowModel()
        {
            InitializeComponent();
            // The label is set in code right after the XAML loads, so it follows the resource
            // culture.
            SetTextForUI();
        }

        private void SetTextForUI()
        {
            ShowModelBtn.Content = Properties.Resources.ShowModel;
        }

        private void ShowModelBtn_Click(object sender, RoutedEventArgs e)
        {
            // Does nothing when nobody has subscribed.
            if (ClickOnShowModel != null)
            {
                ClickOnShowModel(this, e);
            }
        }

        #endregion
    }
}
