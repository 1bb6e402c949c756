/*
 * Possible states of a clash: open, ignored, closed or resolved.
 */
namespace BIM360GlueAddinsCommon.ViewModels
{
    public enum ClashStatus
    {
        Open, Ignored, Closed, Resolved
    }
}
