// Stand-in for CAD host B's API (not the host itself): the two exports 011 calls. Each writes the named
// file as plain text (the exported view and the model elements with their export ids) so that what is
// uploaded afterwards has bytes; the optional exporter can be switched on and off by the stand-in host.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public enum NavisworksCoordinates { Internal, Shared }

    public enum NavisworksExportScope { Model, View }

    public class NavisworksExportOptions
    {
        public NavisworksExportOptions()
        {
            Coordinates = NavisworksCoordinates.Shared;
            ExportScope = NavisworksExportScope.Model;
            ViewId = ElementId.InvalidElementId;
            ExportLinks = true;
            ExportParts = false;
            ExportRoomGeometry = true;
        }

        public NavisworksCoordinates Coordinates { get; set; }
        public NavisworksExportScope ExportScope { get; set; }
        public ElementId ViewId { get; set; }
        public bool ExportRoomGeometry { get; set; }
        public bool ExportLinks { get; set; }
        public bool ExportParts { get; set; }
    }

    public enum DWFImageFormat { Lossless }

    public enum DWFImageQuality { Default, High }

    public class DWFExportOptions
    {
        public bool MergedViews { get; set; }
        public bool ExportObjectData { get; set; }
        public DWFImageFormat ImageFormat { get; set; }
        public DWFImageQuality ImageQuality { get; set; }
        public bool ExportingAreas { get; set; }
    }

    public static class OptionalFunctionalityUtils
    {
        /// <summary>Host side: whether the optional exporter of .nwc files is installed (not by default).</summary>
        public static bool NavisworksExporterInstalled { get; set; }

        public static bool IsNavisworksExporterAvailable()
        {
            return NavisworksExporterInstalled;
        }
    }

    public static class ExportUtils
    {
        /// <summary>The id an element carries in exported files.</summary>
        public static Guid GetExportId(Document document, ElementId elementId)
        {
            var element = document.GetElement(elementId);
            if (element == null)
            {
                throw new Exceptions.ArgumentException("The element does not exist in this document: " + elementId);
            }
            return element.ExportId;
        }
    }

    public partial class Document
    {
        /// <summary>Writes the view named in <paramref name="options"/> to folder/name as a .nwc file.</summary>
        public void Export(string folder, string name, NavisworksExportOptions options)
        {
            if (!OptionalFunctionalityUtils.IsNavisworksExporterAvailable())
            {
                throw new Exceptions.OptionalFunctionalityNotAvailableException("The exporter of .nwc files is not installed.");
            }
            var view = GetElement(options.ViewId) as View;
            if (options.ExportScope == NavisworksExportScope.View && (view == null || view.ViewType != ViewType.ThreeD))
            {
                throw new Exceptions.ArgumentException("The view to export is not a 3D view of this document.");
            }
            WriteExport(Path.Combine(folder, name), "nwc", new[] { view },
                "coordinates=" + options.Coordinates + " rooms=" + options.ExportRoomGeometry + " links=" + options.ExportLinks + " parts=" + options.ExportParts);
        }

        /// <summary>Writes the views to folder/name.dwf; false when there is no view or one cannot be printed.</summary>
        public bool Export(string folder, string name, ViewSet views, DWFExportOptions options)
        {
            if (views == null || views.IsEmpty || views.Any(v => v.Document != this || !v.CanBePrinted))
            {
                return false;
            }
            WriteExport(Path.Combine(folder, name + ".dwf"), "dwf", views,
                "merged=" + options.MergedViews + " objectdata=" + options.ExportObjectData + " areas=" + options.ExportingAreas);
            return true;
        }

        private void WriteExport(string path, string format, IEnumerable<View> views, string settings)
        {
            var lines = new List<string> { format + " export of " + PathName, settings };
            lines.AddRange(views.Select(v => "view\t" + v.Id + "\t" + v.ViewType + "\t" + v.Name));
            lines.AddRange(Elements.Where(e => !(e is ElementType) && !(e is View) && e.Category != null)
                .Select(e => "element\t" + e.ExportId + "\t" + e.Category.Name + "\t" + e.Name));
            File.WriteAllLines(path, lines);
        }
    }
}
