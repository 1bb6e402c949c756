namespace Autodesk.ABus.Infosets
{
    /// <summary>
    /// How the content of a resource is indexed.
    /// </summary>
    public interface IIndexableContentInfo : IFileInfo
    {
        ContentHandling ContentHandling { get; set; }
    }
}
