using System.Collections.Generic;
using Autodesk.ABus.Facets.Search;

namespace Autodesk.ABus.Infosets
{
    /// <summary>
    /// How a resource is accessed.
    /// </summary>
    public interface IAccessInfo
    {
        IEnumerable<AccessDef> AccessInfos { get; set; }
        bool IsPublic { get; set; }
        string AuthorizationSystemType { get; set; }
    }
}
