using BIM360GlueAddinsCommon.Controls;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Web.Services.Protocols;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Utility = BIM360GlueAddinsCommon.Utilities.Utility;

namespace BIM360GlueAddinsCommon.Windows
{
	/// <summary>
	/// Interaction logic for SelectCollection.xaml
	/// </summary>
	public partial class SelectCollection : Window
	{
		#region Fields

		ObservableCollection<FolderViewModel> _folders = new ObservableCollection<FolderViewModel>();
		Folder _selectedFolder = new Folder();
		FolderViewModel _selectedFolderData;
		bool _isAddedNewFolder;
		bool _addingFolder;
		List<FolderViewModel> _foldersToRoot = new List<FolderViewModel>();
		Folder addingFolder = new Folder();
		FolderViewModel _parentFolder;
		#endregion

		#region Properties
		/// <summary>
		/// Selected Folder
		/// </summary>
		public Folder SelectedFolder
		{
			get
			{
				return _selectedFolder;
			}
		}
		/// <summary>
		/// return if new folder is created
		/// </summary>
		public bool IsAddedNewFolder
		{
			get
			{
				return _isAddedNewFolder;
			}
		}
		#endregion Properties

		#region Constructor
		/// <summary>
		/// call methods on form load
		/// </summary>
		public SelectCollection(Folder selectedFolder)
		{
			_selectedFolder = selectedFolder;
			_isAddedNewFolder = false;
			InitializeComponent();
			WindowStartupLocation = WindowStartupLocation.CenterScreen;
			SetTextForWindow();
			AddCollectionButtonForAdmin();
			InitTree();
		}
		#endregion

		/// <summary>
		/// Loads tree with data
		/// </summary>
		private void InitTree()
		{
			//get all the folders from web service
			_folders = FolderHelper.ModelFoldersObservableCollection;
			// Matching by IndexOf relies on FolderViewModel equality, since this is a new instance
			// and not the one held in the tree.
			_selectedFolderData = new FolderViewModel(_selectedFolder);

			//selected the same folder in the folder list
			int index = _folders.IndexOf(_selectedFolderData);
			// IndexOf only searches the top level, so a nested selection is marked later by
			// ExpandToNodeAndSelect.
			if (index > -1)
				_folders[index].IsSelected = true;

			//create list of all the parents of selected folder
			_foldersToRoot = FolderHelper.GetFoldersToRootFromCurrent(_selectedFolderData.ID, true);

			//expand all the parents of the selected folder
			ExpandToNodeAndSelect(_folders);

			//load the folders in the tree display
			CollectionTree.ItemsSource = _folders;
		}

		/// <summary>
		/// Expand all parents of the selected folder in the tree
		/// select the selected folder
		/// </summary>
		private void ExpandToNodeAndSelect(ObservableCollection<FolderViewModel> folders)
		{
			//for every parent 
			foreach (FolderViewModel folder in _foldersToRoot)
			{
				// Only one entry of the ancestor list can sit at each level, so the first match
				// decides which branch to descend.
				int index = folders.IndexOf(folder);
				if (index > -1)
				{
					//expand every folder that is selected
					folders[index].IsFolderExpanded = true;
					// Once the selected folder is found at this level, the walk stops here instead
					// of expanding its children.
					if (folders.Contains(_selectedFolderData))
					{
						int selectedIndex = folders.IndexOf(_selectedFolderData);
						if (selectedIndex > -1)
							//set the selected folder as selected
							folders[selectedIndex].IsSelected = true;
						break;
					}
					// Recurse into the matched node's children and return, so the remaining
					// ancestors are only looked for one level deeper.
					ExpandToNodeAndSelect(folders[index].FolderChildren);
					return;
				}
			}
		}

		/// <summary>
		/// Sets text to UI componnents
		/// </summary>
		private void SetTextForWindow()
		{
			WindowTitle.Content = Properties.Resources.SelectCollectionTitle;
			Cancel.Content = Properties.Resources.Cancel;
			Select.Content = Properties.Resources.Select;

		}

		/// <summary>
		/// check for user admin rights if the user is admin show add colection button else hide add coollection button
		/// </summary>
		private void AddCollectionButtonForAdmin()
		{
			bool isAdmin = PluginData.CurrentAccount.IsAdmin;
			AddCollection.Visibility = isAdmin ? Visibility.Visible : Visibility.Collapsed;
		}

		/// <summary>
		///  Method triggered on click of close image or X mark of window
		///  Function: Close selectClollection window
		/// </summary>
		private void CloseImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			DialogResult = false;
			this.Close();
		}

