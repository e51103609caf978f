using System.Drawing;
using System.Windows.Forms;

namespace BaseLine.UserControls
{
    /// <summary>
    /// The second, smaller line of a ToolStripMenuItemCustomText (a hint under the caption); the
    /// renderer draws it when Show is set.
    /// </summary>
    public class Shortcut
    {
        public string Text { get; set; } = string.Empty;
        public Font Font { get; set; } = Control.DefaultFont;
        public Color ForeColor { get; set; } = Color.Black;
        public bool Show { get; set; }
    }
}
