/*
 * Loads a date range's room reservations from a Firebird database and shows them as a grid of
 * rooms by days, with one floating button per reservation drawn over the cells it covers.
 * CitesteRezervari builds and runs the filtered query and hands the rows to GetFormatedDataTable.
 * That method pivots the rows into one row per room and one text column per day, creates the
 * hidden buttons, and fills listaRezervari and maxOverlappingReservations, using BranchLength to
 * measure how deep reservations stack. CitesteRezervari then rebuilds the grid columns and binds
 * the table. PozitioneazaButoane depends on those buttons and lookups to size and place each
 * button over the visible cells; CitesteCamereBlocate separately reloads blocked rooms for the
 * same range.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using PubLine.Datasets;
using ControlLibrary2005.Functions;
using ControlLibrary2005.Helpers;
using PubLine.Classes;
using PubLine.UserControls;
using FirebirdSql.Data.FirebirdClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using BaseLine.Classes;
using ControlLibrary2005;

namespace PubLine.Forms
{
    public partial class Form_Cazari : Form
    {
        /// <summary>
        /// Rebuilds the reservation grid: it drops the previous buttons, queries rooms and their
        /// reservations, pivots the result and recreates every grid column before binding. Buttons
        /// are only created here, hidden; they become visible later, when PozitioneazaButoane
        /// positions them.
        /// </summary>
        private void CitesteRezervari()
        {
            _suspendLayout = true;
            //stergem butoanele vechi
            for (int i= extendedDataGridView_Rezervari.Controls.Count - 1; i>=0 ; i--)
            {
                // The walk runs from the last control to the first, so each RemoveAt leaves the
                // indexes of the controls still to visit unchanged. Only reservation buttons are
                // removed; the grid's other child controls stay.
                if (extendedDataGridView_Rezervari.Controls[i] is VistaButtonRezervare)
                {
                    extendedDataGridView_Rezervari.Controls.RemoveAt(i);
                }
            }
            extendedDataGridView_Rezervari.Refresh();


            FbCommand cmdSelect = new FbCommand("", globalShare.GetDataConnectionServer());
            // CAMERE is the driving table and reservations are left-joined, so a room with no
            // matching reservation still returns one row with id -1 and placeholder dates. A
            // reservation joins if its arrival or departure falls in the range, if it spans the
            // whole range, or if it arrives or leaves between today and the end of tomorrow. That
            // last case brings in those days even when they lie outside the picker range.
            cmdSelect.CommandText = "select coalesce(cr.id,-1) as id, coalesce(cr.id_grup,0) as id_grup,c.cod as cod_camera,c.denumire as denumire_camera,coalesce(cr.cod_ospatar,-1) as cod_ospatar,coalesce(o.nume,'') as denumire_ospatar,ct.cod as cod_tip,ct.denumire as denumire_tip,ct.nr_persoane as nr_persoane,ct.descriere as descriere_tip,c.cod_locatie as cod_locatie,l.nume as denumire_locatie,coalesce(cr.data_rezervare,'01.01.0001') as data_rezervare,"+
                                 "coalesce(cr.data_sosire,'01.01.0001') as data_sosire,coalesce(cr.data_plecare,'01.01.0001') as data_plecare,cr.cod_client,cr.denumire_client,cr.cont_client,coalesce(cr.inf_supl,'') as inf_supl,coalesce(cr.checked_in,0) as checked_in,coalesce(cr.checked_out,0) as checked_out,coalesce(cr.valoare,0) as valoare,coalesce(cr.valoare_tva,0) as valoare_tva,coalesce(cr.total,0) as total,coalesce(cr.nr_factura,'') as nr_factura,coalesce(cr.b_tiparit,0) as b_tiparit,coalesce(cr.anulat,0) as anulat,coalesce(cr.data_anulat,'01.01.0001') as data_anulat,coalesce(cr.confirmata,0,cr.confirmata) as confirmata,coalesce(cr.tvai,0,cr.confirmata) as tvai,coalesce((select first 1 id from comenzi where id_rezervare=cr.id and (stare_comanda='D' or stare_comanda='I') order by id desc),-1) as id_comanda,iif(cbl.cod is null,0,1) as is_black_listed,coalesce(cbl.inf_supl,'') as inf_supl_blacklist,"+
                                  "coalesce(cr.data_factura,'01.01.0001') as data_factura, coalesce((select max(data) from rezervari_incasari ri where ri.id_rezervare=cr.id),'01.01.0001') as data_incasare " +
                                 "from CAMERE c " +
                                  "inner join camere_tipuri ct on ct.cod=c.cod_tip " +
                                  "left join locatii l on l.tip=1 and l.cod=c.cod_locatie "+
                                 "left join CAMERE_REZERVARI cr on cr.COD_CAMERA=C.COD AND cr.anulat=0 AND ((cr.DATA_SOSIRE between @data_i and @data_sf) or (cr.DATA_PLECARE between @data_i and @data_sf) or (cr.data_sosire<@data_i and cr.data_plecare>@data_sf) OR (cr.DATA_SOSIRE between @azi and @maine) or (cr.DATA_PLECARE between @azi and @maine)) "+
                                 "left join OSPATARI o on o.cod=cr.cod_ospatar " +
                                 "LEFT JOIN clienti_black_list cbl on cr.cod_client=cbl.cod";

            cmdSelect.Parameters.Add("@data_i", FbDbType.TimeStamp).Value = complexDateTime1.DataInceput;
            cmdSelect.Parameters.Add("@data_sf", FbDbType.TimeStamp).Value = complexDateTime1.DataSfarsit;
            cmdSelect.Parameters.Add("@azi", FbDbType.Date).Value = DateTime.Now.Date;
            // The end of the today/tomorrow window is built as tomorrow plus 23:59:59, i.e. two
            // days after midnight today minus one second.
            cmdSelect.Parameters.Add("@maine", FbDbType.Date).Value = DateTime.Now.Date.AddDays(1).AddHours(23).AddMinutes(59).AddSeconds(59d);

            
            // In each filter combo, the row code -1 (or an empty code for the client) means "no
            // filter". Each active filter adds an AND condition, a parameter where needed, and a
            // line to the filtru caption text.
            DataRowView drvEtaj = multiColumnComboboxEx_Etaj.SelectedItem as DataRowView;
            DataRowView drvTip = multiColumnComboboxEx_TipCamera.SelectedItem as DataRowView;
            DataRowView drvClient = multiColumnComboboxEx_Clienti.SelectedItem as DataRowView;
            DataRowView drvStareRezervare = multiColumnComboboxEx_StareRezervare.SelectedItem as DataRowView;
            DataRowView drvStareCazare = multiColumnComboboxEx_StareCazare.SelectedItem as DataRowView;
            string clauzaWhere = "";

            filtru = string.Empty;
            if (drvEtaj != null && drvEtaj["cod"].ToString() != "-1")
            {
                clauzaWhere += " AND c.cod_locatie=@cod_locatie";
                cmdSelect.Parameters.AddWithValue("@cod_locatie", drvEtaj["cod"]);
                filtru += Environment.NewLine + "Locatie: " + drvEtaj["nume"].ToString();
            }
            if (drvTip != null && drvTip["cod"].ToString() != "-1")
            {
                clauzaWhere += " AND c.cod_tip=@cod_tip";
                cmdSelect.Parameters.AddWithValue("@cod_tip", drvTip["cod"]);
                filtru += Environment.NewLine + "Tip camera: " + drvTip["denumire"].ToString();
            }
            if (drvClient != null && drvClient["cod"].ToString() != "")
            {
                // This condition and the two on confirmata and checked_in/checked_out test
                // reservation columns inside WHERE. Rooms whose left join found no reservation
                // have NULL there and drop out of the result while such a filter is active.
                clauzaWhere += " AND cr.cod_client=@cod_client";
                cmdSelect.Parameters.AddWithValue("@cod_client", drvClient["cod"].ToString());
                filtru += Environment.NewLine + "Client: " + drvClient["denumire"].ToString();
            }
            if (drvStareRezervare != null && drvStareRezervare["cod"].ToString() != "-1")
            {
                clauzaWhere += " AND cr.confirmata=@confirmata";
                cmdSelect.Parameters.AddWithValue("@confirmata", drvStareRezervare["cod"]);
                filtru += Environment.NewLine + "Stare rezervare: " + drvStareRezervare["descriere"].ToString();
            }
            if (drvStareCazare != null && drvStareCazare["cod"].ToString() != "-1")
            {
                // Only codes 1 and 2 map to a condition; any other code except -1 adds nothing to
                // the query or to the caption.
                if(drvStareCazare["cod"].ToString()=="1")
                {
                    clauzaWhere += " AND cr.checked_in=1";
                    filtru += Environment.NewLine + "Stare cazare: CHECKED-IN";
                }
                else if (drvStareCazare["cod"].ToString() == "2")
                {
                    clauzaWhere += " AND cr.checked_out=1";
                    filtru += Environment.NewLine + "Stare cazare: CHECKED-OUT";
                }
                
            }

            if (clauzaWhere != string.Empty)
            {
                // Every condition starts with " AND", so removing four characters strips the first
                // one. For example, " AND c.cod_tip=@cod_tip AND cr.checked_in=1" becomes " WHERE
                // c.cod_tip=@cod_tip AND cr.checked_in=1".
                clauzaWhere = clauzaWhere.Remove(0, 4);
                clauzaWhere = " WHERE " + clauzaWhere;
                if (filtru.StartsWith(Environment.NewLine))
                {
                    // Each caption line is added with a leading newline, so the first one is
                    // dropped to keep the caption from starting with an empty line.
                    filtru = filtru.Remove(filtru.IndexOf(Environment.NewLine), Environment.NewLine.Length);
                }
                
            }
            

            cmdSelect.CommandText += clauzaWhere + " order by c.cod";

            // Constraints are cleared before Load, so the joined rows, where every room without a
            // reservation carries id -1, are not checked against the typed table's constraints.
            ds_Hotel.CAMERE_REZERVARI.Clear();
            ds_Hotel.CAMERE_REZERVARI.Constraints.Clear();

            // The connection is opened only for the duration of the load. The reader is consumed
            // completely by Load before the connection closes.
            CommonFunctions.OpenConnection(cmdSelect.Connection);
            ds_Hotel.CAMERE_REZERVARI.Load(cmdSelect.ExecuteReader());
            CommonFunctions.CloseConnection(cmdSelect.Connection);

            // The raw rows are replaced by the pivoted table. The same call also refills
            // listaRezervari and maxOverlappingReservations and adds the new hidden buttons to the
            // grid.
            dtRezervari = GetFormatedDataTable(ds_Hotel.CAMERE_REZERVARI);


            // The data source is detached and all columns are removed before the new columns are
            // defined. With AutoGenerateColumns off, only the columns added below are shown, each
            // bound through its DataPropertyName.
            extendedDataGridView_Rezervari.UseScrollBarHelperColumn = false;
            extendedDataGridView_Rezervari.DataSource = null;
            extendedDataGridView_Rezervari.AutoGenerateColumns = false;
            extendedDataGridView_Rezervari.Columns.Clear();


            DataGridViewColumn column = new DataGridViewButtonColumn();
            column.Name = "denumire";
            column.Width = 100;
            column.HeaderText = "Camera";
            column.Frozen = true;
            column.DataPropertyName = "denumire_camera";
            column.SortMode = DataGridViewColumnSortMode.Automatic;
            extendedDataGridView_Rezervari.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.Name = "denumire_tip";
            column.Width = 100;
            column.HeaderText = "Tip";
            column.Frozen = true;
            column.DataPropertyName = "denumire_tip";
            column.Visible = true;
            column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            column.DefaultCellStyle.BackColor = Color.WhiteSmoke;
            extendedDataGridView_Rezervari.Columns.Add(column);

            // This hidden column holds the room code per grid row; PozitioneazaButoane reads it to
            // find the row a reservation button belongs to.
            column = new DataGridViewTextBoxColumn();
            column.Name = "cod_camera";
            column.Width = 100;
            column.HeaderText = "Cod";
            column.Frozen = true;
            column.DataPropertyName = "cod_camera";
            column.Visible = false;
            extendedDataGridView_Rezervari.Columns.Add(column);

            // The pivot table's first six columns are fixed room data, so the day columns start at
            // index 6. Each column's name is its date as dd.MM.yyyy, which is parsed back here for
            // weekend and today colouring.
            for (int i = 6; i < dtRezervari.Columns.Count; i++)
            {
                column = new DataGridViewTextBoxColumn();
                column.Width = 100;
                column.MinimumWidth = 100;
                column.HeaderText = dtRezervari.Columns[i].ColumnName;
                column.Name = dtRezervari.Columns[i].ColumnName;

                if (DateTime.Parse(dtRezervari.Columns[i].ColumnName).DayOfWeek == DayOfWeek.Saturday ||
                    DateTime.Parse(dtRezervari.Columns[i].ColumnName).DayOfWeek == DayOfWeek.Sunday)
                {
                    column.HeaderCell.Style.ForeColor = Color.Red;
                    column.DefaultCellStyle.BackColor = Color.LavenderBlush;
                }

                if (DateTime.Parse(dtRezervari.Columns[i].ColumnName) == DateTime.Now.Date)
                {
                    // The grid has three fixed columns where the pivot table has six, so pivot
                    // index i becomes grid index i - 3. For example, today at pivot index 10 is
                    // grid column 7. The index is recorded only on the first load.
                    if (firstLoad)
                        firstDisplayColumnIndex = i - 3;
                    
                    column.HeaderCell.Style.ForeColor = Color.Blue;
                    column.DefaultCellStyle.BackColor = Color.AliceBlue;
                }
                column.DataPropertyName = dtRezervari.Columns[i].ColumnName;

                extendedDataGridView_Rezervari.Columns.Add(column);



            }
            // A trailing fill column takes up the spare width and is hidden when the vertical
            // scroll bar is disabled.
            column = new DataGridViewTextBoxColumn();
            column.Name = "fillColumn";
            column.HeaderText = "";
            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            column.MinimumWidth = 17;
            extendedDataGridView_Rezervari.Columns.Add(column);
            if (!extendedDataGridView_Rezervari.VerticalScrollBar.Enabled)
            {
                column.Visible = false;
            }




            extendedDataGridView_Rezervari.DataSource = dtRezervari;
            extendedDataGridView_Rezervari.ShowHideScrollBarHelperColumn();


            _suspendLayout = false;

            // Clearing firstLoad keeps later reloads from moving firstDisplayColumnIndex back to
            // today.
            firstLoad = false;


        }
       

        /// <summary>
        /// Turns the flat room/reservation rows into a table with one row per room code and one
        /// string column per day, where each occupied day cell holds the reservation IDs staying
        /// that night, joined by semicolons. At the same time it creates one button per dated
        /// reservation. It records, for every reservation, the IDs it shares any night with
        /// (SharedReservations) and the higher of those IDs (AfterReservations). From these it
        /// computes, per room, the deepest stack of overlapping reservations.
        /// </summary>
        private DataTable GetFormatedDataTable(DataTable dt)
        {
            extendedDataGridView_Rezervari.SuspendLayout();


            // Both lookups are rebuilt from scratch on every call, so they always match the
            // buttons created in this pass.
            listaRezervari.Clear();
            maxOverlappingReservations.Clear();


            DataTable dtFor = new DataTable();
            dtFor.Columns.Add("cod_camera");
            dtFor.Columns[0].Caption = "";
            dtFor.Columns.Add("denumire_camera");
            dtFor.Columns[1].Caption = "";
            dtFor.Columns.Add("cod_tip", typeof(int));
            dtFor.Columns.Add("denumire_tip", typeof(string));
            dtFor.Columns.Add("descriere_tip", typeof(string));
            dtFor.Columns.Add("nr_persoane", typeof(int));

            // Day columns run from the start date to the end date inclusive. Today and tomorrow
            // are appended after them when missing, so in that case the columns are not in date
            // order.
            for (DateTime index = complexDateTime1.DataInceput.Date; index <= complexDateTime1.DataSfarsit.Date; index = index.AddDays(1))
                dtFor.Columns.Add(index.ToString("dd.MM.yyyy"));

            //adaug coloana curenta si urmatoarea, separate pentru a forta introducerea lor in dtFor chiar daca nu sunt intre datele de mai sus
            if (!dtFor.Columns.Contains(DateTime.Now.ToString("dd.MM.yyyy")))
                dtFor.Columns.Add(DateTime.Now.ToString("dd.MM.yyyy"));
            if (!dtFor.Columns.Contains((DateTime.Now.AddDays(1)).ToString("dd.MM.yyyy")))
                dtFor.Columns.Add((DateTime.Now.AddDays(1)).ToString("dd.MM.yyyy"));


            DataRow drFor = null;


            ControlProperties prop = new ControlProperties();
            prop.ResizingOptions = ResizingOptions.ResizeHeight;
            List<int> listaRezervariCupate = new List<int>();// aici stochez rezervarile cupate pentru fiecare camera
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The query is ordered by room code, not by reservation ID, so rows of one room
                // arrive together. A room's row is looked up by code and created only the first
                // time that room appears.
                Rezervare rezervare = Rezervare.FromDataRowCamereRezervariFull(dt.Rows[i]);
                rezervare.SharedReservations = new List<int>();
                rezervare.AfterReservations = new List<int>();

                DataRow[] drTemp = dtFor.Select("cod_camera='" + rezervare.Camera.Cod + "'");

                if (drTemp == null || drTemp.Count() == 0)
                {
                    drFor = dtFor.NewRow();
                    drFor["cod_camera"] = rezervare.Camera.Cod;
                    drFor["denumire_camera"] = rezervare.Camera.Denumire;
                    drFor["cod_tip"] = rezervare.Camera.CodTip;
                    drFor["denumire_tip"] = rezervare.Camera.DenumireTip;
                    drFor["descriere_tip"] = rezervare.Camera.DescriereTip;
                    drFor["nr_persoane"] = rezervare.Camera.NrMaximPersoane;
                    dtFor.Rows.Add(drFor);
                }
                else
                {
                    drFor = drTemp[0];
                }

                // A room without a reservation gets the query's placeholder date, the first day of
                // year 1, i.e. DateTime.MinValue. Such a room keeps its grid row but gets no
                // button.
                if (rezervare.DataSosire!= DateTime.MinValue && rezervare.DataPlecare.Date != DateTime.MaxValue.Date)
                {
                    VistaButtonRezervare vistaButtonRezervare = new VistaButtonRezervare() { Rezervare = rezervare };
                    vistaButtonRezervare.Visible = false;
                    vistaButtonRezervare.Click += btnRezervare_Click;
                    extendedDataGridView_Rezervari.Controls.Add(vistaButtonRezervare);
                    // Button lookups are keyed by reservation ID; Dictionary.Add throws if the
                    // same ID is added twice.
                    listaRezervari.Add(vistaButtonRezervare.Rezervare.ID, vistaButtonRezervare);

                    // The departure day is excluded, so each cell marks a night stayed. A stay
                    // from the 3rd to the 5th fills the 3rd and the 4th. Days without a column are
                    // skipped.
                    for (DateTime dayIndex = rezervare.DataSosire.Date; dayIndex.Date < rezervare.DataPlecare.Date; dayIndex = dayIndex.AddDays(1))
                    {
                        if (dtFor.Columns.Contains(dayIndex.ToString("dd.MM.yyyy")))
                        {
                            if (drFor[dayIndex.ToString("dd.MM.yyyy")] != DBNull.Value)
                            {
                                // When the cell is already taken, this ID is appended and the
                                // cell's full ID list is re-read. Each reservation in that list
                                // then gains the whole list as shared IDs and the larger IDs as
                                // "after" IDs, kept sorted. Example: 5 holds the 3rd and 4th, and
                                // 7 arrives on the 4th. The cell becomes "5;7", 5 gets shared
                                // [5,7] and after [7], and 7 gets shared [5,7] and after [].
                                drFor[dayIndex.ToString("dd.MM.yyyy")] = drFor[dayIndex.ToString("dd.MM.yyyy")] + ";" + rezervare.ID;
                                listaRezervariCupate = drFor[dayIndex.ToString("dd.MM.yyyy")].ToString().Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(h => int.Parse(h)).ToList(); ;
                                foreach (int idRezervare in listaRezervariCupate)
                                {
                                    listaRezervari[idRezervare].Rezervare.SharedReservations = (listaRezervari[idRezervare].Rezervare.SharedReservations
                                                                                                    .Union(listaRezervariCupate)).OrderBy(p => p).ToList();
                                    listaRezervari[idRezervare].Rezervare.AfterReservations = (listaRezervari[idRezervare].Rezervare.AfterReservations
                                                                                                    .Union(listaRezervariCupate.Where(c => c > idRezervare))).OrderBy(p => p).ToList();

                                }
                                
                            }
                            else
                            {
                                // The first reservation in a cell adds its own ID to its shared
                                // list. That way, once a reservation has touched any day column,
                                // its shared list always contains its own ID.
                                drFor[dayIndex.ToString("dd.MM.yyyy")] = rezervare.ID;
                                if (!listaRezervari[rezervare.ID].Rezervare.SharedReservations.Contains(rezervare.ID))
                                {
                                    listaRezervari[rezervare.ID].Rezervare.SharedReservations.Add(rezervare.ID);
                                }
                            }
                        }
                    }

                    drFor.EndEdit();                    
                }

            }

            // A reservation is main when its own ID heads its sorted shared list. In the example
            // above only 5 qualifies. A reservation that touched no day column has an empty shared
            // list and is never main.
            List<int> main_reservations = new List<int>();
            //aici determin care sunt rezervarile principale. rezervarile principale sunt rezervarile cu ID urile cele mai mici din lista rezervarilor cupate
            //rezervarile cupate sunt salvate in listaRezervari[rez.ID].Rezervare.SharedReservations;
            foreach (KeyValuePair<int, VistaButtonRezervare> de in listaRezervari.Where(p => p.Value.Rezervare.SharedReservations.IndexOf(p.Value.Rezervare.ID) == 0))
            {
                main_reservations.Add(de.Value.Rezervare.ID);
            }

            //aici calculez in mod "recursiv" lungimea caii celei mai lungi

            int x = 1;

            foreach (int mainReservationID in main_reservations)
            {
                // BranchLength reports through the deepestLength field, so that field and the path
                // counter are reset before each main reservation.
                deepestLength = 1;
                x = 1;
                BranchLength(mainReservationID, ref x);

                // Each room keeps the largest depth over all its main reservations.
                // PozitioneazaButoane divides the row height by this depth.
                if (!maxOverlappingReservations.ContainsKey(listaRezervari[mainReservationID].Rezervare.Camera.Cod))
                {
                    //daca camera nu exista, il pun cu valoarea maxima a cautinului
                    maxOverlappingReservations.Add(listaRezervari[mainReservationID].Rezervare.Camera.Cod, deepestLength);
                }
                else 
                {
                    if (maxOverlappingReservations[listaRezervari[mainReservationID].Rezervare.Camera.Cod] < deepestLength)
                    {
                        maxOverlappingReservations[listaRezervari[mainReservationID].Rezervare.Camera.Cod] = deepestLength;
                    }
                }


            }



            // AcceptChanges leaves the pivot rows unchanged, so binding starts from a table with
            // no pending changes.
            dtFor.AcceptChanges();
            extendedDataGridView_Rezervari.ResumeLayout();


            return dtFor;
        }



        /// <summary>
        /// Depth-first walk along AfterReservations that stores the longest chain length in
        /// deepestLength. Each level increments currentPathLength before recursing and decrements
        /// it before returning, so the counter is back at the caller's value after each call.
        /// Example: from 5 with after [7], the counter goes 1→2 at 7. 7 has no successors, so
        /// deepestLength becomes 2, and the counter unwinds to 1 and then 0. The return value is
        /// simply deepestLength.
        /// </summary>
        int BranchLength(int startingReservationID, ref int currentPathLength)
        {

            // A reservation with no higher overlapping ID ends a chain, so only here is the path
            // length compared with the deepest found so far.
            if (listaRezervari[startingReservationID].Rezervare.AfterReservations.Count == 0)
            {
                if (deepestLength < currentPathLength)
                    deepestLength = currentPathLength;

                currentPathLength--;
                return deepestLength;
            }
            else
            {
                foreach (int rvId in listaRezervari[startingReservationID].Rezervare.AfterReservations)
                {
                    currentPathLength++;
                    BranchLength(rvId, ref currentPathLength);
                }
                currentPathLength--;

                return deepestLength;
            }


        }

        /// <summary>
        /// Places every reservation button over the cells of its stay in the currently visible part
        /// of the grid and hides the rest. The stored pixel geometry goes stale after scrolling or
        /// resizing, so this has to run again after each such change.
        /// </summary>
        private void PozitioneazaButoane()
        {
            // A hidden or empty grid has no display rectangles to measure, so nothing is moved.
            if (!extendedDataGridView_Rezervari.Visible || extendedDataGridView_Rezervari.Rows.Count == 0)
                return;
            // Mono marks the displayed columns only when the grid paints.
            extendedDataGridView_Rezervari.Refresh();
           

            Rectangle rec = new Rectangle(0, 0, 0, 0);
            // Mono's GetFirstColumn/GetLastColumn do not see the Displayed state: the displayed, unfrozen columns in display order.
            List<DataGridViewColumn> displayedColumns = extendedDataGridView_Rezervari.Columns.Cast<DataGridViewColumn>().Where(c => c.Displayed && !c.Frozen).OrderBy(c => c.DisplayIndex).ToList();
            // Frozen room columns are excluded, so the first and last entries are the outermost
            // visible day columns, or the helper and fill columns at the right edge.
            DataGridViewColumn firstVisibleColumn = displayedColumns.FirstOrDefault();
            DataGridViewColumn lastVisibleColumn = displayedColumns.LastOrDefault();

            if (lastVisibleColumn == null || firstVisibleColumn == null)
                return ;

            if (extendedDataGridView_Rezervari.FirstDisplayedScrollingRowIndex < 0)
                return ;

            // When the scroll-bar helper column is the last one displayed, the method steps back
            // to the column just before the last grid column.
            if (lastVisibleColumn.Name == "scrollBarHelperColumn")
            {
                lastVisibleColumn = extendedDataGridView_Rezervari.Columns[(extendedDataGridView_Rezervari.Columns.Count) - 2];
            }

            // The fill column has an empty header, so the method steps left until it reaches a
            // column with a date header, or the first visible column.
            while (lastVisibleColumn.HeaderText == "" && lastVisibleColumn.HeaderText != firstVisibleColumn.HeaderText)
            {
                lastVisibleColumn = extendedDataGridView_Rezervari.Columns[lastVisibleColumn.Index - 1];
            }
            // These headers are dd.MM.yyyy dates, and the two parsed dates bound the visible
            // window that decides which buttons are measured.
            DateTime firstVisibleDate = DateTime.Parse(firstVisibleColumn.HeaderText);
            int indexLastVisibleRow = extendedDataGridView_Rezervari.Rows.GetLastRow(DataGridViewElementStates.Displayed);
            DateTime lastVisibleDate = DateTime.Parse(lastVisibleColumn.HeaderText);
            // Layout is suspended unless the leftKeyPressed flag is set. The flag is cleared at
            // the end of every pass.
            if (!leftKeyPressed)
            {
                extendedDataGridView_Rezervari.SuspendLayout();
            }

            foreach (VistaButtonRezervare vbt in extendedDataGridView_Rezervari.Controls.OfType<VistaButtonRezervare>())
            {
                // Every button starts hidden and is shown only once it has been both sized and
                // given a row.
                vbt.Visible = false;

                // Only stays that overlap the visible date window are measured; every other button
                // stays hidden.
                if (firstVisibleDate <= vbt.Rezervare.DataPlecare.Date)
                {
                    if (lastVisibleDate >= vbt.Rezervare.DataSosire.Date)
                    {
                        // Left = 0 marks a left edge not yet found while walking the days.
                        vbt.Width = 0;
                        vbt.Left = 0;

                        // Unlike the pivot, the walk includes the departure day, because the
                        // button is drawn as half of the arrival cell, the full cells in between,
                        // and half of the departure cell. Example with 100-pixel columns: a stay
                        // from the 3rd to the 5th is 50 + 100 + 50 = 200 pixels wide and starts
                        // mid-cell on the 3rd.
                        for (DateTime dayIndex = vbt.Rezervare.DataSosire.Date; dayIndex <= vbt.Rezervare.DataPlecare.Date; dayIndex = dayIndex.AddDays(1))
                        {
                            lastVisibleColumn = extendedDataGridView_Rezervari.Columns[dayIndex.ToString("dd.MM.yyyy")];
                            if (lastVisibleColumn != null)
                            {
                                // With cutOverflow set, a day column that is not displayed yields
                                // an empty rectangle. It therefore adds no width and cannot set
                                // the left edge.
                                rec = extendedDataGridView_Rezervari.GetColumnDisplayRectangle(lastVisibleColumn.Index, true);
                                // The first displayed day sets the left edge. The half-cell shift
                                // applies only when that day is the arrival day; if the arrival is
                                // scrolled off to the left, the button starts at the cell's edge.
                                if (vbt.Left == 0 && rec.Left != 0)
                                {
                                    vbt.Left = extendedDataGridView_Rezervari.Left + rec.Left;
                                    if (vbt.Rezervare.DataSosire.Date == dayIndex.Date)
                                        vbt.Left += rec.Width / 2;
                                }
                                if (vbt.Rezervare.DataSosire.Date == dayIndex.Date || vbt.Rezervare.DataPlecare.Date == dayIndex.Date)
                                {
                                    vbt.Width += rec.Width / 2;
                                }
                                else
                                {
                                    vbt.Width += rec.Width;
                                }
                            }


                        }
                        // A zero width means none of the stay's days is displayed, so the button
                        // stays hidden.
                        if (vbt.Width != 0)
                        {
                            for (int i = extendedDataGridView_Rezervari.FirstDisplayedScrollingRowIndex; i <= indexLastVisibleRow; i++)
                            {
                                // Only displayed rows are searched for the row whose hidden room
                                // code matches the reservation's room.
                                if (extendedDataGridView_Rezervari["cod_camera", i].Value.ToString() == vbt.Rezervare.Camera.Cod.ToString())
                                {
                                    rec = extendedDataGridView_Rezervari.GetCellDisplayRectangle(0, i, false);
                                    int top = rec.Top;
                                    // For the first displayed row, the top is taken as the column
                                    // header height, so the button is not drawn over the headers.
                                    if (i == extendedDataGridView_Rezervari.FirstDisplayedScrollingRowIndex)
                                        top = extendedDataGridView_Rezervari.ColumnHeadersHeight;

                                    // Shared IDs are sorted, so the scan stops at the button's own
                                    // ID and only lower-ID buttons sharing a night push this one
                                    // down below their bottom edge. Lower IDs therefore stack on
                                    // top.
                                    foreach (int idRezervareCupata in vbt.Rezervare.SharedReservations)
                                    {
                                        if (idRezervareCupata >= vbt.Rezervare.ID)
                                            break;

                                        if (top < listaRezervari[idRezervareCupata].Bottom)
                                            top = listaRezervari[idRezervareCupata].Bottom;
                                    }
                                    vbt.Top = top;

                                    // A button whose top ends up at 0 is left hidden.
                                    if (vbt.Top == 0)
                                        break;

                                    if (maxOverlappingReservations.ContainsKey(vbt.Rezervare.Camera.Cod))
                                    {
                                        // The row height is split by the room's deepest stack. For
                                        // example, a 40-pixel row with depth 2 gives 20-pixel
                                        // buttons.
                                        vbt.Height = extendedDataGridView_Rezervari.Rows[i].Height / maxOverlappingReservations[vbt.Rezervare.Camera.Cod];
                                    }

                                    vbt.Visible = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            extendedDataGridView_Rezervari.ResumeLayout();
            extendedDataGridView_Rezervari.Refresh();
            leftKeyPressed = false;
        }



        private void CitesteCamereBlocate()
        {
            ds_Hotel.CAMERE_BLOCATE.Clear();
          // A blocked-room period is read when it starts inside the range, ends inside it, or
          // contains the range's start day. Together these cover every overlap between the block
          // and the range.
          FbCommand cmdSelect = new FbCommand("", globalShare.GetDataConnectionServer())
          {
              CommandText = "select * from camere_blocate " +
               "WHERE (data_i between @data_i and @data_sf) or (data_sf between @data_i and @data_sf) or (@data_i between data_i and data_sf)"
          };

          // Both bounds are cut to midnight, so the range ends at the start of its last day rather
          // than at the end of it.
          cmdSelect.Parameters.Add("@data_i", FbDbType.TimeStamp).Value = complexDateTime1.DataInceput.Date;
            cmdSelect.Parameters.Add("@data_sf", FbDbType.TimeStamp).Value = complexDateTime1.DataSfarsit.Date;



            CommonFunctions.OpenConnection(cmdSelect.Connection);
            ds_Hotel.CAMERE_BLOCATE.Load(cmdSelect.ExecuteReader());
            CommonFunctions.CloseConnection(cmdSelect.Connection);
        }
    }
}
