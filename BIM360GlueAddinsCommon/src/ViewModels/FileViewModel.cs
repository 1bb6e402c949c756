/*
 * Holds the state of one file row in the selection and review lists: its name as given, glue date,
 * target folder, model id and extension, export option, and a flag marking a name the checks
 * rejected. Most setters raise PropertyChanged through the expression overload inherited from
 * BaseVM, so bound controls refresh. EqualityComparer decides whether two FolderViewModel
 * instances are the same folder by comparing Name and ID together.
 */
using System;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Properties;

namespace BIM360GlueAddinsCommon.ViewModels
{
    public class FileViewModel : FileViewModelBase
    {
        public FileViewModel()
        {
            // A new file starts with an empty OriginalName and shows the New resource text as its
            // glue date until a real date is assigned.
            _viewType = String.Empty;
            _dateGlued = Resources.New;
            _modelId = Guid.Empty.ToString();
        }

        private FolderViewModel _fileFolder;
        private string _viewType;
        private string _dateGlued;
        private string _modelId;
        private string _modelExtension = String.Empty;
        private ExportOptions _modelExportOption;
        private bool _unAcceptableName;

        public UploadingFile File { get; set; }

        /// <summary>
        /// ModelId and ModelExtension raise no change notification, so a binding to either does not
        /// refresh when it is assigned.
        /// </summary>
        public String ModelId
        {
            get { return _modelId; }
            set { _modelId = value; }
        }
        public string ModelExtension
        {
            get { return _modelExtension; }
            set { _modelExtension = value; }
        }
        /// <summary>
        /// OriginalName is stored in _viewType, and its setter raises PropertyChanged on every
        /// assignment, even when the value is unchanged.
        /// </summary>
        public String OriginalName
        {
            get { return _viewType; }
            set
            {
                _viewType = value;
                OnPropertyChanged(() => OriginalName);
            }
        }

        /// <summary>
        /// The container view model sets this to true when a checked file's name fails validation
        /// or duplicates another name; notification fires only on a real change.
        /// </summary>
        public bool UnAcceptableName
        {
            get
            {
                return _unAcceptableName;
            }
            set
            {
                if (value != _unAcceptableName)
                {
                    _unAcceptableName = value;
                    OnPropertyChanged(() => UnAcceptableName);
                }
            }
        }

        public FolderViewModel FileFolder
        {
            get { return _fileFolder; }
            set
            {
                // A null assignment is ignored without notification, so once a folder is set it
                // cannot be cleared through this setter.
                if (value == null) return;
                _fileFolder = value;
                OnPropertyChanged(() => FileFolder);
            }
        }

        public string DateGlued
        {
            get { return _dateGlued; }
            set
            {
                _dateGlued = value;
                OnPropertyChanged(() => DateGlued);
            }
        }

        public ExportOptions ModelExportOption
        {
            get
            {
                return _modelExportOption;
            }
            set
            {
                if (_modelExportOption != value)
                {
                    _modelExportOption = value;
                    OnPropertyChanged(() => ModelExportOption);
                }
            }
        }

        public object Tag { get; set; }
    }

    public class EqualityComparer : System.Collections.Generic.IEqualityComparer<FolderViewModel>
    {
        public bool Equals(FolderViewModel x, FolderViewModel y)
        {
            if (x.Name == y.Name && x.ID == y.ID)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The hash is the ID parsed as an Int32, so "42" hashes to 42, while a null or non-numeric
        /// ID hashes to 0. Equal folders share an ID, so they always get the same hash.
        /// </summary>
        public int GetHashCode(FolderViewModel obj)
        {
            int hashId;
            if (!Int32.TryParse(obj.ID, out hashId))
            {
                hashId = 0;
            }
            return hashId;
        }
    }
}
