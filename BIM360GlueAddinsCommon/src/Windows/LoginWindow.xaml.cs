using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Input;
using BIM360GlueAddinsCommon.Properties;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.WebService;
using System.ServiceModel;

namespace BIM360GlueAddinsCommon.Windows
{
    /// <summary>
    /// Interaction logic for LoginWindow.xaml
    /// </summary>
    public partial class LoginWindow
    {
        private string _txtUsernameChange = "";
        private bool _loadedFromCookie;
        private string _userName;

        /// <summary>
        /// Constructor
        /// <para>
        /// Initializes the LoginWindow Object
        /// </para>
        /// </summary>
        public LoginWindow()
        {
            InitializeComponent();

            SetDefaultTextForUIComponents();
            InitDialogInformation();

            //Move to the Login view
			PluginData.NextState = State.None;
            PluginData.CurrentState = State.Login;
            _loadedFromCookie = false;
            //Check the users profile for credentails that should be prefilled.            
            CheckForCookie();
        }
        
        /// <summary>
        /// Gets the username from the field
        /// </summary>
        /// <returns></returns>
        public string GetUserName()
        {
            return _userName;
        }

        /// <summary>
        /// Gets the password from the field or hash if it was loaded from the profile
        /// </summary>
        /// <returns></returns>
        public string GetPassword()
        {
            //Check to see if Cookie is still there before the Logout function.
            if (_loadedFromCookie)
            {
                return CookieHelper.GetPasswordHashFromUserProfile();
            }
            return PasswordBox.Password;
        }

        

        /// <summary>
        /// Method sets the default text for controls
        /// </summary>
        private void SetDefaultTextForUIComponents()
        {
            UsernameTextBox.Text = Properties.Resources.AutodeskIDOrEmailAddres;
            PasswordTextbox.Text = Properties.Resources.Password;
            rememberMeTextBlock.Text = Properties.Resources.KeepMeSignedIn;
            SignIn.Content = Properties.Resources.SignIn;
        }


        /// <summary>
        /// Method intializes the dialog information
        /// </summary>
        private void InitDialogInformation()
        {
            Title = Properties.Resources.LoginControlTitle;
        }

        /// <summary>
        /// Sets the LoginWindowControl's size
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public void SetSize(double width, double height)
        {
            LoginWindowControl.Height = height;
            LoginWindowControl.Width = width;
        }

        /// <summary>
        /// Event to hide the greyed out text
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UsernameTextBox_GotKeyboardFocus(object sender, RoutedEventArgs e)
        {
            if (((System.Windows.Controls.TextBox)sender).Foreground == Brushes.Gray)
            {
                ((System.Windows.Controls.TextBox)sender).Text = "";
                ((System.Windows.Controls.TextBox)sender).Foreground = Brushes.Black;
            }
        }

        /// <summary>
        /// Event to add gray text back
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UsernameTextBox_LostKeyboardFocus(object sender, RoutedEventArgs e)
        {
            if (sender is System.Windows.Controls.TextBox && ((System.Windows.Controls.TextBox)sender).Text.Trim().Equals(""))
            {
                ((System.Windows.Controls.TextBox)sender).Foreground = Brushes.Gray;
            }
        }

        /// <summary>
        /// Event to show text password, and hide the greyed out text box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PasswordBox_GotKeyboardFocus(object sender, RoutedEventArgs e)
        {
            if (((System.Windows.Controls.PasswordBox)sender).Foreground == Brushes.Gray)
            {
                ((System.Windows.Controls.PasswordBox)sender).Password = "";
                ((System.Windows.Controls.PasswordBox)sender).Foreground = Brushes.Black;
            }
        }
        
        /// <summary>
        /// Event to show the greyed out text box and return visibility of passwordbox to hidden and clear dot characters
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PasswordBox_LostKeyboardFocus(object sender, RoutedEventArgs e)
        {
            if (sender is System.Windows.Controls.PasswordBox && ((System.Windows.Controls.PasswordBox)sender).Password.Trim().Equals(""))
            {
                ((System.Windows.Controls.PasswordBox)sender).Visibility = Visibility.Collapsed;
                ((System.Windows.Controls.PasswordBox)sender).Clear();
                PasswordTextbox.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Event to show the passwordbox and change the visibility of the greyed out text box to hidden, setting the focus to passwordbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PasswordTextbox_GotFocus(object sender, RoutedEventArgs e)
        {
            PasswordTextbox.Visibility = Visibility.Collapsed;
            PasswordBox.Visibility = Visibility.Visible;
            PasswordBox.Focus();
            Keyboard.Focus(PasswordBox);
        }

        /// <summary>
        /// Event to clear cookie only if something has changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PasswordBox_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (_loadedFromCookie && (e.Key == Key.Back || e.Key == Key.Delete))
            {
                LoginFieldChangeNoCookie();
            }
        }

        /// <summary>
        /// Event to restore login fields back to default setting and remove cookie
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RememberMeCheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            if (_loadedFromCookie)
            {
                CookieHelper.DeleteCookie();
                _loadedFromCookie = false;
                UsernameTextBox.Text = "";
                PasswordBox.Password = "";
            }
        }

