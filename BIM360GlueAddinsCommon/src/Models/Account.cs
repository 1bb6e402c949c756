/*
 * Plain data models for the signed-in user and the server tree. Account holds identity, session,
 * role and project-membership data. Folder holds a name, its own id and its parent's id, and
 * GlueFile adds a creation stamp to Folder. The classes only store values, so other code fills and
 * reads them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BIM360GlueAddinsCommon.Utilities;

namespace BIM360GlueAddinsCommon.Models
{
    /// <summary>
    /// Every backing string starts as an empty string and both project lists start empty, so
    /// readers can use them at once unless a setter later assigns null.
    /// </summary>
    public class Account
    {
        //get or set the glue sessionId by login base on G1 developer's API
        public string G1SeesionId { get; set; }

        private string _sessionId = string.Empty;

        /// <summary>
        /// SessionId is stored apart from G1SeesionId; neither setter touches the other.
        /// </summary>
        public string SessionId
        {
            get { return _sessionId; }
            set { _sessionId = value; }
        }

        private string _id = string.Empty;

        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        //G1 API and G2 Object Service API use different GUID for User/Account/Company
        //The G1 uses GUID obtained through G1 API login, it is also known as 'Us.Id'. [File->User.Id]
        //The G2 uses GUID obtained through the Autodesk User Logon Service, it is also known as 'AID'. [G2: .Owner & .CreatedBy]         
        private string _G1_id = string.Empty;

        public string G1ID
        {
            get { return _G1_id; }
            set { _G1_id = value; }
        }

        private string _userName = string.Empty;

        public string Username
        {
            get { return _userName; }
            set { _userName = value; }
        }

        private string _firstName = string.Empty;

        public string FirstName
        {
            get { return _firstName; }
            set { _firstName = value; }
        }

        private string _lastName = string.Empty;

        public string LastName
        {
            get { return _lastName; }
            set { _lastName = value; }
        }

        private string _fullName = string.Empty;

        private string _aid_company = string.Empty;

        private string _autodeskIdGuid = string.Empty;

        public string AutodeskIdGuid
        {
            get { return _autodeskIdGuid; }
            set { _autodeskIdGuid = value; }
        }

        private string _company = string.Empty;

        public string Company
        {
            get { return _company; }
            set { _company = value; }
        }

        private string _email = string.Empty;

        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        private string _passHash = string.Empty;

        /// <summary>
        /// Stores and returns the value in _passHash exactly as given; this class does no hashing.
        /// </summary>
        public string Password
        {
            get { return _passHash; }
            set { _passHash = value; }
        }

        public int NumSession
        {
            get;
            set;
        }

        public UserType UserType { get; set; }

        private List<string> _userProjectNames = new List<string>();
        /// <summary>
        /// The setter replaces the whole list, and nothing here keeps UserProjectNames and
        /// UserProjectIds the same length.
        /// </summary>
        public List<string> UserProjectNames
        {
            get
            {
                return _userProjectNames;
            }
            set
            {
                _userProjectNames = value;
            }
        }

        private List<string> _userProjectIds = new List<string>();
        public List<string> UserProjectIds
        {
            get
            {
                return _userProjectIds;
            }
            set
            {
                _userProjectIds = value;
            }
        }

        public bool IsLocked { get; set; }

        public bool IsAdmin { get; set; }

        public bool IsG1Admin { get; set; }

        private string _modifyUser = string.Empty;

        public List<Host> Hosts { get; set; }

        private string _currentProjectId = string.Empty;

        /// <summary>
        /// Hosts is the only auto-property given a starting value, so a new account has an empty
        /// host list rather than null.
        /// </summary>
        public Account()
        {
            this.Hosts = new List<Host>();
        }

        private string _currentProjectName = string.Empty;

        private string _companyUrl = string.Empty;

        private string _color = string.Empty;        
    }

    /// <summary>
    /// Unlike Account, these fields start as null, so Name, Id and ParentId are null until set.
    /// </summary>
    public class Folder
    {
        private string name;
        private string folderId;
        private string parentId;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Id
        {
            get { return folderId; }
            set { folderId = value; }
        }

        public string ParentId
        {
            get { return parentId; }
            set { parentId = value; }
        }
    }

    /// <summary>
    /// Models's properties
    /// </summary>
    public class GlueFile : Folder
    {
        /// <summary>
        /// Created is kept as text and is not parsed into a date.
        /// </summary>
        public string Created { get; set; }
    }
}
