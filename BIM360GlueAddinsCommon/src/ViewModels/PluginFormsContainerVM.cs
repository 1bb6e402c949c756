/*
 * Drives a wizard-style plugin window as a state machine over PluginData.CurrentState and
 * PluginData.NextState. It chooses which UserControl is CurrentView and sets the title, button
 * captions and enabled flags the window binds to. ExecuteCommand validates and commits the page
 * tied to CurrentState: host login, project choice, view selection, or review. LoadControls then
 * shows the page for NextState, and LoadPreviousControls steps back from CurrentState. Page data
 * lives in the static PluginData and in the AllFileViews, SelectedFiles and SelectedFolders lists
 * kept here. Each page command casts CurrentView to its own control type, so it must run only
 * while that page is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BIM360GlueAddinsCommon.Controls;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Interface;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.Views;
using BIM360GlueAddinsCommon.Windows;

namespace BIM360GlueAddinsCommon.ViewModels
{
    public class PluginFormsContainerVM : BaseVM
    {
        /// <summary>
        /// Both buttons start enabled, and each Show method sets them again for its own page.
        /// </summary>
        public PluginFormsContainerVM()
        {
            NextEnabled = true;
            BackEnabled = true;
        }

        #region Variables

        private UserControl _currentView;
        private UserControl _optionsContent;
        private string _title = string.Empty;
        private string _rightButtonContent = string.Empty;
        private string _leftButtonContent = string.Empty;
        private bool _nextEnabled;
        private bool _backEnabled;
        private IList<FileViewModelBase> _allFileViews;
        private IList<FileViewModel> _selectedFiles;
        private IList<FolderViewModel> _selectedFolders;

        #endregion

        #region Properties

        public UserControl CurrentView
        {
            get { return _currentView; }
            set
            {
                if (value != _currentView)
                {
                    _currentView = value;
                    OnPropertyChanged(() => CurrentView);
                }
            }
        }

        public UserControl OptionsContent
        {
            get { return _optionsContent; }
            set
            {
                if (value != _optionsContent)
                {
                    _optionsContent = value;
                    OnPropertyChanged(() => OptionsContent);
                }
            }
        }

        public String Title
        {
            get { return _title; }
            set
            {
                if (value != _title)
                {
                    _title = value;
                    OnPropertyChanged(() => Title);
                }
            }
        }


        public String RightButtonContent
        {
            get { return _rightButtonContent; }
            set
            {
                if (value != _rightButtonContent)
                {
                    _rightButtonContent = value;
                    OnPropertyChanged(() => RightButtonContent);
                }
            }
        }

        public String LeftButtonContent
        {
            get { return _leftButtonContent; }
            set
            {
                if (value != _leftButtonContent)
                {
                    _leftButtonContent = value;
                    OnPropertyChanged(() => LeftButtonContent);
                }
            }
        }

        /// <summary>
        /// The setter is protected, so only this class and its subclasses can enable or disable the
        /// buttons.
        /// </summary>
        public bool NextEnabled
        {
            get { return _nextEnabled; }
            protected set
            {
                if (value != _nextEnabled)
                {
                    _nextEnabled = value;
                    OnPropertyChanged(() => NextEnabled);
                }
            }
        }

        public bool BackEnabled
        {
            get { return _backEnabled; }
            protected set
            {
                if (value != _backEnabled)
                {
                    _backEnabled = value;
                    OnPropertyChanged(() => BackEnabled);
                }
            }
        }
        #endregion

        /// <summary>
        /// Logs out only when the window is left from the host page, then resets the state to None
        /// so the next entry starts again from ShowWorkflow.
        /// </summary>
        public virtual void OnExit()
        {
            if (PluginData.CurrentState == State.Hosts)
            {
                AccountHelper.Logout();
            }
            PluginData.CurrentState = State.None;
        }

        /// <summary>
        /// Shows the page for PluginData.NextState. An unlisted state, such as
        /// AppendModelsFromGlue, returns false and leaves the view unchanged. After a switch, the
        /// review options panel is dropped unless CurrentState is ReviewAndConfirm. The Show
        /// methods set CurrentState only for the append and attach pages, so this check reads
        /// whatever state the caller left.
        /// </summary>
        public virtual bool LoadControls()
        {
            switch (PluginData.NextState)
            {
                case State.Hosts:
                    ShowHostControl();
                    break;
                case State.Projects:
                    ShowProjectControl();
                    break;
                case State.SelectViews:
                    ShowViewsControls();
                    break;
                case State.ReviewAndConfirm:
                    ShowReviewAndConfirmControl();
                    break;
                case State.None:
                    ShowWorkflow();
                    break;
                default:
                    return false;
            }
            ClearReviewAndConfirmOptionsControl();
            return true;
        }

        /// <summary>
        /// Goes back from CurrentState. Leaving Projects replaces the selected project with an
        /// empty Project, so ShowWorkflow will ask for a project again. From review, fewer than two
        /// file views means the views page was skipped, so Back returns to projects. For example,
        /// one view leads back to projects, and three views lead back to views.
        /// </summary>
        public virtual bool LoadPreviousControls()
        {
            switch (PluginData.CurrentState)
            {
                case State.Projects:
                    PluginData.SelectedProject = new Entities.Project();
                    ShowHostControl();
                    break;
                case State.SelectViews:
                case State.AppendModelsFromGlue:
                    ShowProjectControl();
                    break;
                case State.ReviewAndConfirm:
                    if (AllFileViews.Count < 2)
                    {
                        ShowProjectControl();
                    }
                    else
                    {
                        ShowViewsControls();
                    }
                    break;
                case State.None:
                    ShowWorkflow();
                    break;
                default:
                    return false;
            }
            ClearReviewAndConfirmOptionsControl();
            return true;
        }

        /// <summary>
        /// Assumes CurrentView is the HostsControl. The region is stored before the host check, so
        /// it is saved even when no host was picked.
        /// </summary>
        public bool HostCommand()
        {
            #region Host

            var hc = CurrentView as HostsControl;

            var host = hc.GetSelectedHost();
            StorageManager.StoreRegion(PluginData.Region);
            if (host == null)
            {
                GlueMessageBox.Show2(Properties.Resources.Host_Form_SelectHost,
                    Properties.Resources.Bim360Glue);
                return false;
            }
            // A host is remembered only if none was set before. A previously chosen host stays as
            // previousHostId, and the selected host itself is not reassigned here.
            if (String.IsNullOrEmpty(PluginData.SelectedHost))
            {
                PluginData.SelectedHost = host.Id;
            }

            var previousHostId = PluginData.SelectedHost;
            var userName = PluginData.CurrentAccount.Username;

            // With an open session, the user is logged out before signing in to the chosen host.
            // The host list captured beforehand is put back afterwards, and a failed logout aborts
            // the command with false. The result is that of the single sign-in call.
            if (!String.IsNullOrEmpty(previousHostId)
                && !String.IsNullOrEmpty(PluginData.CurrentAccount.SessionId))
            {
                var previousHosts = PluginData.CurrentAccount.Hosts;
                if (AccountHelper.Logout())
                {
                    PluginData.CurrentAccount.Hosts = previousHosts;
                }
                else
                {
                    return false;
                }
            }

            return AccountHelper.LoginForSingleSignInToCompany(host, userName);


            #endregion

        }

        /// <summary>
        /// Reads the static ProjectsControl.SelectedProjectOnControl, and an empty ProjectId counts
        /// as no selection. On success the project is stored, and the double-click handler added by
        /// ShowProjectControl is removed, which assumes CurrentView is still the ProjectsControl.
        /// </summary>
        public bool ProjectsCommand()
        {
            if (ProjectsControl.SelectedProjectOnControl == null
                || String.IsNullOrEmpty(ProjectsControl.SelectedProjectOnControl.ProjectId))
            {
                // Display message with no project is selected.
                GlueMessageBox.Show2(Properties.Resources.SelectProject,
                    Properties.Resources.Bim360Glue);
                return false;
            }
            PluginData.SelectedProject = ProjectsControl.SelectedProjectOnControl;
            (CurrentView as ProjectsControl).MouseDoubleClickOnProject -= Project_MouseDoubleClick;
            return true;
        }

        /// <summary>
        /// Runs the command for CurrentState. The return value is true to move on, false when
        /// validation failed, and null for an unhandled state, so a caller can tell a failed check
        /// apart from no action.
        /// </summary>
        public virtual bool? ExecuteCommand()
        {
            switch (PluginData.CurrentState)
            {
                case State.Hosts:
                    return HostCommand();
                case State.Projects:
                    return ProjectsCommand();
                case State.SelectViews:
                    return SelectViewCommand();
                case State.ReviewAndConfirm:
                    return ReviewAndConfirmCommand();
                case State.AppendModelsFromGlue:
                    // Append Models From Glue
                    return true;
                case State.None:
                    return ShowWorkflow();
                default:
                    break;
            }
            return null;
        }

        /// <summary>
        /// Shows the first step not yet complete: a host, then a project, then the page for the
        /// current workflow. For GlueIt, the views page appears only when there is more than one
        /// view and nothing is selected yet. For example, 3 views with 0 selected show the views
        /// page, while 1 view goes straight to review. An unknown workflow returns false.
        /// </summary>
        public virtual bool ShowWorkflow()
        {
            if (String.IsNullOrEmpty(PluginData.SelectedHost))
            {
                ShowHostControl();
            }
            else if (PluginData.SelectedProject == null || String.IsNullOrEmpty(PluginData.SelectedProject.ProjectId))
            {
                ShowProjectControl();
            }
            else
            {
                switch (PluginInformation.CurrentWorkflow)
                {
                    case PluginInformation.Workflow.GlueIt:
                        if (AllFileViews.Count > 1 && SelectedFiles.Count == 0)
                        {
                            ShowViewsControls();
                        }
                        else
                        {
                            ShowReviewAndConfirmControl();
                        }
                        break;
                    case PluginInformation.Workflow.AppendFromGlue:
                        ShowAppendModelControl();
                        break;
                    case PluginInformation.Workflow.AttachFromGlue:
                        ShowAttachModelControl();
                        break;
                    default:
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The host page is the first page, so Back is disabled. LeftButtonContent is not set here,
        /// so it keeps its earlier text.
        /// </summary>
        public void ShowHostControl()
        {
            var hc = new HostsControl();
            Title = hc.Title;
            RightButtonContent = Properties.Resources.Next;
            BackEnabled = false;
            NextEnabled = true;
            CurrentView = hc;
        }

        /// <summary>
        /// Subscribes to double-click so a double-clicked project acts like Next. Clearing
        /// SelectedFiles makes a return to the projects page forget earlier file choices.
        /// </summary>
        public void ShowProjectControl()
        {
            var pc = new ProjectsControl();
            pc.MouseDoubleClickOnProject += Project_MouseDoubleClick;
            Title = pc.Title;
            RightButtonContent = Properties.Resources.Next;
            LeftButtonContent = Properties.Resources.Back;
            NextEnabled = true;
            BackEnabled = true;
            CurrentView = pc;
            SelectedFiles.Clear();
        }

        /// <summary>
        /// Commits the project the same way the Next button does, then shows the page for NextState
        /// only if that commit succeeded.
        /// </summary>
        private void Project_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (ProjectsCommand())
            {
                LoadControls();
            }
        }

        /// <summary>
        /// Sets CurrentState to AppendModelsFromGlue and NextState to None. Back then returns to
        /// projects, ExecuteCommand simply returns true, and LoadControls reruns ShowWorkflow.
        /// </summary>
        public void ShowAppendModelControl()
        {
            var control = new ProjectModels(true, false, false);
            control.Title = Properties.Resources.SelectModelsToAppend;
            Title = "Append";
            RightButtonContent = Properties.Resources.Append;
            LeftButtonContent = Properties.Resources.Back;
            PluginData.NextState = State.None;
            PluginData.CurrentState = State.AppendModelsFromGlue;

            NextEnabled = true;
            BackEnabled = true;
            CurrentView = control;
        }

        /// <summary>
        /// Uses the same states as the append page. Only the ProjectModels flags, the titles and
        /// the captions differ.
        /// </summary>
        void ShowAttachModelControl()
        {
            var control = new ProjectModels(false, false, true);
            control.Title = Properties.Resources.SelectModelsToAttach;
            Title = "Attach";
            RightButtonContent = Properties.Resources.Attach;
            LeftButtonContent = Properties.Resources.Back;
            PluginData.NextState = State.None;
            PluginData.CurrentState = State.AppendModelsFromGlue;

            NextEnabled = true;
            BackEnabled = true;
            CurrentView = control;
        }

        /// <summary>
        /// The lazy getters never return null: assigning null is allowed, and the next read creates
        /// a fresh empty list. SelectedFiles and SelectedFolders follow the same rule.
        /// </summary>
        public IList<FileViewModelBase> AllFileViews
        {
            get
            {
                if (_allFileViews == null)
                {
                    _allFileViews = new List<FileViewModelBase>();
                }
                return _allFileViews;
            }
            set { _allFileViews = value; }
        }

        public IList<FileViewModel> SelectedFiles
        {
            get
            {
                if (_selectedFiles == null)
                {
                    _selectedFiles = new List<FileViewModel>();
                }
                return _selectedFiles;
            }
            set { _selectedFiles = value; }
        }

        public IList<FolderViewModel> SelectedFolders
        {
            get
            {
                if (_selectedFolders == null)
                {
                    _selectedFolders = new List<FolderViewModel>();
                }
                return _selectedFolders;
            }
            set { _selectedFolders = value; }
        }

        /// <summary>
        /// This options panel is set from outside and shown beside the review page.
        /// ClearReviewAndConfirmOptionsControl and ReviewAndConfirmCommand remove it again.
        /// </summary>
        public UserControl ReviewAndConfirmOptionsControl { get; set; }

        public bool IsNavisworksExporterInstalled { get; set; }

        public bool IsRevitNWCExportSupported { get; set; }

        #region SelectViews
        /// <summary>
        /// Unlike the other pages, this one sets its title and captions from literal strings. The
        /// control receives this view model.
        /// </summary>
        void ShowViewsControls()
        {
            var control = new SelectViewsTreeControl(this);
            Title = "Select Views";
            LeftButtonContent = "Back";
            RightButtonContent = "Next";
            NextEnabled = true;
            BackEnabled = true;
            CurrentView = control;
        }
        #endregion

        #region ReviewAndConfirm

        /// <summary>
        /// Back is enabled only when CurrentState is not None, and the same flag is passed to the
        /// ReviewAndConfirm control. When ShowWorkflow opens review directly from the None state,
        /// the review page acts as the first page.
        /// </summary>
        public void ShowReviewAndConfirmControl()
        {
            var hc = PluginData.CurrentState != State.None;
            var control = new ReviewAndConfirm(hc, this);
            Title = control.Title;
            RightButtonContent = Properties.Resources.GlueIt;
            LeftButtonContent = Properties.Resources.Back;
            if (hc)
            {
                BackEnabled = true;
            }
            else
            {
                BackEnabled = false;
            }
            NextEnabled = true;
            CurrentView = control;

            if (ReviewAndConfirmOptionsControl != null)
            {
                OptionsContent = ReviewAndConfirmOptionsControl;
            }
        }

        /// <summary>
        /// Splits the selected tree items by their runtime type into files and folders, and drops
        /// anything that is neither. With no file selected, a message is shown and the earlier
        /// selections are kept.
        /// </summary>
        public bool SelectViewCommand()
        {
            #region SelectViewCommand

            {
                var svc = CurrentView as SelectViewsTreeControl;
                var fvs = svc.SelectedViews;

                var files = fvs.Where(f => f is FileViewModel).Select(f => f as FileViewModel).ToList();
                if (files.Count == 0)
                {
                    HandleNoFileSelected();
                    return false;
                }
                SelectedFiles = files;
                SelectedFolders = fvs.Where(f => f is FolderViewModel).Select(f => f as FolderViewModel).ToList();
                return true;
            }

            #endregion
        }

        public bool ReviewAndConfirmCommand()
        {
            #region ReviewAndConfirm command

            // Review refuses to continue without a usable project id on
            // PluginData.SelectedProject.
            if (PluginData.SelectedProject == null || String.IsNullOrEmpty(PluginData.SelectedProject.ProjectId)
                || PluginData.SelectedProject.ProjectId == "00000000-0000-0000-0000-000000000000")
            {
                // Display message with no project is selected.
                GlueMessageBox.Show2(Properties.Resources.SelectProject,
                    Properties.Resources.Bim360Glue);
                return false;
            }

            var review = CurrentView as ReviewAndConfirm;

            // CommitChanges runs before Models is read, so the copy-back below works on whatever
            // it commits.
            review.CommitChanges(null);

            var allFiles = review.Models;

            // Copies each model's glue date and target folder onto every PluginData.SelectedViews
            // entry with the same Name, for checked and unchecked models alike. The FakeFolder
            // placeholder maps to the root single-model folder id.
            foreach (var viewModel in allFiles)
            {
                foreach (var file in PluginData.SelectedViews)
                {
                    if (file.Name != viewModel.Name) continue;
                    file.DateGlued = viewModel.DateGlued;
                    if (viewModel.FileFolder.Folder == FolderHelper.FakeFolder)
                    {
                        file.ParentFolderId = FolderHelper.RootSingleModelFolder.Id;
                    }
                    else
                    {
                        file.ParentFolderId = viewModel.FileFolder.ID;
                    }
                }
            }

            // The query is lazy: Count, both name checks and ToList each evaluate it again,
            // reading Checked at that moment.
            var files = allFiles.Where(m => m.Checked);

            if (files.Count() == 0)
            {
                HandleNoFileSelected();
                return false;
            }

            // The invalid-name check runs before the duplicate check. The first one that fails
            // flags the rows involved, shows its message and stops the command.
            if (CheckNameInvalid(files))
            {
                return false;
            }

            if (CheckNameDuplicated(files))
            {
                return false;
            }

            // On success the checked models become SelectedFiles, and the options panel is removed
            // from the window.
            SelectedFiles = files.ToList();

            OptionsContent = null;

            return true;

            #endregion
        }

        void HandleNoFileSelected()
        {
            GlueMessageBox.Show2(Properties.Resources.Message_No_Views_Selected, Properties.Resources.Title_No_Views_Selected);
        }

        /// <summary>
        /// Groups by exact Name using the default string comparison, and flags every member of a
        /// group larger than one. For example, names "A", "A", "B" flag both "A" rows. This method
        /// only sets flags; it never clears them.
        /// </summary>
        bool CheckNameDuplicated(IEnumerable<FileViewModel> files)
        {
            List<FileViewModel> dupFiles = new List<FileViewModel>();

            var groups = from f in files
                         group f by f.Name into fs
                         select fs;
            foreach (var g in groups.ToList())
            {
                if (g.Count() > 1)
                {
                    dupFiles.AddRange(g);
                }
            }

            if (dupFiles.Count > 0)
            {
                dupFiles.ForEach(f => f.UnAcceptableName = true);

                GlueMessageBox.Show2(Properties.Resources.Message_Rename_Views, Properties.Resources.Title_Rename_Views);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Flags each file whose Name fails InputTextValidationMethods.IsValidName and shows a
        /// single message for all of them.
        /// </summary>
        bool CheckNameInvalid(IEnumerable<FileViewModel> files)
        {
            var invalidFiles = files.Where(f => !InputTextValidationMethods.IsValidName(f.Name));
            if (invalidFiles.Count() > 0)
            {
                invalidFiles.ForEach(f => f.UnAcceptableName = true);

                GlueMessageBox.Show2(Properties.Resources.ModelNameIsNotValid, Properties.Resources.Bim360Glue);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes the review options panel only while it is still the content shown and the state
        /// has left ReviewAndConfirm. Any other OptionsContent is left in place.
        /// </summary>
        void ClearReviewAndConfirmOptionsControl()
        {
            if (PluginData.CurrentState != State.ReviewAndConfirm &&
               OptionsContent == ReviewAndConfirmOptionsControl)
            {
                OptionsContent = null;
            }
        }


        #endregion
    }
}
