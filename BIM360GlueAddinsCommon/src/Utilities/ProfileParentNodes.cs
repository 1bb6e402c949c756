/*
 * Names the top-level nodes that profile settings are grouped under.
 */
using System.Security.Principal;

namespace BIM360GlueAddinsCommon.Utilities
{
    public enum ProfileParentNodes
    {
        UserInfo,
        Options,
        Viewer,
        Navigation,
        NavigationMode,
        Applications
    }
}
