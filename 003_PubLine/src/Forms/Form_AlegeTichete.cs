/*
 * Lets the user count meal vouchers against a displayed payment total. Voucher types are read from
 * the tichete table into a local DataTable, a numar count column is added, and each committed grid
 * edit recomputes Valoare and Explicatie, which the caller reads once the dialog returns OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseLine.Classes;
using ControlLibrary2005.Functions;

namespace PubLine.Forms
{
    /// <summary>
    /// Counts the meal vouchers handed in: one line per voucher type (TICHETE) with the number
    /// of vouchers; Valoare is their total value, Explicatie lists them ("2 x Ticket 10").
    /// </summary>
    public partial class Form_AlegeTichete : Form
    {
        private readonly DataTable dtTichete = new DataTable();

        public Form_AlegeTichete(decimal totalPlata)
        {
            InitializeComponent();
            lbl_Total.Text = "Total de plata: " + totalPlata.ToString("N2") + " RON";
        }

        public decimal Valoare { get; private set; }

        public string Explicatie { get; private set; } = string.Empty;

        private void Form_AlegeTichete_Load(object sender, EventArgs e)
        {
            var cmd = globalShare.GetDataConnectionServer().CreateCommand();
            cmd.CommandText = "SELECT denumire, valoare FROM tichete ORDER BY denumire";
            CommonFunctions.OpenConnection(cmd.Connection);
            dtTichete.Load(cmd.ExecuteReader());
            CommonFunctions.CloseConnection(cmd.Connection);
            // Load can carry read-only flags over from the reader's schema, so every column is
            // unlocked here and then selectively locked again below.
            foreach (DataColumn col in dtTichete.Columns) col.ReadOnly = false;
            dtTichete.Columns.Add("numar", typeof(int)).DefaultValue = 0;
            // DefaultValue only applies to rows added later, so rows already loaded get their 0
            // here; otherwise numar would be DBNull.
            foreach (DataRow row in dtTichete.Rows) row["numar"] = 0;

            // Only the count is typed in (the table's column names are looked up case-insensitively).
            dtTichete.Columns["denumire"].ReadOnly = true;
            dtTichete.Columns["valoare"].ReadOnly = true;
            dataGridView_Tichete.DataSource = dtTichete;
            // CellValueChanged fires when an edit is committed, not on every keystroke.
            dataGridView_Tichete.CellValueChanged += (s, a) => CalculeazaValoare();
            CalculeazaValoare();
        }

        private void CalculeazaValoare()
        {
            // A null price or count counts as 0. For example, valoare 10 × numar 2 plus valoare 15
            // × numar 1 gives 35.
            Valoare = dtTichete.AsEnumerable()
                .Select(row => Convert.ToDecimal(row["valoare"] is DBNull ? 0 : row["valoare"]) * Convert.ToInt32(row["numar"] is DBNull ? 0 : row["numar"]))
                .DefaultIfEmpty(0).Sum();
            // Names are trimmed. When no row has a positive count, Explicatie is an empty string.
            Explicatie = string.Join(", ", dtTichete.AsEnumerable()
                .Where(row => !(row["numar"] is DBNull) && Convert.ToInt32(row["numar"]) > 0)
                .Select(row => row["numar"] + " x " + row["denumire"].ToString().Trim()));
            lbl_Valoare.Text = "Valoare tichete: " + Valoare.ToString("N2") + " RON";
        }

        private void vistaButton_Accept_Click(object sender, EventArgs e)
        {
            // Commits a count still being edited, which CellValueChanged has not yet reported, so
            // the recalculation includes it.
            dataGridView_Tichete.EndEdit();
            CalculeazaValoare();
            DialogResult = DialogResult.OK;
        }
    }
}
