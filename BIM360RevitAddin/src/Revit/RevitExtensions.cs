using System;

using Autodesk.Revit.DB;

namespace BIM360RevitAddin.Revit
{
    /// <summary>
    /// Elements by their export id, the id they carry in the files published from the host.
    /// </summary>
    public static class RevitExtensions
    {
        public static Guid GetExportGuid(this Element elem)
        {
            return ExportUtils.GetExportId(elem.Document, elem.Id);
        }

        /// <summary>
        /// The element whose export id is <paramref name="exportId"/>, or null; looked up in the
        /// document's index (RevitDocumentIndices).
        /// </summary>
        public static Element GetElement(this Document doc, Guid exportId)
        {
            return RevitDocumentIndices.Instance.GetIndex(doc).GetElement(exportId);
        }
    }
}
