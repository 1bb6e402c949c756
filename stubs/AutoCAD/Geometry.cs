// Stand-in for CAD host A's managed API (not the host itself): the geometry types the add-in 010 uses.
using System;

namespace Autodesk.AutoCAD.Geometry
{
    public struct Point3d
    {
        public Point3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; private set; }
        public double Y { get; private set; }
        public double Z { get; private set; }

        public static Point3d Origin
        {
            get { return new Point3d(0, 0, 0); }
        }

        public double DistanceTo(Point3d point)
        {
            return (this - point).Length;
        }

        public Point3d TransformBy(Matrix3d leftSide)
        {
            return leftSide.Apply(X, Y, Z, 1);
        }

        public static Vector3d operator -(Point3d a, Point3d b)
        {
            return new Vector3d(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        }

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0},{1},{2})", X, Y, Z);
        }
    }

    public struct Point2d
    {
        public Point2d(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; private set; }
        public double Y { get; private set; }
    }

    public struct Vector3d
    {
        public Vector3d(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; private set; }
        public double Y { get; private set; }
        public double Z { get; private set; }

        public double Length
        {
            get { return Math.Sqrt(X * X + Y * Y + Z * Z); }
        }

        internal Vector3d Normal
        {
            get { double l = Length; return new Vector3d(X / l, Y / l, Z / l); }
        }

        internal Vector3d CrossProduct(Vector3d v)
        {
            return new Vector3d(Y * v.Z - Z * v.Y, Z * v.X - X * v.Z, X * v.Y - Y * v.X);
        }
    }

    /// <summary>A 4x4 transform acting on column vectors: p' = M * p.</summary>
    public struct Matrix3d
    {
        private readonly double[] m;

        private Matrix3d(double[] values)
        {
            m = values;
        }

        private double this[int row, int col]
        {
            get { return m == null ? (row == col ? 1 : 0) : m[row * 4 + col]; }
        }

        private static Matrix3d FromColumns(Vector3d x, Vector3d y, Vector3d z, Vector3d t)
        {
            return new Matrix3d(new[] { x.X, y.X, z.X, t.X, x.Y, y.Y, z.Y, t.Y, x.Z, y.Z, z.Z, t.Z, 0, 0, 0, 1.0 });
        }

        /// <summary>Maps plane coordinates (x, y on the plane through the origin with this normal) to world coordinates.</summary>
        public static Matrix3d PlaneToWorld(Vector3d normal)
        {
            // The in-plane x axis comes from crossing world Z (or world X when the normal is close
            // to Z) with the normal. The host instead uses the arbitrary axis algorithm, so here x
            // and y can be turned within the plane compared with the host's axes.
            Vector3d z = normal.Normal;
            Vector3d helper = Math.Abs(z.Z) < 0.9 ? new Vector3d(0, 0, 1) : new Vector3d(1, 0, 0);
            Vector3d x = helper.CrossProduct(z).Normal;
            Vector3d y = z.CrossProduct(x);
            return FromColumns(x, y, z, new Vector3d(0, 0, 0));
        }

        public static Matrix3d Displacement(Vector3d vector)
        {
            return FromColumns(new Vector3d(1, 0, 0), new Vector3d(0, 1, 0), new Vector3d(0, 0, 1), vector);
        }

        /// <summary>Rotation by angle (radians, right-handed) about the axis through center.</summary>
        public static Matrix3d Rotation(double angle, Vector3d axis, Point3d center)
        {
            Vector3d u = axis.Normal;
            double c = Math.Cos(angle), s = Math.Sin(angle), t = 1 - c;
            var r = new Matrix3d(new[]
            {
                t * u.X * u.X + c, t * u.X * u.Y - s * u.Z, t * u.X * u.Z + s * u.Y, 0,
                t * u.X * u.Y + s * u.Z, t * u.Y * u.Y + c, t * u.Y * u.Z - s * u.X, 0,
                t * u.X * u.Z - s * u.Y, t * u.Y * u.Z + s * u.X, t * u.Z * u.Z + c, 0,
                0, 0, 0, 1.0
            });
            Vector3d toCenter = center - Point3d.Origin;
            return Displacement(toCenter) * r * Displacement(new Vector3d(-toCenter.X, -toCenter.Y, -toCenter.Z));
        }

        /// <summary>Inverse of an affine transform (rotation/scale part inverted by cofactors).</summary>
        public Matrix3d Inverse()
        {
            double a = this[0, 0], b = this[0, 1], c = this[0, 2], d = this[1, 0], e = this[1, 1], f = this[1, 2], g = this[2, 0], h = this[2, 1], i = this[2, 2];
            double det = a * (e * i - f * h) - b * (d * i - f * g) + c * (d * h - e * g);
            var inv = new[]
            {
                (e * i - f * h) / det, (c * h - b * i) / det, (b * f - c * e) / det,
                (f * g - d * i) / det, (a * i - c * g) / det, (c * d - a * f) / det,
                (d * h - e * g) / det, (b * g - a * h) / det, (a * e - b * d) / det
            };
            double tx = this[0, 3], ty = this[1, 3], tz = this[2, 3];
            return new Matrix3d(new[]
            {
                inv[0], inv[1], inv[2], -(inv[0] * tx + inv[1] * ty + inv[2] * tz),
                inv[3], inv[4], inv[5], -(inv[3] * tx + inv[4] * ty + inv[5] * tz),
                inv[6], inv[7], inv[8], -(inv[6] * tx + inv[7] * ty + inv[8] * tz),
                0, 0, 0, 1.0
            });
        }

        public static Matrix3d operator *(Matrix3d a, Matrix3d b)
        {
            var r = new double[16];
            for (int row = 0; row < 4; row++)
                for (int col = 0; col < 4; col++)
                    for (int k = 0; k < 4; k++)
                        r[row * 4 + col] += a[row, k] * b[k, col];
            return new Matrix3d(r);
        }

        internal Point3d Apply(double x, double y, double z, double w)
        {
            return new Point3d(
                this[0, 0] * x + this[0, 1] * y + this[0, 2] * z + this[0, 3] * w,
                this[1, 0] * x + this[1, 1] * y + this[1, 2] * z + this[1, 3] * w,
                this[2, 0] * x + this[2, 1] * y + this[2, 2] * z + this[2, 3] * w);
        }
    }
}
