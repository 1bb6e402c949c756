using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BIM360GlueAddinsCommon
{
    /// <summary>
    /// A collection (folder) of merged or single models: its sub-collections, shown in the
    /// structure tree, and the models directly in it, shown as thumbnails.
    /// </summary>
    public class CollectionVM : ModelBaseVM
    {
        private readonly ObservableCollection<CollectionVM> _collections = new ObservableCollection<CollectionVM>();
        private readonly List<ModelBaseVM> _models = new List<ModelBaseVM>();

        public CollectionVM(Entities.Model model, CollectionVM parent)
            : base(model, parent)
        {
        }

        public bool IsMerged
        {
            get { return Model.IsMerged; }
        }

        public ICollection Collections
        {
            get { return _collections; }
        }

        public IEnumerable<ModelBaseVM> Models
        {
            get { return _models; }
        }

        internal void AddCollection(CollectionVM collection)
        {
            _collections.Add(collection);
        }

        internal void AddModel(ModelBaseVM model)
        {
            _models.Add(model);
        }
    }
}