        private void CloseImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DialogResult = false;
            Close();
        }

        private void LoginWindowControl_Loaded(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// Signin Mouse down event which handles the click of "lets get started" button.
        /// <para>
        /// Gets the userName and password filled and then checks the credentials with the login server.
        /// </para>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SignIn_MouseDown(object sender, MouseButtonEventArgs e)
        {
            _userName = UsernameTextBox.Text.Trim();
            string password = GetPassword();
            if (!string.IsNullOrEmpty(_userName) && !string.IsNullOrEmpty(password))
            {
                using (Service authenticationService = PluginData.CreateService())
                {
                    string sLogoutCode = string.Empty;
                    string selectedHost = string.Empty;
                    string sFullName = string.Empty;
                    string productPath = string.Empty;
                    int maxBidSize = 0;
					string[] avilabledHosts = null;
                    try
                    {
						authenticationService.ValidateAccountAIDReturnHosts(ref avilabledHosts, null, _userName, ref sFullName, selectedHost,
                            password, PluginInformation.Version, ref sLogoutCode, ref productPath, ref maxBidSize);
                    }
                    catch (FaultException ex)
                    {
                        this.DialogResult = false;
                        Close();
                        GlueMessageBox.Show2(ex.Message, Properties.Resources.BIM360_caption);
                        return;
                    }

					if (!string.IsNullOrEmpty(sLogoutCode) || avilabledHosts != null)
                    {
						if (!string.IsNullOrEmpty(sLogoutCode))
						{
							authenticationService.Logout(sLogoutCode, PluginData.SelectedHost, ref productPath);
						}
                        this.DialogResult = true;
                        Close();
                        return;
                    }
                }
            }

            GlueMessageBox.Show2("The user name or password is not valid.", Properties.Resources.BIM360_caption);

        }

        private void LoginWindowControl_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.DialogResult == true)
            {
                if (this.RememberMeCheckBox.IsChecked == true)
                {
                    //Save Username and Password to cookie
                    CookieHelper.CreateCookie(GetUserName(), GetPassword(), GetPassword().Length);
                    return;
                }
                CookieHelper.DeleteCookie();
            }
        }

        private void LoginFieldChangeNoCookie()
        {
            _loadedFromCookie = false;
            CookieHelper.DeleteCookie();
            PasswordBox.Password = "";
            RememberMeCheckBox.IsChecked = false;
        }

        /// <summary>
        /// Check to see if there is a cookie and login prefilled if found.
        /// </summary>
        private void CheckForCookie()
        {
            CookieHelper.XmlUserProfile.EditFileName(CookieHelper.CheckForLatestXmlProfile());
            CookieHelper.XmlUserProfile.SaveBlankProfileXML();

            if (!CookieHelper.XmlUserProfile.XMLProfileExists())
            {
                _loadedFromCookie = false;
                return;
            }

            var username = CookieHelper.XmlUserProfile.ReadProfileValue(ProfileParentNodes.UserInfo, "Username");
            var password = CookieHelper.XmlUserProfile.ReadProfileValue(ProfileParentNodes.UserInfo, "PasswordCount");

            if (!username.Equals(string.Empty) && !password.Equals(string.Empty))
            {
                password = HashPassword.DecryptString(password, "");

                UsernameTextBox.Text = username;
                PasswordBox.Password = password;
                _txtUsernameChange = UsernameTextBox.Text;
                RememberMeCheckBox.IsChecked = true;
                _loadedFromCookie = true;
            }
            else
            {
                UsernameTextBox.Focus();
                _loadedFromCookie = false;
            }
        }

        /// <summary>
        /// Drag login screen when mouse hold down
        /// </summary>
        private void StackPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            this.DragMove();
        }

        /// <summary>
        /// Event to open forget password website
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Uri forgotPwdurl = new Uri("https://accounts.example/Account/ForgotCredentials ");
            System.Diagnostics.Process.Start(forgotPwdurl.AbsoluteUri);
            this.DialogResult = false;
            Close();
        }

        private void LoginWindowControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                SignIn_MouseDown(sender, null);
                e.Handled = true;
            }
        }
    }
}
