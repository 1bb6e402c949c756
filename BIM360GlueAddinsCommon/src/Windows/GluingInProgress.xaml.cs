using System;
using System.Threading;
using System.Windows;
using System.Windows.Input;

namespace BIM360GlueAddinsCommon.Windows
{
    /// <summary>
    /// Small borderless window shown while the service parses the uploaded models. One instance
    /// at a time; closing may come from a parse callback on another thread.
    /// </summary>
    public partial class GluingInProgress : Window
    {
        private static GluingInProgress _current;

        public GluingInProgress()
        {
            InitializeComponent();
            Title = Properties.Resources.Bim360Glue;
        }

        /// <summary>
        /// Shows the window on the calling (UI) thread unless one is already open.
        /// </summary>
        public static void ShowGluingInProgress()
        {
            if (_current != null)
            {
                return;
            }
            _current = new GluingInProgress();
            _current.Show();
        }

        /// <summary>
        /// Closes the open window on its own thread; does nothing when none is open.
        /// </summary>
        public static void CloseGluingInProgress()
        {
            GluingInProgress window = Interlocked.Exchange(ref _current, null);
            if (window != null)
            {
                window.Dispatcher.Invoke(new Action(window.Close));
            }
        }

        private void StackPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }
    }
}
