/*
 * Looks up a fiscal code (CUI) typed on an on-screen keyboard, first in the local CLIENTI table
 * and then through MFinante.GetInfoTertAsync. When shown, CautaClient displays the client's name
 * under the text box and grows the form to fit it. Accept loads the matching row into
 * ds_Data.CLIENTI, creating it from ANAF data or through Form_AMClient when it is missing. The
 * form closes with Yes only when CLIENTI ends up holding a row, and callers then read that row
 * through DRVClient. Any key press clears the name and restores the base height.
 */
using BaseLine.Classes;
using ControlLibrary2015;
using ControlLibrary2015.ANAF;
using ControlLibrary2015.Forms;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BaseLine.Forms
{
    public partial class Form_CUIPeBon : Form_BaseEx
    {
        public Form_CUIPeBon(string cui)
        {
            InitializeComponent();

            // A null or empty argument leaves the box empty and replaces the designer's default
            // text.
            txt_CUI.Text = cui.IsNullOrEmpty() ? "" : cui;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Selecting all lets the first keystroke replace the prefilled code.
            txt_CUI.SelectAll();
            CautaClient();
        }

        private async void btn_Accept_Click(object sender, EventArgs e)
        {
            string cf = txt_CUI.Text.GetCFWithoutRO();

            if (!cf.IsCFValid())
            {
                Form_MessageBox.Show(@"Codul fiscal nu este corect.", ESVGImage.Mesaj, null);
                return;
            }

            FbCommand cmd = globalShare.GetDataConnectionServer(true)
                .CreateCommand();

            // Both forms are matched, so a stored "RO12345678" is found when cf is "12345678".
            cmd.CommandText = @"SELECT FIRST 1 * from clienti where cod_fiscal=@cod_fiscal OR cod_fiscal = @cod_fiscal_ro";
            cmd.Parameters.Add(@"@cod_fiscal", FbDbType.Char).Value = cf;
            cmd.Parameters.Add(@"@cod_fiscal_ro", FbDbType.Char).Value = @"RO" + cf;

            // Clearing first means the row count afterwards reflects only this lookup.
            ds_Data.CLIENTI.Clear();

            cmd.OpenConnection();
            cmd.LoadUsingDataAdapter(ds_Data.CLIENTI, LoadOption.Upsert);
            cmd.CloseConnection();

            if (ds_Data.CLIENTI.Rows.Count == 0)
            {
                // A local miss falls back to ANAF; the second argument is passed as false.
                Tert infoTert = await MFinante.GetInfoTertAsync(cf, false);

                if (!infoTert.Found)
                {
                    Form_MessageBox.Show(@"Codul fiscal nu a fost gasit pe ANAF." + Environment.NewLine + infoTert.ErrorMessage, ESVGImage.Mesaj, null);

                    // The client is entered by hand here, and cancelling that form also cancels
                    // this one.
                    Form_AMClient frm = new Form_AMClient(bs_Clienti, true);

                    if (frm.ShowDialog(this) == DialogResult.Cancel)
                    {
                        DialogResult = DialogResult.Cancel;
                        return;
                    }
                }
                else
                {
                    // A new row is filled from ANAF data and then saved through UpdateClient; if
                    // saving fails, the edit form opens with the typed text.
                    Client.GetNewDataRowView(bs_Clienti);
                    Client.PreiaClientANAF(bs_Clienti, infoTert);

                    if (Client.UpdateClient(DRVClient.Row) == false)
                    {
                        Form_AMClient frm = new Form_AMClient(bs_Clienti, true, txt_CUI.Text.Trim());

                        if (frm.ShowDialog(this) == DialogResult.Cancel)
                        {
                            DialogResult = DialogResult.Cancel;
                            return;
                        }
                    }
                }
            }

            // Yes is set only if a row is present; otherwise DialogResult is untouched and the
            // form stays open.
            if (ds_Data.CLIENTI.Rows.Count > 0)
            {
                DialogResult = DialogResult.Yes;
            }
        }

        /// <summary>
        /// The current binding row, or null if Current is not a DataRowView.
        /// </summary>
        public DataRowView DRVClient => bs_Clienti.Current as DataRowView;

        private async void txt_CUI_KeyUp(object sender, KeyEventArgs e)
        {
            // The Accept colour only hints at validity; the click handler checks the code again.
            if (txt_CUI.Text.GetCFWithoutRO().IsCFValid())
            {
                btn_Accept.ForeColor = Color.Black;
            }
            else
            {
                btn_Accept.ForeColor = Color.DimGray;
            }

            // Any edit invalidates the shown name, so the label and form go back to their
            // collapsed sizes.
            lbl_Denumire.Text = "";
            lbl_Denumire.Height = 8;
            Height = 528;
        }

        private async Task CautaClient()
        {
            string cf = txt_CUI.Text.GetCFWithoutRO();
            string denumire = null;

            if (cf.IsCFValid())
            {
                FbCommand cmd = globalShare.GetDataConnectionServer(true)
                    .CreateCommand();

                cmd.CommandText = @"SELECT FIRST 1 denumire from clienti where cod_fiscal=@cod_fiscal OR cod_fiscal = @cod_fiscal_ro";
                cmd.Parameters.Add(@"@cod_fiscal", FbDbType.Char).Value = cf;
                cmd.Parameters.Add(@"@cod_fiscal_ro", FbDbType.Char).Value = @"RO" + cf;

                ds_Data.CLIENTI.Clear();

                cmd.OpenConnection();
                // ExecuteScalar yields null when no row matches, which the null-conditional keeps
                // as null.
                denumire = cmd.ExecuteScalar()?.ToString().Trim();
                cmd.CloseConnection();

                if (denumire.IsNullOrEmpty())
                {
                    Tert infoTert = await MFinante.GetInfoTertAsync(cf, false);

                    if (infoTert.Found)
                    {
                        denumire = infoTert.DateGenerale.Denumire.Trim();
                    }
                }
            }

            if (!denumire.IsNullOrEmpty())
            {
                // 570 is 528 plus 42, the growth of the label from 8 to 50.
                Height = 570;
                lbl_Denumire.Text = denumire;
                lbl_Denumire.Height = 50;
            }
            else
            {
                lbl_Denumire.Text = "";
                lbl_Denumire.Height = 8;
                Height = 528;
            }
        }
    }
}
