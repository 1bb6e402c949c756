using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using BIM360GlueAddinsCommon.Entities;
using BIM360GlueAddinsCommon.Helpers;
using BIM360GlueAddinsCommon.Rest;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.Views;

namespace BIM360GlueAddinsCommon
{
    /// <summary>
    /// Tree of the selected project's collections for one model type (merged or single). Each
    /// collection holds the models whose parent is that collection; models of an unknown parent
    /// go to the root collection.
    /// </summary>
    public partial class ModelStructureControl : UserControl
    {
        private readonly ObservableCollection<CollectionVM> _topCollections = new ObservableCollection<CollectionVM>();
        private ModelBaseVM _selectedItem;

        /// <summary>
        /// Raised when SelectedItem changes, from the tree or from code.
        /// </summary>
        public event SelectionChangedEventHandler SelectionChanged;

        public ModelStructureControl()
        {
            InitializeComponent();
            StructureTree.ItemsSource = _topCollections;
        }

        public ModelType StructureType { get; set; }

        /// <summary>
        /// The type's root collection ("Models" or "Merged Models"); null until LoadData.
        /// </summary>
        public CollectionVM RootCollection { get; private set; }

        public ModelBaseVM SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                if (value == _selectedItem)
                {
                    return;
                }
                ModelBaseVM oldItem = _selectedItem;
                _selectedItem = value;
                if (oldItem != null)
                {
                    oldItem.IsSelected = false;
                }
                if (value != null)
                {
                    value.IsSelected = true;
                }

                if (SelectionChanged != null)
                {
                    SelectionChanged(this, new SelectionChangedEventArgs(Selector.SelectionChangedEvent,
                        oldItem == null ? new object[0] : new object[] { oldItem },
                        value == null ? new object[0] : new object[] { value }));
                }
            }
        }

        /// <summary>
        /// Rebuilds the tree for StructureType from the project's folders and models. The selection
        /// is dropped without raising SelectionChanged; the caller selects again.
        /// </summary>
        public void LoadData()
        {
            bool isMerged = StructureType == ModelType.MergedModel;
            bool isSingleModelFolder = !isMerged;

            _selectedItem = null;
            _topCollections.Clear();

            foreach (Folder folder in FolderHelper.GetFoldersByParent(string.Empty, isSingleModelFolder).ToList())
            {
                _topCollections.Add(CreateCollection(folder, null, isMerged));
            }

            Folder rootFolder = isMerged ? FolderHelper.RootMergedModelFolder : FolderHelper.RootSingleModelFolder;
            RootCollection = rootFolder == null
                ? null
                : _topCollections.FirstOrDefault(c => string.Equals(c.Id, rootFolder.Id, StringComparison.OrdinalIgnoreCase));
            if (RootCollection == null)
            {
                RootCollection = _topCollections.FirstOrDefault();
            }
            if (RootCollection == null)
            {
                // No folder structure: one root holds every model.
                RootCollection = new CollectionVM(new Model
                {
                    ID = string.Empty,
                    Name = isMerged ? "Merged Models" : "Models",
                    IsFolder = true,
                    IsMerged = isMerged
                }, null);
                _topCollections.Add(RootCollection);
            }
            RootCollection.IsExpanded = true;

            var collectionsById = new Dictionary<string, CollectionVM>(StringComparer.OrdinalIgnoreCase);
            foreach (CollectionVM collection in AllCollections(_topCollections))
            {
                if (!string.IsNullOrEmpty(collection.Id) && !collectionsById.ContainsKey(collection.Id))
                {
                    collectionsById.Add(collection.Id, collection);
                }
            }

            foreach (Model model in LoadModels(isMerged))
            {
                CollectionVM parent;
                if (string.IsNullOrEmpty(model.ParentId) || !collectionsById.TryGetValue(model.ParentId, out parent))
                {
                    parent = RootCollection;
                }
                parent.AddModel(new ModelBaseVM(model, parent));
            }
        }

        /// <summary>
        /// Finds a collection or model of the loaded tree by id; null when absent.
        /// </summary>
        public ModelBaseVM GetModel(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                return null;
            }
            foreach (CollectionVM collection in AllCollections(_topCollections))
            {
                if (string.Equals(collection.Id, id, StringComparison.OrdinalIgnoreCase))
                {
                    return collection;
                }
                ModelBaseVM model = collection.Models.FirstOrDefault(m => string.Equals(m.Id, id, StringComparison.OrdinalIgnoreCase));
                if (model != null)
                {
                    return model;
                }
            }
            return null;
        }

        /// <summary>
        /// Redraws the tree so changed expand and visibility flags show.
        /// </summary>
        public void Refresh()
        {
            StructureTree.Items.Refresh();
        }

        private static CollectionVM CreateCollection(Folder folder, CollectionVM parent, bool isMerged)
        {
            var collection = new CollectionVM(new Model
            {
                ID = folder.Id,
                Name = folder.Name,
                ParentId = folder.ParentId,
                IsFolder = true,
                IsMerged = isMerged
            }, parent);

            foreach (Folder child in FolderHelper.GetFoldersByParent(folder.Id, !isMerged).ToList())
            {
                collection.AddCollection(CreateCollection(child, collection, isMerged));
            }
            return collection;
        }

        private static IEnumerable<CollectionVM> AllCollections(IEnumerable<CollectionVM> collections)
        {
            foreach (CollectionVM collection in collections)
            {
                yield return collection;
                foreach (CollectionVM child in AllCollections(collection.Collections.OfType<CollectionVM>()))
                {
                    yield return child;
                }
            }
        }

        /// <summary>
        /// The REST calls run on a worker thread so waiting here cannot block their continuations.
        /// A failure is logged and leaves the tree without models.
        /// </summary>
        private static List<Model> LoadModels(bool isMerged)
        {
            try
            {
                return Task.Run(() => isMerged ? RestUtility.GetMergedModels() : RestUtility.GetSingleModels()).Result;
            }
            catch (Exception ex)
            {
                Logger.ErrorException(ex, "Models could not be loaded.");
                return new List<Model>();
            }
        }

        private void StructureTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            var item = e.NewValue as ModelBaseVM;
            if (item != null)
            {
                SelectedItem = item;
            }
        }
    }
}
