/*
 * Holds the signed-in user's profile, session id, role flags, project lists and hosts as settable
 * data with no behaviour of its own. String fields start empty and the lists start empty, so
 * readers get empty values rather than null until something assigns them.
 */
using System.Collections.Generic;
using System.Security;

namespace BIM360GlueAddinsCommon.Entities
{
    public class Account
    {
        public Account()
        {
            // Hosts is an auto-property, so this is its only default; it stays non-null unless a
            // caller assigns null.
            Hosts = new List<Host>();
        }

        public string SessionId
        {
            get { return _sessionId; }
            set { _sessionId = value; }
        }

        // fields
        private string _id = string.Empty;
        private string _userName = string.Empty;
        private string _firstName = string.Empty;
        private string _lastName = string.Empty;
        private string _autodeskIdGuid = string.Empty;
        private string _company = string.Empty;
        private string _email = string.Empty;
        /// <summary>
        /// Password reads and writes this field exactly as given; no hashing or encoding happens in
        /// this class.
        /// </summary>
        private string _passHash = string.Empty;
        private string _sessionId = string.Empty;
        /// <summary>
        /// Project ids and names live in two separate lists; nothing here keeps them the same
        /// length or in matching order.
        /// </summary>
        private List<string> _userProjectIds = new List<string>();
        private List<string> _userProjectNames = new List<string>();
        // properties
        public string ID { get { return _id; } set { _id = value; } }
        public string Username { get { return _userName; } set { _userName = value; } }
        public string FirstName { get { return _firstName; } set { _firstName = value; } }
        public string LastName { get { return _lastName; } set { _lastName = value; } }
        public string AutodeskIdGuid { get { return _autodeskIdGuid; } set { _autodeskIdGuid = value; } }
        public string Company { get { return _company; } set { _company = value; } }
        public string Email { get { return _email; } set { _email = value; } }
        public string Password { get { return _passHash; } set { _passHash = value; } }

        public int NumSession { get; set; }
        public UserType UserType { get; set; }
        public bool IsLocked { get; set; }
        public bool IsAdmin { get; set; }
        public List<string> UserProjectNames { get { return _userProjectNames; } set { _userProjectNames = value; } }
        public List<string> UserProjectIds { get { return _userProjectIds; } set { _userProjectIds = value; } }
        public List<Host> Hosts { get; set; }
    }
}
