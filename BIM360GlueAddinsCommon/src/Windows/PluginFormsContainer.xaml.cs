using System;
using System.ComponentModel;
using System.Windows;
using BIM360GlueAddinsCommon.ViewModels;

namespace BIM360GlueAddinsCommon.Windows
{
    /// <summary>
    /// The wizard window of every add-in. It shows the view model's current step, its title and
    /// button texts, and moves between steps with Back and Next.
    /// </summary>
    public partial class PluginFormsContainer : GlueWindow
    {
        private readonly PluginFormsContainerVM _viewModel;

        public PluginFormsContainer(PluginFormsContainerVM viewModel)
        {
            _viewModel = viewModel;
            InitializeComponent();
            DataContext = viewModel;
            CancelButton.Content = Properties.Resources.Cancel;
        }

        /// <summary>
        /// Centres the window in the work area, using the size the step has just given it.
        /// </summary>
        public static void CenterWindowOnScreen(Window window)
        {
            Rect workArea = SystemParameters.WorkArea;
            double width = double.IsNaN(window.Width) ? window.ActualWidth : window.Width;
            double height = double.IsNaN(window.Height) ? window.ActualHeight : window.Height;
            window.Left = workArea.Left + (workArea.Width - width) / 2;
            window.Top = workArea.Top + (workArea.Height - height) / 2;
        }

        private void BackButton_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.LoadPreviousControls();
        }

        /// <summary>
        /// Runs the step's command; on success the last steps close the wizard with a true result,
        /// the clash list stays open (its command shows the clashes), and any other step moves on.
        /// </summary>
        private void NextButton_Click(object sender, RoutedEventArgs e)
        {
            if (_viewModel.ExecuteCommand() != true)
            {
                return;
            }

            switch (PluginData.CurrentState)
            {
                case State.ReviewAndConfirm:
                case State.AppendModelsFromGlue:
                case State.Models:
                    CloseWithResult();
                    return;
                case State.ClashesControl:
                    return;
            }

            // A step with no forward step (NextState not handled) ends the wizard.
            if (!_viewModel.LoadControls())
            {
                CloseWithResult();
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            _viewModel.OnExit();
        }

        /// <summary>
        /// A modal wizard returns true to ShowDialog; a modeless one just closes.
        /// </summary>
        private void CloseWithResult()
        {
            try
            {
                DialogResult = true;
            }
            catch (InvalidOperationException)
            {
                Close();
            }
        }
    }
}
