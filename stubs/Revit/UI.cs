// Stand-in for CAD host B's API (not the host itself): what the host hands an add-in: the interfaces of
// applications, commands and availability checks, the command data, the UI application with the active
// UI document (active view, selection, elements shown), the start-up application with ribbon and UI
// events, and external events run later by the host (ExternalEvent.ExecutePending).
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Events;

namespace Autodesk.Revit.UI
{
    public enum Result { Failed = -1, Succeeded = 0, Cancelled = 1 }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);
        Result OnShutdown(UIControlledApplication application);
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public interface IExternalCommandAvailability
    {
        bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories);
    }

    public class ExternalCommandData
    {
        /// <summary>Host side: the data a command gets when run from the active view.</summary>
        public ExternalCommandData(UIApplication application)
        {
            Application = application;
            View = application.ActiveUIDocument == null ? null : application.ActiveUIDocument.ActiveView;
        }

        public UIApplication Application { get; private set; }
        public View View { get; private set; }
    }

    public class UIApplication
    {
        /// <summary>Host side.</summary>
        public UIApplication(ApplicationServices.Application application)
        {
            Application = application;
        }

        public ApplicationServices.Application Application { get; private set; }

        public UIDocument ActiveUIDocument { get; private set; }

        public event EventHandler<ViewActivatingEventArgs> ViewActivating;
        public event EventHandler<ApplicationClosingEventArgs> ApplicationClosing;

        /// <summary>Host side: makes <paramref name="document"/> the active document, showing <paramref name="view"/>.</summary>
        public UIDocument Activate(Document document, View view)
        {
            var current = ActiveUIDocument == null ? null : ActiveUIDocument.ActiveView;
            ViewActivating?.Invoke(this, new ViewActivatingEventArgs(current, view));
            ActiveUIDocument = new UIDocument(document) { ActiveView = view };
            return ActiveUIDocument;
        }

        /// <summary>Host side: raised when the host is about to close.</summary>
        public void RaiseApplicationClosing()
        {
            ApplicationClosing?.Invoke(this, new ApplicationClosingEventArgs());
        }
    }

    public class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document;
            Selection = new Selection.Selection(document);
            ShownElementIds = new List<ElementId>();
        }

        public Document Document { get; private set; }
        public Selection.Selection Selection { get; private set; }

        public View ActiveView { get; internal set; }

        /// <summary>Host side: the elements the last ShowElements call brought into view.</summary>
        public IList<ElementId> ShownElementIds { get; private set; }

        /// <summary>Zooms the active view to the elements.</summary>
        public void ShowElements(ICollection<ElementId> elementIds)
        {
            if (elementIds == null || elementIds.Count == 0 || elementIds.Any(id => Document.GetElement(id) == null))
            {
                throw new Exceptions.ArgumentException("No elements to show, or one is not in this document.");
            }
            ShownElementIds = elementIds.ToList();
        }
    }

    public enum ExternalEventRequest { Accepted, Pending }

    public interface IExternalEventHandler
    {
        void Execute(UIApplication app);
        string GetName();
    }

    /// <summary>
    /// A request an add-in raises from outside an API call (such as a modeless window); the host runs
    /// the handler at its next idle moment, here when the stand-in host calls ExecutePending.
    /// </summary>
    public class ExternalEvent
    {
        private static readonly List<ExternalEvent> pending = new List<ExternalEvent>();
        private readonly IExternalEventHandler handler;

        private ExternalEvent(IExternalEventHandler handler)
        {
            this.handler = handler;
        }

        public static ExternalEvent Create(IExternalEventHandler handler)
        {
            if (handler == null)
            {
                throw new Exceptions.ArgumentException("The handler is missing.");
            }
            return new ExternalEvent(handler);
        }

        public ExternalEventRequest Raise()
        {
            lock (pending)
            {
                if (pending.Contains(this))
                {
                    return ExternalEventRequest.Pending;
                }
                pending.Add(this);
                return ExternalEventRequest.Accepted;
            }
        }

        /// <summary>Host side: runs the handlers of the raised events, in order; returns how many ran.</summary>
        public static int ExecutePending(UIApplication application)
        {
            int count = 0;
            while (true)
            {
                ExternalEvent next;
                lock (pending)
                {
                    if (pending.Count == 0)
                    {
                        return count;
                    }
                    next = pending[0];
                    pending.RemoveAt(0);
                }
                next.handler.Execute(application);
                count++;
            }
        }
    }
}

namespace Autodesk.Revit.UI.Selection
{
    public class Selection
    {
        private readonly Document document;
        private List<ElementId> ids = new List<ElementId>();

        internal Selection(Document document)
        {
            this.document = document;
        }

        public ICollection<ElementId> GetElementIds()
        {
            return ids.ToList();
        }

        public void SetElementIds(ICollection<ElementId> elementIds)
        {
            ids = elementIds.Where(id => document.GetElement(id) != null).ToList();
        }
    }
}

namespace Autodesk.Revit.UI.Events
{
    public class ApplicationClosingEventArgs : EventArgs
    {
    }

    public class ViewActivatingEventArgs : EventArgs
    {
        public ViewActivatingEventArgs(View currentActiveView, View newActiveView)
        {
            CurrentActiveView = currentActiveView;
            NewActiveView = newActiveView;
        }

        public View CurrentActiveView { get; private set; }
        public View NewActiveView { get; private set; }
    }
}
