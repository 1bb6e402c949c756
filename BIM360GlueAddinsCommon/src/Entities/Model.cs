/*
 * Represents a model or folder entry from a project listing and holds its metadata. Name and
 * Extension are derived from the stored raw name, depending on whether the entry is merged or a
 * folder. Merged-model details are fetched from the REST client on first request and then kept in
 * a private cache. Field properties are loaded on demand through a short-lived web service, using
 * the current account's id.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Autodesk.Bim360.Entities.Glue.V1;
using Autodesk.Bim360.Glue.Entities.V3;
using Autodesk.Bim360.Glue.Rest.Client.Endpoints;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.WebService;
using Autodesk.Bim360.Glue.Rest.Client;

namespace BIM360GlueAddinsCommon.Entities
{
    public class Model
    {
        #region private fields

        private string _id;
        /// <summary>
        /// ParentId defaults to empty while the id and name fields stay null until assigned.
        /// </summary>
        private string _parentId = string.Empty;
        private string _name;
        /// <summary>
        /// Nullable: Name treats null the same as false, so an unknown folder state has its
        /// extension stripped like a file.
        /// </summary>
        private bool? _isFolder;
        private bool _isMerged;
        private FileParsedStatus _fileParsedStatus;
        private int? _versionCount;
        private string _fileUnits;
        private string _versionId = string.Empty;
        private string _modify_by = string.Empty;
        private DateTime? _modify_date;
        private string _created_by = string.Empty;
        private DateTime? _created_date;
        private bool _isPublished;
        private bool _isSynchronized;
        /// <summary>
        /// Cache for merged-model details; filled by the setter or by the first fetch in
        /// GetMergedModelInformation.
        /// </summary>
        private RestMergedModel restMergedModel;


        #endregion

        #region public fields

        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string ParentId
        {
            get { return _parentId; }
            set { _parentId = value; }
        }


        public string Name
        {
            // Merged models and folders return the raw name; files lose their extension, e.g.
            // "Level1.rvt" gives "Level1".
            get { return IsMerged || (IsFolder.HasValue && IsFolder.Value) ? _name : Path.GetFileNameWithoutExtension(_name); }
            set { _name = value; }
        }

        /// <summary>
        /// Includes the dot and is lower-cased, e.g. "Level1.RVT" gives ".rvt"; merged models
        /// always give "". The folder flag is not checked here.
        /// </summary>
        public string Extension { get { return IsMerged ? "" : Path.GetExtension(_name).ToLower(); } }

        public bool? IsFolder
        {
            get { return _isFolder; }
            set { _isFolder = value; }
        }

        public bool IsMerged
        {
            get { return _isMerged; }
            set { _isMerged = value; }
        }

        public FileParsedStatus FileParseStatus
        {
            get { return _fileParsedStatus; }
            set { _fileParsedStatus = value; }
        }

        public int? VersionCount
        {
            get { return _versionCount; }
            set { _versionCount = value; }
        }

        public string FileUnits
        {
            get { return _fileUnits; }
            set { _fileUnits = value; }
        }

        public string VersionId
        {
            get { return _versionId; }
            set { _versionId = value; }
        }

        public string ModifiedBy
        {
            get { return _modify_by; }
            set { _modify_by = value; }
        }

        public DateTime? ModifyDate
        {
            get { return _modify_date; }
            set { _modify_date = value; }
        }

        public string CreatedBy
        {
            get { return _created_by; }
            set { _created_by = value; }
        }

        public DateTime? CreatedDate
        {
            get { return _created_date; }
            set { _created_date = value; }
        }

        public bool IsPublished
        {
            get { return _isPublished; }
            set { _isPublished = value; }
        }

        public bool IsSynchronized
        {
            get { return _isSynchronized; }
            set { _isSynchronized = value; }
        }
        public RestMergedModel RestMergedModel
        {
            get
            {
                // Blocks the caller until GetMergedModelInformation completes; the first read of a
                // merged model therefore waits on a network call.
                return (GetMergedModelInformation().Result);
            }
            set
            {
                restMergedModel = value;
            }
        }

        /// <summary>
        /// Returns null for non-merged models and the cached value when present; only the first
        /// call on a merged model reaches the server.
        /// </summary>
        public async Task<RestMergedModel> GetMergedModelInformation()
        {
            if (!IsMerged)
            {
                return null;
            }

            if (restMergedModel != null)
            {
                return restMergedModel;
            }

            // Guid.Parse throws a FormatException if ID is not a GUID. ConfigureAwait(false) lets
            // the continuation run without the caller's context, which the blocking getter relies
            // on.
            merged_model_info_detailed rst = await LegacyExtensions.v3_legacy_merged_model_info(PluginData.CreateClient(),
                                                                                                   Guid.Parse(ID))
                                                                  .ConfigureAwait(false);
            // Caches only the definition part of the response; later calls return this object
            // without re-fetching.
            restMergedModel = rst.merged_model_definition;
            return restMergedModel;
        }

        #endregion

        public override string ToString()
        {
            // Returns the id, so list displays or string conversions show the id rather than the
            // name.
            return ID;
        }

        /// <summary>
        /// Defaults of "", -1 and -1 are passed unchanged to FieldGetProperties; this method adds
        /// no filtering or paging of its own.
        /// </summary>
        public field_properties_response_v1[] GetBIM360Properties(string location = "", int limit = -1, int offset = -1)
        {
            // The service is disposed when the call returns, so each call opens its own connection
            // object.
            using (Service service = PluginData.CreateService())
            {
                Logger.DebugFormat("Loading field properties: AID = '{0}' - Version Id = '{1}' - Model Id = '{2}'.", PluginData.CurrentAccount.AutodeskIdGuid, VersionId, ID);
                return service.FieldGetProperties(PluginData.CurrentAccount.AutodeskIdGuid, VersionId, ID, location, limit, offset);
            }
        }
    }
}
