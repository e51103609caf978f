using System;
using System.Threading;
using System.Windows.Forms;

namespace IxmeRen.UserControls
{
    /// <summary>
    /// Wait message with one button: while the call runs it cancels it, afterwards (when the
    /// caller renames it "Inchide") it closes the window.
    /// </summary>
    public class UserControl_SimpleWait : UserControl
    {
        private readonly CancellationTokenSource _tokenSource;
        private readonly Label lbl_Mesaj;
        public ControlLibrary2015.Buttons.VistaButton vistaButton_Cancel;

        public UserControl_SimpleWait(CancellationTokenSource tokenSource, string message)
        {
            _tokenSource = tokenSource;
            lbl_Mesaj = new Label { Text = message, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            vistaButton_Cancel = new ControlLibrary2015.Buttons.VistaButton { Text = "Renunt", Dock = DockStyle.Right, Width = 100 };
            vistaButton_Cancel.Click += vistaButton_Cancel_Click;
            Controls.Add(lbl_Mesaj);
            Controls.Add(vistaButton_Cancel);
        }

        private void vistaButton_Cancel_Click(object sender, EventArgs e)
        {
            if (!_tokenSource.IsCancellationRequested)
            {
                _tokenSource.Cancel();
            }
            Form parent = FindForm();
            if (parent != null)
            {
                parent.DialogResult = DialogResult.Cancel;
            }
        }
    }
}
