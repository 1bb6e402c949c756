/*
 * Small confirmation dialog: Cancel just closes it, while OK starts the app manager and then
 * closes it.
 */
using System.Windows;

namespace BIM360GlueAddinsCommon.Windows
{
    public partial class AppManagerUpdateDialog : GlueWindow
    {
        public AppManagerUpdateDialog()
        {
            InitializeComponent();
            // Set after InitializeComponent, so this resource title overrides any title the markup
            // assigns.
            Title = Properties.Resources.Bim360Glue;
        }

        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Starts the update manager first, then closes the dialog.
        /// </summary>
        private void ok_Click(object sender, RoutedEventArgs e)
        {
            Commands.StartAppManager();
            Close();
        }
    }
}
