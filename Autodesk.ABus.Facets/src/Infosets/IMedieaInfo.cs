namespace Autodesk.ABus.Infosets
{
    /// <summary>
    /// Information about a media file.
    /// </summary>
    public interface IMedieaInfo : IFileInfo
    {
        int Height { get; set; }
        int Width { get; set; }
    }
}
