namespace Autodesk.ABus.Infosets
{
    /// <summary>
    /// How the content of a resource is to be indexed.
    /// </summary>
    public enum ContentHandling
    {
        None,
        Index
    }
}
