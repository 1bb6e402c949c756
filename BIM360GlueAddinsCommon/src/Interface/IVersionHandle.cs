/*
 * Contract whose single method, HasNew, reports a yes-or-no answer.
 */
namespace BIM360GlueAddinsCommon.Interface
{
    public interface IVersionHandle
    {
        bool HasNew();
    }
}
