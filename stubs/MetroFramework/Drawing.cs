// Stand-in for the MetroFramework UI library, written from its callers in this project.
using System.Drawing;

namespace MetroFramework.Drawing
{
    public enum MetroFontSize { Tiny, Small, Medium }

    public enum MetroFontWeight { Light, Regular }

    /// <summary>
    /// Colours and fonts shared by the controls.
    /// </summary>
    internal static class MetroPaint
    {
        /// <summary>
        /// Accent colour of a style name such as "Blue" or "Silver"; Blue when none is set.
        /// </summary>
        public static Color StyleColor(string style)
        {
            if (style == null || style == "Blue")
            {
                return Color.FromArgb(0, 174, 219);
            }
            return style == "Silver" ? Color.FromArgb(85, 85, 85) : Color.FromName(style);
        }

        /// <summary>
        /// Segoe UI at 10, 12 or 14 pixels for Tiny, Small and Medium.
        /// </summary>
        public static Font GetFont(MetroFontSize size, MetroFontWeight weight)
        {
            return new Font(weight == MetroFontWeight.Light ? "Segoe UI Light" : "Segoe UI", 10 + 2 * (int)size, GraphicsUnit.Pixel);
        }
    }
}
