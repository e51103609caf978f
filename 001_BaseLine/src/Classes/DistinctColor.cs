/*
 * Pairs a background and a foreground color, both fixed at construction because the properties are
 * get-only.
 */
using System.Drawing;
using System.Windows.Forms;
using BaseLine.UserControls;
using IxmeRen;

namespace BaseLine.Classes
{
    public class DistinctColor
    {
        public DistinctColor(Color backColor, Color foreColor)
        {
            BackColor = backColor;
            ForeColor = foreColor;
        }

        public Color BackColor { get; }
        public Color ForeColor { get; }
    }
}
