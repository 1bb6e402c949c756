/*
 * A bindable folder record that holds a name, an id, a parent id and a gluing state with its
 * message. Each setter stores the value and then raises PropertyChanged with the property's name,
 * so bound views refresh; it raises the event on every set, even when the value is unchanged. Name
 * and Id start as empty strings, while ParentId and GlueMessage start as null.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using BIM360GlueAddinsCommon.Annotations;

namespace BIM360GlueAddinsCommon.Entities
{
    public partial class Folder : INotifyPropertyChanged
    {
        private string _name = "";
        private string _id = "";
        /// <summary>
        /// FolderHelper fills this from a data row's ToString, so a database null becomes an empty
        /// string, and the helper treats an empty parent id as a top-level folder.
        /// </summary>
        private string _parentId;
        private bool _isGluing;
        private string _glueMessage;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        public string Id
        {
            get { return _id; }
            set
            {
                _id = value;
                OnPropertyChanged(nameof(Id));
            }
        }

        public string ParentId
        {
            get { return _parentId; }
            set
            {
                _parentId = value;
                OnPropertyChanged(nameof(ParentId));
            }
        }

        public bool IsGluing
        {
            get { return _isGluing; }
            set
            {
                _isGluing = value;
                OnPropertyChanged(nameof(IsGluing));
            }
        }

        public string GlueMessage
        {
            get { return _glueMessage; }
            set
            {
                _glueMessage = value;
                OnPropertyChanged(nameof(GlueMessage));
            }
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The null-conditional call makes a set with no subscribed handler a plain store.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
