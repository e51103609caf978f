// Stand-in for the outside PopupControl library: a drop-down that hosts a control and opens under
// another control. Built on WinForms' ToolStripDropDown; the opening animations are look only and
// are kept as a setting.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PopupControl
{
    [Flags]
    public enum PopupAnimations
    {
        None = 0,
        TopToBottom = 1,
        Slide = 2
    }

    public class Popup : ToolStripDropDown
    {
        private readonly Control _content;

        public Popup(Control content)
        {
            if (content == null)
                throw new ArgumentNullException("content");
            _content = content;
            AutoSize = false;
            Padding = Padding.Empty;
            Margin = Padding.Empty;
            ToolStripControlHost host = new ToolStripControlHost(content)
            {
                AutoSize = false,
                Margin = Padding.Empty,
                Padding = Padding.Empty
            };
            Size = host.Size = content.Size;
            Items.Add(host);
        }

        /// <summary>Whether the user may resize the popup; the stand-in keeps its size.</summary>
        public bool Resizable { get; set; }

        public bool FocusOnOpen { get; set; } = true;

        public PopupAnimations ShowingAnimation { get; set; }

        /// <summary>Opens the popup under the control.</summary>
        public void Show(Control control)
        {
            if (control == null)
                throw new ArgumentNullException("control");
            Show(control, new Point(0, control.Height));
        }

        protected override void OnOpened(EventArgs e)
        {
            if (FocusOnOpen)
                _content.Focus();
            base.OnOpened(e);
        }
    }

    /// <summary>A plain combo box (the library's drop-down list of fonts).</summary>
    public class ComboBox : System.Windows.Forms.ComboBox
    {
    }
}
