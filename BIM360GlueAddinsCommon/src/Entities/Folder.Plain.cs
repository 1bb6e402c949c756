/*
 * Simple holder for a folder's name, id and parent id, each a settable property over a private
 * field.
 */
namespace BIM360GlueAddinsCommon.Entities
{
    public class Folder
    {
        private string name;
        private string folderId;
        /// <summary>
        /// These fields have no initializer, so all three read as null until set.
        /// </summary>
        private string parentId;

        #region Property

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Id
        {
            get { return folderId; }
            set { folderId = value; }
        }

        public string ParentId
        {
            get { return parentId; }
            set { parentId = value; }
        }

        #endregion
    }
}
