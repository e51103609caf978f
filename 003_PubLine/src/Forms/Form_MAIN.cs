/*
 * Starts and hosts the administration side of the program. The constructor sets titles and a
 * placeholder user; Load applies the skin, the saved window size and the hotel entries; Shown
 * awaits the database update and only then calls LogOff. Menu handlers either store a mode in the
 * shared global field and start that mode, or open forms as MDI children or modal dialogs through
 * three helpers. The shop and the order monitor close every open child and hide the menu strip
 * before showing their own maximised child. FormClosing saves the size that the next Load
 * restores.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Forms;
using PubLine.Classes;

namespace PubLine.Forms
{
    /// <summary>
    /// Main MDI window: holds the administration menu, signs the first user in and opens the
    /// mode screens and the configuration forms as its children.
    /// </summary>
    public partial class Form_MAIN : Form
    {
        public Form_MAIN()
        {
            InitializeComponent();

            // Set before Load and Shown run, so message boxes shown during skinning, the database
            // update or sign-in already carry the product name.
            globalShare.messageBoxTitle = globalShare.ProductFullName;
            Text = globalShare.ProductFullName;
            // Placeholder until the first sign-in, so the sign-in code can compare user codes.
            globalShare.currentUser = new User(TipUser.Custom);
        }

        private void Form_MAIN_Load(object sender, EventArgs e)
        {
            globalShare.SetSkin();

            // Full screen wins over the saved size. A LastSize of 0x0, which is what IsEmpty
            // tests, leaves the designer size in place.
            if (BaseLine.Properties.Settings.Default.StartFullScreen)
            {
                WindowState = FormWindowState.Maximized;
            }
            else if (!BaseLine.Properties.Settings.Default.LastSize.IsEmpty)
            {
                Size = BaseLine.Properties.Settings.Default.LastSize;
            }

            // Runs here and again after the configuration dialog closes, since that dialog can
            // change the setting.
            AfiseazaModulHotel();

            globalShare.ConfigureMButtons();
        }

        /// <summary>
        /// Accommodation entries are shown only with the hotel module enabled (Configurare program).
        /// </summary>
        private void AfiseazaModulHotel()
        {
            toolStripMenuItem_Cazare.Visible = BaseLine.Properties.Settings.Default.EnableHotelModule;
            toolStripMenuItem_SpatiiCazare.Visible = BaseLine.Properties.Settings.Default.EnableHotelModule;
            toolStripMenuItem_Tarife.Visible = BaseLine.Properties.Settings.Default.EnableHotelModule;
        }

        private async void Form_MAIN_Shown(object sender, EventArgs e)
        {
            // The database is copied from the clone on the first start, or brought up to date.
            await globalShare.UpdateDatabaseIfNeeded();

            // LogOff is reached only after the update task has completed; if the update throws,
            // this async void handler ends before LogOff.
            globalShare.LogOff();
        }

        private void Form_MAIN_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a normal window's size is stored; a maximised or minimised size would otherwise
            // become the restored size on the next start.
            if (WindowState == FormWindowState.Normal)
            {
                BaseLine.Properties.Settings.Default.LastSize = Size;
                BaseLine.Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Opens an administration form as a maximised MDI child, or brings forward the one of the
        /// same type that is already open.
        /// </summary>
        private void DeschideFereastra(Form frm)
        {
            // Matches on the exact runtime type. The form passed in has already been built, and
            // any handlers attached to it are thrown away with it. An open window of that type
            // keeps the handlers it was given when it first opened.
            Form existing = MdiChildren.FirstOrDefault(f => f.GetType() == frm.GetType());
            if (existing != null)
            {
                frm.Dispose();
                existing.Activate();
                return;
            }
            frm.MdiParent = this;
            // Maximised before Show, so the child appears at full size.
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        private void DeschideDialog(Form frm)
        {
            // A form shown with ShowDialog is not disposed when it closes, hence the explicit
            // Dispose once the dialog returns.
            frm.ShowDialog(this);
            frm.Dispose();
        }

        #region Operatii

        private void toolStripMenuItem_ModRestaurant_Click(object sender, EventArgs e)
        {
            // The mode is stored in the shared field before the start call.
            global._currentMode = Mode.RESTAURANT;
            global.StartModRestaurant();
        }

        private void toolStripMenuItem_ModMagazin_Click(object sender, EventArgs e)
        {
            // The shop sells on the pseudo-table -1 ("Magazin"), outside any mode.
            global._currentMode = Mode.NONE;
            // MdiChildren returns an array, so closing children inside the loop does not alter the
            // collection being enumerated.
            foreach (Form frm in MdiChildren)
            {
                frm.Close();
            }

            Masa masa = new Masa();
            masa.Cod = -1;
            masa.CodLocatie = 0;
            // The signed-in user's code must be an integer string, because int.Parse throws on
            // anything else.
            masa.CodOspatar = int.Parse(globalShare.currentUser.Cod);
            masa.DenumireOspatar = globalShare.currentUser.Denumire;
            masa.IdComanda = -1;

            Form_RESTAURANT frmRestaurant = new Form_RESTAURANT(masa);
            frmRestaurant.MdiParent = this;
            // A close that happens after another mode has been stored does not restart the
            // administration screen; only a close while the mode is still NONE does.
            frmRestaurant.FormClosed += (s, a) => { if (global._currentMode == Mode.NONE) globalShare.StartAdmin(); };
            // The shop screen replaces the menu, so the menu strip stays hidden while it is open.
            mainMenuStrip.Visible = false;
            frmRestaurant.WindowState = FormWindowState.Maximized;
            frmRestaurant.Show();
        }

        private void toolStripMenuItem_LivrariLaDomiciliu_Click(object sender, EventArgs e)
        {
            global._currentMode = Mode.LIVRARI;
            global.StartModLivrari();
        }

        private void toolStripMenuItem_Cazare_Click(object sender, EventArgs e)
        {
            global._currentMode = Mode.CAZARE;
            global.StartModCazare();
        }

        private void toolStripMenuItem_MonitorizareComenzi_Click(object sender, EventArgs e)
        {
            // The monitor has its own log-off and exit buttons, like the mode screens.
            foreach (Form frm in MdiChildren)
            {
                frm.Close();
            }
            // Same pattern as the shop: every child is closed and the menu is hidden before the
            // monitor opens maximised.
            mainMenuStrip.Visible = false;
            Form_MonitorizareComenzi frmMonitorizare = new Form_MonitorizareComenzi();
            frmMonitorizare.MdiParent = this;
            frmMonitorizare.WindowState = FormWindowState.Maximized;
            frmMonitorizare.Show();
        }

        private void toolStripMenuItem_CasaDeMarcat_Click(object sender, EventArgs e)
        {
            DeschideDialog(new Form_OperatiiCasaMarcat());
        }

        private void toolStripMenuItem_Monetar_Click(object sender, EventArgs e)
        {
            DeschideDialog(new Form_Monetar());
        }

        private void toolStripMenuItem_Comenzi_Click(object sender, EventArgs e)
        {
            // The same form type is opened from the Rapoarte menu, so either entry brings forward
            // the single open window.
            DeschideFereastra(new Form_SituatieComenzi());
        }

        private void toolStripMenuItem_Vanzari_Click(object sender, EventArgs e)
        {
            DeschideFereastra(new Form_Vanzari());
        }

        #endregion

        #region Rapoarte

        private void toolStripMenuItem_SituatieVanzari_Click(object sender, EventArgs e)
        {
            DeschideFereastra(new Form_SituatieComenzi());
        }

        #endregion

        #region Configurare

        private void toolStripMenuItem_Ospatari_Click(object sender, EventArgs e)
        {
            Form_ConfigurareOspatari frm = new Form_ConfigurareOspatari();
            // The "Mese" button of a waiter's row: the tables he serves.
            frm.MeseButtonClick += (s, a) =>
            {
                // The grid is looked up by name in all nested controls; the [0] index needs that
                // control to exist. The row read is the one current when the button is clicked.
                DataGridView grid = (DataGridView)frm.Controls.Find("extendedDataGridView_Ospatari", true)[0];
                // The waiter's "cod" column value, as text, selects the tables shown.
                DeschideDialog(new Form_OspatariMese(((System.Data.DataRowView)grid.CurrentRow.DataBoundItem)["cod"].ToString()));
            };
            DeschideFereastra(frm);
        }

        private void toolStripMenuItem_Mese_Click(object sender, EventArgs e)
        {
            DeschideFereastra(new Form_Mese());
        }

        private void toolStripMenuItem_SpatiiDeServire_Click(object sender, EventArgs e)
        {
            DeschideLocatii(0);
        }

        private void toolStripMenuItem_SpatiiCazare_Click(object sender, EventArgs e)
        {
            DeschideLocatii(1);
        }

        /// <summary>
        /// Service areas (0) and accommodation areas (1) are two windows of the same form.
        /// </summary>
        private void DeschideLocatii(int tip)
        {
            // Both area kinds use the same form type, so the window name tells them apart: tip 0
            // gives "Form_Locatii0", tip 1 gives "Form_Locatii1".
            string nume = "Form_Locatii" + tip.ToString();
            Form existing = MdiChildren.FirstOrDefault(f => f.Name == nume);
            if (existing != null)
            {
                existing.Activate();
                return;
            }
            Form_Locatii frm = new Form_Locatii(tip);
            frm.Name = nume;
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        private void toolStripMenuItem_Gestiuni_Click(object sender, EventArgs e)
        {
            DeschideFereastra(new Form_Gestiuni());
        }

        private void toolStripMenuItem_Grupe_Click(object sender, EventArgs e)
        {
            Form_Grupe frm = new Form_Grupe();
            // The "Specificatii" button of a top-level group's row: the kitchen notes it offers.
            DataGridView grid = (DataGridView)frm.Controls.Find("extendedDataGridView_Grupe", true)[0];
            // Attached before DeschideFereastra; if a groups window is already open, this new form
            // and its handler are disposed unused.
            grid.CellClick += (s, a) =>
            {
                // RowIndex -1 is the header row, and clicks in any column other than
                // Column_Specificatii are ignored.
                if (a.RowIndex < 0 || grid.Columns[a.ColumnIndex].Name != "Column_Specificatii") return;
                System.Data.DataRowView grupa = (System.Data.DataRowView)grid.Rows[a.RowIndex].DataBoundItem;
                // Codes containing a dot are skipped: "01" opens the notes, "01.02" does nothing.
                // Trim removes surrounding spaces before the test.
                if (grupa["cod"].ToString().Trim().Contains(".")) return;
                DeschideDialog(new Form_Specificatii(grupa["cod"].ToString(), grupa["denumire"].ToString()));
            };
            DeschideFereastra(frm);
        }

        private void toolStripMenuItem_Meniuri_Click(object sender, EventArgs e)
        {
            DeschideFereastra(new Form_Meniuri());
        }

        private void toolStripMenuItem_Tarife_Click(object sender, EventArgs e)
        {
            DeschideFereastra(new Form_Tarife());
        }

        private void toolStripMenuItem_Terti_Click(object sender, EventArgs e)
        {
            DeschideFereastra(new Form_Terti());
        }

        private void toolStripMenuItem_BlackList_Click(object sender, EventArgs e)
        {
            DeschideFereastra(new Form_BlackList());
        }

        private void toolStripMenuItem_Tichete_Click(object sender, EventArgs e)
        {
            DeschideFereastra(new Form_Tichete());
        }

        private void toolStripMenuItem_ConfigurareProgram_Click(object sender, EventArgs e)
        {
            DeschideDialog(new Form_Configurare());
            // Reapplied after the dialog returns, so the hotel entries follow a changed module
            // setting without a restart.
            AfiseazaModulHotel();
        }

        private void toolStripMenuItem_ConfigurareRapoarte_Click(object sender, EventArgs e)
        {
            DeschideDialog(new Form_ConfigurareRapoarte());
        }

        /// <summary>A gbak copy of the database in the backup folder, as CheckForBackupToday looks for it.</summary>
        private async void toolStripMenuItem_SalvareRestaurare_Click(object sender, EventArgs e)
        {
            // The backup is written to the backup directory, and the returned file path is shown
            // to the user.
            string fisier = await ControlLibrary2015.Firebird.FirebirdServer.GetLocalServer(globalShare.DatabasePath).BackupAsync(globalShare.DatabasePath, globalShare.GetBackupDirectory());
            Form_MessageBox.Show("Baza de date a fost salvata in " + fisier);
        }

        #endregion

        #region Ajutor

        private void toolStripMenuItem_ManualDeUtilizare_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, globalShare.GetHelpNamespace());
        }

        private void toolStripMenuItem_AsistentaRemote_Click(object sender, EventArgs e)
        {
            // A false return means the remote assistance program could not be started, and the
            // user is told it is not installed.
            if (!globalShare.StartRemoteApp("AsistentaRemote"))
            {
                Form_MessageBox.Show("Programul de asistenta remote nu este instalat pe acest calculator.");
            }
        }

        private void toolStripMenuItem_Despre_Click(object sender, EventArgs e)
        {
            // The form's own icon is converted to a bitmap and passed to the about dialog.
            DeschideDialog(new Form_Despre(Icon.ToBitmap()));
        }

        #endregion

        private void toolStripMenuItem_Iesire_Click(object sender, EventArgs e)
        {
            // Goes through the current user object, which is the placeholder from the constructor
            // until the first sign-in.
            globalShare.currentUser.ExitApplication();
        }

        private void toolStripMenuItem_User_Click(object sender, EventArgs e)
        {
            // The user menu entry signs the current user out through the same call the Shown
            // handler uses.
            globalShare.LogOff();
        }
    }
}
