/*
 * Shows the container's file views as a checkbox tree and reports which ones are ticked. The tree
 * is bound to AllFileViews. A dirty flag is set when the tree is filled and on every checkbox
 * click, and it makes SelectedViews rebuild its list by walking the tree depth-first on the next
 * read. Ticking a folder pushes its state to its direct children. The constructor moves the shared
 * PluginData state machine to the view-selection step.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using BIM360GlueAddinsCommon.ViewModels;
using BIM360GlueAddinsCommon.Windows;

namespace BIM360GlueAddinsCommon.Views
{
    /// <summary>
    /// Interaction logic for SelectViewsTreeControl.xaml
    /// </summary>
    public partial class SelectViewsTreeControl : UserControl
    {
        List<FileViewModelBase> _checkedItems;
        PluginFormsContainerVM _containerVM;

        /// <summary>
        /// True when _checkedItems may be stale.
        /// </summary>
        bool _isSelectionSetChanged;

        public IList<FileViewModelBase> SelectedViews
        {
            get
            {
                // Returns the cached list until a checkbox click marks it stale.
                if (_isSelectionSetChanged)
                    UpdateCheckedItemList();
                return _checkedItems;
            }
        }

        public SelectViewsTreeControl( PluginFormsContainerVM container )
        {
            _containerVM = container;

            InitializeComponent();

            FillViews();

            // Set State machine
            PluginData.NextState = State.None;
            PluginData.CurrentState = State.SelectViews;
        }

        void FillViews()
        {
            ViewTree.ItemsSource = _containerVM.AllFileViews;
            _isSelectionSetChanged = true;
        }

        void UpdateCheckedItemList()
        {
            _checkedItems = new List<FileViewModelBase>();
            foreach (FileViewModelBase item in Container.AllFileViews)
                AddCheckedItemToList(item);

            _isSelectionSetChanged = false;
        }
        /// <summary>
        /// Pre-order walk: a checked folder is listed before its checked children, and both are
        /// included.
        /// </summary>
        void AddCheckedItemToList(FileViewModelBase item)
        {
            if (item.Checked)
                _checkedItems.Add(item);
            if (item is FolderViewModel)
            {
                foreach (FileViewModelBase subitem in (item as FolderViewModel).Children)
                    AddCheckedItemToList(subitem);
            }
        }

        public PluginFormsContainerVM Container { get { return _containerVM; } }

        void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            CheckBox checkbox = (CheckBox)sender;

            // Set before the folder test, so clicks on leaf items also mark the list stale.
            _isSelectionSetChanged = true;

            FolderViewModel item = checkbox.DataContext as FolderViewModel;
            if (item == null)
                return;

            // Only direct children are set here.
            foreach (var subitem in item.Children)
                subitem.Checked = checkbox.IsChecked.Value;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            var window = Window.GetWindow(this);
            if (window != null)
            {
                window.MinHeight = 275; // default value for minHeight
                window.MinWidth = 270;  // default value for minWidth
                window.Height = 375;    // default value for Height
                window.Width = 370; // default value for Width
                // center the window
                PluginFormsContainer.CenterWindowOnScreen(window);
            }
        }
    }
}
