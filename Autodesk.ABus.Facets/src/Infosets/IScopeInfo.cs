using System.Collections.Generic;
using Autodesk.ABus.Facets.Search;

namespace Autodesk.ABus.Infosets
{
    /// <summary>
    /// The scopes (project etc.) a resource belongs to.
    /// </summary>
    public interface IScopeInfo
    {
        IEnumerable<Scope> Scopes { get; set; }
    }
}
