namespace BIM360GlueAddinsCommon.Helpers
{
    /// <summary>
    /// The user's choice for a file. The dialog sets DoNotUpload on Cancel or close.
    /// </summary>
    public enum UploadedModelType
    {
        /// <summary>
        /// New file
        /// </summary>
        UploadNew,
        /// <summary>
        /// New version
        /// </summary>
        UpdateExisting,
        /// <summary>
        /// New file.
        /// </summary>
        SaveAsNew,
        /// <summary>
        /// Skip this file
        /// </summary>
        DoNotUpload
    }
}
