/*
 * Builds the User-Agent value as product/version, followed by a platform tag when the client type
 * has one. Both tables are built per instance and list the same fifteen client types, so a known
 * type gets both a product and a platform. A type missing from them falls back to a bare Glue
 * product with no tag.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Autodesk.Bim360.Glue.Rest.Client.Framework.Implementation.MessageBuilders
{
    public class GlueUserAgentBuilder
    {
        private readonly GlueClientType clientType;
        private readonly string clientVersion;

        /// <summary>
        /// Several plugin types share the product GluePlugin, and the Layout plugins share
        /// LayoutPlugin.
        /// </summary>
        private Dictionary<GlueClientType,string> glueProducts = new Dictionary<GlueClientType, string>
        {
            {GlueClientType.TestHarness, "TestHarness"},
            {GlueClientType.Desktop, "GlueDesktop"},
            {GlueClientType.IPAD, "GlueMobile"},
            {GlueClientType.Web, "GlueWeb"},
            {GlueClientType.GluePlugin, "GluePlugin"},
            {GlueClientType.RevitPlugin, "GluePlugin"},
            {GlueClientType.NavisworksPlugin, "GluePlugin"},
            {GlueClientType.AutoCADPlugin, "GluePlugin"},
            {GlueClientType.NavisworksManage, "NavisworksManage"},
            {GlueClientType.BIM360Navisworks, "BIM360Navisworks"},
            {GlueClientType.IPADLayout, "Layout"},
            {GlueClientType.LayoutRevitPlugin, "LayoutPlugin"},
            {GlueClientType.LayoutNavisworksPlugin, "LayoutPlugin"},
            {GlueClientType.LayoutAutoCADPlugin, "LayoutPlugin"},
            {GlueClientType.FabricationPlugin, "GluePlugin"}
        };

        /// <summary>
        /// Each type has its own platform value, so this table tells apart the types that share a
        /// product.
        /// </summary>
        private Dictionary<GlueClientType, string> gluePlatforms = new Dictionary<GlueClientType, string>
        {
            {GlueClientType.TestHarness, "TEST_HARNESS"},
            {GlueClientType.Desktop, "WINDOWS_DESKTOP"},
            {GlueClientType.IPAD, "IPAD"},
            {GlueClientType.Web, "WEB"},
            {GlueClientType.GluePlugin, "GLUE_PLUGIN"},
            {GlueClientType.RevitPlugin, "REVIT_PLUGIN"},
            {GlueClientType.NavisworksPlugin, "NAVISWORKS_PLUGIN"},
            {GlueClientType.AutoCADPlugin, "AUTOCAD_PLUGIN"},
            {GlueClientType.NavisworksManage, "NAVISWORKS_MANAGE"},
            {GlueClientType.BIM360Navisworks, "BIM360_NAVISWORKS"},
            {GlueClientType.IPADLayout, "IPAD_LAYOUT"},
            {GlueClientType.LayoutRevitPlugin, "LAYOUT_REVIT_PLUGIN"},
            {GlueClientType.LayoutNavisworksPlugin, "LAYOUT_NAVISWORKS_PLUGIN"},
            {GlueClientType.LayoutAutoCADPlugin, "LAYOUT_AUTOCAD_PLUGIN"},
            {GlueClientType.FabricationPlugin, "FABRICATION_PLUGIN"}
        };

        public GlueUserAgentBuilder(GlueClientType clientType, string clientVersion)
        {
            this.clientType = clientType;
            this.clientVersion = clientVersion;
        }

        /// <summary>
        /// Example: RevitPlugin with version "2.3" gives "GluePlugin/2.3 (platform=REVIT_PLUGIN)",
        /// and a type missing from both tables with a null or empty version gives "Glue/1.0".
        /// </summary>
        public string BuildUserAgent()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(glueProducts.ContainsKey(clientType)?glueProducts[clientType]: "Glue");
            stringBuilder.Append("/");

            // A null or empty version becomes 1.0, so the product token always carries a version.
            stringBuilder.Append(string.IsNullOrEmpty(this.clientVersion) ? "1.0" : this.clientVersion);

            if (gluePlatforms.ContainsKey(clientType))
            {
                stringBuilder.Append(" (");
                stringBuilder.Append("platform=");
                stringBuilder.Append(gluePlatforms[clientType]);
                stringBuilder.Append(")");
            }

            string userAgent = stringBuilder.ToString();
            return userAgent;
        }
        
    }
}
