// Stand-in for CAD host B's API (not the host itself): a document held in memory with its elements, the
// one transaction that may be open on it (changes outside it are refused; a roll-back undoes them), its
// project locations, and the document events. The stand-in host creates documents through
// Application.NewDocument and raises DocumentSaved/DocumentClosing through Save and Close.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.Events;

namespace Autodesk.Revit.DB
{
    public partial class Document
    {
        private readonly List<Element> elements = new List<Element>();
        private readonly Dictionary<int, Element> elementsById = new Dictionary<int, Element>();
        private int nextId = 1;
        private ProjectLocation activeProjectLocation;
        private Transaction openTransaction;
        private readonly List<Action> undoLog = new List<Action>();
        private readonly List<ElementId> added = new List<ElementId>();
        private readonly List<ElementId> modified = new List<ElementId>();
        private readonly List<ElementId> deleted = new List<ElementId>();
        private readonly Units units = new Units();

        /// <summary>Host side: a new document of the given application (see Application.NewDocument).</summary>
        public Document(ApplicationServices.Application application, string pathName, bool isFamilyDocument)
        {
            Application = application;
            PathName = pathName;
            IsFamilyDocument = isFamilyDocument;
            Settings = new Settings(this);
            ParameterBindings = new BindingMap(this);
            if (!isFamilyDocument)
            {
                ProjectInformation = new ProjectInfo(this);
                activeProjectLocation = new ProjectLocation(this, "Internal");
            }
        }

        public ApplicationServices.Application Application { get; private set; }
        public string PathName { get; private set; }
        public bool IsFamilyDocument { get; private set; }
        public Settings Settings { get; private set; }
        public BindingMap ParameterBindings { get; private set; }
        public ProjectInfo ProjectInformation { get; private set; }

        public ProjectLocation ActiveProjectLocation
        {
            get { return activeProjectLocation; }
            set
            {
                if (value == null || value.Document != this || !elementsById.ContainsKey(value.Id.IntegerValue))
                {
                    throw new Exceptions.ArgumentException("The project location is not an element of this document.");
                }
                var old = activeProjectLocation;
                RecordChange(old == null ? null : old.Id, () => activeProjectLocation = old);
                activeProjectLocation = value;
            }
        }

        public event EventHandler<DocumentClosingEventArgs> DocumentClosing;
        public event EventHandler<DocumentSavedEventArgs> DocumentSaved;

        /// <summary>
        /// A null id gives null in this stub, where Revit throws an ArgumentNullException for a
        /// null argument.
        /// </summary>
        public Element GetElement(ElementId id)
        {
            Element element;
            if (id != null && elementsById.TryGetValue(id.IntegerValue, out element))
            {
                return element;
            }
            return null;
        }

        /// <summary>
        /// Only this one element is removed and reported here, while Revit also deletes the
        /// elements that depend on it and returns their ids as well.
        /// </summary>
        public ICollection<ElementId> Delete(ElementId elementId)
        {
            var element = GetElement(elementId);
            if (element == null)
            {
                throw new Exceptions.ArgumentException("The element does not exist in this document: " + elementId);
            }
            if (element == activeProjectLocation || element == ProjectInformation)
            {
                throw new Exceptions.ArgumentException("The element cannot be deleted: " + elementId);
            }
            RecordChange(null, () => Restore(element));
            Remove(element);
            deleted.Add(element.Id);
            return new List<ElementId> { element.Id };
        }

        /// <summary>
        /// The document's own Units object is returned, so changing it changes the document at
        /// once; Revit returns a copy that takes effect only through SetUnits.
        /// </summary>
        public Units GetUnits()
        {
            return units;
        }

        /// <summary>Host side: saves the document (nothing is written) and raises DocumentSaved.</summary>
        public void Save()
        {
            if (openTransaction != null)
            {
                throw new Exceptions.InvalidOperationException("The document cannot be saved while a transaction is open.");
            }
            DocumentSaved?.Invoke(this, new DocumentSavedEventArgs(this));
        }

        /// <summary>Host side: raises DocumentClosing; the host then forgets the document.</summary>
        public void Close()
        {
            // Unlike Revit, nothing is closed: the document and its elements stay usable after
            // this call.
            DocumentClosing?.Invoke(this, new DocumentClosingEventArgs(this));
        }

        public bool IsModifiable
        {
            get { return openTransaction != null; }
        }

