namespace Autodesk.ABus.Infosets
{
    /// <summary>
    /// The version of a resource and its neighbouring versions.
    /// </summary>
    public interface IVersionInfo
    {
        string Version { get; set; }
        bool IsLatest { get; set; }
        string Latest { get; set; }
        string LatestAlias { get; set; }
        string Previous { get; set; }
        string Next { get; set; }
    }
}
