/*
 * Signature for a yes-or-no check on a single id string.
 */
namespace BIM360GlueAddinsCommon.ViewModels
{
    public delegate bool IsExistDelegate(string uidString);
}
