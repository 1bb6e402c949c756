/*
 * Process-wide static credentials: whatever was set last is what every reader sees, until Clear or
 * a new hand-over.
 */
namespace BIM360GlueFabricationAddin.Utilities
{
    /// <summary>
    /// OAuth credentials handed over by the host through GlueFabricationAddin.SetUserInfo.
    /// </summary>
    public static class FabricationUserInfo
    {
        public static string UserName { get; set; }
        public static string ConsumerKey { get; set; }
        public static string ConsumerSecret { get; set; }
        public static string AccessToken { get; set; }
        public static string TokenSecret { get; set; }

        /// <summary>
        /// Sets all five values to null, so code reading them afterwards finds no credentials.
        /// </summary>
        public static void Clear()
        {
            UserName = null;
            ConsumerKey = null;
            ConsumerSecret = null;
            AccessToken = null;
            TokenSecret = null;
        }
    }
}
