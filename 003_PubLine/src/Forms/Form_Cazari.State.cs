/*
 * Keeps the state of the occupancy grid and of the two side lists of the form, and handles their
 * events. The constructor binds the filter lists, then sets the period to the current month while
 * `_suspendLayout` is on, so that setting it triggers no refresh, and then refreshes once.
 * `RefreshDisplay` is the one path that reloads everything. The arrival and departure lists are
 * narrowed only through `BindingSource` filters. A booking tile, or a double-click on an empty day
 * cell, opens `Form_RESTAURANT` as a child of the main window. The scroll and resize handlers
 * place the tiles again unless layout is suspended.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BaseLine.Classes;
using ControlLibrary2005.Functions;
using FirebirdSql.Data.FirebirdClient;
using PubLine.Classes;
using PubLine.UserControls;

namespace PubLine.Forms
{
    public partial class Form_Cazari : Form
    {
        // The occupancy grid: one row per room and one column per day, holding the ';'-joined IDs
        // of the bookings of that night.
        private DataTable dtRezervari;
        // One tile per booking of the grid, by booking ID.
        private Dictionary<int, VistaButtonRezervare> listaRezervari = new Dictionary<int, VistaButtonRezervare>();
        // For each room code, the deepest chain of overlapping bookings (the bands the row is split in).
        private Dictionary<int, int> maxOverlappingReservations = new Dictionary<int, int>();
        private int deepestLength;
        // The filters in use, as text for the reports.
        private string filtru = string.Empty;
        /// <summary>
        /// While true, the date-range, scroll and resize handlers do nothing.
        /// </summary>
        private bool _suspendLayout;
        private bool firstLoad = true;
        /// <summary>
        /// `Form_Cazari_Shown` scrolls to this column only when it is above 0 and below the column
        /// count.
        /// </summary>
        private int firstDisplayColumnIndex;
        /// <summary>
        /// Set on every key press in the grid: true only when the last key was Left, and any other
        /// key clears it.
        /// </summary>
        private bool leftKeyPressed;

        public Form_Cazari()
        {
            InitializeComponent();

            // The lists are bound before the period is set, so the first refresh already has its
            // filter sources.
            CitesteNomenclatoare();
            // The grid opens on the current month.
            _suspendLayout = true;
            DateTime inceput = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // The period ends one second before the next month starts: a month that opens at 00:00
            // on the 1st ends at 23:59:59 on its last day.
            complexDateTime1.FillInformationExtins(inceput, inceput.AddMonths(1).AddSeconds(-1));
            _suspendLayout = false;
            // This is the only refresh at start-up, because the change of period above was
            // suppressed.
            RefreshDisplay();
        }

        /// <summary>
        /// Reads the bookings and blocked rooms of the period again and refreshes the grid, its
        /// tiles, the day counters and the side lists.
        /// </summary>
        public void RefreshDisplay()
        {
            CitesteRezervari();
            CitesteCamereBlocate();
            RefreshInfoPanel();
            // The date lists are rebuilt before the arrival and departure filters, because
            // `FiltruZi` reads their selected values.
            CitesteDateSosirePlecare();
            RefreshFiltruRezervari();
            RefreshFiltruSosiri();
            RefreshFiltruPlecari();
            // Tiles are placed last, after the grid and filters are final.
            PozitioneazaButoane();
        }

        private void CitesteNomenclatoare()
        {
            // One command and one open connection serve all three queries, and each reader is
            // loaded completely before the text changes.
            FbCommand cmd = new FbCommand("SELECT cod, nume FROM locatii WHERE tip=1 ORDER BY cod", globalShare.GetDataConnectionServer());
            DataTable dtLocatii = new DataTable();
            DataTable dtTipuri = new DataTable();
            DataTable dtClienti = new DataTable();
            CommonFunctions.OpenConnection(cmd.Connection);
            dtLocatii.Load(cmd.ExecuteReader());
            cmd.CommandText = "SELECT cod, denumire FROM camere_tipuri ORDER BY cod";
            dtTipuri.Load(cmd.ExecuteReader());
            cmd.CommandText = "SELECT cod, denumire FROM clienti ORDER BY denumire";
            dtClienti.Load(cmd.ExecuteReader());
            CommonFunctions.CloseConnection(cmd.Connection);

            // The first row of each list means "no filter": -1, or an empty client code.
            DataRow toate = dtLocatii.NewRow();
            toate["cod"] = -1;
            toate["nume"] = "Toate";
            dtLocatii.Rows.InsertAt(toate, 0);
            toate = dtTipuri.NewRow();
            toate["cod"] = -1;
            toate["denumire"] = "Toate";
            dtTipuri.Rows.InsertAt(toate, 0);
            toate = dtClienti.NewRow();
            toate["cod"] = "";
            toate["denumire"] = "Toti";
            dtClienti.Rows.InsertAt(toate, 0);
            multiColumnComboboxEx_Etaj.DataSource = dtLocatii;
            multiColumnComboboxEx_TipCamera.DataSource = dtTipuri;
            multiColumnComboboxEx_Clienti.DataSource = dtClienti;

            // The booking states are a fixed list, not read from the database, with -1 as the
            // "all" row.
            DataTable dtStareRezervare = new DataTable();
            dtStareRezervare.Columns.Add("cod", typeof(int));
            dtStareRezervare.Columns.Add("descriere", typeof(string));
            dtStareRezervare.Rows.Add(-1, "Toate");
            dtStareRezervare.Rows.Add(0, "Neconfirmata");
            dtStareRezervare.Rows.Add(1, "Confirmata");
            multiColumnComboboxEx_StareRezervare.DataSource = dtStareRezervare;

            // The check-in states use codes 1 and 2, and -1 again means "all".
            DataTable dtStareCazare = new DataTable();
            dtStareCazare.Columns.Add("cod", typeof(int));
            dtStareCazare.Columns.Add("descriere", typeof(string));
            dtStareCazare.Rows.Add(-1, "Toate");
            dtStareCazare.Rows.Add(1, "CHECKED-IN");
            dtStareCazare.Rows.Add(2, "CHECKED-OUT");
            multiColumnComboboxEx_StareCazare.DataSource = dtStareCazare;
        }

        /// <summary>
        /// Fills the arrival and departure date lists with the dates of the bookings read, keeping
        /// the chosen date when it is still there.
        /// </summary>
        private void CitesteDateSosirePlecare()
        {
            // Only rows with ID above 0 count, and `.Date` drops the time, so each day appears
            // once whatever the hour.
            AfiseazaDate(multiColumnComboboxEx_DataSosire, ds_Hotel.CAMERE_REZERVARI.Where(r => r.ID > 0).Select(r => r.DATA_SOSIRE.Date));
            AfiseazaDate(multiColumnComboboxEx_DataPlecare, ds_Hotel.CAMERE_REZERVARI.Where(r => r.ID > 0).Select(r => r.DATA_PLECARE.Date));
        }

        /// <summary>
        /// Rebuilds a date list with "-1"/"Toate" first, then one row per day, using the dd.MM.yyyy
        /// text as both code and caption; the previous selection is put back when that day is still
        /// listed.
        /// </summary>
        private static void AfiseazaDate(ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx comboBox, IEnumerable<DateTime> date)
        {
            object selectedValue = comboBox.SelectedValue;
            DataTable dt = new DataTable();
            dt.Columns.Add("cod", typeof(string));
            dt.Columns.Add("denumire", typeof(string));
            dt.Rows.Add("-1", "Toate");
            // Sorting is done on `DateTime` values, not on the text: as text, "02.04" would sort
            // before "15.03".
            foreach (DateTime data in date.Distinct().OrderBy(d => d))
                dt.Rows.Add(data.ToString("dd.MM.yyyy"), data.ToString("dd.MM.yyyy"));
            comboBox.DataSource = dt;
            if (selectedValue != null)
                comboBox.SelectedValue = selectedValue;
            // If the old day is gone and nothing ends up selected, the list falls back to its
            // first row, the "all" row.
            if (comboBox.SelectedIndex < 0 && comboBox.Items.Count > 0)
                comboBox.SelectedIndex = 0;
        }

        private void RefreshFiltruRezervari()
        {
            string filter = "id>0";
            if (txt_SearchListaRezervari.Text.Trim() != string.Empty)
            {
                // The search text is matched as a substring of the ID, room name or client name;
                // "12" matches ID 112, for example.
                string field = globalShare.GetFormatedFilter(txt_SearchListaRezervari.Text.Trim());
                filter += " and (Convert(id,System.String) like '%" + field + "%' or denumire_camera like '%" + field + "%' or denumire_client like '%" + field + "%')";
            }
            camereRezervari_LISTA_BindingSource.Filter = filter;
        }

        private void RefreshFiltruSosiri()
        {
            // Without the CHECKED-IN box only the guests still to come are listed.
            string filter = "id>0" + (chk_CheckedIn_Sosiri.Checked ? "" : " and checked_in=0");
            // The day filter is appended to the base condition, or nothing is appended when no day
            // is chosen.
            camereRezervari_SOSIRI_BindingSource.Filter = filter + FiltruZi("data_sosire", multiColumnComboboxEx_DataSosire.SelectedValue);
            extendedDataGridView_Sosiri.ShowHideScrollBarHelperColumn();
        }

        private void RefreshFiltruPlecari()
        {
            // Without the CHECKED-OUT box only the guests still in the rooms are listed.
            string filter = "id>0" + (chk_CheckedOut_Plecari.Checked ? "" : " and checked_out=0");
            camereRezervari_PLECARI_BindingSource.Filter = filter + FiltruZi("data_plecare", multiColumnComboboxEx_DataPlecare.SelectedValue);
            extendedDataGridView_Plecari.ShowHideScrollBarHelperColumn();
        }

        /// <summary>
        /// Returns an empty string for no selection or "-1"; otherwise it returns a half-open range
        /// on the column, from the chosen day at midnight up to, but not including, the next
        /// midnight, so a time at any hour of that day matches.
        /// </summary>
        private static string FiltruZi(string coloana, object selectedValue)
        {
            if (selectedValue == null || selectedValue.ToString() == "-1")
                return string.Empty;
            DateTime zi = DateTime.Parse(selectedValue.ToString());
            // DataView date literals use `#MM/dd/yyyy#`, hence the invariant culture whatever the
            // user's settings.
            return string.Format(CultureInfo.InvariantCulture, " and {0}>=#{1:MM/dd/yyyy}# and {0}<#{2:MM/dd/yyyy}#", coloana, zi, zi.AddDays(1));
        }

        private void btnRezervare_Click(object sender, EventArgs e)
        {
            VistaButtonRezervare btnRezervare = sender as VistaButtonRezervare;
            // Only booking tiles open a booking; any other sender is ignored.
            if (btnRezervare == null)
                return;
            DeschideRezervare(btnRezervare.Rezervare);
        }

        private void DeschideRezervare(Rezervare rezervare)
        {
            Form_RESTAURANT f_RESTAURANT = new Form_RESTAURANT(rezervare) { MdiParent = PubLine.Classes.global.frmMain };
            // The main menu is hidden while the child form is open.
            PubLine.Classes.global.frmMain.mainMenuStrip.Visible = false;
            f_RESTAURANT.WindowState = FormWindowState.Maximized;
            f_RESTAURANT.Show();
        }

        private void extendedDataGridView_Rezervari_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // An empty day cell of a room opens a new booking of that room from that day, unsaved
            // (ID -1) as "Rezervare noua" makes it: one night, stamped with the server's clock.
            DateTime zi;
            // Header cells, room columns whose names are not dates, and cells already holding
            // booking IDs are all ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0
                || !DateTime.TryParseExact(extendedDataGridView_Rezervari.Columns[e.ColumnIndex].Name, "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out zi)
                || Convert.ToString(extendedDataGridView_Rezervari[e.ColumnIndex, e.RowIndex].Value) != string.Empty)
                return;
            int codCamera = int.Parse(extendedDataGridView_Rezervari["cod_camera", e.RowIndex].Value.ToString());
            Rezervare rezervare = new Rezervare();
            rezervare.ID = -1;
            rezervare.DataRezervare = globalShare.GetCurrentTimeStampFirebirdServer(null);
            // The arrival keeps the clicked day but takes the server's time of day: a click at a
            // server time of 14:30 gives arrival at 14:30 that day and departure at 14:30 the next
            // day.
            rezervare.DataSosire = zi.Add(rezervare.DataRezervare.TimeOfDay);
            rezervare.DataPlecare = rezervare.DataSosire.AddDays(1.0);
            // The room is taken from the first `CAMERE_REZERVARI` row of that room code; `First`
            // throws if there is none.
            rezervare.Camera = Rezervare.FromDataRowCamereRezervariFull(ds_Hotel.CAMERE_REZERVARI.First(r => r.COD_CAMERA == codCamera)).Camera;
            DeschideRezervare(rezervare);
        }

        private void extendedDataGridView_Rezervari_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The room button of a row opens the blocked periods of that room.
            if (e.RowIndex < 0 || extendedDataGridView_Rezervari.Columns[e.ColumnIndex].Name != "denumire")
                return;
            Form_BlocheazaCamera form_BlocheazaCamera = new Form_BlocheazaCamera(extendedDataGridView_Rezervari["cod_camera", e.RowIndex].Value.ToString());
            form_BlocheazaCamera.ShowDialog(this);
            // `ShowDialog` does not dispose the form, so it is disposed here.
            form_BlocheazaCamera.Dispose();
            // Refreshes so that the grid shows any blocking changed in the dialog.
            RefreshDisplay();
        }

        private void complexDateTime1_ValueChanged(object sender, ControlLibrary2005.UserControls.ValueChangedEventArgs e)
        {
            // Ignored while the constructor sets the first period.
            if (!_suspendLayout)
                RefreshDisplay();
        }

        private void multiColumnComboboxEx_DataSosire_SelectionChangeCommitted(object sender, EventArgs e)
        {
            RefreshFiltruSosiri();
        }

        private void multiColumnComboboxEx_DataPlecare_SelectionChangeCommitted(object sender, EventArgs e)
        {
            RefreshFiltruPlecari();
        }

        private void vistaButton_Rapoarte_Click(object sender, EventArgs e)
        {
            // The menu opens just under the button's left edge.
            contextMenuStrip_Rapoarte.Show(vistaButton_Rapoarte, 0, vistaButton_Rapoarte.Height);
        }

        private void Form_Cazari_Shown(object sender, EventArgs e)
        {
            // Today's column is brought into view once the grid has its size.
            if (firstDisplayColumnIndex > 0 && firstDisplayColumnIndex < extendedDataGridView_Rezervari.Columns.Count)
                extendedDataGridView_Rezervari.FirstDisplayedScrollingColumnIndex = firstDisplayColumnIndex;
            // Tiles are placed after the scroll, so that they match the visible columns.
            PozitioneazaButoane();
        }

        private void extendedDataGridView_Rezervari_Scroll(object sender, ScrollEventArgs e)
        {
            if (!_suspendLayout)
                PozitioneazaButoane();
        }

        private void extendedDataGridView_Rezervari_SizeChanged(object sender, EventArgs e)
        {
            if (!_suspendLayout)
                PozitioneazaButoane();
        }

        private void extendedDataGridView_Rezervari_KeyDown(object sender, KeyEventArgs e)
        {
            leftKeyPressed = e.KeyCode == Keys.Left;
        }
    }
}
