// Stand-in for CAD host A's managed API (not the host itself): the editor of a document - its selection
// prompt, answered by the host from the pick-first set or from the answers it was given, and its view.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.AutoCAD.EditorInput
{
    public enum PromptStatus
    {
        Cancel,
        Error,
        OK
    }

    public class PromptSelectionOptions
    {
        public bool RejectObjectsOnLockedLayers { get; set; }

        public string MessageForAdding { get; set; }
    }

    public class SelectionSet
    {
        private readonly ObjectId[] ids;

        internal SelectionSet(ObjectId[] ids)
        {
            this.ids = ids;
        }

        public ObjectId[] GetObjectIds()
        {
            return (ObjectId[])ids.Clone();
        }
    }

    public class PromptSelectionResult
    {
        internal PromptSelectionResult(PromptStatus status, SelectionSet value)
        {
            Status = status;
            Value = value;
        }

        public PromptStatus Status { get; private set; }

        public SelectionSet Value { get; private set; }
    }

    public class Editor
    {
        private readonly Document document;
        private readonly ViewTableRecord view = new ViewTableRecord();

        internal Editor(Document document)
        {
            this.document = document;
            SelectionAnswers = new Queue<Handle[]>();
        }

        /// <summary>Objects selected before the command; the host clears them for commands without UsePickSet.</summary>
        internal Handle[] PickFirst { get; set; }

        /// <summary>What the user picks at each selection prompt, in order; none left means the user cancels.</summary>
        internal Queue<Handle[]> SelectionAnswers { get; private set; }

        /// <summary>
        /// Prompts for objects. The pick-first set answers first, else the next answer. Only entities of
        /// the current space that are not erased can be picked; picking none is an error.
        /// </summary>
        public PromptSelectionResult GetSelection(PromptSelectionOptions options)
        {
            Handle[] picked = PickFirst;
            PickFirst = null;
            if (picked == null)
            {
                Console.WriteLine(options.MessageForAdding);
                if (SelectionAnswers.Count == 0)
                {
                    return new PromptSelectionResult(PromptStatus.Cancel, null);
                }
                picked = SelectionAnswers.Dequeue();
            }
            Database db = document.Database;
            var space = (BlockTableRecord)db.CurrentSpaceId.Target;
            ObjectId[] ids = space.Entities.Where(e => picked.Any(h => h.Value == e.Handle.Value)).Select(e => e.ObjectId).ToArray();
            if (ids.Length == 0)
            {
                return new PromptSelectionResult(PromptStatus.Error, null);
            }
            return new PromptSelectionResult(PromptStatus.OK, new SelectionSet(ids));
        }

        public ViewTableRecord GetCurrentView()
        {
            var copy = view.CopyTo(new ViewTableRecord());
            copy.IsPaperspaceView = !document.Database.TileMode;
            return copy;
        }

        public void SetCurrentView(ViewTableRecord value)
        {
            value.CopyTo(view);
        }
    }
}
