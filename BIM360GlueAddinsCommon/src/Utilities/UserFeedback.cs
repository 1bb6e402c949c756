using System.Windows.Input;

namespace BIM360GlueAddinsCommon.Utilities
{
    /// <summary>
    /// Messages and the wait cursor of the sign-in, link and service helpers. They reach the screen
    /// through GlueMessageBox unless GlueMessageBox.IsSilent is set; then, as on a machine without
    /// the window assemblies, no window type is touched, so the helpers run there too.
    /// </summary>
    public static class UserFeedback
    {
        public static void Show2(string message, string caption)
        {
            if (!Windows.GlueMessageBox.IsSilent)
            {
                ShowWindow(message, caption);
            }
        }

        public static void SetWaitCursor(bool wait)
        {
            if (!Windows.GlueMessageBox.IsSilent)
            {
                SetCursor(wait);
            }
        }

        private static void ShowWindow(string message, string caption)
        {
            Windows.GlueMessageBox.Show2(message, caption);
        }

        private static void SetCursor(bool wait)
        {
            Mouse.SetCursor(wait ? Cursors.Wait : null);
        }
    }
}
