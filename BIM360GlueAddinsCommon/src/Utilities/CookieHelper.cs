using System.IO;

namespace BIM360GlueAddinsCommon.Utilities
{
    /// <summary>
    /// "Remember me" of the sign-in window: the user name and the encrypted password in the
    /// UserInfo part of the user profile.
    /// </summary>
    public static class CookieHelper
    {
        private const string UsernameValue = "Username";
        private const string PasswordValue = "PasswordCount";
        private const string PasswordLengthValue = "PasswordLength";

        private static readonly XmlUserProfile _xmlUserProfile = new XmlUserProfile();

        public static XmlUserProfile XmlUserProfile
        {
            get
            {
                if (string.IsNullOrEmpty(_xmlUserProfile.FileName))
                {
                    _xmlUserProfile.EditFileName(CheckForLatestXmlProfile());
                }
                return _xmlUserProfile;
            }
        }

        /// <summary>
        /// Path of the current user profile, in the add-in cache folder.
        /// </summary>
        public static string CheckForLatestXmlProfile()
        {
            return Path.Combine(Path.GetDirectoryName(Utility.GetAddinsCacheRoot), "UserProfile.xml");
        }

        public static void CreateCookie(string userName, string password, int passwordLength)
        {
            XmlUserProfile.WriteProfileValue(ProfileParentNodes.UserInfo, UsernameValue, userName);
            XmlUserProfile.WriteProfileValue(ProfileParentNodes.UserInfo, PasswordValue, HashPassword.EncryptString(password, ""));
            XmlUserProfile.WriteProfileValue(ProfileParentNodes.UserInfo, PasswordLengthValue, passwordLength.ToString());
        }

        public static void DeleteCookie()
        {
            if (!XmlUserProfile.XMLProfileExists())
            {
                return;
            }
            XmlUserProfile.WriteProfileValue(ProfileParentNodes.UserInfo, UsernameValue, string.Empty);
            XmlUserProfile.WriteProfileValue(ProfileParentNodes.UserInfo, PasswordValue, string.Empty);
            XmlUserProfile.WriteProfileValue(ProfileParentNodes.UserInfo, PasswordLengthValue, string.Empty);
        }

        /// <summary>
        /// The remembered password in plain text; empty when none is remembered.
        /// </summary>
        public static string GetPasswordHashFromUserProfile()
        {
            string password = XmlUserProfile.ReadProfileValue(ProfileParentNodes.UserInfo, PasswordValue);
            return string.IsNullOrEmpty(password) ? string.Empty : HashPassword.DecryptString(password, "");
        }
    }
}
