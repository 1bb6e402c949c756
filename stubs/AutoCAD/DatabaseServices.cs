// Stand-in for CAD host A's managed API (not the host itself): the drawing database the add-in 010 reads
// and changes - objects found by id or handle, entities with layer, colour and visibility, model and
// paper space, transactions that commit (raising ObjectModified) or roll back, erase notification.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.Geometry;
using AcException = Autodesk.AutoCAD.Runtime.Exception;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public enum OpenMode
    {
        ForRead,
        ForWrite
    }

    public enum UnitsValue
    {
        Undefined,
        Inches,
        Feet,
        Miles,
        Millimeters,
        Centimeters,
        Meters,
        Kilometers,
        Yards,
        Decimeters
    }

    public struct Handle
    {
        public Handle(long value)
        {
            Value = value;
        }

        public long Value { get; private set; }

        public override string ToString()
        {
            return Value.ToString("X");
        }
    }

    /// <summary>Session id of a database object; OldIdPtr is its raw value, valid while the session lasts.</summary>
    public struct ObjectId
    {
        private readonly IntPtr value;

        public ObjectId(IntPtr value)
        {
            this.value = value;
        }

        public IntPtr OldIdPtr
        {
            get { return value; }
        }

        public bool IsErased
        {
            get { DBObject o = Target; return o != null && o.IsErased; }
        }

        public Handle Handle
        {
            get { DBObject o = Target; return o != null ? o.Handle : new Handle(0); }
        }

        internal DBObject Target
        {
            get { return Database.Find(value); }
        }

        public override string ToString()
        {
            return "(" + value + ")";
        }
    }

    public delegate void ObjectEventHandler(object sender, ObjectEventArgs e);

    public delegate void ObjectErasedEventHandler(object sender, ObjectErasedEventArgs e);

    public class ObjectEventArgs : EventArgs
    {
        internal ObjectEventArgs(DBObject dbObject)
        {
            DBObject = dbObject;
        }

        public DBObject DBObject { get; private set; }
    }

    /// <summary>
    /// Carries only the object in this stub. The host's ObjectErasedEventArgs also has an Erased
    /// flag that tells erasing from unerasing.
    /// </summary>
    public class ObjectErasedEventArgs : EventArgs
    {
        internal ObjectErasedEventArgs(DBObject dbObject)
        {
            DBObject = dbObject;
        }

        public DBObject DBObject { get; private set; }
    }

    public class Database
    {
        private static readonly Dictionary<IntPtr, DBObject> session = new Dictionary<IntPtr, DBObject>();
        private static long lastId;

        private readonly Dictionary<long, DBObject> byHandle = new Dictionary<long, DBObject>();
        private readonly BlockTableRecord modelSpace;
        private readonly BlockTableRecord paperSpace;
        private long lastHandle = 0x1F;

        /// <summary>A new empty drawing: a block table with model space and paper space, model space current.</summary>
        internal Database()
        {
            FingerprintGuid = Guid.NewGuid().ToString("B").ToUpperInvariant();
            TransactionManager = new TransactionManager();
            TileMode = true;
            var blockTable = new BlockTable();
            BlockTableId = Add(blockTable);
            modelSpace = new BlockTableRecord(BlockTableRecord.ModelSpace);
            paperSpace = new BlockTableRecord(BlockTableRecord.PaperSpace);
            blockTable.Add(modelSpace, Add(modelSpace));
            blockTable.Add(paperSpace, Add(paperSpace));
        }

        public event ObjectEventHandler ObjectModified;

        public TransactionManager TransactionManager { get; private set; }

        public ObjectId BlockTableId { get; private set; }

        public ObjectId CurrentSpaceId
        {
            get { return TileMode ? modelSpace.ObjectId : paperSpace.ObjectId; }
        }

        /// <summary>The drawing's identity, "{GUID}" in upper case; kept with the drawing.</summary>
        public string FingerprintGuid { get; private set; }

        /// <summary>True while model space fills the window (TILEMODE 1), false on a layout (paper space).</summary>
        public bool TileMode { get; internal set; }

        public Point3d Extmin { get { return Extents(modelSpace).MinPoint; } }
        public Point3d Extmax { get { return Extents(modelSpace).MaxPoint; } }
        public Point3d Pextmin { get { return Extents(paperSpace).MinPoint; } }
        public Point3d Pextmax { get { return Extents(paperSpace).MaxPoint; } }

        /// <summary>Number of committed changes since the drawing was opened or saved (DBMOD).</summary>
        internal int Changes { get; set; }

        internal BlockTableRecord ModelSpaceRecord { get { return modelSpace; } }
        internal BlockTableRecord PaperSpaceRecord { get { return paperSpace; } }

        /// <summary>
        /// Both createIfNotFound and identifier are ignored in this stub, so an unknown handle
        /// always throws eUnknownHandle. In the host, createIfNotFound set to true makes the call
        /// create an id for the handle instead of throwing.
        /// </summary>
        public ObjectId GetObjectId(bool createIfNotFound, Handle objHandle, int identifier)
        {
            DBObject o;
            if (!byHandle.TryGetValue(objHandle.Value, out o))
            {
                throw new AcException("eUnknownHandle");
            }
            return o.ObjectId;
        }

        internal static DBObject Find(IntPtr id)
        {
            DBObject o;
            lock (session)
            {
                session.TryGetValue(id, out o);
            }
            return o;
        }

        internal ObjectId Add(DBObject o)
        {
            var id = new ObjectId(new IntPtr(System.Threading.Interlocked.Increment(ref lastId)));
            o.ObjectId = id;
            o.Database = this;
            o.Handle = new Handle(++lastHandle);
            byHandle.Add(o.Handle.Value, o);
            lock (session)
            {
                session.Add(id.OldIdPtr, o);
            }
            return id;
        }

        internal void RaiseObjectModified(DBObject o)
        {
            Changes++;
            ObjectEventHandler handler = ObjectModified;
            if (handler != null)
            {
                handler(this, new ObjectEventArgs(o));
            }
        }

        /// <summary>Box around the visible entities of a space; an empty space gives an inverted box.</summary>
        private static Extents3d Extents(BlockTableRecord space)
        {
            var visible = space.Entities.Where(e => e.Visible).Select(e => e.GeometricExtents).ToList();
            if (visible.Count == 0)
            {
                return new Extents3d(new Point3d(1E+20, 1E+20, 1E+20), new Point3d(-1E+20, -1E+20, -1E+20));
            }
            return new Extents3d(
                new Point3d(visible.Min(x => x.MinPoint.X), visible.Min(x => x.MinPoint.Y), visible.Min(x => x.MinPoint.Z)),
                new Point3d(visible.Max(x => x.MaxPoint.X), visible.Max(x => x.MaxPoint.Y), visible.Max(x => x.MaxPoint.Z)));
        }
    }

    public class TransactionManager
    {
        internal TransactionManager()
        {
        }

        /// <summary>
        /// Each transaction started here stands alone, with no nesting and no top transaction. In
        /// the host, a transaction started while another is active is nested in it, and aborting
        /// the outer one also undoes the inner one.
        /// </summary>
        public Transaction StartTransaction()
        {
            return new Transaction();
        }
    }

    /// <summary>
    /// Objects opened for write stay write-enabled until the transaction ends. Commit keeps their changes
    /// and raises ObjectModified for each changed one; ending without Commit puts their state back.
    /// </summary>
    public class Transaction : IDisposable
    {
        private readonly List<KeyValuePair<DBObject, object>> opened = new List<KeyValuePair<DBObject, object>>();
        private bool ended;

        internal Transaction()
        {
        }

        public DBObject GetObject(ObjectId id, OpenMode mode)
        {
            return GetObject(id, mode, false, false);
        }

        /// <summary>Layers are not locked in this stand-in, so forceOpenOnLockedLayer changes nothing.</summary>
        public DBObject GetObject(ObjectId id, OpenMode mode, bool openErased, bool forceOpenOnLockedLayer)
        {
            if (ended)
            {
                throw new AcException("eNoActiveTransactions");
            }
            DBObject o = id.Target;
            if (o == null)
            {
                throw new AcException("eNullObjectId");
            }
            if (o.IsErased && !openErased)
            {
                throw new AcException("eWasErased");
            }
            if (mode == OpenMode.ForWrite && !opened.Any(x => x.Key == o))
            {
                o.WriteOpens++;
                opened.Add(new KeyValuePair<DBObject, object>(o, o.SaveState()));
            }
            return o;
        }

        public void Commit()
        {
            End(true);
        }

        public void Dispose()
        {
            End(false);
        }

        private void End(bool commit)
        {
            if (ended)
            {
                return;
            }
            ended = true;
            foreach (var entry in opened)
            {
                entry.Key.WriteOpens--;
                if (!commit)
                {
                    entry.Key.RestoreState(entry.Value);
                }
            }
            if (commit)
            {
                foreach (var entry in opened.Where(x => !x.Key.HasState(x.Value)))
                {
                    entry.Key.Database.RaiseObjectModified(entry.Key);
                }
            }
        }
    }

    public abstract class DBObject : IDisposable
    {
        public event ObjectErasedEventHandler Erased;

        public ObjectId ObjectId { get; internal set; }

        public ObjectId Id
        {
            get { return ObjectId; }
        }

        public Database Database { get; internal set; }

        public bool IsWriteEnabled
        {
            get { return Database == null || WriteOpens > 0; }
        }

        internal Handle Handle { get; set; }

        internal bool IsErased { get; private set; }

        internal int WriteOpens { get; set; }

        public void Dispose()
        {
        }

        /// <summary>Erases the object from its drawing and tells the Erased subscribers.</summary>
        internal void Erase()
        {
            // Unlike the host's Erase, this one does not check that the object is open for write;
            // the host throws eNotOpenForWrite in that case. It is also internal here, and it only
            // ever erases, so Erased never fires for an unerase.
            IsErased = true;
            ObjectErasedEventHandler handler = Erased;
            if (handler != null)
            {
                handler(this, new ObjectErasedEventArgs(this));
            }
        }

        internal virtual object SaveState()
        {
            return null;
        }

        internal virtual void RestoreState(object state)
        {
        }

        internal virtual bool HasState(object state)
        {
            return true;
        }

        /// <summary>A database object's properties change only while it is open for write.</summary>
        protected void AssertWriteEnabled()
        {
            if (!IsWriteEnabled)
            {
                throw new AcException("eNotOpenForWrite");
            }
        }
    }

    public abstract class Entity : DBObject
    {
        private bool visible = true;
        private Color color = Color.ByLayer;
        private string layer = "0";

        public bool Visible
        {
            get { return visible; }
            set { AssertWriteEnabled(); visible = value; }
        }

        public Color Color
        {
            get { return color; }
            set { AssertWriteEnabled(); color = value; }
        }

        internal string Layer
        {
            get { return layer; }
            set { AssertWriteEnabled(); layer = value; }
        }

        public abstract Extents3d GeometricExtents { get; }

        /// <summary>
        /// Never null in this stub, because it just wraps GeometricExtents. The host's Bounds gives
        /// null where the extents cannot be computed.
        /// </summary>
        public Extents3d? Bounds
        {
            get { return GeometricExtents; }
        }

        internal override object SaveState()
        {
            return Tuple.Create(visible, color, layer);
        }

        internal override void RestoreState(object state)
        {
            var s = (Tuple<bool, Color, string>)state;
            visible = s.Item1;
            color = s.Item2;
            layer = s.Item3;
        }

        internal override bool HasState(object state)
        {
            var s = (Tuple<bool, Color, string>)state;
            return visible == s.Item1 && color == s.Item2 && layer == s.Item3;
        }
    }

    public class Line : Entity
    {
        private readonly Point3d start;
        private readonly Point3d end;

        public Line(Point3d pointer1, Point3d pointer2)
        {
            start = pointer1;
            end = pointer2;
        }

        public override Extents3d GeometricExtents
        {
            get
            {
                return new Extents3d(
                    new Point3d(Math.Min(start.X, end.X), Math.Min(start.Y, end.Y), Math.Min(start.Z, end.Z)),
                    new Point3d(Math.Max(start.X, end.X), Math.Max(start.Y, end.Y), Math.Max(start.Z, end.Z)));
            }
        }
    }

    /// <summary>An entity of a class the host does not know (its application is absent); only its box is known.</summary>
    public class ProxyEntity : Entity
    {
        private readonly Extents3d extents;

        internal ProxyEntity(Extents3d extents)
        {
            this.extents = extents;
        }

        public override Extents3d GeometricExtents
        {
            get { return extents; }
        }
    }

    public class BlockTable : DBObject
    {
        private readonly Dictionary<string, ObjectId> records = new Dictionary<string, ObjectId>(StringComparer.OrdinalIgnoreCase);

        internal BlockTable()
        {
        }

        public ObjectId this[string key]
        {
            get
            {
                ObjectId id;
                if (!records.TryGetValue(key, out id))
                {
                    throw new AcException("eKeyNotFound");
                }
                return id;
            }
        }

        internal void Add(BlockTableRecord record, ObjectId id)
        {
            records.Add(record.Name, id);
        }
    }

    /// <summary>A space (model or paper): enumerates the ids of its entities that are not erased.</summary>
    public class BlockTableRecord : DBObject, IEnumerable<ObjectId>
    {
        public const string ModelSpace = "*Model_Space";
        internal const string PaperSpace = "*Paper_Space";

        private readonly List<Entity> entities = new List<Entity>();

        internal BlockTableRecord(string name)
        {
            Name = name;
        }

        internal string Name { get; private set; }

        internal IEnumerable<Entity> Entities
        {
            get { return entities.Where(e => !e.IsErased); }
        }

        internal ObjectId AppendEntity(Entity entity)
        {
            ObjectId id = Database.Add(entity);
            entities.Add(entity);
            return id;
        }

        public IEnumerator<ObjectId> GetEnumerator()
        {
            return Entities.Select(e => e.ObjectId).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>A view: what the editor shows (target, direction, size of the shown area, twist).</summary>
    public class ViewTableRecord : IDisposable
    {
        public ViewTableRecord()
        {
            ViewDirection = new Vector3d(0, 0, 1);
            Target = Point3d.Origin;
            CenterPoint = new Point2d(0, 0);
            Height = 100;
            Width = 150;
        }

        public Vector3d ViewDirection { get; set; }
        public Point3d Target { get; set; }
        public Point2d CenterPoint { get; set; }
        public double Height { get; set; }
        public double Width { get; set; }
        public double ViewTwist { get; set; }
        public bool PerspectiveEnabled { get; set; }
        public bool IsPaperspaceView { get; internal set; }

        internal ViewTableRecord CopyTo(ViewTableRecord other)
        {
            other.ViewDirection = ViewDirection;
            other.Target = Target;
            other.CenterPoint = CenterPoint;
            other.Height = Height;
            other.Width = Width;
            other.ViewTwist = ViewTwist;
            other.PerspectiveEnabled = PerspectiveEnabled;
            other.IsPaperspaceView = IsPaperspaceView;
            return other;
        }

        public void Dispose()
        {
        }
    }

    public struct Extents3d
    {
        public Extents3d(Point3d min, Point3d max)
        {
            MinPoint = min;
            MaxPoint = max;
        }

        public Point3d MinPoint { get; private set; }
        public Point3d MaxPoint { get; private set; }

        /// <summary>Replaces the box by the box around its eight transformed corners.</summary>
        public void TransformBy(Matrix3d transform)
        {
            var corners = new List<Point3d>();
            foreach (double x in new[] { MinPoint.X, MaxPoint.X })
                foreach (double y in new[] { MinPoint.Y, MaxPoint.Y })
                    foreach (double z in new[] { MinPoint.Z, MaxPoint.Z })
                        corners.Add(new Point3d(x, y, z).TransformBy(transform));
            MinPoint = new Point3d(corners.Min(p => p.X), corners.Min(p => p.Y), corners.Min(p => p.Z));
            MaxPoint = new Point3d(corners.Max(p => p.X), corners.Max(p => p.Y), corners.Max(p => p.Z));
        }
    }
}
