/*
 * Shows the live orders of one stock location in a master grid of orders and a detail grid of
 * ordered items, and lets the user mark an item as prepared. On load it fills the waiters table,
 * builds one radio button per location the current user has no ospatari_gestiuni link to, plus one
 * extra button with an empty tag. It then opens a dedicated connection that listens for the
 * Firebird event "comanda_changed". Checking a button, or any event notification, runs
 * ActualizeazaDate, which merges the stored procedure's result into COMENZI and COMENZI_DETALII. A
 * one-second timer repaints both grids so the color handlers can blink recent rows, and selecting
 * an item loads its recipe into the lower panel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using System.IO;
using PubLine.Properties;
using System.Media;
using ControlLibrary2005.RadioButtons;
using ControlLibrary2005.Datagrids;
using ControlLibrary2005.Functions;
using BaseLine.Classes;
using System.Data.Common;
using PubLine.Datasets;

namespace PubLine.Forms
{
    public partial class Form_MonitorizareComenzi : Form
    {
        private string codGestiune = string.Empty;
        /// <summary>
        /// Connection opened by StartMonitorizare alongside the event listener and closed only in
        /// FormClosing.
        /// </summary>
        private FbConnection fbConn;
        private FbRemoteEvent fbEvent;

        public Form_MonitorizareComenzi()
        {
            InitializeComponent();
        }

        private void Form_MonitorizareComenzi_Load(object sender, EventArgs e)
        {
            helpProvider.HelpNamespace = globalShare.GetHelpNamespace();

            // Removes the radio buttons placed in the designer so that only the buttons built by
            // CitesteGestiuni are shown.
            flowLayoutPanel1.Controls.Clear();
            flowLayoutPanel1.AutoSize = true;

            lbl_Ospatar.Text = globalShare.currentUser.Denumire;

            Version aplVersion = new Version(Application.ProductVersion);
            lbl_PubLine.Text = Application.ProductName + " " + aplVersion.Major.ToString() + "." + aplVersion.Minor.ToString() + "." + aplVersion.Build.ToString();
            lbl_PubLine.Text += " rev " + aplVersion.Revision.ToString();

            // The Meniu column binds to denumire_meniu, and ActualizeazaDate writes that column by
            // name, so it has to exist before the first load.
            dS_Data.COMENZI_DETALII.Columns.Add("denumire_meniu");

            // Waiters are loaded so the Ospatar combobox column can show NUME for each COD_OSPATAR
            // value.
            FbCommand cmd = new FbCommand("SELECT * FROM ospatari", globalShare.GetDataConnectionServer());
            CommonFunctions.OpenConnection(cmd.Connection);
            dS_Data.OSPATARI.Load(cmd.ExecuteReader());
            CommonFunctions.CloseConnection(cmd.Connection);

            // The buttons must exist before the first one is checked below, because checking it
            // triggers the first data load. Index 0 always exists, since CitesteGestiuni adds the
            // extra button even when no location row is returned.
            CitesteGestiuni();
            StartMonitorizare();

            (flowLayoutPanel1.Controls[0] as VistaRadioButton).Checked = true;

            extendedDataGridView_Produse.ShowHideScrollBarHelperColumn();
        }

        private void CitesteGestiuni()
        {
            // The LEFT JOIN combined with IS NULL keeps only the locations that have no
            // ospatari_gestiuni row for the current user's code.
            FbCommand cmd = new FbCommand("SELECT gs.* from gestiuni_setari gs LEFT JOIN ospatari_gestiuni og on gs.cod_gestiune=og.cod_gestiune and og.cod_ospatar=@cod_ospatar WHERE (og.cod_gestiune IS NULL)", globalShare.GetDataConnectionServer());
            cmd.Parameters.AddWithValue("@cod_ospatar", globalShare.currentUser.Cod);
            CommonFunctions.OpenConnection(cmd.Connection);
            dS_Data.GESTIUNI_SETARI.Load(cmd.ExecuteReader());
            CommonFunctions.CloseConnection(cmd.Connection);

            foreach (DS_Data.GESTIUNI_SETARIRow row in dS_Data.GESTIUNI_SETARI)
            {
                VistaRadioButton button = new VistaRadioButton();

                button.Cursor = Cursors.Hand;
                button.BaseColor = Color.LightCyan;
                button.ButtonColor = Color.SkyBlue;
                button.ForeColor = Color.White;
                button.Font = new Font("Arial", 10.0F, FontStyle.Bold);
                button.TextGlow.UseTextGlow = true;
                button.TextGlow.OutLineColor = Color.DarkGreen;

                button.Height = 40;
                button.CornerRadius = 8;
                button.CheckedChanged += new EventHandler(vistaButtonCheckBox_CheckedChanged);
                // The Tag carries the location code that vistaButtonCheckBox_CheckedChanged copies
                // into codGestiune.
                button.Tag = row.COD_GESTIUNE;
                button.Text = row.DENUMIRE_GESTIUNE;

                flowLayoutPanel1.Controls.Add(button);
            }


            // This extra button has an empty Tag and empty Text, so checking it runs the procedure
            // with an empty location code.
            VistaRadioButton buttonOpt = new VistaRadioButton();

            buttonOpt.Cursor = Cursors.Hand;
            buttonOpt.BaseColor = Color.LightCyan;
            buttonOpt.ButtonColor = Color.SkyBlue;
            buttonOpt.ForeColor = Color.White;
            buttonOpt.TextAlign = ContentAlignment.BottomRight;
            buttonOpt.Font = new Font("Arial", 10.0F, FontStyle.Bold);
            buttonOpt.TextGlow.UseTextGlow = true;
            buttonOpt.TextGlow.OutLineColor = Color.DarkGreen;

            buttonOpt.Height = 40;
            buttonOpt.CornerRadius = 8;
            buttonOpt.CheckedChanged += new EventHandler(vistaButtonCheckBox_CheckedChanged);
            buttonOpt.Tag = "";
            buttonOpt.Text = "";

            flowLayoutPanel1.Controls.Add(buttonOpt);
        }

        void vistaButtonCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            VistaRadioButton button = sender as VistaRadioButton;
            // CheckedChanged fires both on the button being unchecked and on the one being
            // checked; only the newly checked button reloads.
            if (button.Checked)
            {
                codGestiune = button.Tag.ToString();
                // Clearing first means every row of the new location counts as new in
                // ActualizeazaDate, so the alert sound also plays when switching locations, if any
                // rows are returned.
                dS_Data.COMENZI.Clear();
                dS_Data.COMENZI_DETALII.Clear();

                ActualizeazaDate();
            }
        }

        private void StartMonitorizare()
        {
            FbConnectionStringBuilder fbConnStrBuilder = new FbConnectionStringBuilder(globalShare.GetDataConnectionServer().ConnectionString);
            // With pooling turned off, the event connection is a physical connection of its own
            // rather than one taken from the pool used by the short-lived commands.
            fbConnStrBuilder.Pooling = false;
            fbConn = new FbConnection(fbConnStrBuilder.ConnectionString);
            CommonFunctions.OpenConnection(fbConn);
            fbEvent = new FbRemoteEvent(fbConnStrBuilder.ConnectionString);
            fbEvent.Open();

            fbEvent.RemoteEventCounts += fbEvent_RemoteEventCounts;
            // After registration, each posting of comanda_changed raises RemoteEventCounts,
            // whichever location the change concerns.
            fbEvent.QueueEvents(new string[] { "comanda_changed" });
        }

        private void fbEvent_RemoteEventCounts(object sender, FbRemoteEventCountsEventArgs e)
        {
            ActualizeazaDate();
        }

        /// <summary>
        /// The procedure returns one flat row per order item, with the order fields repeated on
        /// each row. This method turns that result into the COMENZI master table and the
        /// COMENZI_DETALII detail table, deleting, updating or adding rows by id.
        /// </summary>
        private void ActualizeazaDate()
        {
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            cmd.CommandText = "CitesteComenzi";
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@cod_gestiune", FbDbType.VarChar);
            cmd.Parameters["@cod_gestiune"].Value = codGestiune;

            DataTable dtSource = new DataTable();
            CommonFunctions.OpenConnection(cmd.Connection);
            dtSource.Load(cmd.ExecuteReader());
            CommonFunctions.CloseConnection(cmd.Connection);

            // This binding source is used only for Find, which looks up a row by column value in
            // the fresh result.
            BindingSource bindMaster = new BindingSource(dtSource, "");

            //sterge vechile inregistrari
            foreach (DataRow dr in dS_Data.COMENZI_DETALII.Rows)
            {
                // Deletes any item whose id no longer appears in the result.
                if (bindMaster.Find("id", dr["id"]) < 0)
                {
                    dr.Delete();
                }
            }
            foreach (DataRow dr in dS_Data.COMENZI.Rows)
            {
                // An order is deleted once no returned item carries its id as id_comanda; for
                // example, an order whose items all left the result disappears.
                if (bindMaster.Find("id_comanda", dr["id"]) < 0)
                {
                    dr.Delete();
                }
            }

            // Becomes true as soon as any order id or item id is missing from the tables, that is,
            // when something new has arrived.
            bool alert = false;

            // Binding and layout are suspended so the grids are not refreshed once for every row
            // edited in the loop.
            cOMENZIBindingSource.SuspendBinding();
            cOMENZICOMENZIDETALIIBindingSource.SuspendBinding();
            extendedDataGridView_Produse.SuspendLayout();

            dS_Data.COMENZI.BeginLoadData();
            dS_Data.COMENZI_DETALII.BeginLoadData();

            foreach (DataRow row in dtSource.Rows)
            {
                // Looks the order up by primary key; an order with three items is found on the
                // first row and updated again on the next two.
                DS_Data.COMENZIRow masterRow = dS_Data.COMENZI.FindByID(int.Parse(row["id_comanda"].ToString()));
                if (masterRow == null)
                {
                    masterRow = dS_Data.COMENZI.NewCOMENZIRow();
                    alert = true;
                }

                masterRow["id"] = row["id_comanda"];
                masterRow["nr_comanda"] = row["nr_comanda"];
                masterRow["cod_ospatar"] = row["cod_ospatar"];
                masterRow["data_comanda"] = row["data_comanda"];
                masterRow["cod_masa"] = row["cod_masa"];
                masterRow["tvai"] = row["tvai"];

                masterRow.EndEdit();
                // A row made by NewCOMENZIRow is still Detached after EndEdit; only such rows are
                // added, and existing rows were edited in place.
                if (masterRow.RowState == DataRowState.Detached)
                {
                    dS_Data.COMENZI.Rows.Add(masterRow);
                }
                // AcceptChanges removes the rows marked deleted above and marks the edits as
                // unchanged.
                dS_Data.COMENZI.AcceptChanges();


                // Items are matched by their own id, in the same way as the orders.
                DS_Data.COMENZI_DETALIIRow detailsRow = dS_Data.COMENZI_DETALII.FindByID(int.Parse(row["id"].ToString()));
                if (detailsRow == null)
                {
                    detailsRow = dS_Data.COMENZI_DETALII.NewCOMENZI_DETALIIRow();
                    alert = true;
                }

                detailsRow["id"] = row["id"];
                detailsRow["id_comanda"] = row["id_comanda"];
                detailsRow["cod_articol"] = row["cod_articol"];
                detailsRow["denumire_articol"] = row["denumire_articol"];
                detailsRow["cantitate"] = row["cantitate"];
                detailsRow["um"] = row["um"];
                detailsRow["specificatii"] = row["specificatii"];
                detailsRow["comandat"] = row["comandat"];
                detailsRow["data_comanda"] = row["data_comanda"];
                detailsRow["preparat"] = row["preparat"];
                detailsRow["data_preparat"] = row["data_preparat"];
                detailsRow["id_meniu"] = row["id_meniu"];
                detailsRow["id_grup_meniu"] = row["id_grup_meniu"];
                detailsRow["denumire_meniu"] = row["denumire_meniu"];
                detailsRow["categorie"] = row["categorie"];

                detailsRow.EndEdit();
                if (detailsRow.RowState == DataRowState.Detached)
                {
                    dS_Data.COMENZI_DETALII.Rows.Add(detailsRow);
                }
                dS_Data.COMENZI_DETALII.AcceptChanges();
            }

            // Ends the load mode started with BeginLoadData before the final AcceptChanges.
            dS_Data.COMENZI.EndLoadData();
            dS_Data.COMENZI_DETALII.EndLoadData();
            dS_Data.COMENZI.AcceptChanges();
            dS_Data.COMENZI_DETALII.AcceptChanges();

            extendedDataGridView_Produse.ResumeLayout();
            cOMENZIBindingSource.ResumeBinding();
            cOMENZICOMENZIDETALIIBindingSource.ResumeBinding();
            // With true, both grids reread their metadata and values after the bulk change.
            cOMENZIBindingSource.ResetBindings(true);
            cOMENZICOMENZIDETALIIBindingSource.ResetBindings(true);

            // The sound plays only when new rows arrived and sounds are turned on in ConfigGlobal.
            if (alert && ConfigGlobal.enable_sounds)
            {
                PlaySound();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Colors are computed at paint time in the RequestCustomColor handlers, so repainting
            // every second keeps the blinking and the 30-second window up to date.
            extendedDataGridView_Comenzi.Invalidate();
            extendedDataGridView_Produse.Invalidate();
        }      

        /// <summary>
        /// Chooses the colors in this order: a pink blink for new, unprepared items; then yellow
        /// for other items of the selected item's menu; then green for prepared items; otherwise
        /// white.
        /// </summary>
        private void extendedDataGridView_Produse_RequestCustomColor(CustomColorEventArgs e)
        {
            e.DrawMode = DrawingMode.FullyColorized;
            bool preparat = e.RowView["preparat"].ParseBoolObject();
            // For an unprepared item ordered 10 seconds ago, even seconds paint it pink and odd
            // seconds fall through to the rules below, so it blinks with the timer. After 30
            // seconds it stops.
            if ((DateTime.Now - DateTime.Parse(e.RowView["data_comanda"].ToString())).TotalSeconds < 30)
            {
                if (DateTime.Now.Second % 2 == 0 && !preparat)
                {
                    e.DrawColor = e.SelectionColor = e.CurrentCellSelectionColor  = new SelectionColor(Color.Pink, Color.Pink);
                    return;
                }
            }


            // The selected item is the reference for the menu grouping below.
            DataRowView current = cOMENZICOMENZIDETALIIBindingSource.Current as DataRowView;
            if (current != null && !preparat)
            {
                string id_meniu = e.RowView["id_meniu"].ToString().Trim();
                string id_meniu_curent = current["id_meniu"].ToString().Trim();
                string id_grup_meniu = e.RowView["id_grup_meniu"].ToString().Trim();
                string id_grup_meniu_curent = current["id_grup_meniu"].ToString().Trim();

                // Highlights other unprepared rows with the same id_meniu and id_grup_meniu as the
                // selected row; rows whose id_meniu is "-1" are never grouped this way.
                if (id_meniu != "-1" && e.RowView["id"].ToString().Trim() != current["id"].ToString().Trim() && id_meniu == id_meniu_curent && id_grup_meniu == id_grup_meniu_curent)
                {
                    e.DrawColor = e.SelectionColor = e.CurrentCellSelectionColor = new SelectionColor(Color.FromArgb(255, 255, 128), Color.FromArgb(255, 255, 128));
                    return;
                }
            }

            if (preparat)
            {
                e.DrawColor = new SelectionColor(Color.LightGreen, Color.LightGreen);
                e.SelectionColor = new SelectionColor(Color.MediumSeaGreen, Color.MediumSeaGreen);
                e.CurrentCellSelectionColor = new SelectionColor(Color.MediumSeaGreen, Color.MediumSeaGreen);
            }
            else
            {
                e.DrawColor = new SelectionColor(Color.White, Color.White);
                e.SelectionColor = new SelectionColor(Color.LightBlue, Color.LightBlue);
                e.CurrentCellSelectionColor = new SelectionColor(Color.LightBlue, Color.LightBlue);
            }
        }

        /// <summary>
        /// Applies the same 30-second pink blink to orders as to items, without the prepared check.
        /// </summary>
        private void extendedDataGridView_Comenzi_RequestCustomColor(CustomColorEventArgs e)
        {
            e.DrawMode = DrawingMode.FullyColorized;
            if ((DateTime.Now - DateTime.Parse(e.RowView["data_comanda"].ToString())).TotalSeconds < 30)
            {
                if (DateTime.Now.Second % 2 == 0)
                {
                    e.DrawColor = e.SelectionColor = e.CurrentCellSelectionColor = new SelectionColor(Color.Pink, Color.Pink);
                    return;
                }
            }

            e.DrawColor = new SelectionColor(Color.White, Color.White);
            e.SelectionColor = new SelectionColor(Color.LightBlue, Color.LightBlue);
            e.CurrentCellSelectionColor = new SelectionColor(Color.LightBlue, Color.LightBlue);
        }

        private void vistaButton1_Click(object sender, EventArgs e)
        {
            globalShare.LogOff();
        }

        private void vistaButton2_Click(object sender, EventArgs e)
        {
            // Administrators are sent to StartAdmin; other users exit only when EndProgram is set,
            // and otherwise nothing happens.
            if (globalShare.currentUser.Tip == TipUser.Administrator)
            {
                globalShare.StartAdmin();
            }
            else
            {
                if (globalShare.currentUser.EndProgram)
                {
                    Application.Exit();
                }
            }
        }

        private void extendedDataGridView_Produse_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex below 0 is the header row; only the Preparat button column acts.
            if (e.RowIndex >= 0 && e.ColumnIndex == Column_Preparat.Index)
            {
                DataRowView row = cOMENZICOMENZIDETALIIBindingSource.Current as DataRowView;

                // An item that is already prepared is left alone, so a second click does not
                // overwrite data_preparat.
                if (!row["preparat"].ParseBoolObject())
                {
                    // The local row is updated first so it turns green at once. The database
                    // timestamp is taken by a separate DateTime.Now call, so it can differ
                    // slightly from the local one.
                    row["preparat"] = true;
                    row["data_preparat"] = DateTime.Now;
                    row.EndEdit();

                    FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
                    cmd.CommandText = "UPDATE comenzi_detalii set preparat=1, data_preparat=@data_preparat where id=@id";
                    cmd.Parameters.Add("@data_preparat", FbDbType.TimeStamp).Value = DateTime.Now;
                    cmd.Parameters.Add("@id", FbDbType.Integer).Value = row["id"];
                    CommonFunctions.OpenConnection(cmd.Connection);
                    cmd.ExecuteNonQuery();
                    CommonFunctions.CloseConnection(cmd.Connection);
                }
            }
        }

        private void PlaySound()
        {
            // The bell resource stream is played; Play does not wait for the sound to finish.
            SoundPlayer sp = new SoundPlayer();
            sp.Stream = Resources.bicycle_bell;
            sp.Play();
        }

        void Form_MonitorizareComenzi_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Any exception from cancelling the events is ignored, so that the finally block
                // always closes fbConn.
                fbEvent.CancelEvents();
            }
            catch
            {
            }
            finally
            {
                CommonFunctions.CloseConnection(fbConn);
            }
        }

        private void cOMENZIBindingSource_PositionChanged(object sender, EventArgs e)
        {
            // Recomputes whether the detail grid needs its scroll-bar helper column after the item
            // list changes with the selected order.
            extendedDataGridView_Produse.ShowHideScrollBarHelperColumn();
        }

        private void cOMENZICOMENZIDETALIIBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            // Cleared first so that the recipe of the previously selected item never stays
            // visible.
            dS_Data.ARTICOLE_RETETE.Clear();

            DataRowView current = cOMENZICOMENZIDETALIIBindingSource.Current as DataRowView;
            if (current == null)
            {
                panel_Reteta.Visible = false;
            }
            else
            {
                FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
                cmd.CommandText = "SELECT * FROM articole_retete WHERE cod_articol=@cod_articol";
                cmd.Parameters.AddWithValue("@cod_articol", current["cod_articol"].ToString());
                CommonFunctions.OpenConnection(cmd.Connection);
                dS_Data.ARTICOLE_RETETE.Load(cmd.ExecuteReader());
                CommonFunctions.CloseConnection(cmd.Connection);

                // For example, um "buc" gives "Reteta (1 x buc )".
                lbl_Reteta.Text = "Reteta (1 x " + current["um"].ToString() + " )";

                // The panel is shown only when the item has recipe rows.
                panel_Reteta.Visible = dS_Data.ARTICOLE_RETETE.Count > 0 ? true : false;
            }

        }

    }
}
