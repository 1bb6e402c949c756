namespace BIM360GlueAddinsCommon.Entities
{
    /// <summary>
    /// Work run by a progress dialog; it reports progress and reads cancellation through the
    /// dialog's context.
    /// </summary>
    public delegate void ProgressWorkerDelegate(IProgressContext context);
}
