/*
 * Menu item built on ToolStripMenuItemCustomText that carries its own Rights instance, all flags
 * true by default, and implements ICustomMenu. The attributes let the Windows Forms designer offer
 * it in menu strips and context menus, with a description and a toolbox bitmap.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using BaseLine.UserControls;
using System.Windows.Forms.Design;

namespace BaseLine.Classes.Drepturi
{
    [System.Windows.Forms.Design.ToolStripItemDesignerAvailability(System.Windows.Forms.Design.ToolStripItemDesignerAvailability.MenuStrip | System.Windows.Forms.Design.ToolStripItemDesignerAvailability.ContextMenuStrip)]
    [System.ComponentModel.Description("ToolStripMenuItem cu proprietati pentru drepturi")] 
    [System.Drawing.ToolboxBitmap(typeof(System.Windows.Forms.ToolStripButton), "ToolStripMenuItem")] 
    public class ToolStripMenuItemEx : ToolStripMenuItemCustomText, ICustomMenu
    {
        private Rights _rights = new Rights();

        public Rights Rights
        {
            get { return _rights; }
            set { _rights = value; }
        }
    }

}
