// Stand-in for CAD host A's managed API (not the host itself): application, document manager and
// documents, with the events the add-in 010 subscribes to and the system variables it reads and sets.
// The internal members are the host's side; examples/AutoCADHost drives them.
using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Internal;
using AcException = Autodesk.AutoCAD.Runtime.Exception;

namespace Autodesk.AutoCAD.ApplicationServices.Core
{
    public static class Application
    {
        private static readonly Dictionary<string, object> variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
        {
            { "WSCURRENT", "Drafting & Annotation" },
        };

        static Application()
        {
            DocumentManager = new DocumentCollection();
        }

        public static event SystemVariableChangedEventHandler SystemVariableChanged;

        public static event EventHandler BeginQuit;

        public static event EventHandler Idle;

        public static DocumentCollection DocumentManager { get; private set; }

        /// <summary>Names of the commands now running, ' separated (CMDNAMES); set by the host around each command.</summary>
        internal static string CommandNames { get; set; } = string.Empty;

        /// <summary>
        /// Reads a system variable. Drawing variables (DBMOD, TILEMODE, CVPORT) come from the active
        /// document; ONLINEUSERNAME from the host's sign-in; unknown names are refused.
        /// </summary>
        public static object GetSystemVariable(string name)
        {
            Document doc = DocumentManager.MdiActiveDocument;
            switch (name.ToUpperInvariant())
            {
                case "DBMOD":
                    return (short)(doc != null && doc.Database.Changes > 0 ? 1 : 0);
                case "TILEMODE":
                    return (short)(doc == null || doc.Database.TileMode ? 1 : 0);
                case "CVPORT":
                    return (short)(doc == null || doc.Database.TileMode ? 2 : 1);
                case "CMDNAMES":
                    return CommandNames;
                case "ONLINEUSERNAME":
                    return WSUtils.GetLoginUserName();
            }
            object value;
            if (!variables.TryGetValue(name, out value))
            {
                throw new AcException("eInvalidInput");
            }
            return value;
        }

        /// <summary>Sets TILEMODE (switching the active drawing between model and paper space) or a stored variable.</summary>
        public static void SetSystemVariable(string name, object value)
        {
            object old = GetSystemVariable(name);
            if (string.Equals(name, "TILEMODE", StringComparison.OrdinalIgnoreCase))
            {
                DocumentManager.MdiActiveDocument.Database.TileMode = Convert.ToInt16(value) != 0;
            }
            else if (variables.ContainsKey(name))
            {
                variables[name] = value;
            }
            else
            {
                throw new AcException("eIsReadOnly");
            }
            RaiseSystemVariableChanged(name, !Equals(Convert.ToString(old), Convert.ToString(GetSystemVariable(name))));
        }

        internal static void RaiseSystemVariableChanged(string name, bool changed)
        {
            SystemVariableChangedEventHandler handler = SystemVariableChanged;
            if (handler != null)
            {
                handler(null, new SystemVariableChangedEventArgs(name, changed));
            }
        }

        /// <summary>The host is idle between commands.</summary>
        internal static void RaiseIdle()
        {
            EventHandler handler = Idle;
            if (handler != null)
            {
                handler(null, EventArgs.Empty);
            }
        }

        /// <summary>The host is about to quit.</summary>
        internal static void RaiseBeginQuit()
        {
            EventHandler handler = BeginQuit;
            if (handler != null)
            {
                handler(null, EventArgs.Empty);
            }
        }
    }
}

namespace Autodesk.AutoCAD.ApplicationServices
{
    public enum DocumentLockMode
    {
        AutoWrite,
        ProtectedAutoWrite
    }

    public delegate void SystemVariableChangedEventHandler(object sender, SystemVariableChangedEventArgs e);

    public delegate void CommandEventHandler(object sender, CommandEventArgs e);

    public delegate void DocumentBeginCloseEventHandler(object sender, DocumentBeginCloseEventArgs e);

    public delegate void DocumentCollectionEventHandler(object sender, DocumentCollectionEventArgs e);

    public class SystemVariableChangedEventArgs : EventArgs
    {
        internal SystemVariableChangedEventArgs(string name, bool changed)
        {
            Name = name;
            Changed = changed;
        }

        public string Name { get; private set; }

        public bool Changed { get; private set; }
    }

    public class CommandEventArgs : EventArgs
    {
        internal CommandEventArgs(string globalCommandName)
        {
            GlobalCommandName = globalCommandName;
        }

        public string GlobalCommandName { get; private set; }
    }

    public class DocumentBeginCloseEventArgs : EventArgs
    {
        internal DocumentBeginCloseEventArgs()
        {
        }
    }

    public class DocumentCollectionEventArgs : EventArgs
    {
        internal DocumentCollectionEventArgs()
        {
        }
    }

    /// <summary>The open drawings; one of them is active.</summary>
    public class DocumentCollection
    {
        internal DocumentCollection()
        {
        }

        public event DocumentCollectionEventHandler DocumentToBeActivated;

        public Document MdiActiveDocument { get; private set; }

        /// <summary>Opens a drawing under the file name given (its database starts empty) and activates it.</summary>
        internal Document Open(string fileName)
        {
            var doc = new Document(fileName, new Database());
            Activate(doc);
            return doc;
        }

        internal void Activate(Document doc)
        {
            if (doc != MdiActiveDocument)
            {
                DocumentCollectionEventHandler handler = DocumentToBeActivated;
                if (handler != null)
                {
                    handler(this, new DocumentCollectionEventArgs());
                }
                MdiActiveDocument = doc;
            }
        }
    }

    public class Document
    {
        private readonly Queue<string> pendingInput = new Queue<string>();

        internal Document(string name, Database database)
        {
            Name = name;
            Database = database;
            Editor = new Editor(this);
        }

        public event CommandEventHandler CommandEnded;

        public event DocumentBeginCloseEventHandler BeginDocumentClose;

        /// <summary>Full path of the drawing file.</summary>
        public string Name { get; private set; }

        public Database Database { get; private set; }

        public Editor Editor { get; private set; }

        public bool IsActive
        {
            get { return Core.Application.DocumentManager.MdiActiveDocument == this; }
        }

        public DocumentLock LockDocument()
        {
            return LockDocument(DocumentLockMode.AutoWrite, null, null, true);
        }

        public DocumentLock LockDocument(DocumentLockMode lockMode, string globalCommandName, string localCommandName, bool promptIfFails)
        {
            return new DocumentLock();
        }

        /// <summary>Queues command-line input; the host reads it once the running command has ended.</summary>
        public void SendStringToExecute(string command, bool activate, bool wrapUpInactiveDoc, bool echoCommand)
        {
            pendingInput.Enqueue(command);
        }

        /// <summary>The next queued command-line input, or null when none is left.</summary>
        internal string TakeInput()
        {
            return pendingInput.Count > 0 ? pendingInput.Dequeue() : null;
        }

        internal void RaiseCommandEnded(string globalCommandName)
        {
            CommandEventHandler handler = CommandEnded;
            if (handler != null)
            {
                handler(this, new CommandEventArgs(globalCommandName));
            }
        }
    }

    /// <summary>The stand-in host runs one command at a time, so a lock waits for nobody.</summary>
    public sealed class DocumentLock : IDisposable
    {
        internal DocumentLock()
        {
        }

        public void Dispose()
        {
        }
    }
}