        internal IEnumerable<Element> Elements
        {
            get { return elements.ToList(); }
        }

        internal ElementId Register(Element element)
        {
            var id = new ElementId(nextId++);
            elements.Add(element);
            elementsById.Add(id.IntegerValue, element);
            return id;
        }

        /// <summary>An element made by an API call (not by the host): needs the open transaction.</summary>
        internal void RecordAdded(Element element)
        {
            RecordChange(null, () => Remove(element));
            added.Add(element.Id);
        }

        /// <summary>
        /// Every change made through the API passes here: refused without an open transaction,
        /// otherwise its undo is kept for a roll-back and the element is reported as modified.
        /// </summary>
        internal void RecordChange(ElementId modifiedId, Action undo)
        {
            if (openTransaction == null)
            {
                throw new Exceptions.ModificationOutsideTransactionException("Attempt to modify the model outside of transaction.");
            }
            undoLog.Add(undo);
            if (modifiedId != null && !modified.Contains(modifiedId) && !added.Contains(modifiedId))
            {
                modified.Add(modifiedId);
            }
        }

        internal void BeginTransaction(Transaction transaction)
        {
            if (openTransaction != null)
            {
                throw new Exceptions.InvalidOperationException("Starting a new transaction is not permitted: transaction '" + openTransaction.GetName() + "' is open.");
            }
            openTransaction = transaction;
            undoLog.Clear();
            added.Clear();
            modified.Clear();
            deleted.Clear();
        }

        internal void EndTransaction(Transaction transaction, bool commit)
        {
            if (openTransaction != transaction)
            {
                throw new Exceptions.InvalidOperationException("The transaction is not the one open on this document.");
            }
            openTransaction = null;
            if (commit)
            {
                Application.RaiseDocumentChanged(new DocumentChangedEventArgs(this, new List<string> { transaction.GetName() },
                    added.ToList(), modified.ToList(), deleted.ToList()));
            }
            else
            {
                for (int i = undoLog.Count - 1; i >= 0; i--)
                {
                    undoLog[i]();
                }
            }
            undoLog.Clear();
        }

        private void Remove(Element element)
        {
            elements.Remove(element);
            elementsById.Remove(element.Id.IntegerValue);
        }

        private void Restore(Element element)
        {
            elements.Add(element);
            elementsById[element.Id.IntegerValue] = element;
        }
    }

    /// <summary>
    /// Revit's TransactionStatus also has Pending, Error and Proceed, which this stub never gives.
    /// </summary>
    public enum TransactionStatus { Uninitialized, Started, RolledBack, Committed }

    public class Transaction : IDisposable
    {
        private readonly Document document;
        private string name;
        private TransactionStatus status = TransactionStatus.Uninitialized;

        public Transaction(Document document, string name)
        {
            this.document = document;
            this.name = name;
        }

        public string GetName() { return name; }

        public TransactionStatus Start()
        {
            return Start(name);
        }

        public TransactionStatus Start(string transactionName)
        {
            if (string.IsNullOrEmpty(transactionName))
            {
                throw new Exceptions.InvalidOperationException("A transaction needs a name to start.");
            }
            if (status == TransactionStatus.Started)
            {
                throw new Exceptions.InvalidOperationException("The transaction has already been started.");
            }
            document.BeginTransaction(this);
            name = transactionName;
            status = TransactionStatus.Started;
            return status;
        }

        public TransactionStatus GetStatus() { return status; }

        /// <summary>
        /// Commit always succeeds here, with no failure processing; in Revit, failures found at
        /// commit can end the transaction RolledBack instead.
        /// </summary>
        public TransactionStatus Commit()
        {
            EnsureStarted();
            document.EndTransaction(this, true);
            status = TransactionStatus.Committed;
            return status;
        }

        public TransactionStatus RollBack()
        {
            EnsureStarted();
            document.EndTransaction(this, false);
            status = TransactionStatus.RolledBack;
            return status;
        }

        /// <summary>A transaction still open when disposed is rolled back.</summary>
        public void Dispose()
        {
            if (status == TransactionStatus.Started)
            {
                RollBack();
            }
        }

        private void EnsureStarted()
        {
            if (status != TransactionStatus.Started)
            {
                throw new Exceptions.InvalidOperationException("The transaction has not been started.");
            }
        }
    }
}
