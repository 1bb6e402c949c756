/*
 * Base row model shared by file and folder items in the view lists, carrying name, id, full name,
 * checked, selected and default-view flags, plus queue flags. Setters raise PropertyChanged
 * through BaseVM. Name, FullName and IsDefaultView notify only when the value really changes,
 * while CheckedQueue, Checked and IsSelected notify on every assignment.
 */
using System;
using BIM360GlueAddinsCommon.Utilities;

namespace BIM360GlueAddinsCommon.ViewModels
{
    public class FileViewModelBase : BaseVM
    {
        /// <summary>
        /// InQueue is a plain auto-property and raises no notification, unlike CheckedQueue beside
        /// it.
        /// </summary>
        public bool InQueue
        {
            get; set;
        }
        private bool _checkedQueue;

        public bool CheckedQueue
        {
            get
            {
                return _checkedQueue;
            }
            set
            {
                _checkedQueue = value;
                OnPropertyChanged(() => CheckedQueue);
            }
        }
        private String _viewName = String.Empty;
        private String _viewId = String.Empty;
        private string _fullName;
        private bool _checked;
        private bool _isSelected;
        private bool _isDefaultView;

        /// <summary>
        /// Name is virtual, and its setter notifies only on a real change. The container's
        /// duplicate check groups checked files by this exact string.
        /// </summary>
        public virtual String Name
        {
            get { return _viewName; }
            set
            {
                if (value != _viewName)
                {
                    _viewName = value;
                    OnPropertyChanged(() => Name);
                }
            }
        }
        /// <summary>
        /// The ID setter raises no notification. FolderViewModel equality and hashing in
        /// EqualityComparer rely on this value.
        /// </summary>
        public virtual String ID
        {
            get { return _viewId; }
            set { _viewId = value; }
        }

        /// <summary>
        /// Every assignment notifies, so bindings re-read Checked even when it is set to the same
        /// value.
        /// </summary>
        public bool Checked
        {
            get { return _checked;}
            set
            {
                _checked = value;
                OnPropertyChanged(() => Checked);
            }
        }

        public virtual bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                OnPropertyChanged(() => IsSelected);
            }
        }

        public string FullName
        {
            get { return _fullName; }
            set
            {
                if (_fullName != value)
                {
                    _fullName = value;
                    OnPropertyChanged(() => FullName);
                }
            }
        }

        /// <summary>
        /// HostAppDataID is a plain auto-property with no change notification.
        /// </summary>
        public string HostAppDataID { get; set; }


        public bool IsDefaultView
        {
            get { return _isDefaultView; }
            set
            {
                if (_isDefaultView != value)
                {
                    _isDefaultView = value;
                    OnPropertyChanged(() => IsDefaultView);
                }
            }
        }
    }
}
