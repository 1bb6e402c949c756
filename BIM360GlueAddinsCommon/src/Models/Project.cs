/*
 * Holds a project's name, id, path, user list and environment. The strings start empty and the
 * user list starts empty, so none is null until a setter assigns null.
 */
using System.Collections.Generic;
using BIM360GlueAddinsCommon.Properties;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.Windows;


namespace BIM360GlueAddinsCommon.Models
{
    public class Project
    {
        public GlueEnvironment GlueEnvionment { get; set; }

        private string _projectName = string.Empty;

        public string ProjectName
        {
            get { return _projectName; }
            set { _projectName = value; }
        }

        private string _projectId = string.Empty;

        public string ProjectId
        {
            get { return _projectId; }
            set { _projectId = value; }
        }

        private string _projectPath = string.Empty;

        public string ProjectPath
        {
            get { return _projectPath; }
            set { _projectPath = value; }
        }

        private List<string> _projectUserList = new List<string>();

        public List<string> ProjectUserList
        {
            get { return _projectUserList; }
            // The setter replaces the whole list reference.
            set { _projectUserList = value; }
        }
    }
}
