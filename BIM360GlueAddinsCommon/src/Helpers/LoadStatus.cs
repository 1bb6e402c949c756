namespace BIM360GlueAddinsCommon.Helpers
{
    /// <summary>
    /// Glue result
    /// </summary>
    public enum LoadStatus
    {
        /// <summary>
        /// The merge and glue operation is done successfully.
        /// </summary>
        Success,

        /// <summary>
        /// Gluing is finished successfullt but one of selected model have not BIM360 properties
        /// </summary>
        SuccessWithoutProperty,

        /// <summary>
        /// Glue fail
        /// </summary>
        Fail,

        /// <summary>
        /// User pressed 'Cancel' button during gluing
        /// </summary>
        Cancel
    }
    
}
