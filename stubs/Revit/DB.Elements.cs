// Stand-in for CAD host B's API (not the host itself): element ids, elements and their kinds (types,
// project information, project locations), categories, element sets and the element collector. The
// stand-in host makes elements with the public constructors; each registers itself in its document.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Autodesk.Revit.DB
{
    public class ElementId : IEquatable<ElementId>
    {
        public static readonly ElementId InvalidElementId = new ElementId(-1);

        public ElementId(int id)
        {
            IntegerValue = id;
        }

        public int IntegerValue { get; private set; }

        public bool Equals(ElementId other)
        {
            return !ReferenceEquals(other, null) && other.IntegerValue == IntegerValue;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ElementId);
        }

        public override int GetHashCode()
        {
            return IntegerValue;
        }

        public override string ToString()
        {
            return IntegerValue.ToString();
        }

        public static bool operator ==(ElementId a, ElementId b)
        {
            return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        }

        public static bool operator !=(ElementId a, ElementId b)
        {
            return !(a == b);
        }
    }

    public class Element
    {
        private string name;
        private readonly ElementId typeId;
        // Values of the bound parameters, by definition key.
        private readonly Dictionary<object, string> parameterValues = new Dictionary<object, string>();

        /// <summary>Host side: an element of the document, of the given category and type.</summary>
        public Element(Document document, string name, Category category, ElementType type = null)
        {
            Document = document;
            this.name = name;
            Category = category;
            typeId = type == null ? ElementId.InvalidElementId : type.Id;
            ExportId = Guid.NewGuid();
            Id = document.Register(this);
        }

        public ElementId Id { get; private set; }
        public Document Document { get; private set; }
        public Category Category { get; private set; }
        internal Guid ExportId { get; private set; }

        public virtual string Name
        {
            get { return name; }
            set
            {
                var old = name;
                Document.RecordChange(Id, () => name = old);
                name = value;
            }
        }

        public ElementId GetTypeId()
        {
            return typeId;
        }

        /// <summary>The parameters bound to this element's category, by name.</summary>
        public ParameterMap ParametersMap
        {
            // Unlike Revit's ParametersMap, which also lists the element's built-in parameters,
            // this map holds only the parameters bound to the element's category in the document's
            // binding map, and it is rebuilt on each read.
            get
            {
                var map = new ParameterMap();
                foreach (var definition in Document.ParameterBindings.DefinitionsFor(Category))
                {
                    map.Add(new Parameter(this, definition));
                }
                return map;
            }
        }

        public Parameter get_Parameter(Guid guid)
        {
            return ParametersMap.Cast<Parameter>().FirstOrDefault(p => p.Definition is ExternalDefinition && ((ExternalDefinition)p.Definition).GUID == guid);
        }

        internal string GetValue(Definition definition)
        {
            string value;
            return parameterValues.TryGetValue(definition.Key, out value) ? value : null;
        }

        internal void SetValue(Definition definition, string value)
        {
            var key = definition.Key;
            string old;
            bool had = parameterValues.TryGetValue(key, out old);
            Document.RecordChange(Id, () => { if (had) parameterValues[key] = old; else parameterValues.Remove(key); });
            parameterValues[key] = value;
        }
    }

    public class ElementType : Element
    {
        /// <summary>Host side: a type (such as a view family type) named <paramref name="name"/>.</summary>
        public ElementType(Document document, string name, Category category = null) : base(document, name, category) { }
    }

    public class ProjectInfo : Element
    {
        internal ProjectInfo(Document document)
            : base(document, "Project Information", document.Settings.Categories[BuiltInCategory.OST_ProjectInformation]) { }
    }

    public class XYZ
    {
        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; private set; }
        public double Y { get; private set; }
        public double Z { get; private set; }
    }

    public class ProjectPosition
    {
        public ProjectPosition(double eastWest, double northSouth, double elevation, double angle)
        {
            EastWest = eastWest;
            NorthSouth = northSouth;
            Elevation = elevation;
            Angle = angle;
        }

        public double EastWest { get; private set; }
        public double NorthSouth { get; private set; }
        public double Elevation { get; private set; }
        public double Angle { get; private set; }
    }

    /// <summary>
    /// A named placement of the project in shared coordinates: the shared position of the internal
    /// origin and the rotation of the project about it.
    /// </summary>
    public class ProjectLocation : Element
    {
        private double eastWest, northSouth, elevation, angle;

        internal ProjectLocation(Document document, string name) : base(document, name, null) { }

        public ProjectLocation Duplicate(string name)
        {
            if (!Document.IsModifiable)
            {
                throw new Exceptions.ModificationOutsideTransactionException("Attempt to modify the model outside of transaction.");
            }
            var copy = new ProjectLocation(Document, name) { eastWest = eastWest, northSouth = northSouth, elevation = elevation, angle = angle };
            Document.RecordAdded(copy);
            return copy;
        }

        /// <summary>The shared position of the internal point <paramref name="point"/>.</summary>
        public ProjectPosition GetProjectPosition(XYZ point)
        {
            return new ProjectPosition(
                eastWest + point.X * Math.Cos(angle) - point.Y * Math.Sin(angle),
                northSouth + point.X * Math.Sin(angle) + point.Y * Math.Cos(angle),
                elevation + point.Z,
                angle);
        }

        /// <summary>Places the project so that the internal point <paramref name="point"/> lies at <paramref name="position"/>.</summary>
        public void SetProjectPosition(XYZ point, ProjectPosition position)
        {
            double oldEastWest = eastWest, oldNorthSouth = northSouth, oldElevation = elevation, oldAngle = angle;
            Document.RecordChange(Id, () => { eastWest = oldEastWest; northSouth = oldNorthSouth; elevation = oldElevation; angle = oldAngle; });
            angle = position.Angle;
            eastWest = position.EastWest - (point.X * Math.Cos(angle) - point.Y * Math.Sin(angle));
            northSouth = position.NorthSouth - (point.X * Math.Sin(angle) + point.Y * Math.Cos(angle));
            elevation = position.Elevation - point.Z;
        }
    }

    /// <summary>
    /// Only these six categories exist here, whereas Revit's BuiltInCategory has hundreds, and the
    /// numbers differ: OST_Walls, for example, is -2000011 in Revit.
    /// </summary>
    public enum BuiltInCategory
    {
        INVALID = -1,
        OST_ProjectInformation = -2000001,
        OST_Views = -2000002,
        OST_Sheets = -2000003,
        OST_Walls = -2000004,
        OST_Doors = -2000005,
        OST_MechanicalEquipment = -2000006,
    }

    public class Category
    {
        internal Category(BuiltInCategory builtInCategory)
        {
            Id = new ElementId((int)builtInCategory);
            // "OST_MechanicalEquipment" is shown as "Mechanical Equipment".
            Name = Regex.Replace(builtInCategory.ToString().Substring(4), "(?<=[a-z])(?=[A-Z])", " ");
        }

        public ElementId Id { get; private set; }
        public string Name { get; private set; }
    }

    public class Categories
    {
        private readonly List<Category> categories;

        internal Categories()
        {
            categories = Enum.GetValues(typeof(BuiltInCategory)).Cast<BuiltInCategory>()
                .Where(c => c != BuiltInCategory.INVALID).Select(c => new Category(c)).ToList();
        }

        public Category this[BuiltInCategory builtInCategory]
        {
            get { return categories.FirstOrDefault(c => c.Id.IntegerValue == (int)builtInCategory); }
        }
    }

    public class Settings
    {
        internal Settings(Document document)
        {
            Categories = new Categories();
        }

        public Categories Categories { get; private set; }
    }

    public class CategorySet : IEnumerable<Category>
    {
        private readonly List<Category> categories = new List<Category>();

        public bool Insert(Category category)
        {
            if (category == null || Contains(category))
            {
                return false;
            }
            categories.Add(category);
            return true;
        }

        public bool Contains(Category category)
        {
            return category != null && categories.Any(c => c.Id == category.Id);
        }

        public bool IsEmpty { get { return categories.Count == 0; } }

        public IEnumerator<Category> GetEnumerator() { return categories.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>The elements a command may hand back to the host; the stand-in host hands the commands an empty set.</summary>
    public class ElementSet
    {
    }

    /// <summary>
    /// Collects the elements of a document that pass every filter applied; as in the host, at least one
    /// filter must be applied before the elements are read.
    /// </summary>
    public class FilteredElementCollector : IEnumerable<Element>
    {
        private readonly Document document;
        private readonly List<Func<Element, bool>> filters = new List<Func<Element, bool>>();

        public FilteredElementCollector(Document document)
        {
            this.document = document;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            filters.Add(e => type.IsInstanceOfType(e));
            return this;
        }

        public FilteredElementCollector WhereElementIsNotElementType()
        {
            filters.Add(e => !(e is ElementType));
            return this;
        }

        public IList<Element> ToElements()
        {
            if (filters.Count == 0)
            {
                throw new Exceptions.InvalidOperationException("The collector does not have a filter applied.");
            }
            return document.Elements.Where(e => filters.All(f => f(e))).ToList();
        }

        public FilteredElementIterator GetElementIterator()
        {
            return new FilteredElementIterator(ToElements());
        }

        public IEnumerator<Element> GetEnumerator() { return ToElements().GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class FilteredElementIterator : IEnumerator<Element>
    {
        private readonly IList<Element> items;
        private int index = -1;

        internal FilteredElementIterator(IList<Element> items)
        {
            this.items = items;
        }

        public Element Current { get { return items[index]; } }

        object IEnumerator.Current { get { return Current; } }

        public bool MoveNext() { return ++index < items.Count; }

        public void Reset() { index = -1; }

        public void Dispose() { }
    }
}
