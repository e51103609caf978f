/*
 * Toolbar button that carries its own Rights object for the ICustomMenu contract, and each button
 * starts with a fresh, separate instance.
 */
using System.Windows.Forms;
using ControlLibrary2005.ToolStripCustomItems;
using BaseLine.Forms;

namespace BaseLine.Classes.Drepturi
{
    public class ToolStripButtonEx : ToolStripButton, ICustomMenu
    {

        public Rights Rights
        {
            get { return _rights; }
            set { _rights = value; }
        }
        Rights _rights = new Rights();
    }

}
