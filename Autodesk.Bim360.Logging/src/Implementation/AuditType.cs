/*
 * Lists three audit kinds, Single, TimedStart and TimedEnd, which take the default values 0, 1 and
 * 2.
 */
namespace Autodesk.Bim360.Logging.Implementation
{
    public enum AuditType
    {
        Single,
        TimedStart,
        TimedEnd
    }
}
