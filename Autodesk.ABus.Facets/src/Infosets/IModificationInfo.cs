namespace Autodesk.ABus.Infosets
{
    /// <summary>
    /// Who modified a resource last and when.
    /// </summary>
    public interface IModificationInfo
    {
        string Modifier { get; set; }
        string ModifiedTime { get; set; }
    }
}
