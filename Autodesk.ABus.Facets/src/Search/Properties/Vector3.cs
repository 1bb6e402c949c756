using System;
using Newtonsoft.Json.Linq;

namespace Autodesk.ABus.Facets.Search.Properties
{
    /// <summary>
    ///     This is the core vector type used throughout the ABUS framework
    /// </summary>
    public class Vector3 : IEquatable<Vector3>
    {
        const string X_KEY = "x";
        const string Y_KEY = "y";
        const string Z_KEY = "z";

        /// <summary>
        /// Create
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="z"></param>
        public Vector3(double x, double y, double z)
        {
            JsonObject = new JObject();
            X = x;
            Y = y;
            Z = z;
        }

        internal Vector3(JObject array)
        {
            // Deep-cloned, so the source JObject stays independent. Missing coordinates read as 0.
            JsonObject = (JObject)array.DeepClone();
        }

        internal JObject JsonObject { get; private set; }

        /// <summary>
        /// CAST to double[]
        /// </summary>
        /// <returns></returns>
        public double[] ToArray()
        {
            return new[] { X, Y, Z };
        }

        /// <summary>
        /// Create From JSON
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static Vector3 Parse(string s)
        {
            return new Vector3(JObject.Parse(s));
        }

        /// <summary>
        /// Override ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return JsonObject.ToString(Newtonsoft.Json.Formatting.None);
        }

        /// <summary>
        /// Equality Operator
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public bool Equals(Vector3 other)
        {
            // Compares the JSON trees, so a missing key and an explicit 0 are unequal even though
            // X, Y and Z read the same. Passing null throws.
            return JToken.DeepEquals(JsonObject, other.JsonObject);
        }

        /// <summary>
        /// Override Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            var rhs = obj as Vector3;
            return rhs != null && Equals(rhs);
        }

        /// <summary>
        /// Override GetHashCode
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // The hash uses the numeric values, so vectors that are equal by JSON always hash
            // alike. Because XOR is symmetric, (1,2,3) and (3,2,1) collide.
            return X.GetHashCode() ^ Y.GetHashCode() ^ Z.GetHashCode();
        }

        /// <summary>
        /// X
        /// </summary>
        public double X
        {
            get { return GetProperty(X_KEY); }
            set { SetProperty(X_KEY, value); }
        }

        /// <summary>
        /// Y
        /// </summary>
        public double Y
        {
            get { return GetProperty(Y_KEY); }
            set { SetProperty(Y_KEY, value); }
        }

        /// <summary>
        /// Z
        /// </summary>
        public double Z
        {
            get { return GetProperty(Z_KEY); }
            set { SetProperty(Z_KEY, value); }
        }

        private double GetProperty(string key)
        {
            JToken val;
            if (JsonObject.TryGetValue(key, out val))
            {
                // A non-numeric token throws; only an absent key falls back to 0.
                return val.Value<double>();
            }
            return 0;
        }

        private void SetProperty(string key, double value)
        {
            JsonObject[key] = new JValue(value);
        }
    }
}
