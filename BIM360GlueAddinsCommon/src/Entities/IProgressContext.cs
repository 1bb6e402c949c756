namespace BIM360GlueAddinsCommon.Entities
{
    /// <summary>
    /// Progress reporting for an upload. Implementations receive status updates and expose
    /// cancellation and cache limits.
    /// </summary>
    public interface IProgressContext
    {
        /// <summary>
        ///     Uploading info title
        /// </summary>
        /// <param name="title">New title.</param>
        void UpdateTitle(string title);

        /// <summary>
        ///     Uploading info('process: 30%' in percent and description of item that is processed at the moment)
        /// </summary>
        /// <param name="text">New info.</param>
        void UpdateText(string text);


        /// <summary>
        ///     Allows you to switch the progress bar between regular and indeterminate states.
        /// </summary>
        /// <param name="isIndeteminate">If true sets progress as undeterminated, otherwise as determinated.</param>
        void SetToIndeterminate(bool isIndeteminate);

        /// <summary>
        ///     Updates the progress bar with percentage value (from 0 to 100).
        /// </summary>
        /// <param name="progress">The progress value.</param>
        void UpdateProgress(int progress);

        /// <summary>
        ///     Forces progress bar to a terminated state.
        /// </summary>
        /// <param name="reason">The interruption reason.</param>
        void InterruptProgress(string reason);

        /// <summary>
        /// Occurs when uploading is successfully finished
        /// </summary>
        void Finish();

        #region Info About caching file

        /// <summary>
        /// True if the file can be cached
        /// </summary>
        bool IsFileCached { get; }

        #endregion

        /// <summary>
        /// Checked by the uploader so that work stops once the user cancels.
        /// </summary>
        bool Canceled { get; }

        /// <summary>
        /// Current uploading
        /// </summary>
        UploadingFile FileForUpload { get; set; }

        /// <summary>
        /// Size of the current uploading file
        /// </summary>
        long FileLength { get; }

        /// <summary>
        /// Maximum cache directory size
        /// </summary>
        long CacheDirMaxSize { get;}
    }
}
