using System;
using System.Windows.Forms;

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : ControlLibrary2005.Forms.BaseForm
    {
        /// <summary>
        /// In an MDI child, Windows turns Ctrl+F6 into a WM_SYSCOMMAND (next window) sent to the child,
        /// which WndProc hands to the Ctrl+F6 shortcut (cash-in, fiscal receipt and its reprint).
        /// Mono's Form activates the next child itself instead, so the command is sent here as Windows sends it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (IsMdiChild && keyData == (Keys.Control | Keys.F6))
            {
                Message sysCommand = Message.Create(Handle, 0x0112, (IntPtr)0xF040, IntPtr.Zero);
                WndProc(ref sysCommand);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
