using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BIM360GlueAddinsCommon.ViewModels;

// Disambiguate w.r.t. GridViewColumns in System.Windows.Controls and PresentationFramework.Classic assemblies.
using GridViewColumn = System.Windows.Controls.GridViewColumn;
using System.Windows.Input;

namespace BIM360GlueAddinsCommon.Windows
{
    /// <summary>
    /// Interaction logic for AddViews.xaml
    /// </summary>
    public partial class AddViews : Window
    {
        /// <summary>
        /// Retains the checked items.
        /// </summary>
        private List<FileViewModelBase> _checkedItems;

        /// <summary>
        /// Rebuilt lazily from the tree's CheckedQueue flags only when a checkbox was clicked since
        /// the last read. Folders that are ticked are included too.
        /// </summary>
        public IList<FileViewModelBase> SelectedViews
        {
            get
            {
                if (_isSelectionSetChanged)
                {
                    UpdateCheckedItemList();
                }

                return _checkedItems;
            }
        }

        /// <summary>
        /// Container contains a list of <see cref="FolderViewModel"/> which is the data source for the tree list view.
        /// </summary>
        private PluginFormsContainerVM _containerVM;

        /// <summary>
        /// Boolean value to indicate wheter the selection set has been updated. 
        /// 
        /// Flow: Flag is set to "true" when selection is changed. When any dependent property
        /// must be re-evaluated, first check to see if the selection set has changed. If yes, 
        /// re-evaluate nd set the flag to "false", if not, reuse the cached value.           
        /// </summary>
        private bool _isSelectionSetChanged;

        private List<FileViewModel> returnList; 

        /// <summary>
        /// modelsToReview is the caller's list; OK appends the newly queued views to it, so the
        /// caller sees them without reading SelectedViews.
        /// </summary>
        public AddViews(PluginFormsContainerVM container, List<FileViewModel> modelsToReview)
        {
            _containerVM = container;
            // Clears ticks left from a previous opening of this dialog; it reaches entries at
            // every depth.
            SetCheckedQueueFalse(_containerVM);
            // A folder counts as queued only when every direct child is already queued, so a
            // folder with no children stays queued. This and the reset above run before FillViews
            // binds the tree.
            SetCheckBoxStatusForFolderViewModel(_containerVM);
            returnList = modelsToReview;
            InitializeComponent();
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            SetTextForWindow();
            FillViews();
        }

        /// <summary>
        /// Sets the source of the treelist
        /// </summary>
        private void FillViews()
        {
            // Source must be IEnumerable
            this.ViewTree.ItemsSource = _containerVM.AllFileViews;
            // _checkedItems is still null here; setting the flag makes the first read of
            // SelectedViews build the list.
            _isSelectionSetChanged = true;
        }




        /// <summary>
        /// Update the checked item list.
        /// 
        /// Design: Traverse all file model views to find out all the checked items.
        /// 
        /// Dependancy: <see cref="SelectedViews"/>
        /// </summary>
        private void UpdateCheckedItemList()
        {
            _checkedItems = new List<FileViewModelBase>();
            foreach (FileViewModelBase item in Container.AllFileViews)
            {
                AddCheckedItemToList(item);
            }
            _isSelectionSetChanged = false;
        }

        /// <summary>
        /// Add checked items to the checked items list recursively.
        /// 
        /// Dependancy: <see cref="UpdateCheckedItemList()"/>
        /// </summary>
        /// <param name="item"></param>
        private void AddCheckedItemToList(FileViewModelBase item)
        {
            if (item.CheckedQueue)
            {
                _checkedItems.Add(item);
            }

            // If item is a FolderViewModel, traverse its children as well.
            if (item is FolderViewModel)
            {
                // Recursion reaches every depth here, unlike the folder-status pass in
                // the constructor, which stops at direct children.
                foreach (FileViewModelBase childItem in (item as FolderViewModel).Children)
                {
                    AddCheckedItemToList(childItem);
                }
            }
        }

        public PluginFormsContainerVM Container
        {
            get { return _containerVM; }
        }

        
        /// <summary>
        /// The two-way binding has already updated CheckedQueue on the clicked item. This handler
        /// only marks the cache stale and cascades a folder tick.
        /// </summary>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            var checkBox = (CheckBox)sender;
            _isSelectionSetChanged = true;


            // Find if the source is a folderViewModel
            var fvm = checkBox.DataContext as FolderViewModel;
            if (fvm == null)
            {
                return;
            }

            // Only direct children are set, and views already in the queue keep their state, so
            // unticking a folder never unticks a queued view.
            foreach (var childvm in fvm.Children)
            {
                if (!childvm.InQueue)
                {
                    // The checkbox is not three-state, so IsChecked is never null here.
                    childvm.CheckedQueue = checkBox.IsChecked.Value;
                }
                
            }
        }

