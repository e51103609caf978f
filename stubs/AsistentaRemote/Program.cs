// Stand-in for the remote-assistance program (folder AsistentaRemote under Program Files) that
// Ajutor > Asistenta remote starts: the program and the vendor's service it connects to can't be
// had here. It opens a window saying so, which the user closes.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AsistentaRemote
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Form form = new Form { Text = "Asistenta remote", ClientSize = new Size(420, 140), StartPosition = FormStartPosition.CenterScreen };
            Label text = new Label
            {
                Text = "Programul de asistenta remote nu este disponibil aici: nu se poate face nicio conexiune.",
                Location = new Point(12, 12), Size = new Size(396, 60)
            };
            Button close = new Button { Text = "Inchide", Location = new Point(320, 100), Size = new Size(88, 28) };
            close.Click += (s, e) => form.Close();
            form.Controls.Add(text);
            form.Controls.Add(close);
            form.AcceptButton = close;
            Application.Run(form);
        }
    }
}
