using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Interop;

namespace BIM360GlueAddinsCommon.Windows
{
    /// <summary>
    /// Base of the add-in's own windows. It stays out of the task bar and, when no owner is set,
    /// is owned by the host application's main window so it stays above it.
    /// </summary>
    public class GlueWindow : Window
    {
        public GlueWindow()
        {
            ShowInTaskbar = false;
            SourceInitialized += GlueWindow_SourceInitialized;
        }

        private void GlueWindow_SourceInitialized(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                return;
            }

            var helper = new WindowInteropHelper(this);
            IntPtr hostWindow = Process.GetCurrentProcess().MainWindowHandle;
            if (helper.Owner == IntPtr.Zero && hostWindow != IntPtr.Zero && hostWindow != helper.Handle)
            {
                helper.Owner = hostWindow;
            }
        }
    }
}
