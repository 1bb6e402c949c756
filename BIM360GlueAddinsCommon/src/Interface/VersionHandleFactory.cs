/*
 * Builds the IVersionHandle for a check kind; only AppManager is handled and any other value
 * throws NotImplementedException.
 */
using System;
using System.Reflection;
using System.IO;

namespace BIM360GlueAddinsCommon.Interface
{
    public class VersionHandleFactory
    {
        public static IVersionHandle GetVersionHandle(VersionCheck check)
        {
            IVersionHandle version = null;
            switch (check)
            {
                case VersionCheck.AppManager:
                    // The DLL is loaded from this assembly's own folder, not from the working
                    // directory.
                    Assembly assembly = Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "AppMgrWrapper.dll"));
                    // The as-cast gives null when the created object does not implement
                    // IVersionHandle.
                    version = assembly.CreateInstance("Autodesk.BIM360.Common.AppMgrUtility.AppManagerInterop", true) as IVersionHandle;
                    break;
                default:
                    throw new NotImplementedException("");
            }
            return version;
        }
    }
}
