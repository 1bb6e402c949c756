namespace BIM360GlueAddinsCommon.Interface
{
    /// <summary>
    /// Ways to look for a newer add-in version.
    /// </summary>
    public enum VersionCheck
    {
        AppManager
    }
}
