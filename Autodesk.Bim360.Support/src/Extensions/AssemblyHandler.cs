using System.Reflection;

namespace Autodesk.Bim360.Support.Extensions
{
    public static class AssemblyHandler
    {
        /// <summary>
        /// The process's entry assembly; when there is none (a host that loads this library from
        /// unmanaged code), the assembly that called in.
        /// </summary>
        public static Assembly GetEntryAssembly()
        {
            return Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly();
        }
    }
}