		/// <summary>
		/// Method to capture mousedown on title panel of window
		/// Function: start drag action
		/// </summary>
		private void DockPanel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			base.OnMouseLeftButtonDown(e);
			DragMove();
		}

		/// <summary>
		/// function to create new collection and add it to the existing tree view
		/// </summary>
		private void AddCollection_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			if (!_addingFolder)
			{
				// A new collection needs a real parent on the server, so the placeholder folder,
				// the all-zero id and a null id are refused before any node is inserted.
				if (_selectedFolder == FolderHelper.FakeFolder || _selectedFolder.Id == "00000000-0000-0000-0000-000000000000" || _selectedFolder.Id == null)
				{
					GlueMessageBox.Show2(Properties.Resources.SelectParentCollection, Properties.Resources.Bim360Glue);
					return;
				}
				(sender as Image).IsHitTestVisible = true;
				// The flag keeps repeated clicks from inserting a second placeholder while one is
				// still being named.
				_addingFolder = true;
				addingFolder = new Folder();
				// Not created yet: a null Id shows the name box.
				addingFolder.Id = null;
				// AddFolder compares against this same literal to spot an untouched default name.
				addingFolder.Name = "New Folder"; //default value

				//insert the new folder in the tree
				_parentFolder = CollectionTree.SelectedItem as FolderViewModel;
				(CollectionTree.SelectedItem as FolderViewModel).AddFolderChild(new FolderViewModel(addingFolder));
			}

		}

		/// <summary>
		/// Clears the textbox, when clicked on it
		/// </summary>
		private void TextBox_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			(sender as TextBox).Text = string.Empty;
			(sender as TextBox).Foreground = Brushes.Black;
		}

		/// <summary>
		/// Focusing the box clears the gray default text and turns it black; the black foreground
		/// is what later marks the name as typed by the user.
		/// </summary>
		private void TextBoxName_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
		{
			(sender as TextBox).Text = string.Empty;
			(sender as TextBox).Foreground = Brushes.Black;
		}

		/// <summary>
		/// save the collection to database and reflect changes in tree view
		/// </summary>
		private void TextBoxName_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
		{
			if (e != null)
			{
				e.Handled = true;
			}

			// The flag is cleared first because Enter, LostFocus and LostKeyboardFocus can each
			// call this, and only the first call may save.
			if (_addingFolder)
			{
				_addingFolder = false;
				string folderName = (sender as TextBox).Text.Trim();
				bool tryAddNewFolder = false;
				// A gray foreground means the user never focused the box, so the default "New
				// Folder" text is not accepted as a name.
				if ((sender as TextBox).Foreground == Brushes.Black)
					tryAddNewFolder = true;

				if (AddFolder(folderName, tryAddNewFolder))
				{
					(sender as TextBox).Visibility = Visibility.Collapsed;
				}
			}
		}

		private void TextBoxName_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Return)
			{
				e.Handled = true;

				// Enter saves at once by running the focus-loss path with null arguments, which
				// the handler checks for.
				TextBoxName_LostKeyboardFocus(sender, null);
			}
		}

		/// <summary>
		///  add folder in list of folders which is binded to the treelist
		/// </summary>
		/// <param name="folderName">name of the folder to add</param>
		/// <param name="tryAddNewFolder">try adding new folder if user does not enter any folder name</param>
		private bool AddFolder(string folderName, bool tryAddNewFolder)
		{
			//if folder name is empty
			if (string.IsNullOrEmpty(folderName))
			{
				// Every failure path removes the placeholder node, so the tree never keeps a
				// folder without an id.
				AddNewTreeNodeFolder(new FolderViewModel(addingFolder), false, null, _folders);
				_addingFolder = false;
				GlueMessageBox.Show2(Properties.Resources.CollectionNameCannotBeEmpty, Properties.Resources.Bim360Glue);
				return false;
			}

			//try to create a new folder with default "New Folder" name
			if (folderName == "New Folder" && !tryAddNewFolder)
			{
				AddNewTreeNodeFolder(new FolderViewModel(addingFolder), false, null, _folders);
				_addingFolder = false;
				GlueMessageBox.Show2(Properties.Resources.CollectionNameIsNotValid, Properties.Resources.Bim360Glue);
				return false;
			}

			//check for invalid charactrers
			if (!InputTextValidationMethods.IsValidName(folderName))
			{
				AddNewTreeNodeFolder(new FolderViewModel(addingFolder), false, null, _folders);
				_addingFolder = false;
				GlueMessageBox.Show2(Properties.Resources.CollectionNameIsNotValid, Properties.Resources.Bim360Glue);
				return false;
			}
			try
			{
				//call webmethod to create a new folder
				Folder addedFolder = FolderHelper.AddNewFolder(folderName, _parentFolder.Folder.Id);
				// A returned folder without an id is treated as a failed create: the placeholder
				// is dropped and no new node is added.
				if (addedFolder.Id != null)
				{
					AddNewTreeNodeFolder(new FolderViewModel(addingFolder), true, new FolderViewModel(addedFolder), _folders);
					_isAddedNewFolder = true;
				}
				else
				{
					AddNewTreeNodeFolder(new FolderViewModel(addingFolder), false, null, _folders);
					_isAddedNewFolder = false;
				}
			}
			catch (SoapException ex)
			{
				// On a session error the window closes after the message, and the flag tells the
				// rest of the add-in the session has ended.
				if (Utilities.Utility.IsSessionException(ex))
				{
					PluginData.IsSessionClosedOrTimedOut = true;
					Utilities.Utility.HandleServiceException(ex);
					this.Close();
				}
				else
					Utilities.Utility.HandleServiceException(ex);
				AddNewTreeNodeFolder(new FolderViewModel(addingFolder), false, null, _folders);
				return false;
			}
			catch (Exception ex)
			{
				GlueMessageBox.Show2(ex.Message, Properties.Resources.Bim360Glue);
				// Setting DialogResult also closes a modal dialog, so any unexpected error ends
				// the selection as cancelled.
				DialogResult = false;
				AddNewTreeNodeFolder(new FolderViewModel(addingFolder), false, null, _folders);
				return false;
			}
			return true;
		}
		/// <summary>
		/// adds node in the tree
		/// </summary>
		/// <param name="removeFolder">dummy folder that is visible while adding new folder</param>
		/// <param name="addNewFolder">signal to add new folder or not</param>
		/// <param name="addFolder">real added folder</param>
		/// <param name="folders">list of folders on which to perform operation</param>
		private void AddNewTreeNodeFolder(FolderViewModel removeFolder, bool addNewFolder, FolderViewModel addFolder, IEnumerable<FolderViewModel> folders)
		{
			foreach (FolderViewModel folder in folders)
			{
				// The parent is matched by reference, so only the node captured when the
				// placeholder was inserted is updated.
				if (folder == _parentFolder)
				{
					//add returned folder into the tree and remove physically added folder
					if (addNewFolder && addFolder != null)
					{
						folder.AddFolderChild(addFolder);
						folder.IsSelected = false;
						addFolder.IsSelected = true;
					}
					// The placeholder is removed by equality with a fresh view model of
					// addingFolder, not by the removeFolder argument.
					folder.RemoveFolderChild(new FolderViewModel(addingFolder));
					return;
				}
				// Recursion continues through every branch until the parent is found; the return
				// above stops only the current level.
				AddNewTreeNodeFolder(removeFolder, addNewFolder, addFolder, folder.FolderChildren);
			}
		}

		/// <summary>
		/// change the selected collection in the tree when other collection is clicked
		/// </summary>
		private void CollectionTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
		{
			if (e != null)
			{
				if (e.OldValue != null)
					(e.OldValue as FolderViewModel).IsSelected = false;

				if (e.NewValue != null)
				{
					(e.NewValue as FolderViewModel).IsSelected = true;
					// This keeps SelectedFolder in line with the tree, and it becomes the parent
					// of the next created collection.
					_selectedFolder = (e.NewValue as FolderViewModel).Folder;
				}
			}
		}

		/// <summary>
		/// Event triggered when cancel button is clicked
		/// </summary>
		private void Cancel_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = false;
			this.Close();
		}

		/// <summary>
		/// Event triggered when select button is clicked
		/// </summary>
		private void Select_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
			this.Close();
		}

		/// <summary>
		/// Update folder or create folder on click of select button
		/// </summary> 
		private void TextBoxName_LostFocus(object sender, RoutedEventArgs e)
		{
			if (e != null)
			{
				e.Handled = true;
			}

			TextBoxName_LostKeyboardFocus(sender, null);
		}

		private static T FindChild<T>(DependencyObject node) where T : DependencyObject
		{
			if (node == null)
				return null;

			// Depth-first search that returns the first visual descendant of type T, or null when
			// none exists.
			T result = default(T);
			int count = VisualTreeHelper.GetChildrenCount(node);
			for (int i = 0; i < count; i++)
			{
				DependencyObject child = VisualTreeHelper.GetChild(node, i);
				if (child as T == null)
				{
					result = FindChild<T>(child);
					if (result != null)
						break;
				}
				else
				{
					result = (T)child;
					break;
				}
			}
			return result;
		}

		private void OnEditableItemVisible(object sender, RoutedEventArgs e)
		{
			var box = (TextBox)sender;
			if (box.Visibility == Visibility.Visible)
			{
				// Scrolling is deferred so it runs after layout has placed the new text box in the
				// tree.
				Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, (System.Threading.ThreadStart)(() =>
							 {
								 var scrollViewer = FindChild<ScrollViewer>(CollectionTree);
								 if (scrollViewer != null)
								 {
									 // TranslatePoint gives the tree origin relative to the box,
									 // so its negated Y is the box's offset inside the tree; the
									 // box height is added so the whole box comes into view.
									 double offset = -CollectionTree.TranslatePoint(new Point(), box).Y;
									 scrollViewer.ScrollToVerticalOffset(offset + box.Height);
								 }
							 }));
			}
		}


	}
}
