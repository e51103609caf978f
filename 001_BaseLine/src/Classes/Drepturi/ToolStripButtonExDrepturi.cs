/*
 * Toolbar button built on ToolStripButtonEx that carries its own Rights instance, all flags true,
 * and implements ICustomMenu.
 */
using System.Windows.Forms;
using ControlLibrary2015.ToolStripCustomItems;
using System.Windows.Forms.Design;

namespace BaseLine.Classes.Drepturi
{
    public class ToolStripButtonExDrepturi : ToolStripButtonEx, ICustomMenu
    {
        private Rights _rights = new Rights();

        public Rights Rights {
            get { return _rights; }
            set { _rights = value; }
        }
    }
}
