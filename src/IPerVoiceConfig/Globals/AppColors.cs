/*
 * Gives the application's colors from one place, fixed system or transparent colors, and parses
 * HTML color strings through ColorTranslator.FromHtml, e.g. "#FF0000" gives red.
 */
using System.Drawing;

namespace IPerVoiceConfig.Globals
{
    public static class AppColors
    {
        public static Color GetColor(string htmlColor)
        {
            return ColorTranslator.FromHtml(htmlColor);
        }

        public static Color GetCheckBoxBkgColor()
        {
            return Color.Transparent;
        }
        public static Color GetFromDeviceBkgColor()
        {
            return SystemColors.ControlDark;
        }
        public static Color GetReadOnlyBkgColor()
        {
            return SystemColors.Control;
        }
        public static Color GetReadOnlyCellBkgColor()
        {
            return SystemColors.Window;
        }
    }
}
