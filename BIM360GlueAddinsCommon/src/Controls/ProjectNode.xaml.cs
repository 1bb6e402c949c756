/*
 * Shows one project as a radio-button tile with a name and an optional thumbnail. PopulateData
 * must be called before any click, because the click handler and getProjectId read the stored
 * project. A click publishes a copy of the project to ProjectsControl, and a double-click is
 * passed on through MouseDoubleClickOnProjectNode.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Media.Imaging;
using System.Windows.Input;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.WebService;

namespace BIM360GlueAddinsCommon.Controls
{
    /// <summary>
    /// Interaction logic for ProjectNode.xaml
    /// </summary>
    public partial class ProjectNode : RadioButton
    {
        #region Instance Members........

        /// <summary>
        /// Raised with this node as sender, so handlers can call getProjectId on it.
        /// </summary>
        public event MouseButtonEventHandler MouseDoubleClickOnProjectNode;
        private Project _projectData;

        #endregion

        #region Instance Methods.........
        public ProjectNode()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Set by PopulateData or directly; stays null until one of them runs.
        /// </summary>
        public Project ProjectData
        {
            get { return _projectData; }
            set { _projectData = value; }
        }

        /// <summary>
        /// Sets only the image; does nothing for a null project.
        /// </summary>
        public void PopulateThumbnail(Project project)
        {
            if (project != null)
            {
                PopulateProjectThumbnail(project);
            }
        }

        private void PopulateProjectThumbnail(Project project)
        {
            // An empty path or a missing file leaves the current image in place, with no
            // placeholder.
            if (!string.IsNullOrEmpty(project.ThumbnailPath) && File.Exists(project.ThumbnailPath))
            {
                BitmapImage bi = new BitmapImage(new Uri(project.ThumbnailPath, UriKind.RelativeOrAbsolute));
                mainImage.Source = bi;
            }
        }

        /// <summary>
        /// A null project leaves the node unchanged, and the cursor is reset on both paths.
        /// </summary>
        public void PopulateData(Project project)
        {
            this.Cursor = Cursors.Wait;
            if (project != null)
            {
                PopulateProjectData(project);
            }
            this.Cursor = null;
        }

        private void PopulateProjectData(Project project)
        {
            this.Cursor = Cursors.Wait;
            // Stored first, so the click and double-click handlers can use it.
            _projectData = project;
            PopulateProjectThumbnail(project);
            txtTitle.Text = project.ProjectName;
            mainImage.ToolTip = project.ProjectName;
            mainImagePanel.MouseLeftButtonUp += new MouseButtonEventHandler(MainImage_MouseLeftButtonUp);
            this.Cursor = null;
        }

        public void SetLoadingMessages()
        {
            txtTitle.Text = Properties.Resources.LoadingMessage;
            txtTitle.Text = Properties.Resources.LoadingMessage;
        }

        private void MainImage_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
            Mouse.OverrideCursor = null;
        }

        private void ProjectRadioButton_Click(object sender, RoutedEventArgs e)
        {
            // Publishes a new Project with only the ID and name copied, so other fields are not
            // shared with this node's data. Throws if no project was stored.
            Views.ProjectsControl.SelectedProjectOnControl = new Project() { ProjectId = _projectData.ProjectId, ProjectName = _projectData.ProjectName };
        }
        private void ProjectRadioButton_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Forwarded only when something has subscribed.
            if (MouseDoubleClickOnProjectNode != null)
            {
                MouseDoubleClickOnProjectNode(this, e);
            }

        }
        /// <summary>
        /// Returns null until a project has been stored.
        /// </summary>
        public string getProjectId()
        {
            if (_projectData != null)
            {
                return _projectData.ProjectId;
            }
            else return null;
        }
        #endregion
    }
}
