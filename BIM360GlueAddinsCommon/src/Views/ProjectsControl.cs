/*
 * Shows the current account's projects for the selected host as a panel of project nodes and
 * re-raises a double-click on any node as this control's MouseDoubleClickOnProject event. The
 * constructor checks that the host has projects, then starts a background fetch whose result is
 * applied on the UI thread. The first ten projects are shown, with the remembered selected project
 * moved to the front and checked. The show-all button appends the rest. The projects already shown
 * are cached in _RecentProjects, and a later load rebuilds the panel from that cache instead of
 * fetching again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BIM360GlueAddinsCommon.Controls;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Rest;
using BIM360GlueAddinsCommon.Windows;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Properties;

namespace BIM360GlueAddinsCommon.Views
{
    /// <summary>
    /// this control is a general control suitable for all integration, but this control should be derived when it is used
    /// </summary>
    public partial class ProjectsControl : UserControl
    {
        #region Constructors And Initilizations
        public ProjectsControl()
        {
            Cursor = System.Windows.Input.Cursors.Wait;
            InitializeComponent();

            // The title is set before the header text and before projects are loaded.
            InitDialogInformation();
            SetDefaultTextForUIComponents();             

            PluginData.NextState = State.None;
            PluginData.CurrentState = State.Projects;

            // FillProjects copies PluginData.SelectedProject into SelectedProjectOnControl before
            // the next line replaces it with an empty Project, so the previous selection can still
            // be moved to the front.
            FillProjects();

            PluginData.SelectedProject = new Project();
        }

        private void FillProjects()
        {
            SelectedProjectOnControl = PluginData.SelectedProject;
            bool isHostContainingProjects = false;
            try
            {
                // If the host check throws, the cursor is cleared and nothing is loaded, with no
                // message shown.
                isHostContainingProjects = ProjectHelper.IsHostContainingProjects();
            }
            catch (Exception)
            {
                Cursor = null;
                return;
            }

            if (isHostContainingProjects)
            {
                AddRecentProjecsControl();
            }
            else
            {
                GlueMessageBox.Show2(Properties.Resources.Projects_Control_Not_Assigned_User, Properties.Resources.Bim360Glue);
                Cursor = System.Windows.Input.Cursors.Arrow;
            }
        }
        #endregion

        #region Methods

        private void AddRecentProjecsControl()
        {
            // Returns early if the panel is null, which avoids touching the panel before the
            // control's content exists.
            if (RecentProjectsWrapPanel == null)
            {
                return;
            }

            ResetData();
            LoadRecentProjectsData();
        }

        /// <summary>
        /// Clears the panel and the fetched list and turns off show-all, but keeps the
        /// _RecentProjects cache, so the next load repopulates from that cache.
        /// </summary>
        private void ResetData()
        {
            RecentProjectsWrapPanel.Children.Clear();
            _allRecentProjects.Clear();
            _allShown = false;
        }
        /// <summary>
        /// Holds the projects currently placed in the panel, in panel order; the selected project
        /// is prepended to it and it is trimmed along with the panel.
        /// </summary>
        Project[] _RecentProjects;
        const int Default_Load_Length = 10;
        List<Project> _allRecentProjects = new List<Project>();
        public void LoadRecentProjectsData()
        {
            if (_RecentProjects != null)
            {
                PopulateDataNodes(_RecentProjects);
                return;
            }

            // The fetch runs on a worker thread; the continuation runs only on failure, unwraps
            // the base exception and shows its message on the UI thread.
            Task.Factory.StartNew(() => { GetRecentProjectsAsync(); }).ContinueWith(t =>
            {
                Exception error = t.Exception.GetBaseException();
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    Cursor = null;
                    GlueMessageBox.Show2(error.Message, Properties.Resources.Bim360Glue);
                }));
            }, TaskContinuationOptions.OnlyOnFaulted);
        }

        private void GetRecentProjectsAsync()
        {
            string sessionId = PluginData.CurrentAccount.SessionId;
            string accountId = PluginData.CurrentAccount.ID;
         
            // Blocks the worker thread on the REST call, requesting projects sorted newest first.
            var allProjects = RestUtility.GetAllProjectsPerUser(ProjectSortType.date_desc, accountId, "", "", false, false).Result as IEnumerable<Project>;
            Dispatcher.BeginInvoke(new Action(() =>
            {
                // The panel and list are changed inside this dispatched callback, so all edits
                // happen on the UI thread under one lock.
                lock (_allRecentProjects)
                {
                    Cursor = null;

                    if (allProjects == null)
                    {
                        return;
                    }
                    // The button stays disabled unless more than Default_Load_Length projects
                    // arrived; for example, 25 projects enable it and 10 do not.
                    this.showAllButton.IsEnabled = false;
                    List<Project> allProjectsList = allProjects.ToList(); 
                    _allRecentProjects.AddRange(allProjectsList);

                    // This must run before the fill, so the selected project sits at index 0 both
                    // in the list and in the panel, keeping the two aligned by position.
                    LoadSelectedProjectAsFirstNode();
                    
                    if (_allShown)
                    {
                        FillRestProjects();
                    }
                    else
                    {
                        FillFirstPartProjects(Default_Load_Length);
                    }

                    if (_allRecentProjects.Count > Default_Load_Length  && !_allShown)
                    {
                        this.showAllButton.IsEnabled = true;
                        this.showAllButton.Visibility = Visibility.Visible;
                    }
                }
            }));
        }

       
        private bool _allShown = false;
        private void FillFirstPartProjects(int length)
        {
            int existNum = RecentProjectsWrapPanel.Children.Count;
            // Adds the projects whose list index runs from the panel's current count up to length
            // minus one; for example, with 1 node already shown and length 10, indexes 1 to 9 are
            // added, giving 10 nodes.
            FillProjectsPanel(_allRecentProjects.Where(p => _allRecentProjects.IndexOf(p) < length && _allRecentProjects.IndexOf(p) > existNum - 1).ToArray());           
        }
        private void FillRestProjects()
        {
            int existNum = RecentProjectsWrapPanel.Children.Count;
            // Adds every project from the panel's current count onward, so nodes already shown are
            // not added twice.
            FillProjectsPanel(_allRecentProjects.Where(p => _allRecentProjects.IndexOf(p) > existNum - 1).ToArray());
        }
        private void LoadSelectedProjectAsFirstNode()
        {
            if (!string.IsNullOrEmpty(SelectedProjectOnControl.ProjectId))
            {
                // Skips the move if the first node already shows the selected project.
                if (RecentProjectsWrapPanel.Children.Count > 0 &&
                    (RecentProjectsWrapPanel.Children[0] as ProjectNode).getProjectId() == SelectedProjectOnControl.ProjectId)
                    return;

                Project currProject = _allRecentProjects.FirstOrDefault(p => p.ProjectId == SelectedProjectOnControl.ProjectId);

                if (currProject != null)
                {
                    // Moves the project to the front of the fetched list so list and panel indexes
                    // stay in step.
                    _allRecentProjects.Remove(currProject);

                    _allRecentProjects.Insert(0, currProject);
                    List<Project> projectsList = new List<Project>();
                    if (_RecentProjects != null)
                    {
                        projectsList = _RecentProjects.ToList();
                    }

                    ProjectNode projectNode = CreateProjectNode(currProject);
                    projectNode.IsChecked = true;
                    RecentProjectsWrapPanel.Children.Insert(0, projectNode);

                    projectsList.Insert(0, currProject);

                    // Keeps the limit: with 10 nodes shown, inserting makes 11, so the node and
                    // cache entry at index 10 are dropped.
                    if (!_allShown && RecentProjectsWrapPanel.Children.Count > Default_Load_Length)
                    {
                        RecentProjectsWrapPanel.Children.RemoveAt(Default_Load_Length);
                        projectsList.RemoveAt(Default_Load_Length);
                    }
                    _RecentProjects = projectsList.ToArray();
                }
            }
        }
        private void FillProjectsPanel(Project[] projects)
        {
            // Leaves the cache untouched when there is nothing to add.
            if (projects == null || projects.Length == 0)
            {
                return;
            }
            FillProjectsPanel(ref _RecentProjects, projects);
        }

        private void FillProjectsPanel(ref Project[] currentProjectList, Project[] newProjectList)
        {
            PopulateDataNodes(newProjectList);
            // A null cache simply takes the new array; otherwise the new projects are appended
            // after the existing ones.
            if (currentProjectList == null)
            {
                currentProjectList = newProjectList;
                return;
            }
            List<Project> projectList = currentProjectList.ToList();
            projectList.AddRange(newProjectList.ToList());
            currentProjectList = projectList.ToArray();
        }
        private void PopulateDataNodes(Project[] recentProjects)
        {
            if (RecentProjectsWrapPanel == null)
            {
                return;
            }
            // Appends nodes in array order after any nodes already in the panel.
            for (int i = 0; i < recentProjects.Length; i++)
            {
                ProjectNode projectNode = CreateProjectNode(recentProjects[i]);

                RecentProjectsWrapPanel.Children.Add(projectNode);
            }
        }

        private ProjectNode CreateProjectNode(Project project)
        {
            Cursor = System.Windows.Input.Cursors.Wait;
            // The thumbnail is requested before PopulateData so the node is filled in after the
            // thumbnail request.
            ProjectHelper.GetProjectThumbnail(project);
            ProjectNode projectNode = new ProjectNode();
            // Each node's double-click is routed to ProjectRadioButton_MouseDoubleClick, which
            // re-raises it for listeners.
            projectNode.MouseDoubleClickOnProjectNode += ProjectRadioButton_MouseDoubleClick;
            projectNode.PopulateData(project);
            
            Cursor = null;
            return projectNode;
        }
        #endregion

        #region Propertys

        public string Title { get; set; }
        #endregion

        public event MouseButtonEventHandler MouseDoubleClickOnProject;

        private void SetDefaultTextForUIComponents()
        {
            // Capitalizes the first letter of the host name, for example "docs" becomes "Docs
            // Projects"; this expects SelectedHost to be non-empty.
            this.Label_Host.Text = PluginData.SelectedHost.Substring(0, 1).ToUpper() + PluginData.SelectedHost.Substring(1)  + " Projects";             
        }

        /// <summary>
        /// this method sets the dialog information correctly for some languages
        /// </summary>
        private void InitDialogInformation()
        {
            Title =  Properties.Resources.SelectProjectTitle;
        }

        public void SetSize(double width, double height)
        {
            // Sizes the inner dialog element, not the hosting window.
            ProjectsDialogControl.Height = height;
            ProjectsDialogControl.Width = width;
        }

        private void ProjectsDialogControl_Loaded(object sender, RoutedEventArgs e)
        {
            ProjectNode projectNode = new ProjectNode();
            projectNode.MouseDoubleClickOnProjectNode += ProjectRadioButton_MouseDoubleClick;
            Window w = Window.GetWindow(this); 

            // When the control is hosted in a window, that window gets a minimum size of 680 by
            // 540, starts at 710 by 570 and is centered.
            if (w != null)
            { 
                w.MinHeight = 540;
                w.MinWidth = 680;
                w.Height = 570;
                w.Width = 710;

                PluginFormsContainer.CenterWindowOnScreen(w);
            } 
        }

        private void ProjectRadioButton_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (MouseDoubleClickOnProject != null)
            {
                // Raised with this control as the sender rather than the node.
                MouseDoubleClickOnProject(this, e);
            }
        }
         
        private void ShowAll_Button_Click(object sender, RoutedEventArgs e)
        {
            ((Button)sender).Visibility = Visibility.Collapsed;
            // Appends the remaining projects after the ones shown; setting _allShown makes later
            // fetches fill all projects and stops the selected-project insert from trimming.
            FillRestProjects();
            _allShown = true;
        }

        /// <summary>
        /// Static, so the value is shared by every instance and remains after this control is gone.
        /// </summary>
        public static Project SelectedProjectOnControl = new Project();  
    }
}
