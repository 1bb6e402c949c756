/*
 * Wraps a Project entity so a WPF view can bind its name and id, writing edits straight into the
 * entity and raising change notifications.
 */
using BIM360GlueAddinsCommon.Utilities;
using System;
using System.Runtime.CompilerServices;

namespace BIM360GlueAddinsCommon.ViewModels
{
    public class ProjectViewModel : BaseVM, IEquatable<ProjectViewModel>
    {
        private BIM360GlueAddinsCommon.Entities.Project _project = new BIM360GlueAddinsCommon.Entities.Project();
        public BIM360GlueAddinsCommon.Entities.Project GlueProject
        {
            get { return _project; }
        }

        public ProjectViewModel()
        {
            this._project = new BIM360GlueAddinsCommon.Entities.Project();
        }

        /// <summary>
        /// Keeps the caller's Project instance, so edits through Name or ProjectId change that
        /// object, and GlueProject returns it.
        /// </summary>
        public ProjectViewModel(BIM360GlueAddinsCommon.Entities.Project project)
        {
            this._project = project;
        }

        public string Name
        {
            get { return _project.ProjectName; }
            set
            {
                _project.ProjectName = value;
                this.OnPropertyChanged(() => this.Name);
            }
        }

        public string ProjectId
        {
            get { return _project.ProjectId; }
            set
            {
                _project.ProjectId = value;
                this.OnPropertyChanged(() => this.ProjectId);
            }
        }

        /// <summary>
        /// Returning Name makes lists and combo boxes without a template show the project name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Equal when both name and id match ordinally; other must not be null.
        /// </summary>
        public bool Equals(ProjectViewModel other)
        {
            if (this.Name == other.Name && this.ProjectId == other.ProjectId)
            {
                return true;
            }
            return false;
        }
    }
}