        /// <summary>
        /// Sets the content for buttons
        /// </summary>
        private void SetTextForWindow()
        {
            WindowTitle.Content = Properties.Resources.AddViews;
            OK.Content = Properties.Resources.Ok;
            Label_SelectAdditionalViews.Content = Properties.Resources.Select_Additional_Views; 
        }

        private void CloseImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Setting DialogResult makes ShowDialog return false, the same as a cancel.
            DialogResult = false;
            Close();
        }

        /// <summary>
        /// The window has no system title bar, so this strip is the drag handle. DragMove needs the
        /// left button held, which holds inside this handler.
        /// </summary>
        private void DockPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            OnMouseLeftButtonDown(e);
            DragMove();
        }

        private void SetCheckedQueueFalse(PluginFormsContainerVM containerVM)
        {
            foreach (var viewVM in containerVM.AllFileViews)
            {
                ResetCheckedQueue(viewVM);
            }

        }

        private void ResetCheckedQueue(FileViewModelBase item)
        {
            item.CheckedQueue = false;
            if (item is FolderViewModel)
            {
                foreach (FileViewModelBase childItem in (item as FolderViewModel).Children)
                {
                    ResetCheckedQueue(childItem);
                }
            }
        }

        /// <summary>
        /// Save what checkBox clicked when user clicks OK button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OK_Click(object sender, RoutedEventArgs e)
        {
            // Folders are dropped; only file views are queued and returned.
            var viewVMs = this.SelectedViews.Where(f => f is FileViewModel).Select(f => f as FileViewModel).ToList();
            if (viewVMs.Count() != 0)
            {
                foreach (var viewVM in viewVMs)
                {
                    viewVM.InQueue = true;
                    // Default views are also marked Checked as they enter the queue.
                    if (viewVM.IsDefaultView)
                    {
                        viewVM.Checked = true;
                    }
                }
                returnList.AddRange(viewVMs);
            }
            // The dialog reports true even when nothing was ticked.
            DialogResult = true;
            Close();
        }

        private void SetCheckBoxStatusForFolderViewModel(PluginFormsContainerVM containerVM)
        {
            foreach (var viewVM in containerVM.AllFileViews)
            {
                if (viewVM is FolderViewModel)
                {
                    viewVM.InQueue = true;
                    foreach (var childVM in (viewVM as FolderViewModel).Children)
                    {
                        if (!childVM.InQueue)
                        {
                            viewVM.InQueue = false;
                            break;
                        }
                    }
                }
            }
        }
    }


    public static class GlueMessageBox
    {
        /// <summary>
        /// When set, no window is shown and Show returns a fixed result.
        /// </summary>
        public static bool IsSilent { get; set; }

        /// <summary>
        /// Method defined to fix visual parent error occured with message box calling programtically.
        /// </summary>
        /// <returns>message box result.</returns>
        public static MessageBoxResult Show2(string messageBoxText, string caption)
        {
            // Empty header, warning icon, no preset result and no owner window.
            return Show(messageBoxText,
                string.Empty,
                caption,
                MessageBoxButton.OK,
                MessageBoxImage.Warning,
                MessageBoxResult.None,
                null);
        }

        /// <summary>
        /// Shows the message box window.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="header">The header to display on the message box.</param>
        /// <param name="caption">The window caption (title).</param>
        /// <param name="button">Specifies the button to display on the message box.</param>
        /// <param name="icon">The image to display on the message box.</param>
        /// <param name="defaultResult">An enum flag to click programmatically.</param>
        /// <param name="owner">The owner.</param>
        /// <returns>The clicked button in the message box window (if not killed by showDialog()).</returns>
        /// <remarks>
        /// From http://www.codeproject.com/Articles/517365/Implementing-a-Custom-Message-Box-Using-WPF.
        /// </remarks>
        public static MessageBoxResult Show(string message, string header, string caption, MessageBoxButton button = MessageBoxButton.OK, MessageBoxImage icon = MessageBoxImage.None, MessageBoxResult defaultResult = MessageBoxResult.None, Window owner = null)
        {
            if (IsSilent)
            {
                // In silent mode only an OK-only box reports OK; every other button set returns
                // None, so a caller waiting for Yes or OK takes the negative path.
                if (button == MessageBoxButton.OK)
                {
                    return MessageBoxResult.OK;
                }
                else
                {
                    return MessageBoxResult.None;
                }
            }
            else
            {
                var wnd = new MessageBoxWindow();
                wnd.Title = caption;
                wnd.Header = header;
                wnd.DefaultResult = defaultResult;
                wnd.Owner = owner;
                wnd.Message = message;
                wnd.MessageBoxButton = button;
                wnd.MessageBoxImage = icon;
                bool? dialogResult = wnd.ShowDialog();
                // False means the window was closed without a button setting a result; true or
                // null falls through to the button the window recorded.
                if (false == dialogResult)
                {
                    return MessageBoxResult.Cancel; // if dialog is killed by clicking X.
                }
                else
                {
                    return wnd.MessageBoxResult;
                }
            }
        }
    }
}
