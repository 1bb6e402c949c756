/*
 * Wraps a Folder entity for a WPF folder tree. Name, ID and ParentId read and write straight
 * through to the entity and raise change notifications, while selection and expansion state live
 * only in the view model. Building from a Folder builds the whole subfolder tree at once, since
 * each child view model's constructor fetches its own children from FolderHelper.
 */
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Helpers;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace BIM360GlueAddinsCommon.ViewModels
{
    public class FolderViewModel : FileViewModelBase, IEquatable<FolderViewModel>
    {
        private readonly BIM360GlueAddinsCommon.Entities.Folder _folder;

        private bool _isSelected;
        private bool _isFolderExpanded;

        private ObservableCollection<FolderViewModel> _folderChildren = new ObservableCollection<FolderViewModel>();

        private ObservableCollection<FileViewModelBase> _children = new ObservableCollection<FileViewModelBase>();

        /// <summary>
        /// Wraps a fresh Folder and builds no children.
        /// </summary>
        public FolderViewModel()
        {
            this._folder = new BIM360GlueAddinsCommon.Entities.Folder();
        }

        /// <summary>
        /// Because _folder is the passed entity, the ID, Name and ParentId assignments write the
        /// same values back and only raise notifications. The root single-model and root
        /// merged-model folders, recognised by name, call GetFoldersByParent with true and false
        /// respectively; every other folder uses the one-argument overload. A null folder throws
        /// when Id is read.
        /// </summary>
        public FolderViewModel(BIM360GlueAddinsCommon.Entities.Folder folder)
        {
            this._folder = folder;
            this.ID = folder.Id;
            this.Name = folder.Name;
            this.ParentId = folder.ParentId;
            if (BIM360GlueAddinsCommon.Helpers.FolderHelper.RootSingleModelFolder != null
                   && Name == BIM360GlueAddinsCommon.Helpers.FolderHelper.RootSingleModelFolder.Name)
            {
                _folderChildren = new ObservableCollection<FolderViewModel>(BIM360GlueAddinsCommon.Helpers.FolderHelper.GetFoldersByParent(folder.Id, true)
                                                                            .Select((f) => new FolderViewModel(f)));
            }
            else if (BIM360GlueAddinsCommon.Helpers.FolderHelper.RootMergedModelFolder != null
                        && Name == BIM360GlueAddinsCommon.Helpers.FolderHelper.RootMergedModelFolder.Name)
            {
                _folderChildren = new ObservableCollection<FolderViewModel>(BIM360GlueAddinsCommon.Helpers.FolderHelper.GetFoldersByParent(folder.Id, false)
                                                                            .Select((f) => new FolderViewModel(f)));
            }
            else
            {
                _folderChildren = new ObservableCollection<FolderViewModel>(BIM360GlueAddinsCommon.Helpers.FolderHelper.GetFoldersByParent(folder.Id).Select((f) => new FolderViewModel(f)));
            }
        }

        public override string Name
        {
            get
            {
                return _folder.Name;
            }

            set
            {
                _folder.Name = value;
                this.OnPropertyChanged(() => this.Name);
            }
        }

        public override string ID
        {
            get
            {
                return _folder.Id;
            }

            set
            {
                _folder.Id = value;
                this.OnPropertyChanged(() => this.ID);
            }
        }

        public string ParentId
        {
            get { return _folder.ParentId; }
            set { this._folder.ParentId = value; OnPropertyChanged(() => ParentId); }
        }

        /// <summary>
        /// Selecting or deselecting always sets IsFolderExpanded to true, so a selected folder
        /// opens and stays open after deselection.
        /// </summary>
        public override bool IsSelected
        {
            get { return this._isSelected; }
            set
            {
                this._isSelected = value;
                this.IsFolderExpanded = true;
                this.OnPropertyChanged(() => this.IsSelected);
            }
        }

        public bool IsFolderExpanded
        {
            get { return this._isFolderExpanded; }
            set
            {
                this._isFolderExpanded = value;
                this.OnPropertyChanged(() => this.IsFolderExpanded);
            }
        }

        public BIM360GlueAddinsCommon.Entities.Folder Folder
        {
            get { return this._folder; }
        }

        public ObservableCollection<FolderViewModel> FolderChildren
        {
            get
            {
                return _folderChildren;
            }
        }

        /// <summary>
        /// Starts empty here, and nothing in this class adds to it.
        /// </summary>
        public ObservableCollection<FileViewModelBase> Children
        {
            get
            {
                return _children;
            }
        }

        /// <summary>
        /// Changes only the view model tree; the wrapped Folder entity is not touched.
        /// </summary>
        public void AddFolderChild(FolderViewModel folder)
        {
            FolderChildren.Add(folder);
        }

        public void RemoveFolderChild(FolderViewModel folder)
        {
            FolderChildren.Remove(folder);
        }

        /// <summary>
        /// Equal when Name, ID and ParentId all match by ordinal string comparison; other must not
        /// be null.
        /// </summary>
        public bool Equals(FolderViewModel other)
        {
            if (this.Name == other.Name && this.ID == other.ID && this.ParentId == other.ParentId)
            {
                return true;
            }
            return false;
        }
    }
}
