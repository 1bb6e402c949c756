/*
 * Holds one static lookup, built when the class is first used, from each listed GlueClientType to
 * a product name string.
 */
using System.Collections.Generic;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation
{
    public class ClientProductConstants
    {
        /// <summary>
        /// Values repeat: the plugin types GluePlugin, RevitPlugin, NavisworksPlugin, AutoCADPlugin
        /// and FabricationPlugin all give "GluePlugin", and the three Layout plugin types give
        /// "LayoutPlugin". A product string therefore cannot be mapped back to a single client
        /// type.
        /// </summary>
        public static Dictionary<GlueClientType, string> mProduct = 
            new Dictionary<GlueClientType, string>
        {
            { GlueClientType.TestHarness, "TestHarness" },
            { GlueClientType.Desktop, "GlueDesktop" },
            { GlueClientType.IPAD, "GlueMobile" },
            { GlueClientType.Web, "GlueWeb" },
            { GlueClientType.GluePlugin, "GluePlugin" },
            { GlueClientType.RevitPlugin, "GluePlugin" },
            { GlueClientType.NavisworksPlugin, "GluePlugin" },
            { GlueClientType.AutoCADPlugin, "GluePlugin" },
            { GlueClientType.NavisworksManage, "NavisworksManage" },
            { GlueClientType.BIM360Navisworks, "BIM360Navisworks" },
            { GlueClientType.IPADLayout, "Layout" },
            { GlueClientType.LayoutRevitPlugin, "LayoutPlugin" },
            { GlueClientType.LayoutNavisworksPlugin, "LayoutPlugin" },
            { GlueClientType.LayoutAutoCADPlugin, "LayoutPlugin" },
            { GlueClientType.FabricationPlugin, "GluePlugin" },
        };
    }
}
