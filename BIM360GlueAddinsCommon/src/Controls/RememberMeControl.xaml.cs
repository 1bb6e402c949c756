/*
 * Wraps the remember-me check box of the login UI. The constructor sets the localized label and
 * clears LoadedFromCookie, and callers read and set the box through the two methods. Unchecking
 * the box can delete the stored login cookie.
 */
using System.Linq;
using System.Windows.Controls;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.Properties;

namespace BIM360GlueAddinsCommon.Controls
{
    /// <summary>
    /// Interaction logic for RememberMeControl.xaml
    /// </summary>
    public partial class RememberMeControl:UserControl
    {
        public RememberMeControl()
        {
            InitializeComponent();
            SetTextForUI();
            LoadedFromCookie = false;
        }

        public void SetTextForUI()
        {
            this.rememberMeTextBlock.Text = BIM360GlueAddinsCommon.Properties.Resources.RememberMe;
        }

        public bool IsCheckedRememeberMe()
        {
            // IsChecked is a nullable bool, so a null (indeterminate) box counts as unchecked.
            if (rememberMeCheckBox.IsChecked==true)
                return true;
            else return false;
        }

        public void CheckRemeberMe(bool isChecked)
        {
            this.rememberMeCheckBox.IsChecked = isChecked;
        }


        //used for to identity if current account info already loaded from cookie.
        public bool LoadedFromCookie { get; set; }
      

        private void rememberMeCheckBox_Unchecked(object sender, System.Windows.RoutedEventArgs e)
        {
            // The cookie is deleted only while LoadedFromCookie is false; when the account info
            // came from the cookie, unchecking leaves it in place.
            if (!LoadedFromCookie)
            {
                CookieHelper.DeleteCookie();
                LoadedFromCookie = false;
            }
        }
    }
}
