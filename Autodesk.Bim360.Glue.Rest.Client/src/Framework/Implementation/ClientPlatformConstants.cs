/*
 * Holds one static lookup, built when the class is first used, from each of fifteen GlueClientType
 * values to its own distinct upper-case platform string.
 */
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation
{
    public class ClientPlatformConstants
    {
        /// <summary>
        /// Each initializer entry is added with Add, so a repeated key throws during type
        /// initialization, and a GlueClientType missing here has no entry, so an indexer lookup for
        /// it throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<GlueClientType, string> mPlatform = 
            new Dictionary<GlueClientType, string>
        {
            { GlueClientType.TestHarness, "TEST_HARNESS" },
            { GlueClientType.Desktop, "WINDOWSDESKTOP" },
            { GlueClientType.IPAD, "IPAD" },
            { GlueClientType.Web, "WEB" },
            { GlueClientType.GluePlugin, "GLUE_PLUGIN" },
            { GlueClientType.RevitPlugin, "REVIT_PLUGIN" },
            { GlueClientType.NavisworksPlugin, "NAVISWORKS_PLUGIN" },
            { GlueClientType.AutoCADPlugin, "AUTOCAD_PLUGIN" },
            { GlueClientType.NavisworksManage, "NAVISWORKS_MANAGE" },
            { GlueClientType.BIM360Navisworks, "BIM360_NAVISWORKS" },
            { GlueClientType.IPADLayout, "IPAD_LAYOUT" },
            { GlueClientType.LayoutRevitPlugin, "LAYOUT_REVIT_PLUGIN" },
            { GlueClientType.LayoutNavisworksPlugin, "LAYOUT_NAVISWORKS_PLUGIN" },
            { GlueClientType.LayoutAutoCADPlugin, "LAYOUT_AUTOCAD_PLUGIN" },
            { GlueClientType.FabricationPlugin, "FABRICATION_PLUGIN" },
        };
    }
}
