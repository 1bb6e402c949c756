// Stand-in for the updater interop (AppMgrWrapper.dll) that the add-ins 010, 011 and 012 ask for a newer
// release of themselves. The real updater is not part of this project; this plain stand-in has no update
// source and so always reports that no newer version is available.
namespace Autodesk.BIM360.Common.AppMgrUtility
{
    public class AppManagerInterop
    {
        /// <summary>
        /// True when the updater knows a newer release of the calling add-in; never, here.
        /// </summary>
        public static bool HasNewVersion()
        {
            return false;
        }
    }
}
