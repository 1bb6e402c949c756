/*
 * Gives each level a number from Off at 0 to All at 8, with Audit at 1 and Trace at 7.
 */
namespace Autodesk.Bim360.Logging
{
    public enum LogLevel
    {
        All = 8,
        Audit = 1,
        Trace = 7,
        Debug = 6,
        Info = 5,
        Warn = 4,
        Error = 3,
        Fatal = 2,
        Off = 0
    }
}
