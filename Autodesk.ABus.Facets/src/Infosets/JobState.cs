namespace Autodesk.ABus.Infosets
{
    /// <summary>
    /// The state of a processing job.
    /// </summary>
    public enum JobState
    {
        Pending,
        InProgress,
        Succeeded,
        Failed
    }
}
