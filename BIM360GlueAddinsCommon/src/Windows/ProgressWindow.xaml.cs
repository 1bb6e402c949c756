using System.Windows;

namespace BIM360GlueAddinsCommon.Windows
{
    /// <summary>
    /// Modeless window with a running bar, shown while a long task works. Closing it, by the
    /// cancel button or the title bar, is how the user asks to stop; the owner listens to Closing.
    /// </summary>
    public partial class ProgressWindow : GlueWindow
    {
        public ProgressWindow()
        {
            InitializeComponent();
            Title = Properties.Resources.Bim360Glue;
            MessageText.Text = Properties.Resources.LoadingMessage;
            CancelButton.Content = Properties.Resources.Cancel;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
