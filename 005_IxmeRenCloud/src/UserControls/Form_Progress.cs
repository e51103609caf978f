using System.Windows.Forms;

namespace IxmeRen.UserControls
{
    /// <summary>
    /// Small borderless window that shows one progress control while a cloud call runs.
    /// </summary>
    public class Form_Progress : Form
    {
        public Form_Progress()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Width = 400;
        }

        public void AddControl(UserControl control)
        {
            control.Dock = DockStyle.Fill;
            Controls.Add(control);
            ClientSize = new System.Drawing.Size(ClientSize.Width, control.Height);
        }
    }
}
