using System;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Forms;
using ControlLibrary2005.Functions;
using FirebirdSql.Data.FirebirdClient;
using TipArticolRezervare = PubLine.Classes.TipArticolRezervare;

namespace PubLine.Forms
{
    public partial class Form_ModificareDateArticolCazare
    {
        /// <summary>
        /// Reads the services included in the rate of the line (tarife_servicii) into the list of
        /// the "Servicii incluse" panel.
        /// </summary>
        private void CitesteServiciiIncluse()
        {
            dS_Hotel.TARIFE_SERVICII.Clear();
            FbCommand cmd = new FbCommand("SELECT * FROM tarife_servicii WHERE cod_tarif=@cod_tarif", globalShare.GetDataConnectionServer());
            cmd.Parameters.AddWithValue("@cod_tarif", _articolRezervare.Tarif.Cod);
            CommonFunctions.OpenConnection(cmd.Connection);
            dS_Hotel.TARIFE_SERVICII.Load(cmd.ExecuteReader());
            CommonFunctions.CloseConnection(cmd.Connection);
        }

        private void Form_ModificareDateArticolCazare_Shown(object sender, EventArgs e)
        {
            if (_articolRezervare.Tip == TipArticolRezervare.TaxaHoteliera)
            {
                txt_ValoareTaxaHoteliera.Focus();
                txt_ValoareTaxaHoteliera.SelectAll();
                return;
            }
            txt_NrNopti.Focus();
            txt_NrNopti.SelectAll();
        }

        private void vistaButton_Accept_Click(object sender, EventArgs e)
        {
            // The caller saves the line read from the ArticolRezervare property.
            DialogResult = DialogResult.OK;
        }

        private void vistaButton_ServiciiIncluse_Click(object sender, EventArgs e)
        {
            // The services list and the keyboard share the same area below the form: an open
            // keyboard is swapped for the list without resizing.
            if (panel_Keyboard.Visible)
            {
                panel_Keyboard.Visible = false;
                panel_ServiciiIncluse.Visible = true;
                return;
            }

            if (!panel_ServiciiIncluse.Visible)
            {
                Height += (panel_ServiciiIncluse.Height + 20);
                panel_ServiciiIncluse.Visible = true;
            }
            else
            {
                Height -= (panel_ServiciiIncluse.Height + 20);
                panel_ServiciiIncluse.Visible = false;
            }
        }

        private void multiColumnComboboxEx_PachetMasa_SelectionChangeCommitted(object sender, EventArgs e)
        {
            RefreshCalcule();
        }

        private void vistaButton_InformatiiSuplimentareMasa_Click(object sender, EventArgs e)
        {
            panel_InformatiiSuplimentareMasa.Visible = true;
            panel_InformatiiSuplimentareMasa.BringToFront();
            richTextBox_InformatiiSuplimentareMasa.Focus();
        }

        private void vistaButton_InformatiiSuplimentareAccept_Click(object sender, EventArgs e)
        {
            articolRezervareResult.Tarif.PachetMasa.InformatiiSuplimentare = richTextBox_InformatiiSuplimentareMasa.Text;
            // A meal note in use is shown by a bold button.
            vistaButton_InformatiiSuplimentareMasa.Font = new System.Drawing.Font(vistaButton_InformatiiSuplimentareMasa.Font,
                richTextBox_InformatiiSuplimentareMasa.Text.Trim() == string.Empty ? System.Drawing.FontStyle.Regular : System.Drawing.FontStyle.Bold);
            panel_InformatiiSuplimentareMasa.Visible = false;
        }

        private void vistaButton_InformatiiSuplimentareRenunt_Click(object sender, EventArgs e)
        {
            // The note goes back to the text accepted last.
            richTextBox_InformatiiSuplimentareMasa.Text = articolRezervareResult.Tarif.PachetMasa.InformatiiSuplimentare;
            panel_InformatiiSuplimentareMasa.Visible = false;
        }

        private void txt_TotalTaxa_TextChanged(object sender, EventArgs e)
        {
            if (supressEvents) return;
            // The tourist tax of a rate line may be typed over; the total shown follows it.
            decimal taxa;
            if (!decimal.TryParse(txt_TotalTaxa.Text, out taxa))
                return;
            articolRezervareResult.TaxaHoteliera = taxa;
            lbl_Total.Text = Math.Max(articolRezervareResult.Total + taxa, 0).ToString("N2");
        }

        private void txt_TVA_Leave(object sender, EventArgs e)
        {
            RefreshTaxaHoteliera(false);
        }

        private void txt_ValoareTaxaHoteliera_Leave(object sender, EventArgs e)
        {
            RefreshTaxaHoteliera(false);
        }

        private void txt_TotalTaxaHoteliera_Leave(object sender, EventArgs e)
        {
            RefreshTaxaHoteliera(true);
        }

        /// <summary>
        /// Works out the tourist-tax line from its VAT rate and either its value (VAT and total
        /// follow) or, when the total was typed, from its total (value and VAT follow).
        /// </summary>
        private void RefreshTaxaHoteliera(bool dinTotal)
        {
            try
            {
                decimal tva = decimal.Parse(txt_TVA.Text.Trim());
                decimal valoare = decimal.Parse(txt_ValoareTaxaHoteliera.Text.Trim());
                decimal total = decimal.Parse(txt_TotalTaxaHoteliera.Text.Trim());
                if (dinTotal)
                    valoare = Math.Round(total / (1 + tva / 100), 2, MidpointRounding.AwayFromZero);
                else
                    total = Math.Round(valoare * (1 + tva / 100), 2, MidpointRounding.AwayFromZero);
                articolRezervareResult.ArticolSaga.TVA = tva;
                txt_ValoareTaxaHoteliera.Text = valoare.ToString("N2");
                txt_ValoareTvaTaxaHoteliera.Text = (total - valoare).ToString("N2");
                txt_TotalTaxaHoteliera.Text = total.ToString("N2");
            }
            catch (Exception ex)
            {
                Form_MessageBox.Show(ex.Message, System.Drawing.SystemIcons.Error);
            }
        }
    }
}
