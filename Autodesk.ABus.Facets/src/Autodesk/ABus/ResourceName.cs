using System;

namespace Autodesk.ABus
{
    /// <summary>
    /// The name of a resource, written as urn:namespace:type:id.
    /// </summary>
    [Serializable]
    public sealed class ResourceName : IEquatable<ResourceName>
    {
        const string URN_PREFIX = "urn";
        const char SEPARATOR = ':';

        /// <summary>
        /// Creates a new resource name from its parts.
        /// </summary>
        /// <param name="ns">The namespace, i.e. the owning service.</param>
        /// <param name="type">The type of the resource.</param>
        /// <param name="id">The id of the resource; it may itself contain ':'.</param>
        public ResourceName(string ns, string type, string id)
        {
            if (string.IsNullOrEmpty(ns) || ns.IndexOf(SEPARATOR) >= 0)
            {
                throw new ArgumentException("The namespace must be a non-empty name without ':'.", "ns");
            }
            if (string.IsNullOrEmpty(type) || type.IndexOf(SEPARATOR) >= 0)
            {
                throw new ArgumentException("The type must be a non-empty name without ':'.", "type");
            }
            if (string.IsNullOrEmpty(id))
            {
                throw new ArgumentException("The id must not be empty.", "id");
            }

            Namespace = ns;
            Type = type;
            Id = id;
        }

        public string Namespace { get; private set; }

        public string Type { get; private set; }

        public string Id { get; private set; }

        /// <summary>
        /// Parses a resource name from its string form urn:namespace:type:id.
        /// </summary>
        /// <exception cref="ArgumentException">The string is not a resource name.</exception>
        public static ResourceName FromString(string resourceName)
        {
            if (resourceName == null)
            {
                throw new ArgumentNullException("resourceName");
            }

            // Everything after the third separator belongs to the id.
            var parts = resourceName.Split(new[] {SEPARATOR}, 4);
            if (parts.Length != 4 || parts[0] != URN_PREFIX)
            {
                throw new ArgumentException("Not a resource name (urn:namespace:type:id): " + resourceName, "resourceName");
            }

            return new ResourceName(parts[1], parts[2], parts[3]);
        }

        public override string ToString()
        {
            return URN_PREFIX + SEPARATOR + Namespace + SEPARATOR + Type + SEPARATOR + Id;
        }

        public bool Equals(ResourceName other)
        {
            return other != null && ToString() == other.ToString();
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ResourceName);
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }
    }
}
