/*
 * Treats two TypeData as equal when Name and ViewId both match, and hashes by ViewId parsed as an
 * integer, so any ViewId that does not parse hashes to 0.
 */
using System;
using System.Collections.Generic;

namespace BIM360RevitAddin
{
    public class EqualityComparer : IEqualityComparer<TypeData>
    {
        #region IEqualityComparer<TypeData> Members

        public bool Equals(TypeData x, TypeData y)
        {
            if (x.Name == y.Name && x.ViewId == y.ViewId)
                return true;
            return false;
        }

        public int GetHashCode(TypeData obj)
        {
            int viewId;

            if (!Int32.TryParse(obj.ViewId, out viewId))
            {
                viewId = 0;
            }

            return viewId;
        }

        #endregion
    }
}
