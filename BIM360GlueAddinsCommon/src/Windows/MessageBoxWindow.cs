/*
 * Backs a modal message box whose text, title, button set, icon and default choice are held in
 * dependency properties so the XAML can bind to them. Setting MessageBoxButton reveals the
 * matching buttons, and setting DefaultResult marks one of them as the Enter-key default. Each
 * button click stores its choice in MessageBoxResult, whose private setter turns it into
 * DialogResult, which closes a window opened with ShowDialog. Callers read MessageBoxResult
 * afterwards to learn which button was pressed.
 */
using System.Windows;
using System.Windows.Controls;

namespace BIM360GlueAddinsCommon.Windows
{
    /// <summary>
    /// Interaction logic for MessageBoxWindow.xaml
    /// </summary>
    internal partial class MessageBoxWindow : GlueWindow
    {

        #region Nested Types

        /// <summary>
        /// Defaults to None, which matches no case in the DefaultResult setter, so no button is
        /// made default unless a value is assigned.
        /// </summary>
        public static readonly System.Windows.DependencyProperty DefaultResultProperty =
            DependencyProperty.Register("DefaultResult", typeof(MessageBoxResult), typeof(MessageBoxWindow),
                                        new UIPropertyMetadata(MessageBoxResult.None));

        public static readonly System.Windows.DependencyProperty MessageProperty =
            DependencyProperty.Register("Message", typeof(string), typeof(MessageBoxWindow),
                                        new UIPropertyMetadata(string.Empty));

        public static readonly System.Windows.DependencyProperty HeaderProperty =
            DependencyProperty.Register("Header", typeof(string), typeof(MessageBoxWindow),
                                        new UIPropertyMetadata(string.Empty));

        /// <summary>
        /// The button switch in the MessageBoxButton property runs only when the CLR setter is
        /// used, not when SetValue or a binding changes this value.
        /// </summary>
        public static readonly System.Windows.DependencyProperty MessageBoxButtonProperty =
            DependencyProperty.Register("MessageBoxButton", typeof(MessageBoxButton), typeof(MessageBoxWindow),
                                        new UIPropertyMetadata(MessageBoxButton.OK));

        public static readonly System.Windows.DependencyProperty MessageBoxImageProperty =
            DependencyProperty.Register("MessageBoxImage", typeof(MessageBoxImage), typeof(MessageBoxWindow),
                                        new UIPropertyMetadata(MessageBoxImage.None));

        #endregion

        #region Member Variables

        /// <summary>
        /// Backing field for MessageBoxResult; it holds None until a button click assigns a choice.
        /// </summary>
        private MessageBoxResult _result;

        #endregion

        #region Constructors and Destructors

        public MessageBoxWindow()
        {
            // Must run before any property setter below, since those setters reach the _ok, _yes,
            // _no and _cancel buttons created from the XAML.
            this.InitializeComponent();
        }

        #endregion

        #region Public Properties

        public MessageBoxResult MessageBoxResult
        {
            get => _result;
            private set
            {
                _result = value;
                // Only Cancel maps to false; OK, Yes and No all give true, so a caller telling Yes
                // from No must read MessageBoxResult rather than the ShowDialog return value.
                // Assigning DialogResult requires the window to have been shown with ShowDialog.
                if(MessageBoxResult.Cancel == _result)
                {
                    DialogResult = false;
                }
                else
                {
                    DialogResult = true;
                }
            }
        }

        public MessageBoxResult DefaultResult
        {
            get => (MessageBoxResult) GetValue(DefaultResultProperty);
            set
            {
                SetValue(DefaultResultProperty, value);

                // Each case sets IsDefault on one button; an unmatched value such as None changes
                // no button, and a default set by an earlier assignment is not cleared.
                switch(value)
                {
                    case MessageBoxResult.OK:
                        _ok.IsDefault = true;
                        break;

                    case MessageBoxResult.Yes:
                        _yes.IsDefault = true;
                        break;

                    case MessageBoxResult.No:
                        _no.IsDefault = true;
                        break;

                    case MessageBoxResult.Cancel:
                        _cancel.IsDefault = true;
                        break;
                }
            }
        }

        public string Message
        {
            get => (string) GetValue(MessageProperty);
            set => SetValue(MessageProperty, value);
        }

        public string Header
        {
            get => (string) GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        public MessageBoxButton MessageBoxButton
        {
            get => (MessageBoxButton) GetValue(MessageBoxButtonProperty);
            set
            {
                SetValue(MessageBoxButtonProperty, value);
                // Buttons are only made visible here, never collapsed, so the set shown is the
                // union of every value assigned; for example, OK and then YesNo leaves OK, Yes and
                // No all visible.
                switch(value)
                {
                    case MessageBoxButton.OK:
                        _ok.Visibility = Visibility.Visible;
                        break;

                    case MessageBoxButton.OKCancel:
                    {
                        _ok.Visibility = Visibility.Visible;
                        _cancel.Visibility = Visibility.Visible;
                    }
                        break;

                    case MessageBoxButton.YesNo:
                    {
                        _yes.Visibility = Visibility.Visible;
                        _no.Visibility = Visibility.Visible;
                    }
                        break;

                    case MessageBoxButton.YesNoCancel:
                    {
                        _yes.Visibility = Visibility.Visible;
                        _no.Visibility = Visibility.Visible;
                        _cancel.Visibility = Visibility.Visible;
                    }
                        break;
                }
            }
        }

        public MessageBoxImage MessageBoxImage
        {
            get => (MessageBoxImage) GetValue(MessageBoxImageProperty);
            set => SetValue(MessageBoxImageProperty, value);
        }

        #endregion

        #region Event Handling

        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // Cancel is the one click that makes DialogResult false.
            MessageBoxResult = MessageBoxResult.Cancel;
        }

        private void no_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxResult = MessageBoxResult.No;
        }

        private void ok_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxResult = MessageBoxResult.OK;
        }

        private void yes_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxResult = MessageBoxResult.Yes;
        }

        #endregion
    }
}
