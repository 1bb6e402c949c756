/*
 * Runs a ProgressWorkerDelegate behind a small progress window, and implements IProgressContext so
 * the worker can report progress, text and title and signal completion. The constructor stores the
 * file and delegate and places the window near the bottom centre of the work area. Work starts
 * only when Loaded fires, on a new thread or on the UI thread depending on startInBackground. Most
 * update methods marshal onto the UI thread through Dispatcher, so a background worker can call
 * them. The window refuses to close until Finish or StaticFinish sets finished, and Cancel only
 * raises a flag the worker must poll.
 */
using System;
using System.Runtime.InteropServices;

using System.Windows;
using System.Windows.Interop;
using System.Windows.Controls;
using BIM360GlueAddinsCommon.Entities;
using System.Windows.Input;
using System.Threading;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Properties;
using BIM360GlueAddinsCommon.Utilities;


namespace BIM360GlueAddinsCommon.Windows
{
    public partial class ProgressDialog : Window, IProgressContext
    {
        /// <summary>
        /// Set only by Finish and StaticFinish; while it is false, Window_Closing cancels every
        /// close.
        /// </summary>
        private bool finished;
        /// <summary>
        /// Volatile because the UI thread writes it on cancel while the worker thread reads it
        /// through Canceled.
        /// </summary>
        private volatile bool canceled;

        public bool Canceled
        {
            get { return canceled; }
        }

        private bool _startInBackground;
        private ProgressWorkerDelegate workDelegate;

        /// <summary>
        /// Assigns the text directly, so callers must be on the UI thread.
        /// </summary>
        public string DialogText { set { FilenameTextBlock.Text = value; } }

        public long FileLength { get; set; }

        public bool IsFileCached { get; set; }

        public long CacheDirMaxSize { get; set; }

        public UploadingFile FileForUpload { get; set; }

        public ProgressDialog(UploadingFile file, ProgressWorkerDelegate workDelegate, bool startInBackground)
        {
            FileForUpload = file;
            this.workDelegate = workDelegate;
            this._startInBackground = startInBackground;
            InitializeComponent();

            WindowLoacationButtom();
        }

        private void StartWork()
        {
            // In background mode the delegate runs on its own thread; otherwise it runs on the
            // calling thread and blocks until the work returns.
            if (_startInBackground)
                new Thread(
                    () => workDelegate(this)
                ).Start();
            else
                workDelegate(this);
        }

        public void UpdateProgress(int progress)
        {

            // Note: It's important to use a double here otherwise the progress bar
            //       will never appear to complete prior to actually completing.
            var progressValue = ((double)progress) / 100;
            // BeginInvoke queues the change without waiting, so the worker is not held up by the
            // UI. For example, a progress of 45 is set as 0.45.
            Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new System.Threading.SendOrPostCallback(delegate
            {
                Progress.SetValue(ProgressBar.ValueProperty, progressValue);
            }), null);
        }

        public void InterruptProgress(string reason)
        {
            // Unlike the other updates, Invoke blocks the calling worker until the message box is
            // dismissed.
            Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Background, new System.Threading.SendOrPostCallback(delegate
            {
                GlueMessageBox.Show2(reason, BIM360GlueAddinsCommon.Properties.Resources.Bim360Glue);
            }), null);
        }

        public void Finish()
        {
            // Setting finished on the UI thread right before Close lets Window_Closing allow the
            // close.
            Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new System.Threading.SendOrPostCallback(delegate
            {
                finished = true;
                this.Close();
            }), null);
        }

        /// <summary>
        /// No Dispatcher is used here, so callers must be on the UI thread; the value is applied
        /// without scaling.
        /// </summary>
        public void SetProgress(double progress)
        {
            Progress.Value = progress;
        }

        /// <summary>
        /// Synchronous counterpart of Finish, for code already running on the UI thread.
        /// </summary>
        public void StaticFinish()
        {
            this.finished = true;
            this.Close();
        }

        public void UpdateTitle(string title)
        {
            Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new System.Threading.SendOrPostCallback(delegate
            {
                this.SetValue(Window.TitleProperty, title);
            }), null);
        }

        public void UpdateText(string text)
        {
            Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new System.Threading.SendOrPostCallback(delegate
            {
                FilenameTextBlock.SetValue(TextBlock.TextProperty, text);

            }), null);
        }

        public void SetToIndeterminate(bool isIndeteminate)
        {
            Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new System.Threading.SendOrPostCallback(delegate
            {
                Progress.SetValue(ProgressBar.IsIndeterminateProperty, isIndeteminate);
            }), null);

            // Indeterminate mode also disables cancelling; leaving it re-enables cancelling unless already canceled.
            Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new System.Threading.SendOrPostCallback(delegate
            {
                // The canceled flag is read when this queued delegate runs, not when
                // SetToIndeterminate is called.
                CancelButton.SetValue(UIElement.IsEnabledProperty, !isIndeteminate && !canceled);
            }), null);
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Blocks Alt+F4 and every other close request until finished is set.
            if (!finished) e.Cancel = true;
        }

        private const int GWL_STYLE = -16;
        private const int WS_SYSMENU = 0x80000;

        [DllImport("user32.dll", SetLastError = true)]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            IntPtr hwnd = new WindowInteropHelper(this).Handle;
            // Clears WS_SYSMENU from the window style, which removes the system menu and its close
            // button from the caption.
            SetWindowLong(hwnd, GWL_STYLE, GetWindowLong(hwnd, GWL_STYLE) & (~WS_SYSMENU));

            // Don't start the thread until after the window is loaded to avoid cross-threading issues.
            if (workDelegate != null)
            {
                // In background mode a new thread runs StartWork, which starts yet another thread
                // for the delegate, so Loaded returns at once. Otherwise the delegate runs on the
                // UI thread inside Loaded.
                if (this._startInBackground)
                {
                    new Thread(new ThreadStart(StartWork)).Start();
                }
                else
                {
                    StartWork();
                }
            }
        }

        private void WindowLoacationButtom()
        {
            System.Windows.Rect r = SystemParameters.WorkArea;
            // The window is centred horizontally on the work area and placed 100 pixels above its
            // bottom edge. For example, a right edge of 1920 and a width of 400 give a Left of
            // 760.
            this.Left = (r.Right / 2.0) - (this.Width / 2.0);
            this.Top = r.Bottom - this.Height - 100;
        }

        private void StackPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            base.DragMove();
        }

        private void CancelButton_Click(object sender, MouseButtonEventArgs e)
        {
            // Sets the shared IsUploadFinished flag and the canceled flag. The worker is not
            // stopped directly and must check Canceled itself.
            PluginData.IsUploadFinished = true;
            canceled = true;
            CancelButton.IsEnabled = false; // only try once!
        }
    }
}
