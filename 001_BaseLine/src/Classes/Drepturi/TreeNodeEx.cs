/*
 * Tree node that carries a Rights instance; its constructor turns ShowAMS off while Show and
 * ShowAcces stay true.
 */
using System.Windows.Forms;

namespace BaseLine.Classes.Drepturi
{
    public class TreeNodeEx : TreeNode
    {
        public TreeNodeEx(string text)
            : base(text)
        {
            _rights.ShowAMS = false;
        }

        private Rights _rights = new Rights();

        public Rights Rights
        {
            get { return _rights; }
            set { _rights = value; }
        }
    }
}
