// Stand-in for CAD host B's API (not the host itself): views (3D views, sheets and the other view kinds),
// view sets, and the document's display units.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public enum ViewType
    {
        Undefined, FloorPlan, EngineeringPlan, AreaPlan, CeilingPlan, Elevation, Section, Detail, ThreeD,
        Schedule, DraftingView, DrawingSheet, Legend, Report, ProjectBrowser, SystemBrowser, CostReport,
        LoadsReport, PresureLossReport, ColumnSchedule, PanelSchedule, Walkthrough, Rendering, Internal,
    }

    public class View : Element
    {
        /// <summary>Host side: a view of the given kind whose view family type is <paramref name="viewFamilyType"/>.</summary>
        public View(Document document, string name, ViewType viewType, ElementType viewFamilyType)
            : this(document, name, viewType, viewFamilyType, BuiltInCategory.OST_Views) { }

        internal View(Document document, string name, ViewType viewType, ElementType viewFamilyType, BuiltInCategory category)
            : base(document, name, document.Settings.Categories[category], viewFamilyType)
        {
            ViewType = viewType;
        }

        public ViewType ViewType { get; private set; }

        /// <summary>Browser and internal views cannot be printed (or exported); the others can.</summary>
        public bool CanBePrinted
        {
            get
            {
                return ViewType != ViewType.Internal && ViewType != ViewType.Undefined
                    && ViewType != ViewType.ProjectBrowser && ViewType != ViewType.SystemBrowser;
            }
        }
    }

    public class View3D : View
    {
        /// <summary>Host side: a 3D view.</summary>
        public View3D(Document document, string name, ElementType viewFamilyType)
            : base(document, name, ViewType.ThreeD, viewFamilyType) { }
    }

    public class ViewSheet : View
    {
        /// <summary>Host side: a sheet numbered <paramref name="sheetNumber"/>.</summary>
        public ViewSheet(Document document, string sheetNumber, string name, ElementType viewFamilyType)
            : base(document, name, ViewType.DrawingSheet, viewFamilyType, BuiltInCategory.OST_Sheets)
        {
            SheetNumber = sheetNumber;
        }

        public string SheetNumber { get; private set; }
    }

    public class ViewSet : IEnumerable<View>
    {
        private readonly List<View> views = new List<View>();

        public bool Insert(View view)
        {
            if (view == null || views.Contains(view))
            {
                return false;
            }
            views.Add(view);
            return true;
        }

        public bool IsEmpty { get { return views.Count == 0; } }

        public IEnumerator<View> GetEnumerator() { return views.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public enum UnitType { UT_Undefined, UT_Length }

    public enum DisplayUnitType
    {
        DUT_UNDEFINED, DUT_METERS, DUT_CENTIMETERS, DUT_MILLIMETERS, DUT_DECIMAL_FEET, DUT_FEET_FRACTIONAL_INCHES,
        DUT_FRACTIONAL_INCHES, DUT_DECIMAL_INCHES, DUT_METERS_CENTIMETERS, DUT_DECIMETERS,
    }

    public class FormatOptions
    {
        public FormatOptions(DisplayUnitType displayUnits)
        {
            DisplayUnits = displayUnits;
        }

        public DisplayUnitType DisplayUnits { get; set; }
    }

    /// <summary>The display units of a document, by unit type; lengths show in decimal feet.</summary>
    public class Units
    {
        private readonly Dictionary<UnitType, FormatOptions> options = new Dictionary<UnitType, FormatOptions>
        {
            { UnitType.UT_Length, new FormatOptions(DisplayUnitType.DUT_DECIMAL_FEET) },
        };

        public FormatOptions GetFormatOptions(UnitType unitType)
        {
            FormatOptions result;
            if (!options.TryGetValue(unitType, out result))
            {
                throw new Exceptions.ArgumentException("Not a valid unit type: " + unitType);
            }
            return result;
        }
    }
}
