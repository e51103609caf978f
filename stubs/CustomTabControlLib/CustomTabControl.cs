// Stand-in for the outside CustomTabControlLib library: a tab control with coloured tabs and tab
// pages that may show a form. Built on WinForms' TabControl/TabPage; the tab colours are look only.
using System.Drawing;
using System.Windows.Forms;
using ControlLibrary2005.Datagrids;

namespace CustomTabControlLib
{
    public class CustomTabControl : TabControl
    {
        public SelectionColor TabColor { get; set; }
        public SelectionColor TabHoverColor { get; set; }
        public SelectionColor TabSelectedColor { get; set; }
    }

    public class CustomTabPage : TabPage
    {
        public CustomTabPage()
        {
        }

        public CustomTabPage(string text) : base(text)
        {
        }

        /// <summary>Whether the user may close the page; the stand-in shows no close button.</summary>
        public bool Closable { get; set; } = true;

        public Color TabForeColor { get; set; }

        /// <summary>A form shown inside the page (the code sets none).</summary>
        public Form TabForm { get; set; }
    }
}
