/*
 * Id and Name are read from the wrapped Model on each call, so the entity must be set. The three
 * tree flags live here and raise notifications through BaseVM. Parent is fixed at construction and
 * links each node to the node that contains it.
 */
using BIM360GlueAddinsCommon.ViewModels;

namespace BIM360GlueAddinsCommon
{
    /// <summary>
    /// A model or collection of the project's model structure. Id and Name come from the wrapped
    /// entity; the flags drive the structure tree.
    /// </summary>
    public class ModelBaseVM : BaseVM
    {
        private bool _isExpanded;
        /// <summary>
        /// Starts true, so a new node is shown until something hides it.
        /// </summary>
        private bool _isVisible = true;
        private bool _isSelected;

        public ModelBaseVM(Entities.Model model, ModelBaseVM parent)
        {
            Model = model;
            Parent = parent;
        }

        public Entities.Model Model { get; private set; }

        public ModelBaseVM Parent { get; private set; }

        public string Id
        {
            get { return Model.ID; }
        }

        public string Name
        {
            get { return Model.Name; }
        }

        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                // Notifies only on a real change, so setting the same value raises no event and
                // bound views are not refreshed needlessly.
                if (value != _isExpanded)
                {
                    _isExpanded = value;
                    OnPropertyChanged(() => IsExpanded);
                }
            }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                if (value != _isVisible)
                {
                    _isVisible = value;
                    OnPropertyChanged(() => IsVisible);
                }
            }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (value != _isSelected)
                {
                    _isSelected = value;
                    OnPropertyChanged(() => IsSelected);
                }
            }
        }
    }
}
