/*
 * Builds and drives the review step of the upload wizard, where the user checks, renames, files
 * and picks an export format for models before they are uploaded. The constructor reads flags from
 * the container view model, builds the grid through FillView and, outside the full wizard, fills
 * the host and project combo boxes. In the full wizard, or when the container holds no file views,
 * the rows come from the container's selected files or from PluginData.SelectedViews. Otherwise
 * they come from the flattened view tree, keeping only views already glued before. Host and
 * project changes write the shared PluginData selection and then rebuild the grid. Row edits are
 * pushed back to each model's UploadingFile through CommitChanges.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Rest;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.ViewModels;
using BIM360GlueAddinsCommon.Windows;
using System.ComponentModel;
using Utility = BIM360GlueAddinsCommon.Utilities.Utility;

namespace BIM360GlueAddinsCommon.Views
{
    /// <summary>
    /// Interaction logic for ReviewAndConfirm.xaml
    /// </summary>
    public partial class ReviewAndConfirm
    {
        /// <summary>
        /// Single placeholder shown as "Select project"; the combo box handlers find and remove it
        /// by this exact instance, so it must not be replaced by a new object.
        /// </summary>
        private ProjectViewModel _emptyProject = new ProjectViewModel();
        private PluginFormsContainerVM _containerVM;
        private string _modelName = string.Empty;
        /// <summary>
        /// Re-entry guard for ChangeViewName; CommitChanges clears keyboard focus, which raises
        /// LostKeyboardFocus again while a rename is still running.
        /// </summary>
        private bool _nameChanging;
        /// <summary>
        /// Overwritten by the constructor; true means the view is hosted inside the full wizard
        /// rather than opened on its own for selecting views.
        /// </summary>
        private bool _fullWizard = true;
        /// <summary>
        /// Rows shown in the grid; this same list is handed to the AddViews dialog, which can
        /// change it in place.
        /// </summary>
        private List<FileViewModel> modelsToReview = new List<FileViewModel>();

        /// <summary>
        /// Created on first use by whichever method needs it first, and recreated on every grid
        /// rebuild.
        /// </summary>
        private FileHelper _tempFileHelper;

        private bool _isRevit;
        private bool _isNavisworksExporterInstalled;
        private bool _isRevitNWCExportSupported;

        /// <summary>
        /// Gets models, which added to review&amp;Confirm window
        /// </summary>
        public IEnumerable<FileViewModel> Models
        {
            // Returns the live list. FillView1 swaps in a new list, so a reference taken before
            // that keeps the old rows, while FillView2 clears the same list in place.
            get { return this.modelsToReview; }
        }

        /// <summary>
        /// Containn true if  revit, false otherwise
        /// </summary>
        public bool IsRevit
        {
            get { return _isRevit; }
        }

        /// <summary>
        /// Indicates whether nwc command is installed or is not.
        /// </summary>
        public bool IsNavisworksExporterInstalled
        {
            get { return _isNavisworksExporterInstalled; }
        }

        /// <summary>
        /// Indicates whether special Revit NWC commands supported (from version 2014 and higher)
        /// </summary>
        public bool IsRevitNWCExportSupported
        {
            get { return _isRevitNWCExportSupported; }
        }

        /// <summary>
        /// Initialize new instance of ReviewAndConfirm class with true param as default
        /// </summary>
        /// <param name="type">type == true => this view is particle of window</param>
        /// <param name="containerVM"></param>
        public ReviewAndConfirm(bool type, PluginFormsContainerVM containerVM)
        {
            this.Cursor = Cursors.Wait;
            this._fullWizard = type;
            this._containerVM = containerVM;
            // Treated as the Revit case whenever the container exposes at least one file view; an
            // empty AllFileViews selects the plain selected-views path in FillView.
            _isRevit = (_containerVM.AllFileViews.Count != 0);

            _isNavisworksExporterInstalled = _containerVM.IsNavisworksExporterInstalled;
            _isRevitNWCExportSupported = _containerVM.IsRevitNWCExportSupported;

            // The flags above must be set before these calls, because InitDialogInformation and
            // InitReviewAndConfirmDialog branch on them.
            InitializeComponent();
            InitDialogInformation();
            SetTextForUIComponents();
            this.InitReviewAndConfirmDialog();
            // Marks the shared plugin state as being in this step, with no pending next step, once
            // the view has been built.
            PluginData.NextState = State.None;
            PluginData.CurrentState = State.ReviewAndConfirm;
            this.Cursor = null;
        }

        public string Title { get; set; }

        /// <summary>
        /// Set text for UI components
        /// </summary>
        private void SetTextForUIComponents()
        {
            this.ViewsColumn.Header = Properties.Resources.Name;
            this.FoldersColumn.Header = Properties.Resources.CollectionsOptional;
            this.DateGluedColumn.Header = Properties.Resources.DateGlued;
            this.ExportFormatColumn.Header = Properties.Resources.ExportType;

            // Shows the host with its first letter upper-cased, e.g. "myhost" becomes "Myhost",
            // the same form InitHostList puts into the host combo box.
            this.Label_Host.Text = PluginData.SelectedHost.Substring(0, 1).ToUpper() +
                                   PluginData.SelectedHost.Substring(1);
            this.Label_Project.Text = PluginData.SelectedProject.ProjectName;
            
            Label_SelectViews.Text = Properties.Resources.Select_Views;
            Button_AddViews.Content = Properties.Resources.AddViews;
        }

        /// <summary>
        /// Init ui data, which depend on current state
        /// </summary>
        private void InitDialogInformation()
        {
            // Only the standalone Revit case gets the select-views title; the full wizard and the
            // non-Revit path both use the review title.
            if ((!_fullWizard) && (_isRevit))
            {
                Title = Properties.Resources.SelectViewsTitle;
            }
            else
            {
                Title = Properties.Resources.ReviewAndConfirmTitle;
            }


            // hide export format column if dont work.
            if (_isRevitNWCExportSupported)
            {
                ExportFormatColumn.Visibility = Visibility.Visible;
            }
            else
            {
                ExportFormatColumn.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Set size ReviewAndConfirmDialog
        /// </summary>
        /// <param name="width">ReviewAndConfirmDialog width</param>
        /// <param name="height">ReviewAndConfirmDialog height</param>
        public void SetSize(double width, double height)
        {
            ReviewAndConfirmDialog.Height = height;
            ReviewAndConfirmDialog.Width = width;
        }

        /// <summary>
        /// With no argument, every row in the grid is committed. Only models that have an
        /// UploadingFile get its Name overwritten with the edited display name.
        /// </summary>
        public void CommitChanges(IEnumerable<FileViewModel> files = null)
        {
            if (files == null)
            {
                files = this.modelsToReview;
            }
            foreach (FileViewModel instance in files)
            {
                if (instance.File != null)
                {
                    // set File name
                    instance.File.Name = instance.Name;
                }
            }

            // Clearing focus ends any text box edit in the grid; the resulting LostKeyboardFocus
            // runs ChangeViewName, whose guard stops it from re-entering while a rename is in
            // progress.
            Keyboard.ClearFocus();
        }

        private void InitReviewAndConfirmDialog()
        {
            // Any failure while filling the view leaves an empty grid instead of partial rows.
            try
            {
                this.FillView();

                // The full wizard shows a read-only information panel. Standalone mode shows the
                // Add Views controls for Revit and loads the host and project combo boxes.
                if (this._fullWizard)
                {
                    InformationPanel.Visibility = Visibility.Visible;
                    InformationComboboxesPanel.Visibility = Visibility.Collapsed;
                }
                else
                {
                    if (_isRevit)
                    {
                        InformationAddViewsPanel.Visibility = Visibility.Visible;
                        Button_AddViews.Visibility = Visibility.Visible;
                    }
                    this.InitHostList();
                    this.InitProjectList();
                }
            }
            catch
            {
                this.CControlGrid.ItemsSource = null;
                this.modelsToReview.Clear();
            }
        }

        private void FillView()
        {
            // The non-Revit path lists the views chosen in PluginData.SelectedViews; the Revit
            // path works from the container's file tree.
            if (!_isRevit)
            {
                this.FillView1();                
            }
            else
            {
                this.FillView2();
            }
        }

        /// <summary>
        ///Run it when user select plugin start from view
        /// </summary>
        private void FillView1()
        {            
            // The grid is detached before the list is replaced, and reattached once it is filled,
            // so that it rebuilds from the new list.
            this.CControlGrid.ItemsSource = null;
            this.modelsToReview = new List<FileViewModel>();

            _tempFileHelper = new FileHelper();            
            
            foreach (UploadingFile file in PluginData.SelectedViews)
            {                
                // Every selected view starts checked.
                this.modelsToReview.Add(CreateFileViewModel(file, true));
            }
            this.CControlGrid.ItemsSource = this.modelsToReview;
        }

        /// <summary>
        /// Create FileViewModel based on UploadingFile and isChecked boolean params
        /// </summary>
        /// <param name="file">UploadingFile (View)</param>
        /// <param name="isChecked">determines is item should be checked or not </param>
        /// <returns></returns>
        private FileViewModel CreateFileViewModel(UploadingFile file, bool isChecked)
        {
            // Created lazily, so this method also works when it is called outside FillView1.
            if (_tempFileHelper == null)
            {
                _tempFileHelper = new FileHelper();
            }

            var temp = _tempFileHelper.GetModelWithInfo(file, isChecked);
            // The glued date found for the model is copied back onto the upload record so that
            // both carry the same value.
            file.DateGlued = temp.DateGlued;
            temp.File = file;

            // a view without a real folder goes under the single model root folder
            if (temp.FileFolder.Folder == BIM360GlueAddinsCommon.Helpers.FolderHelper.FakeFolder)
            {
                file.ParentFolderId = BIM360GlueAddinsCommon.Helpers.FolderHelper.RootSingleModelFolder.Id;
            }
            else
            {
                // Otherwise the upload goes into the folder that the helper resolved for this
                // model.
                file.ParentFolderId = temp.FileFolder.ID;
            }

            return temp;
        }

        private void FillView2()
        {
            this.CControlGrid.ItemsSource = null;
            // Cleared in place rather than replaced, so anyone holding this list, such as an open
            // AddViews dialog, sees the rebuild.
            this.modelsToReview.Clear();
            _tempFileHelper = new FileHelper();

            if (this._fullWizard)
            {
                // In the full wizard the rows are exactly the files chosen earlier, each refreshed
                // with server info for the current export settings.
                this.modelsToReview.AddRange(_containerVM.SelectedFiles);

                foreach (FileViewModel file in modelsToReview)
                {
                    _tempFileHelper.CopyFileInfoFromServer(file, IsRevitNWCExportSupported, IsNavisworksExporterInstalled);
                }
            }
            else
            {
                // Standalone mode walks the whole view tree. Each view is refreshed from the
                // server, and only views whose glued date is not the "New" text, meaning they were
                // glued before, become rows.
                foreach (FileViewModel file in GetFilesWithoutFolder(_containerVM.AllFileViews).ToList())
                {
                    _tempFileHelper.CopyFileInfoFromServer(file, IsRevitNWCExportSupported, IsNavisworksExporterInstalled);
                    if (!(file.DateGlued.Equals(Properties.Resources.New)))
                    {
                        file.InQueue = true;

                        // Among previously glued views, only the default view starts checked.
                        if (file.IsDefaultView)
                        {
                            file.Checked = true;
                        }
                        this.modelsToReview.Add(file);
                    }
                    else
                    {
                        // Views never glued are left out of the grid and marked as not queued.
                        file.InQueue = false;
                    }
                    
                }
                // A lone remaining row is checked even when it is not the default view.
                SetCheckedIfOnlyOneView(modelsToReview);
            }
            this.CControlGrid.ItemsSource = this.modelsToReview;
        }

        /// <summary>
        /// Create all available files list ot baseVM list
        /// </summary>
        /// <param name="baseVMs"></param>
        /// <returns></returns>
        private IEnumerable<FileViewModel> GetFilesWithoutFolder(IList<FileViewModelBase> baseVMs)
        {
            // Depth-first flattening that keeps tree order, e.g. [A, folder{B, folder{C}}] gives
            // [A, B, C]. Entries that are neither files nor folders are dropped.
            var list = new List<FileViewModel>();
            foreach (var baseVM in baseVMs)
            {
                var fileVM = baseVM as FileViewModel;
                if (fileVM != null)
                {
                    list.Add(fileVM);
                }
                else
                {
                    var fldrVM = baseVM as FolderViewModel;
                    if (fldrVM != null)
                    {
                        list.AddRange(GetFilesWithoutFolder(fldrVM.Children));
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Initialize Hosts DropdDownList
        /// </summary>
        private void InitHostList()
        {
            // With no hosts the panels keep the visibility set by InitReviewAndConfirmDialog; with
            // hosts the combo box panel replaces the information panel.
            if ((PluginData.CurrentAccount.Hosts != null) && (PluginData.CurrentAccount.Hosts.Count() > 0))
            {
                this.InformationPanel.Visibility = Visibility.Collapsed;
                this.InformationComboboxesPanel.Visibility = Visibility.Visible;
                foreach (var host in PluginData.CurrentAccount.Hosts.OrderBy(e => e.Id))
                {
                    // Hosts are sorted by id and shown with the first letter upper-cased, e.g.
                    // "beta" becomes "Beta".
                    this.HostComboBox.Items.Add(host.Id.Substring(0, 1).ToUpper() + host.Id.Substring(1));
                }
                    
                // The current host is found by its capitalized text. If it is not in the list,
                // IndexOf returns -1 and nothing is selected.
                this.HostComboBox.SelectedIndex = this.HostComboBox.Items.IndexOf(PluginData.SelectedHost.Substring(0, 1).ToUpper() +
                                   PluginData.SelectedHost.Substring(1));
            }
        }

        /// <summary>
        /// Initialize Projects DropdDownList
        /// </summary>
        private void InitProjectList()
        {
            // Reset first, so a failed request leaves an empty shared project list rather than the
            // previous host's projects.
            ProjectHelper.ProjectsPerSelectedHost = new ObservableCollection<ProjectViewModel>();
            try
            {
                // Blocks on the asynchronous call with GetAwaiter().GetResult(), so the UI thread waits until the
                // project list arrives; a failed task surfaces as an exception handled below.
                var projects = RestUtility.GetAllProjectsPerUser(ProjectSortType.name_asc, PluginData.CurrentAccount.ID, "", "", false, false).GetAwaiter().GetResult();

                var projectsTemp = new ObservableCollection<ProjectViewModel>();

                // No projects for the account: only the placeholder is offered and selected, and
                // the user is told that no project is assigned.
                if (!projects.Any())
                {
                    _emptyProject.Name = Properties.Resources.SelectProject;
                    _emptyProject.ProjectId = string.Empty;
                    projectsTemp.Add(_emptyProject);
                    ProjectHelper.ProjectsPerSelectedHost = projectsTemp;
                    this.ProjectComboBox.ItemsSource = ProjectHelper.ProjectsPerSelectedHost;
                    this.ProjectComboBox.SelectedItem = _emptyProject;

                    GlueMessageBox.Show2(Properties.Resources.Projects_Control_Not_Assigned_User, Properties.Resources.Bim360Glue);
                }
                else
                {
                    foreach (var p in projects)
                    {
                        var temp = new ProjectViewModel(p);
                        projectsTemp.Add(temp);
                    }

                    // A previously chosen project with a name and id is reselected and the grid is
                    // shown; otherwise the placeholder is appended after the real projects and
                    // selected.
                    if (!string.IsNullOrEmpty(PluginData.SelectedProject.ProjectName) &&
                        PluginData.SelectedProject.ProjectId != null)
                    {
                        this.CControlGrid.Visibility = Visibility.Visible;
                        ProjectHelper.ProjectsPerSelectedHost = projectsTemp;
                        this.ProjectComboBox.ItemsSource = ProjectHelper.ProjectsPerSelectedHost;
                        this.ProjectComboBox.SelectedItem = new ProjectViewModel(PluginData.SelectedProject);
                    }
                    else
                    {
                        _emptyProject.Name = Properties.Resources.SelectProject;
                        _emptyProject.ProjectId = string.Empty;
                        projectsTemp.Add(_emptyProject);
                        ProjectHelper.ProjectsPerSelectedHost = projectsTemp;
                        this.ProjectComboBox.ItemsSource = ProjectHelper.ProjectsPerSelectedHost;
                        this.ProjectComboBox.SelectedItem = _emptyProject;
                    }
                }
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                // A session error flags the session as closed so that the user can log in again;
                // any other SOAP error resets the Glue information.
                if (Utility.IsSessionException(ex))
                {
                    // user session is over, reset glue account in order user can relogin
                    PluginData.IsSessionClosedOrTimedOut = true;
                }
                else
                {
                    PluginData.ResetGlueInfoBeforeGlue();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handling 'Project name' change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProjectComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (comboBox == null)
            {
                return;
            }
            var project = comboBox.SelectedItem as ProjectViewModel;
            if (project == null)
            {
                return;
            }
            // Runs only for a real project different from the current one; the placeholder has an
            // empty id, so choosing it does nothing.
            if (project.Name != PluginData.SelectedProject.ProjectName && !string.IsNullOrEmpty(project.ProjectId))
            {
                this.Cursor = Cursors.Wait;

                // The shared selection is updated before the grid is rebuilt, and the grid stays
                // hidden during the rebuild.
                PluginData.SelectedProject = project.GlueProject;
                this.CControlGrid.Visibility = Visibility.Hidden;
                this.FillView();
                this.CControlGrid.Visibility = Visibility.Visible;
                if (_isRevit)
                {
                    Button_AddViews.Visibility = Visibility.Visible;
                }
                this.Cursor = null;
            }
        }

        /// <summary>
        /// Remove 'Select project...' item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProjectComboBox_DropDownOpened(object sender, EventArgs e)
        {
            // When the list opens and a project is already selected, the placeholder is removed so
            // that it cannot be picked again.
            if (((sender as ComboBox).SelectedItem != null))
            {
                if ((sender as ComboBox).Items.Contains(_emptyProject))
                {
                    if (PluginData.SelectedProject.ProjectId != null)
                    {
                        ProjectHelper.ProjectsPerSelectedHost.Remove(_emptyProject);
                        this.ProjectComboBox.ItemsSource = ProjectHelper.ProjectsPerSelectedHost;
                    }
                }
            }
        }

        /// <summary>
        /// Add 'Select project...' item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProjectComboBox_DropDownClosed(object sender, EventArgs e)
        {
            // If the list closes with nothing selected and no project has been chosen, the
            // placeholder is put back and selected.
            if ((sender as ComboBox).SelectedIndex == -1 && !(sender as ComboBox).Items.Contains(_emptyProject))
            {
                if (string.IsNullOrEmpty(PluginData.SelectedProject.ProjectId) ||
                    PluginData.SelectedProject.ProjectId ==
                    "00000000-0000-0000-0000-000000000000")
                {
                    ProjectHelper.ProjectsPerSelectedHost.Add(_emptyProject);
                    this.ProjectComboBox.ItemsSource = ProjectHelper.ProjectsPerSelectedHost;
                    this.ProjectComboBox.SelectedItem = _emptyProject;
                }
            }
        }

        /// <summary>
        /// Changes host, projects revert to default ("Select Project...")
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HostComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var item = (sender as ComboBox).SelectedValue;
            // Ignores empty selections and reselecting the current host, which is compared both as
            // stored and in the capitalized form shown in the list.
            if (item != null && !string.IsNullOrEmpty(PluginData.SelectedHost) && (item.ToString() != PluginData.SelectedHost) && (item.ToString() != (PluginData.SelectedHost.Substring(0, 1).ToUpper() + PluginData.SelectedHost.Substring(1))))
            {
                this.Cursor = Cursors.Wait;

                // The user name and host list are taken before Logout and the host list is written
                // back after it, so both stay available for the new sign-in.
                var email = PluginData.CurrentAccount.Username;

                var hostCollection = PluginData.CurrentAccount.Hosts;

                // first handle logout in old if there are issues.
                if (!Commands.Logout(null))
                {
                    // early return cursor change.               
                    this.Cursor = null;
                    return;
                }

                // Stores the capitalized text shown in the list; the loop below compares ignoring
                // case, so "Beta" still finds the host with id "beta".
                PluginData.SelectedHost = (sender as ComboBox).SelectedValue.ToString();
                PluginData.CurrentState = State.ReviewAndConfirm;

                PluginData.CurrentAccount.Hosts = hostCollection;
                foreach (Host comp in hostCollection)
                {
                    if (string.Equals(comp.Id, PluginData.SelectedHost, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // After signing in to the new host, the grid and Add Views button stay
                        // hidden until InitProjectList or a project selection shows the grid
                        // again.
                        AccountHelper.LoginForSingleSignInToCompany(comp, email);
                        this.CControlGrid.Visibility = Visibility.Hidden;
                        if (_isRevit)
                        {
                            Button_AddViews.Visibility = Visibility.Hidden;
                        }
                        this.InitProjectList();

                        break; //No need to iterate more
                    }
                }

                this.Cursor = null;
            }
        }

        private void SelectCollectionLabel_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            var currentItem = (sender as TextBlock).DataContext as FileViewModel;
            if (currentItem == null)
            {
                return;
            }

            // Opens the collection picker on the row's current folder.
            var selectCollectionWindow = new SelectCollection(((sender as TextBlock).DataContext as FileViewModel).FileFolder.Folder);
            selectCollectionWindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;

            // The folder list is refreshed whenever a folder was created in the dialog, even if
            // the user then cancels; the row's folder changes only on confirm.
            var isSelectedNewCollection = selectCollectionWindow.ShowDialog().Value;
            //Update folders after creating of new one
            if (selectCollectionWindow.IsAddedNewFolder)
            {
                FolderHelper.FillFoldersList();
            }

            if (isSelectedNewCollection)
            {
                currentItem.FileFolder = new FolderViewModel(selectCollectionWindow.SelectedFolder);
            }
        }

        private void TextBox_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            this.ChangeViewName(sender);
        }

        private void ChangeViewName(object sender)
        {
            if (_nameChanging) return;
            _nameChanging = true;

            // currentItem not null only if sender type == textbox
            if (sender as TextBox != null)
            {
                var currentItem = (sender as TextBox).DataContext as FileViewModel;

                if (currentItem == null)
                {
                    _nameChanging = false;
                    return;
                }

                var fileName = (sender as TextBox).Text.Trim();

                if (string.IsNullOrEmpty(fileName))
                {
                    GlueMessageBox.Show2(Properties.Resources.ModelNameCannotBeEmpty, Properties.Resources.Bim360Glue);
                }
                else if (!InputTextValidationMethods.IsValidName(fileName))
                {
                    GlueMessageBox.Show2(Properties.Resources.ModelNameIsNotValid,
                             Properties.Resources.Bim360Glue);
                }
                else
                {
                    (sender as TextBox).GetBindingExpression(TextBox.TextProperty).UpdateSource();
                    IList<FileViewModel> files=new List<FileViewModel>();
                    files.Add(currentItem);
                    this.CommitChanges(files);
                    this.UpdateItemAfterRename(currentItem);
                    ClearInvalidNameFlag();
                }
                (sender as TextBox).GetBindingExpression(TextBox.TextProperty).UpdateTarget();
            }

            _nameChanging = false;
         }

        private void UpdateItemAfterRename(FileViewModel file)
        {
            // The helper may not exist yet if no fill has run.
            if (_tempFileHelper == null) 
            {
                _tempFileHelper = new FileHelper(); 
            }

            // The folder is saved before the server refresh, which can reset it. A real folder
            // chosen by the user is restored; a fake folder is left to whatever the refresh set.
            FolderViewModel temp = file.FileFolder;
            _tempFileHelper.CopyFileInfoFromServer(file, IsRevitNWCExportSupported, IsNavisworksExporterInstalled);
            if(temp.Folder!=FolderHelper.FakeFolder)
            {
                file.FileFolder = temp;
            }
        }

        public PluginFormsContainerVM Container
        {
            get
            {
                return _containerVM;
            }
        }

        private void CheckColumn_Loaded(object sender, RoutedEventArgs e)
        {
            CheckBox checkbox = (CheckBox)sender;            
            var models = this.CControlGrid.ItemsSource as IList<FileViewModel>;
            // The row checkbox is shown when there are several rows, or for a single row only in
            // standalone Revit mode, where the user may uncheck it.
            if ((models != null) && (models.Count > 1))
            {
                checkbox.Visibility = Visibility.Visible;
            }
            else if ((models != null) && (models.Count == 1) && !_fullWizard && _isRevit)
            {
                checkbox.Visibility = Visibility.Visible;
            }
            else
            {
                checkbox.Visibility = Visibility.Collapsed;
            }
        }

        private void ReviewAndConfirmDialog_Loaded(object sender, RoutedEventArgs e)
        {
            Window parentWindow = Window.GetWindow(this);
            if (parentWindow != null)
            {
                //Set size of ReviewAndConfirmDialog
                parentWindow.Width = 728;
                parentWindow.Height = 540;
                //Set min size of ReviewAndConfirmDialog
                parentWindow.MinWidth = 588;
                parentWindow.MinHeight = 300;
                //Move form to center
                PluginFormsContainer.CenterWindowOnScreen(parentWindow);
            }
        }

        private void TextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Typed characters that fail name validation are marked handled and never reach the
            // text box.
            e.Handled = !InputTextValidationMethods.IsValidName(e.Text);
            base.OnPreviewTextInput(e);
        }


        private void ClearInvalidNameFlag()
        {
            // Runs after a successful rename, so the invalid-name flag is cleared on every row,
            // not just the renamed one.
            this.modelsToReview.ForEach(f => f.UnAcceptableName = false);
        }

        private void AddViews_Click(object sender, RoutedEventArgs e)
        {
            // The dialog edits modelsToReview directly. Since a List raises no change events, the
            // grid is detached and reattached afterwards to show the result.
            var window = new AddViews(Container, modelsToReview);
            window.ShowDialog();
            
            this.CControlGrid.ItemsSource = null;

            this.CControlGrid.ItemsSource = this.modelsToReview;

        }

        private void DeleteCurrentItem(object sender, RoutedEventArgs e)
        {
            // The row's model is found through the button's DataContext. It is dequeued and
            // removed while the grid is detached, then the grid rebinds to the shortened list.
            int currIndex = this.modelsToReview.IndexOf(((Button)sender).DataContext as FileViewModel);
            FileViewModel clickedFile = ((Button)sender).DataContext as FileViewModel;
            if (currIndex != -1 && clickedFile != null)
            {
                this.CControlGrid.ItemsSource = null;
                clickedFile.InQueue = false;
                this.modelsToReview.RemoveAt(currIndex);
                this.CControlGrid.ItemsSource = this.modelsToReview;
            }
        }

        private void LoadButtonBorder(object sender, RoutedEventArgs e)
        {
            Border sentBy = (Border)sender;
            // The per-row button border has the same visibility rule as Add Views: only in
            // standalone Revit mode.
            if ((!_fullWizard) && _isRevit)
            {
                sentBy.Visibility = Visibility.Visible;
            }
            else
            {
                sentBy.Visibility = Visibility.Collapsed;
            }
        }

        private void SetCheckedIfOnlyOneView(List<FileViewModel> files)
        {
            if (files != null && files.Count == 1)
            {
                files.First().Checked = true;
            }
        }

        /// <summary>
        /// Handles export format change and updates the file info for the selected export option.
        /// </summary>
        private void ExportFormatComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Without the exporter the combo is disabled through binding, and any selection change
            // is ignored here as well. The first selection of a (re)created row comes from the
            // model's own export option (nothing removed) and is not a change.
            if (_isNavisworksExporterInstalled && e.RemovedItems.Count > 0)
            {
                var selectedComboBox = sender as ComboBox;
                if (selectedComboBox != null)
                {
                    // The combo's item order must match the numeric values of ExportOptions, e.g.
                    // index 1 is read as the option whose value is 1. The row's file info is then
                    // reloaded for that option.
                    var exportFormat = (ExportOptions)selectedComboBox.SelectedIndex;
                    if (_tempFileHelper == null)
                    {
                        _tempFileHelper = new FileHelper();
                    }

                    FileViewModel viewModel = selectedComboBox.DataContext as FileViewModel;

                    if (viewModel != null)
                    {
                        _tempFileHelper.GetFileInfoDependingOnExportOption(viewModel, exportFormat);
                    }
                }
            }
        }

        private void ExportFormatGrid_MouseEnter(object sender, MouseEventArgs e)
        {
            //show tooltip if no nwcExporter installed
            if (!_isNavisworksExporterInstalled)
            {
                // Anchors the tooltip to the hovered export cell and opens it slightly above and
                // to the left of it.
                var sentBy = e.Source as Grid;
                if (sentBy != null)
                {
                    ExportFormatComboboxTooltip.PlacementTarget = sentBy;
                }
                this.ExportFormatComboboxTooltip.VerticalOffset = -20;
                this.ExportFormatComboboxTooltip.HorizontalOffset = -7;
                this.ExportFormatComboboxTooltip.IsOpen = true;
            }
        }

        private void ExportFormatGrid_MouseLeave(object sender, MouseEventArgs e)
        {
            //hide tooltip if no nwcExporter installed
            if (!_isNavisworksExporterInstalled)
            {

                var sentBy = e.Source as Grid;
                // Stays open while the pointer is over either the cell or the tooltip itself, so
                // the user can move onto the tooltip and click its link.
                if ((sentBy != null) && !sentBy.IsMouseOver && !ExportFormatComboboxTooltip.IsMouseOver)
                {
                    this.ExportFormatComboboxTooltip.IsOpen = false;
                }
            }
        }

        private void ExportFormatTooltip_MouseLeave(object sender, MouseEventArgs e)
        {
            // Leaving the tooltip always closes it.
            this.ExportFormatComboboxTooltip.IsOpen = false;
        }

        private void NWCExportUtilityLink_Click(object sender, RoutedEventArgs e)
        {
            // Opens the exporter download page with the system's default handler for the link.
            Process.Start(@"http://www.vendor.example/products/navisworks/navisworks-nwc-export-utility");
        }
    }
}
