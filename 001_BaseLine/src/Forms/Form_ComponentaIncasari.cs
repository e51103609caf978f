/*
 * Shows an invoice's payments in a read-only grid with a footer row computed over the amount
 * column. One constructor builds the rows from an in-memory FacturaSAGA and shows the SAGA account
 * column; the other queries Firebird by the invoice row's id_iesire and shows the document-number
 * column instead. Either way, the warning label is hidden when no row lacks that value, and
 * CellFormatting replaces empty cells with explanatory text.
 */
using BaseLine.Classes;
using BaseLine.Classes.SAGA;
using ControlLibrary2015;
using ControlLibrary2015.Datagrids;
using ControlLibrary2015.Forms;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BaseLine.Forms
{
    public partial class Form_ComponentaIncasari : Form_BaseEx
    {
        private FacturaSAGA _facturaSAGA;

        public Form_ComponentaIncasari(FacturaSAGA facturaSaga)
        {
            InitializeComponent();
            // Auto-generation is turned off next, so this table's column names must match the
            // designer's DataPropertyName values (Data, ModalitatePlata, Valoare, ContSaga).
            DataTable dtIncasari = globalShare.ToDataTable(facturaSaga.Incasari.ToList());

            extendedDataGridView_ComponentaIncasari.AutoGenerateColumns = false;
            extendedDataGridView_ComponentaIncasari.DataSource = new BindingSource(dtIncasari, "");
            // Recomputes the footer after binding so it reflects the loaded amounts.
            extendedDataGridView_ComponentaIncasari.RefreshHeaderAndFooterRowsValues();
            // Kept for CellFormatting, which reads ContClient for each SAGA account cell.
            _facturaSAGA = facturaSaga;

            // Clients on a class 5 account get different label text. Otherwise one payment with an
            // empty ContSaga keeps the label visible.
            if (facturaSaga.ContClient.StartsWith("5"))
                lbl_Info.Text = "Incasarile nu se transfera pentru clientii cu analitic la un cont din clasa 5.";
            else if (!dtIncasari.AsEnumerable().Where(drIncasare => drIncasare["ContSaga"].IsNullOrEmpty()).Any())
                lbl_Info.Visible = false;
        }

        public Form_ComponentaIncasari(DataRowView drvFactura)
        {
            InitializeComponent();

            extendedDataGridView_ComponentaIncasari.AutoGenerateColumns = false;

            Column_AnaliticSaga.Visible = false;
            Column_NDP.Visible = true;

            var command = globalShare.GetDataConnectionServer(true).CreateCommand();
            command.Parameters.Add("@id_iesire", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            // Hotel invoices read reservation payments and all others read order payments. Both
            // queries alias mod_plata so the ModalitatePlata column binds.
            if (drvFactura["provenienta"].ToString() == FacturaSAGA.TipFactura.Hotel.ToString())
                command.CommandText = "SELECT data,mod_plata as ModalitatePlata,valoare,ndp FROM rezervari_incasari WHERE id_rezervare IN (SELECT id from camere_rezervari where id_iesire=@id_iesire)";
            else
                command.CommandText = "SELECT data,mod_plata as ModalitatePlata,valoare,ndp FROM comenzi_incasari WHERE id_comanda IN (SELECT id from comenzi where id_iesire=@id_iesire)";
            command.Parameters["@id_iesire"].Value = drvFactura["id_iesire"];
            var dt = new DataTable();
            Functions.OpenConnection(command.Connection);
            dt.Load(command.ExecuteReader());
            Functions.CloseConnection(command.Connection);

            extendedDataGridView_ComponentaIncasari.DataSource = new BindingSource(dt, "");
            extendedDataGridView_ComponentaIncasari.RefreshHeaderAndFooterRowsValues();
            extendedDataGridView_ComponentaIncasari.ShowHideScrollBarHelperColumn();

            // The label is hidden only when every payment already has a document number.
            if (!dt.AsEnumerable().Where(drIncasare => drIncasare["ndp"].IsNullOrEmpty()).Any())
                lbl_Info.Visible = false;
        }

        private void extendedDataGridView1_RequestCustomColor(CustomColorEventArgs e)
        {
            e.DrawMode = DrawingMode.Default;
        }
        private void extendedDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == Column_AnaliticSaga.Index)
            {
                // Only the displayed text changes; the bound value stays as loaded.
                if (e.Value.ToString() == string.Empty || _facturaSAGA.ContClient.StartsWith("5"))
                    e.Value = "Nu se transfera";
            }
            else if (e.ColumnIndex == Column_NDP.Index)
            {
                if (e.Value.ToString() == string.Empty)
                    e.Value = "incasarea nu a fost transferata";
            }
        }
    }
}
