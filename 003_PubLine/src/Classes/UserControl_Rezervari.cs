/*
 * Shows one day's table reservations in a grid and keeps them in sync with the Firebird table
 * mese_rezervari. A constructor fills the MESE table of ds_Data, and RefreshRezervationList then
 * loads that day's reservations and pads each table with empty hourly slots. Saved rows carry
 * database ids, while rows that are only on screen carry negative ids; the save, colouring and add
 * handlers all check that sign. After every save the whole list is reloaded, so new ids and
 * placeholder slots are rebuilt.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using ControlLibrary2005.Datagrids;
using PubLine.Reports;
using BaseLine.Forms;
using BaseLine.Classes;
using ControlLibrary2005.Functions;
using ControlLibrary2005.UserControls;
using System.Data;

namespace PubLine.Classes
{
    public partial class UserControl_Rezervari : UserControl
    {
        /// <summary>
        /// Loads every table from dtMese; a blank name is shown as "Masa " plus the code, so code 5
        /// with no name reads "Masa 5".
        /// </summary>
        public UserControl_Rezervari(DataTable dtMese)
        {
            InitializeComponent();

            ds_Data.MESE.Clear();
            foreach (DataRow dr in dtMese.Rows)
                ds_Data.MESE.AddMESERow(int.Parse(dr["cod"].ToString()), 0, 0, dr["denumire"].ToString() == string.Empty ? "Masa " + dr["cod"].ToString() : dr["denumire"].ToString(), 0, 0, 0, 0, "", "", "", "", true);
        }

        /// <summary>
        /// With exactly one MESE row, refresh filters by this table and titles the header with its
        /// name, so the table column is hidden.
        /// </summary>
        public UserControl_Rezervari(int codMasa, string denumire)
        {
            InitializeComponent();

            ds_Data.MESE.AddMESERow(codMasa, 0, 0, denumire, 0, 0, 0, 0, "", "", "", "", true);
            codMasaDataGridViewTextBoxColumn.Visible = false;
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            RefreshRezervationList();
        }

        /// <summary>
        /// Reloads the picked date from the database, then adds unsaved one-hour placeholder rows
        /// for every hour with no reservation, for each table.
        /// </summary>
        public void RefreshRezervationList()
        {
            if (ds_Data.MESE.Rows.Count == 1)
                vistaButton_LabelRezervare.Text = "Rezervari" + " " + ds_Data.MESE.Rows[0]["denumire"].ToString();

            ds_Data.MESE_REZERVARI.Clear();

            // Compares only the date part of data_i, so every reservation starting on the picked
            // day is loaded.
            FbCommand cmd = new FbCommand("SELECT * FROM mese_rezervari WHERE cast(data_i as date)=@data_i", globalShare.GetDataConnectionServer());
            cmd.Parameters.Add("@data_i", FbDbType.Date).Value = dateTimePicker1.Value.Date;
            if (ds_Data.MESE.Rows.Count == 1)
            {
                cmd.CommandText += " and cod_masa=@cod_masa";
                cmd.Parameters.Add("@cod_masa", FbDbType.Integer).Value = ds_Data.MESE.Rows[0]["cod"];
            }
            cmd.Connection.OpenConnection();
            ds_Data.MESE_REZERVARI.Load(cmd.ExecuteReader());
            cmd.Connection.CloseConnection();

            DateTime oraStart = DateTime.Now;
            int codMasa=0;

            // The query is deferred and reads oraStart and codMasa when it runs, so each
            // FirstOrDefault below checks the current slot and table; with no match it yields
            // false.
            var rezervareCurenta = from rezervare in ds_Data.MESE_REZERVARI
                                   where rezervare.DATA_I.ToString("HH:mm") == oraStart.ToString("HH:mm") && rezervare.COD_MASA == codMasa
                                   select true;

            foreach (DataRow dr in ds_Data.MESE.Rows)
            {
                codMasa = int.Parse(dr["cod"].ToString()); 
                // For today the slots start at the picker's hour with minutes dropped; for any
                // other day they start at midnight.
                if (dateTimePicker1.Value.Date == DateTime.Now.Date)
                    oraStart = new DateTime(dateTimePicker1.Value.Year, dateTimePicker1.Value.Month, dateTimePicker1.Value.Day, dateTimePicker1.Value.Hour, 0, 0);
                else
                    oraStart = new DateTime(dateTimePicker1.Value.Year, dateTimePicker1.Value.Month, dateTimePicker1.Value.Day, 0, 0, 0);
                
                // Uses only the minutes part of the span: if the picker is at 14:40 today and it
                // is now 14:20, oraStart is 14:00, Minutes is 20, and the first slot becomes
                // 15:00. At 23:xx this table gets no slots at all.
                if ((DateTime.Now-oraStart).Minutes>0)
                {
                    if (oraStart.Hour == 23)
                        continue;
                    oraStart = oraStart.AddHours(1);
                }

                // Ends after the 23:00 slot, so starting at 15:00 gives nine slots, 15:00 to
                // 23:00.
                while (true)
                {
                    //daca nu exista o rezervare in ora curenta pentru masa
                    if (rezervareCurenta.FirstOrDefault() == false)
                        ds_Data.MESE_REZERVARI.AddMESE_REZERVARIRow(-(ds_Data.MESE_REZERVARI.Count + 1), codMasa, oraStart, oraStart.AddHours(1), "", "");

                    // Marks the placeholders as unchanged, so they are not pending edits and their
                    // original id stays negative.
                    ds_Data.MESE_REZERVARI.AcceptChanges();
                    if (oraStart.TimeOfDay.TotalHours >= 23)
                        break;
                    oraStart = oraStart.AddHours(1);
                }
            }
            extendedDataGridView_Rezervari.ShowHideScrollBarHelperColumn();
        }

        /// <summary>
        /// A new row gets a negative id, so it counts as unsaved until SaveData gives it a real
        /// one.
        /// </summary>
        private void amsControlEx1_GridButtonClick(ButtonClickEventArgs e)
        {
            if (e.Operatie == AMSGridViewOperation.Add)
            {
                e.Data["id"] = -(ds_Data.MESE_REZERVARI.Count + 1);
                if (ds_Data.MESE.Rows.Count == 1)
                    e.Data["cod_masa"] = ds_Data.MESE.Rows[0]["cod"];
                // Both times start at the picker value; the row must be edited so the end is after
                // the start.
                e.Data["data_i"] = dateTimePicker1.Value;
                e.Data["data_sf"] = dateTimePicker1.Value;
                e.Data["denumire_client"] = "";
                e.Data["explicatii"] = "";
            }
        }

        /// <summary>
        /// Writes one row to the database and reloads the list, so the grid shows the new id and
        /// rebuilt slots.
        /// </summary>
        private void amsControlEx1_SaveData(SaveDataEventArgs e)
        {
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            switch (e.Type)
            {
                case AMSGridViewState.Modify:
                case AMSGridViewState.Add:
                    // A row with no client and no notes is treated as empty: a saved one is
                    // deleted, an unsaved one is dropped with no database call and no reload.
                    if (e.Data["denumire_client"].ToString().Trim() == string.Empty && e.Data["explicatii"].ToString().Trim() == string.Empty)
                    {
                        if (!e.Data["id"].ToString().StartsWith("-"))
                        {
                            // The row goes back to a negative id, but the original version still
                            // holds the database id used in the DELETE.
                            e.Data["id"] = -(ds_Data.MESE_REZERVARI.Count + 1);
                            cmd.CommandText = "DELETE FROM mese_rezervari WHERE id=@id";
                            cmd.Parameters.Add("@id", FbDbType.Integer).Value = e.Data.Row["id",DataRowVersion.Original];
                        }
                        else
                            return;
                    }
                    else
                    {
                        if (e.Data["id"].ToString().StartsWith("-"))
                        {
                            // An unsaved row takes the next id before the write, so the upsert
                            // below inserts it.
                            e.Data.Row["id"] = globalShare.GetNextValue("id", "mese_rezervari");
                            e.Data.EndEdit();
                        }
                        // UPDATE OR INSERT ... MATCHING(id) updates the row if the id exists and
                        // inserts it if not.
                        cmd.CommandText = "UPDATE or INSERT INTO mese_rezervari(id,cod_masa,data_i,data_sf,denumire_client,explicatii) VALUES(@id,@cod_masa,@data_i,@data_sf,@denumire_client,@explicatii) matching(id)";
                        cmd.Parameters.Add("@id", FbDbType.Integer).Value = e.Data["id"];
                        cmd.Parameters.Add("@cod_masa", FbDbType.Integer).Value = e.Data["cod_masa"];
                        cmd.Parameters.Add("@data_i", FbDbType.TimeStamp).Value = e.Data["data_i"];
                        cmd.Parameters.Add("@data_sf", FbDbType.TimeStamp).Value = e.Data["data_sf"];
                        cmd.Parameters.Add("@denumire_client", FbDbType.VarChar).Value = e.Data["denumire_client"];
                        cmd.Parameters.Add("@explicatii", FbDbType.VarChar).Value = e.Data["explicatii"];
                    }
                    break;
                case AMSGridViewState.Delete:
                    cmd.CommandText = "DELETE FROM mese_rezervari WHERE id=@id";
                    // Uses the original id, the one last loaded from the database.
                    cmd.Parameters.Add("@id", FbDbType.Integer).Value = e.Data.Row["id", DataRowVersion.Original];
                    break;
            }
            cmd.Connection.OpenConnection();
            cmd.ExecuteNonQuery();
            cmd.Connection.CloseConnection();

            RefreshRezervationList();
        }

        /// <summary>
        /// Rejects an edit whose end is not after its start; 19:00 to 19:00 is refused.
        /// </summary>
        private void amsControlEx1_ValidatingRow(ButtonClickEventArgs e)
        {
            if (e.Operatie == AMSGridViewOperation.Modify && DateTime.Parse(e.Data["data_i"].ToString()) >= DateTime.Parse(e.Data["data_sf"].ToString()))
            {
                e.Cancel = true;
                Form_MessageBox.Show(this, "Nu puteti pune ora de plecare inaintea orei de sosire!", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.Ok, SystemIcons.Error.ToBitmap());
            }
        }

        /// <summary>
        /// Colours saved rows by start time; placeholders stay white with light cyan selection.
        /// </summary>
        private void extendedDataGridView_Rezervari_RequestCustomColor(CustomColorEventArgs e)
        {
            if (!e.RowView["id"].ToString().StartsWith("-"))
            {
                // A start already past is grey.
                if (DateTime.Parse(e.RowView["data_i"].ToString()) < DateTime.Now)
                {
                    e.DrawMode = DrawingMode.Header_Overall;
                    e.DrawColor = new SelectionColor(Color.LightGray, Color.LightGray);
                    e.CurrentCellSelectionColor = new SelectionColor(Color.Gray, Color.Gray);
                    e.SelectionColor = new SelectionColor(Color.Gray, Color.Gray);
                }
                else
                    if (Math.Abs((DateTime.Now - DateTime.Parse(e.RowView["data_i"].ToString())).TotalHours) < 1)
                    {
                        e.DrawMode = DrawingMode.Header_Overall;
                        e.DrawColor = new SelectionColor(Color.Pink, Color.Pink);
                        e.CurrentCellSelectionColor = new SelectionColor(Color.HotPink, Color.HotPink);
                        e.SelectionColor = new SelectionColor(Color.HotPink, Color.HotPink);
                    }
                    else
                    {
                        e.DrawMode = DrawingMode.Header_Overall;
                        e.DrawColor = new SelectionColor(Color.LightYellow, Color.LightYellow); 
                        e.CurrentCellSelectionColor = new SelectionColor(Color.Orange, Color.Orange);
                        e.SelectionColor = new SelectionColor(Color.Orange, Color.Orange);
                    }
            }
            else
            {
                e.DrawMode = DrawingMode.Header_Overall;
                e.DrawColor = new SelectionColor(Color.White, Color.White); 
                e.SelectionColor = new SelectionColor(Color.LightCyan, Color.LightCyan);
                e.CurrentCellSelectionColor = new SelectionColor(Color.LightCyan, Color.LightCyan);
            }
        }

        /// <summary>
        /// Sends the whole dataset, placeholder rows included, to the report with company, date and
        /// program parameters, then closes the popup hosting this control.
        /// </summary>
        private void toolStripButton_TiparesteRezervari_Click(object sender, EventArgs e)
        {
            Raport_ListaRezervariMese cryRpt = new Raport_ListaRezervariMese();
            cryRpt.SetDataSource(ds_Data);
            cryRpt.SetParameterValue("denumireFirma", globalShare.firmaSaga.Denumire);
            cryRpt.SetParameterValue("codFiscal", globalShare.firmaSaga.CodFiscal);
            cryRpt.SetParameterValue("data_i", dateTimePicker1.Value);
            cryRpt.SetParameterValue("programName", globalShare.ProductFullName);
            Form_Raport frmReport = new Form_Raport(cryRpt);
            frmReport.Show();

            (this.Parent as PopupControl.Popup).Close();
        }
    }
}
