/*
 * Code for the about dialog. The constructor shows the given image and stretches it only if it is
 * larger than the picture box. On load, the form builds name and version text from
 * Application.ProductVersion, then opens a Firebird connection to show the server, database and
 * server version. The database is shown only to administrators. Each link handler hands its label
 * text to Process.Start and shows any exception message instead of throwing.
 */
using BaseLine.Classes;
using ControlLibrary2015;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using ControlLibrary2015.Forms;

namespace BaseLine.Forms
{
    public partial class Form_Despre : Form_BaseEx
    {
        public Form_Despre(System.Drawing.Image pictureImage)
        {
            InitializeComponent();

            // Stretch applies if either side exceeds the 120x120 box; a smaller image keeps the
            // box's default size mode.
            if (pictureImage.Width > pictureBox1.Width || pictureImage.Height > pictureBox1.Height)
                pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;

            pictureBox1.Image = pictureImage;
        }

        private void Form_Despre_Load(object sender, EventArgs e)
        {
            helpProvider.HelpNamespace = globalShare.GetHelpNamespace();

            var version = new Version(Application.ProductVersion);
            label_Nume.Text = Application.ProductName + " " + version.Major + "." + version.Minor + "." + version.Build;
            label_BuildNumber.Text = "revision: " + version.Revision;

            FbConnection Cmd = globalShare.GetDataConnectionServer();

            // ServerVersion is read while the connection is open, before it is closed at the end.
            Functions.OpenConnection(Cmd);
            lbl_ServerConnection.Text = Cmd.DataSource;


            if (globalShare.currentUser.Tip == TipUser.Administrator)
                lbl_Database.Text = Cmd.Database;
            else
                lbl_Database.Text = "-";

            lbl_ServerVersion.Text = Cmd.ServerVersion;
            Functions.CloseConnection(Cmd);
        }

        private void linkLabel_Web_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(linkLabel_Web.Text.Trim());
            }
            catch (Exception ex)
            {
                Form_MessageBox.Show(ex.Message, "Eroare");
            }
        }

        private void linkLabel_Mail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The mailto: prefix makes the shell open the default mail client with this
                // address.
                Process.Start("mailto:" + linkLabel_Mail.Text.Trim());
            }
            catch (Exception ex)
            {
                Form_MessageBox.Show(ex.Message, "Eroare");
            }
        }
    }
}
