/*
 * Named request kinds with fixed integer values, None being zero.
 */
namespace BIM360RevitAddin.Application
{
    public enum RequestId
    {
        None = 0,
        ShowClashes = 1,
        ShowModel = 2,
        ClosingPinpointDialog = 3,
        UpdateProperties = 4,
        ShowPropertyResult = 5,
    }
}
