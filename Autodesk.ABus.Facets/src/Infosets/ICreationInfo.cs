namespace Autodesk.ABus.Infosets
{
    /// <summary>
    /// Who created a resource and when.
    /// </summary>
    public interface ICreationInfo
    {
        string Creator { get; set; }
        string CreatedTime { get; set; }
    }
}
