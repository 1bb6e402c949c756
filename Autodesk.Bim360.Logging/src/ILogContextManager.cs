/*
 * Reads and writes named string properties at three scopes (global, thread and logical thread);
 * LogManager's no-adapter fallback ignores writes and answers null.
 */
namespace Autodesk.Bim360.Logging
{
    public interface ILogContextManager
    {
        string GetGlobalContext(string property);
        string GetThreadContext(string property);
        string GetLogicalThreadContext(string property);
        void SetGlobalContext(string property, string value);
        void SetThreadContext(string property, string value);
        void SetLogicalThreadContext(string property, string value);
    }
}
