namespace BIM360GlueAddinsCommon.Enums
{
    /// <summary>
    /// Values StorageManager keeps between runs.
    /// </summary>
    public enum StorageKey
    {
        Region,
        Host
    }
}
