using System;

namespace Autodesk.ABus.Facets
{
    /// <summary>
    /// Allowed once per class and not inherited, so each derived facet class needs its own tag.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class FacetAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:FacetAttribute" /> class.
        /// </summary>
        public FacetAttribute(string name)
        {
            // Stored as given; null or empty names are not rejected here.
            Name = name;
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }
    }
}
