/*
 * Logs in through a modal LoginWindow and holds the entered user name and password in memory.
 * There is no single sign-on, so SignRequest is always empty and ResetSignRequest does nothing.
 */
using BIM360GlueAddinsCommon.Windows;
using System.Windows;

namespace BIM360GlueAddinsCommon.Helpers
{
    public class NoSSOProvider : ISSOProvider
    {
        private string connectionID;
        private string userName;
        private string password;
        private bool isLogin;

        public NoSSOProvider()
        {
            ClearInfo();
        }
        /// <summary>
        /// A cancelled or closed dialog changes nothing, so the result is the previous login state
        /// rather than false.
        /// </summary>
        public bool Login()
        {
            LoginWindow loginWindow = new LoginWindow();
            loginWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            if(loginWindow.ShowDialog() == true)
            {
                this.userName = loginWindow.GetUserName();
                this.password = loginWindow.GetPassword();
                isLogin = true;
            }
            return isLogin;
        }

        public bool Logout()
        {
            ClearInfo();
            return true;
        }

        /// <summary>
        /// Shared by the constructor and Logout so both reach the same logged-out state.
        /// </summary>
        private void ClearInfo()
        {
            isLogin = false;
            userName = password = this.connectionID = string.Empty;
        }

        #region ISSOProvider implementations

        public string CurrentUserName
        {
            get { return userName; }
        }

        public string Password
        {
            get { return password; }
        }

        public bool IsLoginValid
        {
            get { return isLogin; }
        }

        public string SignRequest
        {
            get { return string.Empty; }
        }

        public void ResetSignRequest()
        {

        }
        #endregion
    }
}
