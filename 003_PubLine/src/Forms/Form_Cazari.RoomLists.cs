/*
 * Fills the occupancy summary labels, formats and colours the reservations grid, forwards filter
 * and search changes, and builds the printed room, meal, arrival and departure lists of the room
 * reservations form. Counts and most lists read the in-memory ds_Hotel tables and the room-by-day
 * table dtRezervari. The adult and child totals and the included-meals list query the Firebird
 * server through globalShare.GetDataConnectionServer. Each report builds a new table, hands it to
 * a report object, fills parameters such as company data from globalShare.firmaSaga and the
 * complexDateTime1 range, and opens it non-modally in Form_Raport. Filter, search and checkbox
 * handlers only call RefreshDisplay or the RefreshFiltru methods.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BaseLine.Classes;
using System.Linq;
using System.Data;
using ControlLibrary2005.Functions;
using PubLine.Datasets;
using FirebirdSql.Data.FirebirdClient;
using System.Data.SqlClient;
using BaseLine;
using System.Data.Common;
using ControlLibrary2005.UserControls;
using System.Drawing.Drawing2D;
using ControlLibrary2005.Datagrids;
using PubLine.Classes;
using BaseLine.Forms;

using PubLine.Reports;

namespace PubLine.Forms
{
    public partial class Form_Cazari : Form
    {
        /// <summary>
        /// Recomputes the seven summary labels from the loaded CAMERE_REZERVARI rows using the
        /// local clock, then reads adult and child totals from the server. The room counts must run
        /// first, because the free-room label is derived from their label text.
        /// </summary>
        void RefreshInfoPanel()
        {

            // Total rooms is the number of distinct COD_CAMERA values in the loaded table,
            // whatever the row's ID. A room with no row in that table is not counted at all.
            lbl_TotalCamere.Text = ds_Hotel.CAMERE_REZERVARI.Select(c => c.COD_CAMERA)
                                                                 .Distinct()
                                                                 .Count().ToString();

            // A room counts as occupied when at least one of its rows meets all of these: a
            // positive ID, not checked out, either checked in or confirmed, and today is on or
            // after the arrival day and strictly before the departure day. Example: a stay
            // arriving on day N and leaving on day N+2 counts on N and N+1 but not on N+2. Taking
            // distinct room codes keeps a room with two overlapping rows from being counted twice.
            lbl_CamereOcupate.Text = ds_Hotel.CAMERE_REZERVARI.Where(camera => camera.ID > 0 &&
                                                                      ((camera.CHECKED_IN == 1 && camera.CHECKED_OUT == 0) ||
                                                                       (camera["confirmata"].ParseBoolObject() && camera.CHECKED_OUT == 0)) &&
                                                                       (camera.DATA_SOSIRE.Date <= DateTime.Now.Date) &&
                                                                       (DateTime.Now.Date) < camera.DATA_PLECARE.Date)
                                                             .Select(c => c.COD_CAMERA)
                                                                 .Distinct()
                                                                 .Count().ToString();

            // Derived by parsing the two labels just written, so it must stay after them. For
            // example, 40 total and 12 occupied give 28. Occupied codes are a subset of the same
            // distinct codes, so the result cannot go below zero.
            lbl_CamereLibere.Text = (int.Parse(lbl_TotalCamere.Text) - int.Parse(lbl_CamereOcupate.Text)).ToString();

            // Arrivals today are rooms with a positive-ID row arriving today that is neither
            // checked in nor checked out. Once the guest is checked in, the room leaves this
            // count.
            lbl_TotalSosiriAzi.Text = ds_Hotel.CAMERE_REZERVARI.Where(camera => camera.DATA_SOSIRE.Date == DateTime.Now.Date &&
                                                                                camera.ID > 0 &&
                                                                                camera.CHECKED_IN == 0 &&
                                                                                camera.CHECKED_OUT == 0)
                                                             .Select(c => c.COD_CAMERA)
                                                                 .Distinct()
                                                                 .Count().ToString();

            // Departures today are rooms with a positive-ID row that is checked in, not yet
            // checked out, and due to leave today. Checking the guest out removes the room from
            // the count.
            lblTotalPlecariAzi.Text = ds_Hotel.CAMERE_REZERVARI.Where(camera => camera.DATA_PLECARE.Date == DateTime.Now.Date &&
                                                                               camera.ID > 0 &&
                                                                               camera.CHECKED_IN == 1 &&
                                                                               camera.CHECKED_OUT == 0)
                                                             .Select(c => c.COD_CAMERA)
                                                                 .Distinct()
                                                                 .Count().ToString();


            // determinare nr adulti si copii in camere
            FbCommand com_COPII = new FbCommand("", globalShare.GetDataConnectionServer());
            // Sums adults and children over the detail rows of reservations that are checked in
            // and not checked out. The reservation's arrival must be on or before the server's
            // current date, and the detail row's own departure must be after it. This mirrors the
            // occupied rule but covers only checked-in stays, not merely confirmed ones. An
            // aggregate without GROUP BY returns one row, and COALESCE turns the NULL sums of an
            // empty match into 0.
            com_COPII.CommandText = @"SELECT
	                                    COALESCE(SUM(crd.nr_adulti),0) as nr_adulti,
	                                    COALESCE(sum(crd.nr_copii),0) as nr_copii
                                    from camere_rezervari_detalii crd
                                    inner join camere_rezervari cr on crd.id_rezervare=cr.id
                                    where (cr.checked_in=1 and cr.checked_out=0) and cast(cr.data_sosire as date)<=current_date and current_date<cast(crd.data_plecare as date)";
            DataTable dtnrCopii = new DataTable();
            // Load reads the whole reader before the connection is closed, so the totals remain in
            // dtnrCopii afterwards.
            CommonFunctions.OpenConnection(com_COPII.Connection);
            dtnrCopii.Load(com_COPII.ExecuteReader());
            CommonFunctions.CloseConnection(com_COPII.Connection);
            // Fallback that shows zeros if no row is read. The early return skips nothing else,
            // because these two labels are the method's last step.
            if (dtnrCopii.Rows.Count == 0)
            {
                lbl_NrAdultiInCamere.Text = "0";
                lbl_NrCopiiInCamere.Text = "0";
                return;
            }
            lbl_NrAdultiInCamere.Text = dtnrCopii.Rows[0]["nr_adulti"].ToString();
            lbl_NrCopiiInCamere.Text = dtnrCopii.Rows[0]["nr_copii"].ToString();
        }





        /// <summary>
        /// Users with EndRestaurant, and any administrator, are sent to globalShare.StartAdmin
        /// instead of leaving. The return keeps such a user from also reaching Application.Exit.
        /// Otherwise the program exits only for a user with EndProgram; a user with none of these
        /// rights sees nothing happen.
        /// </summary>
        private void vistaButton_Iesire_Click(object sender, EventArgs e)
        {
            if (globalShare.currentUser.EndRestaurant || globalShare.currentUser.Tip == TipUser.Administrator)
            {
                globalShare.StartAdmin();
                return;
            }

            if (globalShare.currentUser.EndProgram)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Logging off is handed entirely to globalShare.LogOff; this handler does nothing else.
        /// </summary>
        private void vistaButton_LogOff_Click(object sender, EventArgs e)
        {
            globalShare.LogOff();
        }




        #region cod pentru grup_De_mese_DataGridView
        /// <summary>
        /// Only the displayed value of the ID column changes. An ID of -1 appears as an empty cell
        /// while the bound data keeps -1, so filters and lookups on that column still see the
        /// number.
        /// </summary>
        private void extendedDataGridView_ListaRezervari_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == iDDataGridViewTextBoxColumn1.Index)
            {
                if (e.Value.ToString() == "-1")
                {
                    e.Value = "";
                }
            }
        }
        #endregion




        #region cod pentru filtre
        /// <summary>
        /// Committing a new choice in the Etaj combobox re-runs RefreshDisplay with that filter.
        /// </summary>
        private void multiColumnComboboxEx_Etaj_SelectionChangeCommitted(object sender, EventArgs e)
        {
            RefreshDisplay();
        }


        #endregion

        #region code for DataGridView


        #region DATAGRIDVIEW LIST REZERVARI - evenimenete
        /// <summary>
        /// A row arriving today gets an AliceBlue focus border and returns at once, so the arrival
        /// highlight wins over the departure one. Otherwise a row that is checked in, not checked
        /// out and leaving today gets a LavenderBlush border. Any other row keeps the grid's
        /// default drawing, because DrawMode is left untouched.
        /// </summary>
        private void extendedDataGridView_ListaRezervari_RequestCustomColor(CustomColorEventArgs e)
        {
            // Dates are compared as text: the first 10 characters of the stored value against
            // today's short date string. This matches only when both use the same culture format
            // with a 10-character short date, such as dd.MM.yyyy. A stored value shorter than 10
            // characters makes Substring throw.
            if (e.RowView["data_sosire"].ToString().Substring(0, 10) == DateTime.Now.Date.ToShortDateString())
            {
                e.DrawMode = DrawingMode.DrawFocusBorder;
                e.DrawColor = new SelectionColor(Color.AliceBlue);
                return;
            }

            // The departure highlight applies only to guests still in the room. A row already
            // checked out gets no colour even if its departure is today.
            if (e.RowView["CHECKED_IN"].ParseBoolObject() && !e.RowView["CHECKED_out"].ParseBoolObject())
            {
                if (e.RowView["data_plecare"].ToString().Substring(0, 10) == DateTime.Now.Date.ToShortDateString())
                {
                    e.DrawMode = DrawingMode.DrawFocusBorder;
                    e.DrawColor = new SelectionColor(Color.LavenderBlush);
                }
            }
        }




        #endregion




        #endregion






        #region cod pentru searbox
        /// <summary>
        /// Each keystroke re-filters the reservations list. The grid then re-evaluates its
        /// scrollbar helper column, because the number of visible rows may have changed.
        /// </summary>
        private void txt_SearchListaRezervari_TextChanged(object sender, EventArgs e)
        {
            RefreshFiltruRezervari();
            extendedDataGridView_ListaRezervari.ShowHideScrollBarHelperColumn();
        }
        #endregion

        #region cod pentru raport



        /// <summary>
        /// Builds the free-rooms report from dtRezervari, whose rows carry a room and whose later
        /// columns hold reservation IDs per day. A room-day is listed when its cell is empty,
        /// carrying any block note from CAMERE_BLOCATE. It is also listed when every reservation in
        /// the cell is neither checked in nor confirmed, with one row per such reservation. Rows go
        /// into a new typed CAMERE_REZERVARI table that the report reads.
        /// </summary>
        private void toolStripMenuItem_ListaCamereLibere_Click(object sender, EventArgs e)
        {
            Reports.Raport_Lista_INOUT rep = new Reports.Raport_Lista_INOUT();
            Datasets.DS_Hotel.CAMERE_REZERVARIDataTable dtCamereRezervari = new DS_Hotel.CAMERE_REZERVARIDataTable();

            // The outer loop walks rooms and the inner loop walks days, so rows are added room by
            // room. The report regroups them by the day keys.
            for (int i = 0; i < dtRezervari.Rows.Count; i++)
            {
                // Columns from index 6 onward are treated as day columns, and the first six are
                // skipped. DateTime.Parse uses the current culture, so these column names must be
                // in a format it accepts.
                for (int x = 6; x < dtRezervari.Columns.Count; x++)
                {
                    // The column's date becomes the row's data field and both group keys.
                    DateTime data = DateTime.Parse(dtRezervari.Columns[x].ColumnName);

                    // An empty cell means no reservation ID is recorded for that room on that day.
                    if (dtRezervari.Rows[i][x].ToString() == string.Empty)
                    {
                        // A free room can still be blocked. The block covers DATA_I's day through
                        // DATA_SF's (its last day, stored as 23:59:59). When blocks overlap, only the
                        // first explanation found is printed.
                        string blocareCamera = ds_Hotel.CAMERE_BLOCATE.Where(drCameraBlocata => drCameraBlocata.COD_CAMERA.ToString() == dtRezervari.Rows[i]["cod_camera"].ToString() &&
                                                                                                data >= drCameraBlocata.DATA_I.Date &&
                                                                                                data <= drCameraBlocata.DATA_SF.Date)
                                                                                                .Select(drCameraBlocata => drCameraBlocata.EXPLICATIE).FirstOrDefault();

                        // IDs are numbered 1, 2, 3 and so on from the table's current row count.
                        // Client fields stay empty and arrival and departure stay
                        // DateTime.MinValue for a free room. group_column uses yyyy.MM.dd so
                        // groups sort by day, while group_name shows dd.MM.yyyy.
                        dtCamereRezervari.AddCAMERE_REZERVARIRow(dtCamereRezervari.Count + 1,                                             // ID
                                                                    int.Parse(dtRezervari.Rows[i]["cod_camera"].ToString()),                // cod_camera
                                                                    dtRezervari.Rows[i]["denumire_camera"].ToString(),                      // denumire_camera
                                                                            -1,                                                             // cod_ospatar
                                                                            data,                                                           // data
                                                                DateTime.MinValue,                                                          // data_sosire
                                                                DateTime.MinValue,                                                          // data_plecare
                                                                            "",                                                             // cod_client
                                                                            "",                                                             // denumire_client
                                                                            "",                                                             // cod_gest_FO
                                                                    decimal.Zero,                                                           // valoare
                                                                    decimal.Zero,                                                           // valoare_minibar
                                                                    decimal.Zero,                                                           // valoare_room_service
                                                        blocareCamera != null ? "camera blocata" + Environment.NewLine + $"{blocareCamera}" : "", // inf_supl
                                                                            0,                                                              // comision
                                                                DateTime.MinValue,                                                          // data_anulat
                                                                            0,                                                              // checked_in
                                                                            0,                                                              // checked_out
                                                                            0,                                                              // b_tiparit
                                                                            "",                                                             // nr_factura
                                                                            0,                                                              // cod_source
                                                                            0,                                                              // cod_campanie,
                                                                            data.ToString("yyyy.MM.dd"),                                    // group_column
                                                                            data.ToString("dd.MM.yyyy"),                                    // group_name
                                                                            0,                                                              // PretDupaRegulament
                                                                            "",                                                             // media
                                                                            false,                                                          // Imprimat
                                                                            0,                                                              // CodUser
                                                                            DateTime.MinValue                                               // Data_imprimat
                                                                  );
                    }
                    else
                    {
                        // The cell holds IDs separated by semicolons. RemoveEmptyEntries drops the
                        // empty piece left by a trailing or doubled separator, so 101;102; yields
                        // two IDs.
                        string[] listaRezeravari = dtRezervari.Rows[i][x].ToString().Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                        // Keeps the listed reservations that are neither checked in nor confirmed
                        // and whose stay covers the day, using the same arrival-inclusive,
                        // departure-exclusive rule as the occupancy count. The query is lazy, so
                        // Count and the foreach each evaluate it again.
                        var rezervariPerData = ds_Hotel.CAMERE_REZERVARI.Where(rezervare => listaRezeravari.Contains(rezervare.ID.ToString()) &&
                                                                                            rezervare.CHECKED_IN == 0 &&
                                                                                            rezervare.CONFIRMATA == 0 &&
                                                                                            data >= rezervare.DATA_SOSIRE.Date &&
                                                                                            data < rezervare.DATA_PLECARE.Date);
                        // The day is reported only when every listed ID matched. If 101 is
                        // unconfirmed and 102 is confirmed, the count is 1 against 2 and the
                        // room-day is skipped, because a confirmed or checked-in stay keeps the
                        // room taken.
                        if (rezervariPerData == null || rezervariPerData.Count() != listaRezeravari.Count())
                            continue;

                        foreach (DataRow rezervare in rezervariPerData)
                        {
                            // One row per unconfirmed reservation, with its client and stay dates.
                            // The notes are prefixed with REZERVARE NECONFIRMATA, so the printed
                            // list marks the room as held only by an unconfirmed booking.
                            dtCamereRezervari.AddCAMERE_REZERVARIRow(dtCamereRezervari.Count + 1,                                             // ID
                                                                        int.Parse(rezervare["cod_camera"].ToString()),                  // cod_camera
                                                                        rezervare["denumire_camera"].ToString(),                        // denumire_camera
                                                                        int.Parse(rezervare["cod_ospatar"].ToString()),                 // cod_ospatar
                                                                        data,                                                           // data
                                                                        DateTime.Parse(rezervare["data_Sosire"].ToString()),            // data_sosire
                                                                        DateTime.Parse(rezervare["data_Plecare"].ToString()),           // data_plecare
                                                                        rezervare["cod_client"].ToString(),                             // cod_client
                                                                        rezervare["denumire_client"].ToString(),                        // denumire_client
                                                                        "",                                                             // cod_gest_FO
                                                                        decimal.Zero,                                                   // valoare
                                                                        decimal.Zero,                                                   // valoare_minibar
                                                                        decimal.Zero,                                                   // valoare_room_service
                                                             "REZERVARE NECONFIRMATA" + Environment.NewLine + $"{rezervare["inf_supl"].ToString()}", // inf_supl
                                                                        0,                                                              // comision
                                                                    DateTime.Parse(rezervare["data_anulat"].ToString()),                // data_anulat
                                                                    short.Parse(rezervare["checked_in"].ToString()),                    // checked_in
                                                                    short.Parse(rezervare["checked_out"].ToString()),                   // checked_out
                                                                    short.Parse(rezervare["b_tiparit"].ToString()),                     // b_tiparit
                                                                    rezervare["nr_factura"].ToString(),                                 // nr_factura
                                                                            0,                                                              // cod_source
                                                                            0,                                                              // cod_campanie,
                                                                            data.ToString("yyyy.MM.dd"),                                    // group_column
                                                                            data.ToString("dd.MM.yyyy"),                                    // group_name
                                                                            0,                                                              // PretDupaRegulament
                                                                            "",                                                             // media
                                                                            false,                                                          // Imprimat
                                                                            0,                                                              // CodUser
                                                                            DateTime.MinValue                                               // Data_imprimat
                                                                 );
                        }
                    }
                }
            }
            // The report reads the built table as camere_rezervari and receives the caption,
            // company fiscal code and name, the complexDateTime1 range with its time of day, the
            // current filtru value and the program name. It then opens non-modally.
            rep.Database.Tables["camere_rezervari"].SetDataSource(dtCamereRezervari);
            rep.SetParameterValue("nume_raport", "Lista camere libere");
            rep.SetParameterValue("codFiscal", globalShare.firmaSaga.CodFiscal);
            rep.SetParameterValue("denumireFirma", globalShare.firmaSaga.Denumire);
            DateTime data_i = complexDateTime1.DataInceput;
            DateTime data_sf = complexDateTime1.DataSfarsit;
            rep.SetParameterValue("data_i", data_i);
            rep.SetParameterValue("data_sf", data_sf);
            rep.SetParameterValue("filtru", filtru);
            rep.SetParameterValue("programName", globalShare.ProductFullName);
            Form_Raport f = new Form_Raport(rep);
            f.Show();
        }

        /// <summary>
        /// Builds the occupied-rooms report directly from ds_Hotel.CAMERE_REZERVARI. For every day
        /// of the range, each checked-in or confirmed reservation covering that day adds one row,
        /// so a three-night stay inside the range produces three rows. Checked-out status is not
        /// consulted here.
        /// </summary>
        private void toolStripMenuItem_ListaCamereOcupate_Click(object sender, EventArgs e)
        {
            Reports.Raport_Lista_INOUT rep = new Reports.Raport_Lista_INOUT();
            Datasets.DS_Hotel.CAMERE_REZERVARIDataTable dtCamereRezervari = new DS_Hotel.CAMERE_REZERVARIDataTable();

            // Days run from the start date up to but not including the end date. Start D and end
            // D+3 give D, D+1 and D+2, and a range starting and ending on the same day yields no
            // rows.
            for (DateTime data = complexDateTime1.DataInceput.Date; data < complexDateTime1.DataSfarsit.Date; data = data.AddDays(1))
            {
                // The DataTable.Select filter runs again for every day and returns rows in which
                // either flag equals 1.
                foreach (DataRow rezervare in ds_Hotel.CAMERE_REZERVARI.Select("checked_in=1 or confirmata=1"))
                {
                    DateTime data_sosire = DateTime.Parse(rezervare["data_sosire"].ToString());
                    DateTime data_plecare = DateTime.Parse(rezervare["data_plecare"].ToString());
                    bool checkedIn = rezervare["checked_in"].ParseBoolObject();
                    bool confirmata = rezervare["confirmata"].ParseBoolObject();

                    // The arrival day counts and the departure day does not, so a stay arriving on
                    // D+1 and leaving on D+3 appears under D+1 and D+2.
                    if (data >= data_sosire.Date && data < data_plecare.Date)
                    {
                        string infSupl = rezervare["inf_supl"].ToString();
                        // Guests already checked in keep their notes unchanged. Reservations not
                        // yet checked in get their confirmation status on a line above the notes.
                        if (!checkedIn)
                        {
                            infSupl = (confirmata ? "rezervare confirmata" + Environment.NewLine : "rezervare neconfirmata" + Environment.NewLine) + infSupl;
                        }
                        // The Parse calls work on each column's text. An empty data_anulat,
                        // cod_ospatar or flag column raises a FormatException, which stops the
                        // whole report.
                        dtCamereRezervari.AddCAMERE_REZERVARIRow(dtCamereRezervari.Count + 1, // ID
                                                                 int.Parse(rezervare["cod_camera"].ToString()), // cod_camera
                                                                 rezervare["denumire_camera"].ToString(), // denumire_camera
                                                                 int.Parse(rezervare["cod_ospatar"].ToString()), // cod_ospatar
                                                                 data, // data
                                                                 data_sosire, // data_sosire
                                                                 data_plecare, // data_plecare
                                                                 rezervare["cod_client"].ToString(), // cod_client
                                                                 rezervare["denumire_client"].ToString(), // denumire_client
                                                                 "", // cod_gest_FO
                                                                 decimal.Zero, // valoare
                                                                 decimal.Zero, // valoare_minibar
                                                                 decimal.Zero, // valoare_room_service
                                                                 infSupl, // inf_supl
                                                                        0,                                                              // comision
                                                                 DateTime.Parse(rezervare["data_anulat"].ToString()), // data_anulat
                                                                 short.Parse(rezervare["checked_in"].ToString()), // checked_in
                                                                 short.Parse(rezervare["checked_out"].ToString()), // checked_out
                                                                 short.Parse(rezervare["b_tiparit"].ToString()), // b_tiparit
                                                                 rezervare["nr_factura"].ToString(), // nr_factura
                                                                        0,                                                              // cod_source
                                                                            0,                                                              // cod_campanie,
                                                                            data.ToString("yyyy.MM.dd"),                                    // group_column
                                                                            data.ToString("dd.MM.yyyy"),                                    // group_name
                                                                            0,                                                              // PretDupaRegulament
                                                                            "",                                                             // media
                                                                            false,                                                          // Imprimat
                                                                            0,                                                              // CodUser
                                                                            DateTime.MinValue                                               // Data_imprimat
                                                                );
                    }
                }
            }
            rep.Database.Tables["camere_rezervari"].SetDataSource(dtCamereRezervari);
            rep.SetParameterValue("nume_raport", "Lista camere ocupate");
            rep.SetParameterValue("codFiscal", globalShare.firmaSaga.CodFiscal);
            rep.SetParameterValue("denumireFirma", globalShare.firmaSaga.Denumire);
            DateTime data_i = complexDateTime1.DataInceput;
            DateTime data_sf = complexDateTime1.DataSfarsit;
            rep.SetParameterValue("data_i", data_i);
            rep.SetParameterValue("data_sf", data_sf);
            rep.SetParameterValue("filtru", filtru);
            rep.SetParameterValue("programName", globalShare.ProductFullName);
            Form_Raport f = new Form_Raport(rep);
            f.Show();
        }


        /// <summary>
        /// Loads in-house reservations from the server, then for each day of the range adds
        /// breakfast, lunch and dinner rows according to the meal package code, each with the row's
        /// adults and children.
        /// </summary>
        private void toolStripMenuItem_ListaMeseIncluse_Click(object sender, EventArgs e)
        {
            FbCommand com = new FbCommand("", globalShare.GetDataConnectionServer());
            // Joins each checked-in, not checked-out, not cancelled reservation to its TIP 'T'
            // detail rows, which carry the package code and head counts. It also optionally joins
            // the TIP 'P' rows linked through ID_REZERVARI_detalii, whose notes become inf_supl or
            // an empty string. A reservation with several matching detail rows yields several
            // result rows. A stay qualifies when its arrival or departure falls inside the
            // selected range, or between @azi and @maine.
            com.CommandText = @" select cr.id,cr.COD_CAMERA,cr.DENUMIRE_CAMERA,cr.COD_CLIENT,cr.DENUMIRE_CLIENT,cr.DATA_SOSIRE,cr.DATA_PLECARE,crd.COD_PACHET_MASA,crd.NR_ADULTI,crd.NR_COPII,coalesce(crd_mese.inf_supl,'') as inf_supl from CAMERE_REZERVARI cr 
                                    inner join CAMERE_REZERVARI_DETALII crd on crd.ID_REZERVARE=cr.ID and crd.TIP='T'
                                    left join CAMERE_REZERVARI_DETALII crd_mese on crd_mese.ID_REZERVARI_detalii=crd.ID and crd_mese.TIP='P'
                                    where cr.CHECKED_IN=1 and cr.CHECKED_OUT=0 and cr.ANULAT=0
                                    AND ((cr.DATA_SOSIRE between @data_i and @data_sf) or (cr.DATA_PLECARE between @data_i and @data_sf) OR (cr.DATA_SOSIRE between @azi and @maine) or (cr.DATA_PLECARE between @azi and @maine))";
            // The range bounds are passed as timestamps with their time of day. @azi is today's
            // date and @maine is tomorrow at 23:59:59, both taken from the local clock.
            com.Parameters.Add("@data_i", FbDbType.TimeStamp).Value = complexDateTime1.DataInceput;
            com.Parameters.Add("@data_sf", FbDbType.TimeStamp).Value = complexDateTime1.DataSfarsit;
            com.Parameters.Add("@azi", FbDbType.Date).Value = DateTime.Now.Date;
            com.Parameters.Add("@maine", FbDbType.Date).Value = DateTime.Now.Date.AddDays(1).AddHours(23).AddMinutes(59).AddSeconds(59);
            System.Data.DataTable dt_incluse = new System.Data.DataTable();
            CommonFunctions.OpenConnection(com.Connection);
            dt_incluse.Load(com.ExecuteReader());
            CommonFunctions.CloseConnection(com.Connection);

            Raport_MeseIncluse rep = new Raport_MeseIncluse();
            PubLine.Datasets.DS_Tables.mese_incluseDataTable dt = new PubLine.Datasets.DS_Tables.mese_incluseDataTable();
            // Reassigned from each row before any comparison, so this initial value never reaches
            // the checks.
            string pachetMasa = "NN";
            // Uses the same day range as the room lists: the start day is included and the end day
            // is excluded.
            for (DateTime zi = complexDateTime1.DataInceput.Date; zi < complexDateTime1.DataSfarsit.Date; zi = zi.AddDays(1))
            {
                foreach (DataRow rezervare in dt_incluse.Rows)
                {
                    DateTime data_sosire = DateTime.Parse(rezervare["data_sosire"].ToString());
                    DateTime data_plecare = DateTime.Parse(rezervare["data_plecare"].ToString());

                    // Unlike the room lists, the departure day is included here, so breakfast and
                    // lunch on the leaving day can be listed.
                    if (zi >= data_sosire.Date && zi <= data_plecare.Date)
                    {
                        // Trim lets a code padded with trailing spaces still equal BB, HB, FB or
                        // AI. Any other code adds no meals.
                        pachetMasa = rezervare["cod_pachet_masa"].ToString().Trim();
                        // Breakfast, pozitie 0, is listed on every day of the stay except the
                        // arrival day, for BB, HB, FB and AI. Example: HB arriving on day N and
                        // leaving on N+2 gives dinner on N, breakfast and dinner on N+1, and
                        // breakfast on N+2.
                        if (data_sosire.Date != zi.Date)
                        {
                            if (pachetMasa == "BB" || pachetMasa == "HB" || pachetMasa == "FB" || pachetMasa == "AI")
                            {
                                dt.Addmese_incluseRow(zi,                                                                                   // data
                                                    int.Parse(rezervare["id"].ToString()),                                                  // id
                                                    0,                                                                                      // pozitie
                                                    "Mic dejun",                                                                            // masa
                                                    rezervare["cod_camera"].ToString(),                                                     // cod_camera
                                                    rezervare["denumire_camera"].ToString(),                                                // denumire_camera
                                                    rezervare["cod_client"].ToString(),                                                     // cod_client
                                                    rezervare["denumire_client"].ToString(),                                                // denumire_client
                                                    data_sosire,                                                                            // data_sosire
                                                    data_plecare,                                                                           // data_Plecare
                                                    short.Parse(rezervare["nr_adulti"].ToString()),                                         // nr_adulti
                                                    short.Parse(rezervare["nr_copii"].ToString()),                                          // nr_copii
                                                    rezervare["inf_supl"].ToString()                                                        // inf_supl
                                                     );
                            }
                        }

                        // Lunch, pozitie 1, uses the same arrival-day exclusion but only for FB
                        // and AI, so it still appears on the departure day.
                        if (data_sosire.Date != zi.Date)
                        {
                            if (pachetMasa == "FB" || pachetMasa == "AI")
                            {
                                dt.Addmese_incluseRow(zi,                                                                                   // data
                                                     int.Parse(rezervare["id"].ToString()),                                                 // id
                                                     1,                                                                                     // pozitie
                                                     "Pranz",                                                    // masa
                                                     rezervare["cod_camera"].ToString(),                                                    // cod_camera
                                                     rezervare["denumire_camera"].ToString(),                                               // denumire_camera
                                                     rezervare["cod_client"].ToString(),                                                    // cod_client
                                                     rezervare["denumire_client"].ToString(),                                               // denumire_client
                                                     data_sosire,                                                                           // data_sosire
                                                     data_plecare,                                                                          // data_Plecare
                                                     short.Parse(rezervare["nr_adulti"].ToString()),                                        // nr_adulti
                                                     short.Parse(rezervare["nr_copii"].ToString()),                                         // nr_copii
                                                     rezervare["inf_supl"].ToString()                                                       // inf_supl
                                                      );
                            }
                        }

                        // Dinner, pozitie 2, is the mirror case: every day except the departure
                        // day, for HB, FB and AI. That makes the arrival day's dinner the first
                        // listed meal of such a stay.
                        if (data_plecare.Date != zi.Date)
                        {
                            if (pachetMasa == "HB" || pachetMasa == "FB" || pachetMasa == "AI")
                            {
                                dt.Addmese_incluseRow(zi,                                                                                   // data
                                                     int.Parse(rezervare["id"].ToString()),                                                 // id
                                                     2,                                                                                     // pozitie
                                                     "Cina",                                                    // masa
                                                     rezervare["cod_camera"].ToString(),                                                    // cod_camera
                                                     rezervare["denumire_camera"].ToString(),                                               // denumire_camera
                                                     rezervare["cod_client"].ToString(),                                                    // cod_client
                                                     rezervare["denumire_client"].ToString(),                                               // denumire_client
                                                     data_sosire,                                                                           // data_sosire
                                                     data_plecare,                                                                          // data_Plecare
                                                     short.Parse(rezervare["nr_adulti"].ToString()),                                        // nr_adulti
                                                     short.Parse(rezervare["nr_copii"].ToString()),                                         // nr_copii
                                                     rezervare["inf_supl"].ToString()                                                       // inf_supl
                                                      );
                            }
                        }
                    }
                }
            }

            // This report gets no nume_raport or filtru parameter, only the company data, the
            // range and the program name.
            rep.Database.Tables["mese_incluse"].SetDataSource(dt);
            rep.SetParameterValue("codFiscal", globalShare.firmaSaga.CodFiscal);
            rep.SetParameterValue("denumireFirma", globalShare.firmaSaga.Denumire);
            DateTime data_i = complexDateTime1.DataInceput;
            DateTime data_sf = complexDateTime1.DataSfarsit;
            rep.SetParameterValue("data_i", data_i);
            rep.SetParameterValue("data_sf", data_sf);
            rep.SetParameterValue("programName", globalShare.ProductFullName);
            Form_Raport f = new Form_Raport(rep);
            f.Show();
        }

        /// <summary>
        /// Prints the arrivals list as currently shown. The rows come from the SOSIRI binding
        /// source's DataView, so its filter and sort at that moment decide what is printed.
        /// </summary>
        private void toolStripMenuItem_Sosiri_Click(object sender, EventArgs e)
        {
            Reports.Raport_Lista_INOUT rep = new Reports.Raport_Lista_INOUT();
            System.Data.DataTable dtCamereRezervari = new System.Data.DataTable();
            // ToTable copies the visible rows into a detached table, and Merge brings them with
            // their schema into the empty dtCamereRezervari. The group fields below can then be
            // rewritten without touching the bound data.
            dtCamereRezervari.Merge((camereRezervari_SOSIRI_BindingSource.List as DataView).ToTable());

            // Groups by arrival day: group_column in yyyy.MM.dd sorts chronologically, and
            // group_name in dd.MM.yyyy is the heading text.
            foreach (DataRow dr in dtCamereRezervari.Rows)
            {
                dr["group_column"] = DateTime.Parse(dr["data_sosire"].ToString()).ToString("yyyy.MM.dd");
                dr["group_name"] = DateTime.Parse(dr["data_sosire"].ToString()).ToString("dd.MM.yyyy");
            }
            rep.SetDataSource(dtCamereRezervari);
            rep.SetParameterValue("nume_raport", "Lista sosiri");
            rep.SetParameterValue("codFiscal", globalShare.firmaSaga.CodFiscal);
            rep.SetParameterValue("denumireFirma", globalShare.firmaSaga.Denumire);
            DateTime data_i = complexDateTime1.DataInceput;
            DateTime data_sf = complexDateTime1.DataSfarsit;
            // A selected value other than -1 means a single arrival date is chosen, so both
            // printed bounds become that date. A value of -1 keeps the full complexDateTime1
            // range.
            if (multiColumnComboboxEx_DataSosire.SelectedValue.ToString() != "-1")
            {
                data_i = DateTime.Parse(multiColumnComboboxEx_DataSosire.SelectedValue.ToString());
                data_sf = data_i;
            }
            rep.SetParameterValue("data_i", data_i);
            rep.SetParameterValue("data_sf", data_sf);
            rep.SetParameterValue("filtru", filtru);
            rep.SetParameterValue("programName", globalShare.ProductFullName);
            Form_Raport f = new Form_Raport(rep);
            f.Show();
        }
        /// <summary>
        /// Departures counterpart of the arrivals list. It copies the visible rows of the PLECARI
        /// binding source the same way, but groups and bounds them by departure date.
        /// </summary>
        private void toolStripMenuItem_ListaPlecari_Click(object sender, EventArgs e)
        {
            Reports.Raport_Lista_INOUT rep = new Reports.Raport_Lista_INOUT();
            System.Data.DataTable dtCamereRezervari = new System.Data.DataTable();
            dtCamereRezervari.Merge((camereRezervari_PLECARI_BindingSource.List as DataView).ToTable());

            foreach (DataRow dr in dtCamereRezervari.Rows)
            {
                dr["group_column"] = DateTime.Parse(dr["data_plecare"].ToString()).ToString("yyyy.MM.dd");
                dr["group_name"] = DateTime.Parse(dr["data_plecare"].ToString()).ToString("dd.MM.yyyy");
            }

            rep.SetDataSource(dtCamereRezervari);
            rep.SetParameterValue("nume_raport", "Lista plecari");
            rep.SetParameterValue("codFiscal", globalShare.firmaSaga.CodFiscal);
            rep.SetParameterValue("denumireFirma", globalShare.firmaSaga.Denumire);
            DateTime data_i = complexDateTime1.DataInceput;
            DateTime data_sf = complexDateTime1.DataSfarsit;
            // Uses the same -1 convention as the arrival date combobox.
            if (multiColumnComboboxEx_DataPlecare.SelectedValue.ToString() != "-1")
            {
                data_i = DateTime.Parse(multiColumnComboboxEx_DataPlecare.SelectedValue.ToString());
                data_sf = data_i;
            }
            rep.SetParameterValue("data_i", data_i);
            rep.SetParameterValue("data_sf", data_sf);
            rep.SetParameterValue("filtru", filtru);
            rep.SetParameterValue("programName", globalShare.ProductFullName);
            Form_Raport f = new Form_Raport(rep);
            f.Show();
        }




        #endregion





        /// <summary>
        /// Toggling the checked-out box re-applies the departures filter.
        /// </summary>
        private void chk_CheckedOut_Plecari_CheckedChanged(object sender, EventArgs e)
        {
            RefreshFiltruPlecari();
        }

        /// <summary>
        /// Toggling the checked-in box re-applies the arrivals filter.
        /// </summary>
        private void chk_CheckedIn_Sosiri_CheckedChanged(object sender, EventArgs e)
        {
            RefreshFiltruSosiri();
        }
    }

}
