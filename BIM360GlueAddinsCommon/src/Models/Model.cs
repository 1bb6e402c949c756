/*
 * Represents one node of the project tree, whether a folder, a model file or a merged model, with
 * its version, parse and audit data. Every action method except GetBIM360Properties creates a new
 * Service. It calls that Service with the session id, PluginData.SelectedHost and
 * PluginData.SelectedProject, so a project must be selected first. Those methods catch
 * FaultException and pass it to Utility.HandleServiceException, while other exceptions propagate.
 * GetBIM360Properties instead calls the Glue2 service with the current account's AutodeskIdGuid
 * and catches nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using System.ServiceModel;
using System.Windows;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.Properties;
using BIM360GlueAddinsCommon.Windows;
using BIM360GlueAddinsCommon.WebService;

namespace BIM360GlueAddinsCommon.Models
{
    public class Model
    {
        private string _id;

        /// <summary>
        /// Id of this node
        /// </summary>
        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// ParentId starts as an empty string, while ID and Name have no default and start as null.
        /// </summary>
        private string _parentId = string.Empty;

        /// <summary>
        /// Parent Id of this node in a tree, used to update node
        /// </summary>
        public string ParentId
        {
            get { return _parentId; }
            set { _parentId = value; }
        }

        private string _name;

        /// <summary>
        /// Name of this node
        /// </summary>
        public string Name
        {
            get
            {
                // Folders and merged models keep the stored name; files lose their extension, so
                // "Pipes.nwd" reads as "Pipes". A null IsFolder is treated like a file.
                if (IsMerged || (IsFolder.HasValue && IsFolder.Value))
                {
                    return _name;
                }
                else
                {
                    return Path.GetFileNameWithoutExtension(_name);
                }
            }
            set { _name = value; }
        }

        /// <summary>
        /// get the glued file extension
        /// </summary>
        public string Extension
        {
            // Lower-cased and including the dot, so "Pipes.NWD" gives ".nwd". Only IsMerged is
            // checked, so a folder whose name has a dot still reports an extension.
            get { return IsMerged ? "" : Path.GetExtension(_name).ToLower(); }
        }

        private bool? _isFolder = null;

        public bool? IsFolder
        {
            get { return _isFolder; }
            set { _isFolder = value; }
        }

        private bool _isMerged = false;

        public bool IsMerged
        {
            get { return _isMerged; }
            set { _isMerged = value; }
        }

        private List<string> _mergedModelsList = new List<string>();

        /// <summary>
        /// getter and setter for Merged model's list
        /// </summary>
        public List<string> MergedModelsList
        {
            get { return _mergedModelsList; }
            set { _mergedModelsList = value; }
        }

        private string _mergedModelFormatString = string.Empty;

        /// <summary>
        /// getter and setter for Merged model's format string, when downloading single merged model, this string will be saved to disk to directly apply its merging parameters
        /// </summary>
        public string MergedModelFormatString
        {
            get { return _mergedModelFormatString; }
            set { _mergedModelFormatString = value; }
        }

        private FileParsedStatus _fileParsedStatus;

        /// <summary>
        /// If this node is a model(not a folder), this field shows whether this model is parsed completed.
        /// </summary>
        public FileParsedStatus FileParseStatus
        {
            get { return _fileParsedStatus; }
            set { _fileParsedStatus = value; }
        }

        private bool _isOldversion;

        public bool IsOldVersion
        {
            get { return _isOldversion; }
            set { _isOldversion = value; }
        }

        private string _newVersionId;

        public string NewVersionId
        {
            get { return _newVersionId; }
            set { _newVersionId = value; }
        }

        private int? _versionCount = null;

        /// <summary>
        /// Null until set, which keeps an unknown count apart from zero.
        /// </summary>
        public int? VersionCount
        {
            get { return _versionCount; }
            set { _versionCount = value; }
        }

        /// <summary>
        /// Metadata_version starts at 1, not 0.
        /// </summary>
        private int _metadata_version = 1;

        public int Metadata_version
        {
            get { return _metadata_version; }
            set { _metadata_version = value; }
        }

        private bool _isHistoryLoaded;

        public bool IsHistoryLoaded
        {
            get { return _isHistoryLoaded; }
            set { _isHistoryLoaded = value; }
        }

        private string _fileUnits;   
    
        public string FileUnits
        {
            get { return _fileUnits; }
            set { _fileUnits = value; }
        }

        private string _versionId = string.Empty;

        public string VersionId
        {
            get { return _versionId; }
            set { _versionId = value; }
        }

        private int _size;

        public int Size
        {
            get { return _size; }
            set { _size = value; }
        }

        public bool IsSelected
        {
            get;
            set;
        }

        public int RootSegmentKey
        {
            get;
            set;
        }

        private string _modify_by = string.Empty;

        public string ModifiedBy
        {
            get { return _modify_by; }
            set { _modify_by = value; }
        }

        private string _modify_by_name = string.Empty;

        public string ModifiedBy_Name
        {
            get { return _modify_by_name; }
            set { _modify_by_name = value; }
        }

        private string _modify_by_full_name = string.Empty;

        public string ModifiedBy_FullName
        {
            get { return _modify_by_full_name; }
            set { _modify_by_full_name = value; }
        }

        private DateTime? _modify_date = null;

        public DateTime? ModifyDate
        {
            get { return _modify_date; }
            set { _modify_date = value; }
        }

        private string _created_by = string.Empty;

        public string CreatedBy
        {
            get { return _created_by; }
            set { _created_by = value; }
        }

        private string _created_by_name = string.Empty;

        public string CreatedBy_Name
        {
            get { return _created_by_name; }
            set { _created_by_name = value; }
        }

        private string _created_by_full_name = string.Empty;

        public string CreatedBy_FullName
        {
            get { return _created_by_full_name; }
            set { _created_by_full_name = value; }
        }

        private DateTime? _created_date = null;

        public DateTime? CreatedDate
        {
            get { return _created_date; }
            set { _created_date = value; }
        }

        private bool _isPublished;

        public bool IsPublished
        {
            get { return _isPublished; }
            set { _isPublished = value; }
        }

        private bool _isSynchronized;

        public bool IsSynchronized
        {
            get { return _isSynchronized; }
            set { _isSynchronized = value; }
        }

        /// <summary>
        /// Add a folder with the given name under this node
        /// </summary>
        /// <param name="folderName"></param>
        public void AddFolder(string folderName)
        {
            // Without an id there is no node to add under, so no request is sent.
            if (string.IsNullOrEmpty(_id))
            {
                return;
            }

            Service service = Utility.CreateService(GlueEnvironment.None);
            try
            {
                // The new folder goes under this node's _id in the selected project; the reply is
                // only tested for emptiness.
                string retStr = service.AddFolder(Utility.GetSessionId(GlueEnvironment.None), PluginData.SelectedHost, PluginData.SelectedProject.ProjectId, _id, folderName, PluginData.SelectedProject.ProjectName);
                // An empty reply is treated as failure and shown as the folder-name-length
                // warning; no other cause is told apart.
                if (string.IsNullOrEmpty(retStr))
                {
                    string msg = Resources.FolderNameHasReachedMaximumCharacterLimit;
                    MessageBoxImage image = MessageBoxImage.Warning;
                    string title = Resources.BIM360_caption;
                    GlueMessageBox.Show(null, msg, string.Empty, title, MessageBoxButton.OK, image, MessageBoxResult.None);
                }
            }
            catch (FaultException glueFault)
            {
                Utility.HandleServiceException(glueFault);
            }
        }

        /// <summary>
        /// Delete files/folders by specified ids
        /// </summary>
        /// <param name="modelIds"></param>
        public void DeleteModelsByIds(string[] modelIds)
        {
            // Filled through the ref parameter with a semicolon-separated list of files the server
            // did not delete.
            string retStr = string.Empty;
            Service service = Utility.CreateService(GlueEnvironment.None);
            try
            {
                // All ids go in one call; after a handled fault the method still goes on to check
                // retStr.
                service.DeleteAllFilesByIds(Utility.GetSessionId(GlueEnvironment.None), PluginData.SelectedHost, PluginData.SelectedProject.ProjectId, PluginData.SelectedProject.ProjectName, modelIds, ref retStr);
            }
            catch (FaultException glueFault)
            {
                Utility.HandleServiceException(glueFault);
            }
            if (!string.IsNullOrEmpty(retStr))
            {
                // Names are shown without extensions, and the loop stops at the first empty entry:
                // "a.nwd;b.rvt;" lists "a" and "b", and the trailing semicolon adds nothing. The
                // list is framed by the in-use and try-again texts.
                string[] array = retStr.Split(new char[] { ';' });
                StringBuilder builder = new StringBuilder();
                builder.Append(Resources.FileInUseThatCannotBeDeleted + "\n");
                foreach (string fileName in array)
                {
                    if (string.IsNullOrEmpty(fileName))
                    {
                        break;
                    }
                    string actualName = Path.GetFileNameWithoutExtension(fileName);
                    builder.Append(actualName + "\n");
                }
                builder.Append(Resources.TryAgainLaterMessage);
                GlueMessageBox.Show2(builder.ToString(), Resources.BIM360_caption);
            }

        }


        /// <summary>
        /// Rename the folder created by the current user with new name
        /// </summary>
        /// <param name="newName"></param>
        public void RenameFolder(string newName)
        {
            // Both the node id and the new name are required; otherwise no request is sent.
            if (string.IsNullOrEmpty(_id) || string.IsNullOrEmpty(newName))
            {
                return;
            }

            Service service = Utility.CreateService(GlueEnvironment.None);
            try
            {
                bool result = service.RenameFolder(Utility.GetSessionId(GlueEnvironment.None), PluginData.SelectedHost, PluginData.SelectedProject.ProjectId, _id, newName, PluginData.SelectedProject.ProjectName);
                // A false result gets the same name-length warning as AddFolder.
                if (!result)
                {
                    MessageBoxImage image = MessageBoxImage.Warning;
                    string msg = Resources.FolderNameHasReachedMaximumCharacterLimit;
                    string title = Resources.BIM360_caption;
                    GlueMessageBox.Show(null, msg, string.Empty, title, MessageBoxButton.OK, image, MessageBoxResult.OK);
                }
            }
            catch (FaultException glueFault)
            {
                Utility.HandleServiceException(glueFault);
            }
        }

        /// <summary>
        /// Rename the merged model created by the current user with new name
        /// </summary>
        /// <param name="newName"></param>
        /// <param name="oldName"></param>
        public void RenameMergedModel(string newName, string oldName)
        {
            // All three values are required; if any is empty no request is made.
            if (string.IsNullOrEmpty(_id) || string.IsNullOrEmpty(newName) || string.IsNullOrEmpty(oldName))
            {
                return;
            }

            Service service = Utility.CreateService(GlueEnvironment.None);
            try
            {
                // Only faults are reported here; no return value is read.
                service.RenameMergedModel(Utility.GetSessionId(GlueEnvironment.None), PluginData.SelectedHost, PluginData.SelectedProject.ProjectId, _id, newName, oldName);
            }
            catch (FaultException glueFault)
            {
                Utility.HandleServiceException(glueFault);
            }
        }

        /// <summary>
        /// Check whether the file with fileName exists in db, if exists, return its id; else return an empty string.
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public string GetFileIdByName(string fileName)
        {
            // Starts empty, so an empty name or a handled fault both yield "".
            string fileId = string.Empty;
            if (string.IsNullOrEmpty(fileName))
            {
                return fileId;
            }

            Service service = Utility.CreateService(GlueEnvironment.None);
            try
            {
                // The project is named here by ProjectName, not by ProjectId as in the other
                // calls.
                fileId = service.GetFileId(Utility.GetSessionId(GlueEnvironment.None), PluginData.SelectedHost, PluginData.SelectedProject.ProjectName, fileName).ToString();
            }
            catch (FaultException glueFault)
            {
                Utility.HandleServiceException(glueFault);
            }

            // A reply equal to the all-zero GUID text is also turned into "", matching the other
            // empty results.
            if (fileId.Equals("00000000-0000-0000-0000-000000000000"))
            {
                fileId = string.Empty;
            }

            return fileId;
        }

        public override string ToString()
        {
            // Returns ID, which has no default and is null on a new Model.
            return ID;
        }

        public bool CancelParsing()
        {
            // Stays false when a fault is caught, so false also covers a failed call.
            bool rtnVal = false;
            Service service = Utility.CreateService(GlueEnvironment.None);
            try
            {
                // The parse to cancel is named by this node's _id within the selected project.
                rtnVal = service.CancelParsing(Utility.GetSessionId(GlueEnvironment.None), PluginData.SelectedHost, _id, PluginData.SelectedProject.ProjectId);
            }
            catch (FaultException glueFault)
            {
                Utility.HandleServiceException(glueFault);
            }

            return rtnVal;
        }

        //loads BIM360 properties
        public field_properties_response_v1[] GetBIM360Properties(string location = "", int limit = -1, int offset = -1)
        {
            Service service = Utility.CreateService(GlueEnvironment.Glue2);
            // Logged before the call, so the ids reach the debug log even when the request throws.
            Logger.DebugFormat("Loading field properties: AID = '{0}' - Version Id = '{1}' - Model Id = '{2}'.", PluginData.CurrentAccount.AutodeskIdGuid, VersionId, ID);
            // location, limit and offset go through unchanged; the defaults "", -1 and -1 are sent
            // as they are.
            field_properties_response_v1[] data = service.FieldGetProperties(PluginData.CurrentAccount.AutodeskIdGuid, VersionId, ID, location, limit, offset);
            return data;
        }
    }
}
