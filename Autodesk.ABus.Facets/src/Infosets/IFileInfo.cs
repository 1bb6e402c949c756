namespace Autodesk.ABus.Infosets
{
    /// <summary>
    /// Information about a file.
    /// </summary>
    public interface IFileInfo
    {
        string MimeType { get; set; }
        string RelativePath { get; set; }
        int SizeInBytes { get; set; }
        string Extension { get; set; }
    }
}
