namespace BIM360GlueAddinsCommon.Helpers
{
    /// <summary>
    /// Provide login, logout and manage user credencials.
    /// </summary>
    public interface ISSOProvider
    {
        /// <summary>
        /// Login to remote system and perform actions need to estabilish credencials on a remote system.
        /// </summary>
        /// <returns>True if login was succesfull.</returns>
        bool Login();

        /// <summary>
        /// Logout user from system.
        /// </summary>
        /// <returns>True if logout was succesfull.</returns>
        bool Logout();

        /// <summary>
        /// Retrive current user name.
        /// </summary>
        string CurrentUserName { get; }

        /// <summary>
        /// Obtain locally stored password.
        /// </summary>
        string Password { get; }

        /// <summary>
        /// Indicate that user had ben succesfully logged-in and can perform all available operations.
        /// </summary>
        bool IsLoginValid { get; }

        /// <summary>
        /// Retrieve server provided authentication token needed in future calls to authenticate.
        /// Trigger new token creation in next call.
        /// </summary>
        string SignRequest { get; }
        
        /// <summary>
        /// Trigger new sign request creation in next call.
        /// </summary>
        void ResetSignRequest();
    }
}
