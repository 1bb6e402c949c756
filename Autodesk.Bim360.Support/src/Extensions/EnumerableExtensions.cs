using System.Collections.Generic;

namespace Autodesk.Bim360.Support.Extensions
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// A sequence holding the one item. Called statically, not as an extension, so it never
        /// competes with LINQ's AsEnumerable on collections.
        /// </summary>
        public static IEnumerable<T> AsEnumerable<T>(T item)
        {
            yield return item;
        }
    }
}
