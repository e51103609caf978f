/*
 * Carries default look values for a group button as public fields: a ButtonColors built from three
 * colours, a bold 8.25-point Arial font and a 150 by 60 size, created anew for each instance.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using BaseLine.UserControls;
using BaseLine.Forms;
using System.Resources;
using System.ComponentModel.Design;
using System.Drawing.Drawing2D;


namespace BaseLine.UserControls
{
    public class GroupSettings
    {
        public ButtonColors ButtonColor = new ButtonColors(Color.LightCyan, Color.SteelBlue, Color.DarkGray);

        public Font Font = new Font("Arial", 8.25f, FontStyle.Bold);
        public Size Size = new System.Drawing.Size(150, 60);
    }
}
