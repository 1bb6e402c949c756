using System.Runtime.InteropServices;

namespace BIM360GlueAutoCADAddin.Utilities
{
    // This is class is used to position the pin point tree view to appear on the left-hand side of the AutoCAD app
    //
    // Purpose:
    //  Exposes function(s) available within the USER32.DLL
    //
    public class PlatformInvokeUSER32
    {
        // This constant defines what metric to retrieve with the GetSystemMetrics call that has to do with the Screen WIDTH (in pixels)
        public const int SM_CXSCREEN = 0;

        // This constant defines what metric to retrieve with the GetSystemMetrics call that has to do with the Screen HEIGHT (in pixels)
        public const int SM_CYSCREEN = 1;

        // Pinvoke for the User32.Dll
        // Includes the call for GetSystemMetrics
        [DllImport("user32.dll", EntryPoint = "GetSystemMetrics")]
        public static extern int GetSystemMetrics(int abc);
    }
}
