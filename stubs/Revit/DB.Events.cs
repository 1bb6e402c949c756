// Stand-in for CAD host B's API (not the host itself): arguments of the application and document events.
// The changed-element lists are real List<ElementId> objects, as 011 casts them with "as List<ElementId>".
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.Events
{
    public class ApplicationInitializedEventArgs : EventArgs
    {
    }

    public class DocumentClosingEventArgs : EventArgs
    {
        public DocumentClosingEventArgs(Document document) { Document = document; }
        public Document Document { get; private set; }
    }

    public class DocumentSavedEventArgs : EventArgs
    {
        public DocumentSavedEventArgs(Document document) { Document = document; }
        public Document Document { get; private set; }
    }

    public class DocumentChangedEventArgs : EventArgs
    {
        private readonly Document document;
        private readonly IList<string> transactionNames;
        private readonly List<ElementId> added, modified, deleted;

        public DocumentChangedEventArgs(Document document, IList<string> transactionNames,
            List<ElementId> added, List<ElementId> modified, List<ElementId> deleted)
        {
            this.document = document;
            this.transactionNames = transactionNames;
            this.added = added;
            this.modified = modified;
            this.deleted = deleted;
        }

        /// <summary>
        /// Unlike Revit's DocumentChangedEventArgs, which also has GetAddedElementIds and
        /// GetDocument, this stub keeps the added ids and the document but gives no way to read
        /// them.
        /// </summary>
        public IList<string> GetTransactionNames() { return new List<string>(transactionNames); }

        public ICollection<ElementId> GetModifiedElementIds() { return new List<ElementId>(modified); }

        public ICollection<ElementId> GetDeletedElementIds() { return new List<ElementId>(deleted); }
    }
}
