namespace BIM360GlueAddinsCommon.Helpers
{
    /// <summary>
    /// File uploading status
    /// </summary>
    public enum UploadResult
    {
        /// <summary>
        ///     Uploading succeeded (file saved on a server )
        /// </summary>
        Succeeded,
        /// <summary>
        ///     User presses the locked file during the uploading
        /// </summary>
        FileLocked,
        /// <summary>
        ///     User canceled uploading file
        /// </summary>
        Canceled,
        /// <summary>
        /// Web server error has occured when uploading ( InternalServerError )
        /// </summary>
        ServerError,
        /// <summary>
        /// File name with full path is too long
        /// </summary>
        FileNameTooLong,
    }
}
