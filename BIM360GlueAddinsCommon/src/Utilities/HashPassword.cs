using System;
using System.Security.Cryptography;
using System.Text;

namespace BIM360GlueAddinsCommon.Utilities
{
    /// <summary>
    /// Encrypts a stored password for the current user of this machine (data protection API); the
    /// key is extra entropy. The text form is Base64.
    /// </summary>
    public static class HashPassword
    {
        public static string EncryptString(string text, string key)
        {
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(text), Encoding.UTF8.GetBytes(key), DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(data);
        }

        public static string DecryptString(string text, string key)
        {
            byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(text), Encoding.UTF8.GetBytes(key), DataProtectionScope.CurrentUser);
            return Encoding.UTF8.GetString(data);
        }
    }
}
