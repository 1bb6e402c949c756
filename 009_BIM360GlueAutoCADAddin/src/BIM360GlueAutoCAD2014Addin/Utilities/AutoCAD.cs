/*
 * Implements the shared application interface for AutoCAD by reporting the name of the drawing
 * that is active in the MDI window. The name is read afresh on each access and is not cached.
 */
using System.Windows;
using Autodesk.AutoCAD.Geometry;
using BIM360GlueAddinsCommon.ViewModels;
using BIM360GlueAddinsCommon.Utilities;
using BIM360GlueAddinsCommon.Models;
using BIM360GlueAddinsCommon.WSSDataContracts;
using BIM360GlueAddinsCommon.Controls;
using Autodesk.AutoCAD.Runtime;

namespace BIM360GlueAutoCAD2014Addin.Utilities
{
    public class AutoCAD : BIM360GlueAddinsCommon.Helpers.IApplication
    {
        public string CurrentLoadedFileName
        {
            get
            {
                string currentLoadedFile = string.Empty;
                // Assumes a drawing is open; with none active the document is null and reading its
                // Name fails.
                Autodesk.AutoCAD.ApplicationServices.Document currentDoc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
                currentLoadedFile = currentDoc.Name;
                return currentLoadedFile;
            }
        }
    }
}
