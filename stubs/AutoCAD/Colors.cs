// Stand-in for CAD host A's managed API (not the host itself): the colour type the add-in 010 uses.
namespace Autodesk.AutoCAD.Colors
{
    public sealed class Color
    {
        /// <summary>The colour a new entity has: it follows its layer.</summary>
        internal static readonly Color ByLayer = new Color("ByLayer");

        private readonly string name;

        private Color(string name)
        {
            this.name = name;
        }

        public static Color FromRgb(byte red, byte green, byte blue)
        {
            return new Color(red + "," + green + "," + blue);
        }

        public override string ToString()
        {
            return name;
        }
    }
}

namespace Autodesk.AutoCAD.GraphicsInterface
{
    // The add-in imports this namespace; of it only the visual style kind exists here.
    public enum VisualStyleType
    {
        Flat
    }
}
