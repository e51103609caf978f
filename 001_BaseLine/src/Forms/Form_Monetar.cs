/*
 * Breaks a day's takings into counts of coins and banknotes and prints the result as a report. The
 * target amount comes from summing the payment rows of two database tables between midnight of the
 * picked date and the picked time, and the user may overwrite it in the total box. CalculeazaSume
 * fills the grid greedily from the largest denomination down, keeping any row the user has locked.
 * Editing a count locks that row and refills the rest, and printing warns when the counted total
 * differs from the target.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using ControlLibrary2015;

using BaseLine.Classes;
using BaseLine.Datasets;
using System.Data.Common;
using FirebirdSql.Data.FirebirdClient;
using BaseLine.CommonReports;
using ControlLibrary2015.DateTimePickers;
using ControlLibrary2015.Datagrids;
using ControlLibrary2015.Forms;
using ControlLibrary2015.Buttons;

namespace BaseLine.Forms
{
    public partial class Form_Monetar : Form_BaseEx
    {
        /// <summary>
        /// Set only while the Validated handler reformats the total box, so that rewrite does not
        /// parse the text again or refill the grid.
        /// </summary>
        bool _supressTextChangedEvent = false;
        /// <summary>
        /// Set only while the constructor presets the date, so the ValueChanged handler does not
        /// query the server then.
        /// </summary>
        bool _supressValueChangedEvent = false;
        /// <summary>
        /// Target amount the grid is filled toward; backs TotalZi.
        /// </summary>
        decimal _totalZi;

        public Form_Monetar()
        {
            InitializeComponent();

            _supressValueChangedEvent = true;
            dateTimePickerCustom_Data.SelectedDate = globalShare.GetCurrentTimeStampFirebirdServer();
            _supressValueChangedEvent = false;

            // Writing the total box here fires its TextChanged handler, which refills the grid
            // while the table is still empty, so the explicit call below after the rows are added
            // is what fills it.
            CitesteSumaPerioada();

            // Rows go in by descending value because CalculeazaSume fills them in table order; the
            // greedy split depends on that order.
            foreach (Bancnota bancnota in globalShare.Bancnote.OrderByDescending(b => b.Valoare))
            {
                ds_Tables.monetar.AddmonetarRow(bancnota.Valoare, bancnota.Descriere, 0, (decimal)0.00, false);
            }

            CalculeazaSume();
        }
        private void CitesteSumaPerioada()
        {
            TotalZi = 0m;
            FbCommand cmd = globalShare.GetDataConnectionServer().CreateCommand();
            // COALESCE makes an empty period sum to 0, so the ExecuteScalar result always parses
            // as a decimal.
            cmd.CommandText = "SELECT coalesce(SUM(valoare),0) as total FROM comenzi_incasari WHERE data>=@data_inceput AND data<=@data_sfarsit";
            cmd.Parameters.Add("@data_inceput", FbDbType.TimeStamp).Value = dateTimePickerCustom_Data.SelectedDate.Value.Date;
            // The range runs from midnight of the picked day up to the picked time itself, not to
            // the end of the day.
            cmd.Parameters.Add("@data_sfarsit", FbDbType.TimeStamp).Value = dateTimePickerCustom_Data.SelectedDate.Value;
            Functions.OpenConnection(cmd);
            TotalZi = decimal.Parse(cmd.ExecuteScalar().ToString());
            Functions.CloseConnection(cmd);

            // Reuses the same command and parameters for the second table, so both totals cover
            // the same period.
            cmd.CommandText = "SELECT coalesce(SUM(valoare),0) as total FROM rezervari_incasari WHERE data>=@data_inceput AND data<=@data_sfarsit";
            Functions.OpenConnection(cmd);
            TotalZi += decimal.Parse(cmd.ExecuteScalar().ToString());
            Functions.CloseConnection(cmd);
            txt_TotalSuma.Text = TotalZi.ToString("N2");
        }
        private void CalculeazaSume()
        {
            try
            {
                // Locked rows are taken as fixed and their sums are reserved first; DefaultIfEmpty
                // gives 0 when nothing is locked.
                var suma_Locked = ds_Tables.monetar.Where(drMoneda=>drMoneda.isLocked).Select(drMoneda=>drMoneda.suma).DefaultIfEmpty(0).Sum();

				foreach (DataRow dataRow in ds_Tables.monetar.Where(dr => !Functions.ParseBoolObject(dr["isLocked"])))
                {
                    decimal moneda = decimal.Parse(dataRow["moneda"].ToString());
                    // The int cast truncates, so the count is the whole number of coins that fit
                    // in what remains. For a target of 154.25 with unlocked values 100, 50, 1 and
                    // 0.5, the counts are 1, 1, 4 and 0, and 0.25 is left unassigned. If locked
                    // rows already exceed the target, the remainder is negative and every unlocked
                    // row becomes 0.
                    decimal numar = (int)((TotalZi - suma_Locked) / moneda);
                    if (numar > 0)
                    {
                        dataRow["numar"] = numar;
                        dataRow["suma"] = numar * moneda;
                        suma_Locked += numar * moneda;
                    }
                    else
                    {
                        dataRow["numar"] = 0;
                        dataRow["suma"] = 0;
                    }
                    dataRow.EndEdit();
                }
                // Marks the edits as unchanged. An exception ends the pass silently; rows written
                // before it keep their new values.
                ds_Tables.monetar.AcceptChanges();
            }
            catch { }

        }
        public decimal TotalZi
        {
            get
            {
                return _totalZi;
            }
            set
            {
                _totalZi = value;
            }
        }
        private void dataGridViewEx1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            if (e.ColumnIndex != Column_Numar.Index)
            {
                return;
            }

            DataRowView dataRowView = (dataGridViewEx_Monetar.Rows[e.RowIndex].DataBoundItem as DataRowView);
            decimal numar = decimal.Parse(dataRowView["numar"].ToString());
            dataRowView["suma"] = numar * decimal.Parse(dataRowView["moneda"].ToString());
            // Locking the edited row makes the next pass keep the user's count and split only the
            // rest over the other rows.
            dataRowView["isLocked"] = true;
            dataRowView.EndEdit();
            dataRowView.Row.AcceptChanges();

            CalculeazaSume();
        }
        private void dataGridViewEx1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }
        private void Control_TextChanged(object sender, EventArgs e)
        {

        }
        private void txt_TotalSuma_TextChanged(object sender, EventArgs e)
        {
            if (_supressTextChangedEvent)
            {
                return;
            }

            try
            {
				// A failed parse leaves valoare at 0, so text that is not a number sets the target
				// to 0.
				decimal.TryParse(txt_TotalSuma.Text, out decimal valoare);
                TotalZi = valoare;
                CalculeazaSume();
            }
            catch { TotalZi = 0; }
        }
        private void dataGridViewEx1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            // Runs for every cell of the row, so the whole row turns bold once its count is above
            // zero.
            if (decimal.Parse((dataGridViewEx_Monetar.Rows[e.RowIndex].DataBoundItem as DataRowView)["numar"].ToString()) > 0)
            {
                e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Bold);
            }
            else
            {
                e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Regular);
            }
        }
        private void dataGridViewEx1_RequestCustomColor(CustomColorEventArgs e)
        {
            // Locked rows are tinted so the user can see which counts the greedy pass will leave
            // alone.
            if (Functions.ParseBoolObject(e.RowView["isLocked"]))
            {
                e.DrawMode = DrawingMode.Convert;
                e.DrawColor = Color.LightSteelBlue;
                e.CurrentCellSelectionColor = e.DrawColor;
            }
        }
        private void btn_Tipareste_Click(object sender, EventArgs e)
        {
            decimal suma = ds_Tables.monetar.Select(drMonetar => drMonetar.suma).DefaultIfEmpty(0).Sum();
            if (TotalZi != suma)
            {
                // The difference is counted minus target, so a negative figure means the counted
                // coins fall short.
                if (ControlLibrary2015.Forms.Form_MessageBox.Show("Exista o diferenta de " + (suma - TotalZi).ToString("N2") + " intre suma inregistrata si soldul faptic. Doriti sa continuati?", "Diferenta sold", ControlLibrary2015.Forms.Form_MessageBox.MessageBoxButtons.YesNo, ESVGImage.Exclamation) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }

            Raport_Monetar raport_Monetar = new Raport_Monetar();
            raport_Monetar.SetDataSource((DataTable)ds_Tables.monetar);
            raport_Monetar.SetParameterValue("denumireFirma", globalShare.firmaSaga.Denumire);
            raport_Monetar.SetParameterValue("codFiscal", globalShare.firmaSaga.CodFiscal);
            raport_Monetar.SetParameterValue("data", dateTimePickerCustom_Data.SelectedDate);
            raport_Monetar.SetParameterValue("nr_document", txt_NrDocument.Text.Trim());
            raport_Monetar.SetParameterValue("ospatar", globalShare.currentUser.GetNume());
            raport_Monetar.SetParameterValue("programName", globalShare.ProductFullName);

            Form_Raport form_Raport = new Form_Raport(raport_Monetar, "Monetar");
            // Shown modeless, owned by this form, so the monetar grid stays usable while the
            // report is open.
            form_Raport.Show(this);
        }
        private void dataGridViewEx_Monetar_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == Column_IsLocked.Index)
            {
                DataRowView dataRowView = (dataGridViewEx_Monetar.Rows[e.RowIndex].DataBoundItem as DataRowView);
                // Only flips the flag; the sums are not refilled until the next edit, total change
                // or date change.
                dataRowView["isLocked"] = !Functions.ParseBoolObject(dataRowView["isLocked"]);
                dataRowView.EndEdit();
                ds_Tables.monetar.AcceptChanges();
            }
        }
        private void txt_TotalSuma_Validated(object sender, EventArgs e)
        {
            _supressTextChangedEvent = true;
            // Puts the total box back in N2 form, dropping any text that did not parse, without
            // refilling the grid.
            txt_TotalSuma.Text = TotalZi.ToString("N2");
            _supressTextChangedEvent = false;
        }
        private void dateTimePickerCustom1_ValueChanged(object sender, EventArgs e)
        {
            if (_supressValueChangedEvent)
            {
                return;
            }

            // Reloading the target rewrites the total box, and then the grid is refilled for the
            // new date.
            CitesteSumaPerioada();
            CalculeazaSume();
        }
    }
}
