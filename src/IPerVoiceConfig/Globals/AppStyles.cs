/*
 * Supplies one shared hyperlink style for the ObjectListView lists, built on first use and reused
 * afterwards. Normal links are black and underlined, hovered links are bold with a hand cursor,
 * and visited links are black and underlined with no font of their own.
 */
using System.Drawing;
using System.Windows.Forms;

using BrightIdeasSoftware;

namespace IPerVoiceConfig.Globals
{
    public class AppStyles
    {
        private static HyperlinkStyle defaultHyperlinkStyle;

        public static HyperlinkStyle DefaultHyperlinkStyle
        {
            get
            {
                // Only the first read builds the style; every later read returns the same
                // instance, so the lists that use it share one object.
                if (defaultHyperlinkStyle == null)
                {
                    defaultHyperlinkStyle = new HyperlinkStyle();

                    var style = new CellStyle();
                    style.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
                    style.FontStyle = FontStyle.Underline;
                    style.ForeColor = Color.Black;
                    defaultHyperlinkStyle.Normal = style;

                    style = new CellStyle();
                    style.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, (byte)0);
                    style.FontStyle = FontStyle.Bold;
                    style.ForeColor = Color.Black;
                    defaultHyperlinkStyle.Over = style;

                    defaultHyperlinkStyle.OverCursor = Cursors.Hand;

                    style = new CellStyle();
                    style.Font = null; //soluzione trovata per far rispettare al Over lo stile del Normal
                    style.FontStyle = FontStyle.Underline;
                    style.ForeColor = Color.Black;
                    defaultHyperlinkStyle.Visited = style;
                }
                return defaultHyperlinkStyle;
            }
        }
    }
}
