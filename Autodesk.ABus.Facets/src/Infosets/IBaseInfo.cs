namespace Autodesk.ABus.Infosets
{
    /// <summary>
    /// Basic information about a resource.
    /// </summary>
    public interface IBaseInfo
    {
        string Name { get; set; }
        string ResourceHash { get; set; }
        bool Indexable { get; set; }
    }
}
