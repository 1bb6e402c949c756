/*
 * Caches a lookup for each open Revit document from the export GUID of every non-type element to
 * that element. A single shared registry creates an index the first time a document is requested
 * and drops it when that document closes. Each index rebuilds itself from scratch whenever its
 * document is saved, and stops listening for saves once disposed.
 */
using System;
using System.Collections.Generic;

using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;

using BIM360GlueAddinsCommon.Utilities;

namespace BIM360RevitAddin.Revit
{
    public class RevitDocumentIndices
    {
        /// <summary>
        /// Holds one index per document; entries are added lazily by GetIndex.
        /// </summary>
        private Dictionary<Document, ElementIndices> elementsSet = new Dictionary<Document, ElementIndices>();

        private static RevitDocumentIndices instance = new RevitDocumentIndices();
        public static RevitDocumentIndices Instance { get { return instance; } }

        public ElementIndices GetIndex(Document doc)
        {
            if (!elementsSet.ContainsKey(doc))
            {
                Logger.InfoFormat("Requesting element fos a new document {0}", doc.PathName);

                // The handler is attached only on the first request, so it is registered once per
                // document.
                doc.DocumentClosing += (object s, DocumentClosingEventArgs e) =>
                {
                    Logger.InfoFormat("Release the element indices for document '{0}'.", doc.PathName);
                    elementsSet.Remove(doc);
                };

                elementsSet.Add(doc, new ElementIndices(doc));
            }

            // Repeat calls return the cached index without rescanning the document.
            return elementsSet[doc];
        }

        public void RemoveElementsSet(Document doc)
        {
            if (elementsSet.ContainsKey(doc))
            {
                // Detaches the save handler before the entry is dropped.
                elementsSet[doc].Dispose();
                elementsSet.Remove(doc);
            }
        }
    }

    public class ElementIndices : IDisposable
    {
        private Document m_doc;
        private Dictionary<Guid, Element> m_elements = new Dictionary<Guid, Element>();

        public ElementIndices(Document revit)
        {
            m_doc = revit;
            m_doc.DocumentSaved += DocumentSaved;

            BuildIndex();
        }

        private void DocumentSaved(object sender, DocumentSavedEventArgs e)
        {
            // The index is cleared first because BuildIndex uses Add, which throws on a key that
            // is already present.
            m_elements.Clear();
            BuildIndex();
        }

        public Element GetElement(Guid exportId)
        {
            if (m_elements.ContainsKey(exportId))
            {
                return m_elements[exportId];
            }

            // An unknown GUID returns null rather than throwing.
            return null;
        }

        private void BuildIndex()
        {
            foreach (var elem in new FilteredElementCollector(m_doc).WhereElementIsNotElementType())
            {
                // Element types are excluded by the collector filter, and two elements with the
                // same export GUID would make Add throw.
                m_elements.Add(elem.GetExportGuid(), elem);
            }

            Logger.InfoFormat("{0} elements indexed for model: {1}", m_elements.Count, m_doc.PathName);
        }

        public void Dispose()
        {
            m_doc.DocumentSaved -= DocumentSaved;
        }
    }
}
