/*
 * Edits one client in a dialog. The constructor loads county, nationality, locality and
 * client-group lookups. It then either starts a new row or imports a copy of the caller's current
 * row into the form's own CLIENTI table, so edits never touch the caller's data directly. A valid
 * tax code entered in the form fills the row from ANAF via CautaClientPeANAF. On save, text fields
 * are cut to their column lengths and the name, email and county are checked. The row is written
 * through Client.UpdateClient, and its values are copied back into the caller's binding source
 * before the dialog closes with OK.
 */
using BaseLine.Datasets;
using BaseLine.Classes;
using BaseLine.DATABASES;
using ControlLibrary2015.ANAF;
using ControlLibrary2015.Forms;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace BaseLine.Forms
{
    public partial class Form_AMClient : ControlLibrary2015.Forms.Form_BaseEx
    {
        /// <summary>
        /// The caller's binding source, written only on a successful save; bs_Clienti holds the
        /// form's private working copy.
        /// </summary>
        private BindingSource _bsClienti;
        /// <summary>
        /// Decides whether save appends a new row to _bsClienti or overwrites its Current row.
        /// </summary>
        private bool _addNew;

        public Form_AMClient(BindingSource bsClienti, bool addNew, string codFiscal = "")
        {
            InitializeComponent();
            ds_FREETAB.JUDETE.Merge(FREETAB.GetJudete());
            ds_FREETAB.NATIONALITATI.Merge(FREETAB.GetNationalitati());
            ds_FREETAB.LOCALITATI.Merge(FREETAB.GetLocalitati());
            ds_FREETAB.AcceptChanges();

            FbCommand cmd = globalShare.GetDataConnectionServer(true, null).CreateCommand();
            FbDataAdapter adapter = new FbDataAdapter(cmd);
            cmd.CommandText = "SELECT * from CLI_GR";
            // The blank row is added before Fill so the group combo offers an empty choice. A
            // count of 1 afterwards means the query returned no groups, so the group controls are
            // hidden.
            ds_Data.CLI_GR.AddCLI_GRRow("", "");
            adapter.Fill(ds_Data.CLI_GR);
            if (ds_Data.CLI_GR.Count == 1)
            {
                lbl_Grupa.Visible = false;
                cbo_Grupa.Visible = false;
            }

            _bsClienti = bsClienti;
            _addNew = addNew;
            if (_addNew)
            {
                txt_CodFiscal.ReadOnly = false;
                txt_RegComert.ReadOnly = false;
                DataRowView drv = BaseLine.Classes.Client.GetNewDataRowView(bs_Clienti);
                drv["cod_fiscal"] = codFiscal;
                if (ControlLibrary2015.Functions.IsCFValid(codFiscal))
                {
                    // The lookup is awaited through .Result here, so the constructor waits for it
                    // before binding.
                    Tert mf = MFinante.GetInfoTertAsync(codFiscal, false).Result;
                    BaseLine.Classes.Client.PreiaClientANAF(bs_Clienti, mf);
                    txt_CodFiscal.Text = drv["cod_fiscal"].ToString();
                }
                bs_Clienti.ResetBindings(true);

            }
            else
            {
                txt_CodFiscal.ReadOnly = true;
                txt_RegComert.ReadOnly = true;

                // ImportRow copies the caller's current row, so the caller's data changes only in
                // vistaButton_SalvezClient_Click.
                ds_Data.CLIENTI.ImportRow((bsClienti.Current as DataRowView).Row);
                DataRowView _drvClient = bs_Clienti.Current as DataRowView;
                // Existing clients without a tax code get the tax code and registration fields
                // unlocked so they can be completed.
                if (_drvClient["cod_fiscal"].ToString().Trim() == "")
                {
                    txt_CodFiscal.ReadOnly = false;
                    txt_RegComert.ReadOnly = false;
                }
            }
            DataRowView drvClient = bs_Clienti.Current as DataRowView;
            // txt_CodFiscal has no data binding, so its text is copied from the row here and
            // written back to the row in CautaClientPeANAF.
            txt_CodFiscal.Text = drvClient["cod_fiscal"].ToString();

            // Only users whose Tip is 0 may edit the discount; txtEx_Discount_KeyDown shows a
            // message to everyone else.
            txtEx_Discount.ReadOnly = globalShare.currentUser.Tip != 0;
            RefreshLocalitati();
        }

        private void vistaButton_SalvezClient_Click(object sender, EventArgs e)
        {
            DataRowView drv = bs_Clienti.Current as DataRowView;

            //clean
            drv["adresa"] = ControlLibrary2015.VFP.LEFT(drv["adresa"].ToString().Trim(), ds_Data.CLIENTI.ADRESAColumn.MaxLength);
            drv["denumire"] = ControlLibrary2015.VFP.LEFT(drv["denumire"].ToString().Trim(), ds_Data.CLIENTI.DENUMIREColumn.MaxLength);
            drv["delegat"] = ControlLibrary2015.VFP.LEFT(drv["delegat"].ToString().Trim(), ds_Data.CLIENTI.DELEGATColumn.MaxLength);
            drv["email"] = ControlLibrary2015.VFP.LEFT(drv["email"].ToString().Trim(), ds_Data.CLIENTI.EMAILColumn.MaxLength);
            drv["bi_serie"] = ControlLibrary2015.VFP.LEFT(drv["bi_serie"].ToString().Trim(), ds_Data.CLIENTI.BI_SERIEColumn.MaxLength);
            drv["bi_numar"] = ControlLibrary2015.VFP.LEFT(drv["bi_numar"].ToString().Trim(), ds_Data.CLIENTI.BI_NUMARColumn.MaxLength);
            drv["bi_pol"] = ControlLibrary2015.VFP.LEFT(drv["bi_pol"].ToString().Trim(), ds_Data.CLIENTI.BI_POLColumn.MaxLength);
            drv["masina"] = ControlLibrary2015.VFP.LEFT(drv["masina"].ToString().Trim(), ds_Data.CLIENTI.MASINAColumn.MaxLength);
            // An empty loyalty card code is stored as 0.
            drv["cb_card"] = string.IsNullOrEmpty(drv["cb_card"].ToString()) ? 0 : drv["cb_card"];
            // EndEdit commits the trimmed values before validation reads them back.
            drv.EndEdit();

            if (drv["denumire"].ToString().Trim() == string.Empty)
            {
                Form_MessageBox.Show("Introduceti numele clientului.", ESVGImage.Error);
                txt_Denumire.Focus();
                return;
            }

            if (!ControlLibrary2015.Functions.IsNullOrEmpty(drv["email"].ToString()))
            {
                if (!ControlLibrary2015.Functions.IsEMailValid(drv["email"].ToString()))
                {
                    Form_MessageBox.Show("Introduceti un email valid.", ESVGImage.Error);
                    txt_Email.Focus();
                    return;
                }
            }

            // For any country other than "ro" (compared trimmed and lowercase), county and
            // locality are blanked. For "ro" a county is required; under PRODUCT.VFP it is first
            // taken from the county in firmaSaga's address.
            if (drv["tara"].ToString().Trim().ToLower() != "ro")
            {
                drv["judet"] = "";
                drv["localitate"] = "";
            }
            else
            {
                if (ControlLibrary2015.Functions.IsNullOrEmpty(drv["judet"]))
                {
                    if (globalShare.Product == PRODUCT.VFP)
                    {
                        drv["judet"] = FREETAB.GetCodJudet(globalShare.firmaSaga.Adresa.Judet);
                    }
                    if (ControlLibrary2015.Functions.IsNullOrEmpty(drv["judet"]))
                    {
                        Form_MessageBox.Show("Alegeti judetul.", ESVGImage.Error);
                        cbo_Judet.Focus();
                        return;
                    }
                }
            }

            // When UpdateClient returns false the dialog stays open and _bsClienti is left
            // unchanged.
            if (!Client.UpdateClient(drv.Row))
            {
                return;
            }

            bs_Clienti.EndEdit();
            ds_Data.CLIENTI.AcceptChanges();

            DataRowView drvCurrent;
            if (_addNew)
            {
                drvCurrent = _bsClienti.AddNew() as DataRowView;
            }
            else
            {
                drvCurrent = _bsClienti.Current as DataRowView;
            }
            // Copying ItemArray assumes the caller's table has the same columns in the same order
            // as ds_Data.CLIENTI.
            drvCurrent.Row.ItemArray = drv.Row.ItemArray;
            drvCurrent.EndEdit();

            DialogResult = DialogResult.OK;
        }

        private void vistaButton_Renunt_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private async void linkLabel_CodFiscal_Click(object sender, EventArgs e)
        {
            await CautaClientPeANAF();
        }
        
        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Hides the county and locality pickers for non-"ro" countries, matching the way save
            // clears those fields.
            if (cbo_Tara.SelectedValue.ToString().Trim().ToLower() != "ro")
            {
                // 2023.07.03 - temporar ascund alegerea judetului daca se alege alta tara decat RO
                label_Judet.Visible = false;
                cbo_Judet.Visible = false;
                cbo_Localitate.Visible = false;
                return;
            }
            label_Judet.Visible = true;
            cbo_Judet.Visible = true;
            cbo_Localitate.Visible = true;
        }

        private void txtEx_Discount_KeyDown(object sender, KeyEventArgs e)
        {
            if (globalShare.currentUser.Tip != 0)
            {
                Form_MessageBox.Show("Doar utilizatorii de tip ADMIN pot schimba valoarea discount-ului.", "Atentie", ESVGImage.Error);
            }
        }

        private void cbo_Judet_SelectionChangeCommitted(object sender, EventArgs e)
        {
            RefreshLocalitati();
            // The previous locality may not belong to the new county, so it is reset after the
            // list is re-filtered.
            cbo_Localitate.SelectedValue = "";
        }

        private void RefreshLocalitati()
        {
            // For a county code "CJ" the filter becomes "cod_judet='CJ' or cod_judet=''", so
            // localities with an empty county code are always listed. With no county selected the
            // filter is removed and every locality shows.
            string judetSelected = cbo_Judet.SelectedValue.ToString();
            if (ControlLibrary2015.Functions.IsNullOrEmpty(judetSelected))
            {
                bs_Localitati.RemoveFilter();
                return;
            }
            bs_Localitati.Filter = $"cod_judet='{judetSelected}' or cod_judet=''";
        }

        private async void txt_CodFiscal_Leave(object sender, EventArgs e)
        {
            await CautaClientPeANAF();
        }

        private async System.Threading.Tasks.Task CautaClientPeANAF()
        {
            // A read-only field means an existing client that already has a tax code, so no lookup
            // is made on Leave or link click.
            if (txt_CodFiscal.ReadOnly)
            {
                return;
            }

            // Every 'r' and 'o' is removed, not only a leading prefix; "RO12345" becomes "12345".
            string cf = txt_CodFiscal.Text.Trim().ToLower().Replace("r", "").Replace("o", "");
            if (ControlLibrary2015.Functions.IsNullOrEmpty(cf))
            {
                return;
            }
            DataRowView drvClient = bs_Clienti.Current as DataRowView;

            if (ControlLibrary2015.Functions.IsCFValid(cf))
            {
                Tert mf = await MFinante.GetInfoTertAsync(cf, false);
                // When the first lookup finds nothing, the backup lookup is tried with the same
                // code.
                if (!mf.Found)
                {
                    mf = await MFinante.GetInfoTertBackupAsync(cf);
                }
                if (mf.Found)
                {
                    BaseLine.Classes.Client.PreiaClientANAF(bs_Clienti, mf);
                    // PreiaClientANAF fills the bound row, and the unbound tax-code box is then
                    // refreshed from it. Localities are re-filtered because the county may have
                    // changed.
                    txt_CodFiscal.Text = drvClient["cod_fiscal"].ToString();
                    RefreshLocalitati();
                    bs_Clienti.ResetBindings(true);
                }
                else
                {
                    // If the code is not found or is invalid, the raw box text, including any
                    // prefix, is stored as typed.
                    drvClient["cod_fiscal"] = txt_CodFiscal.Text;
                    drvClient.EndEdit();
                }
            }
            else
            {
                drvClient["cod_fiscal"] = txt_CodFiscal.Text;
                drvClient.EndEdit();
            }
        }

        private void txt_CodFiscal_Enter(object sender, EventArgs e)
        {
        }

        private void Form_AMClient_Shown(object sender, EventArgs e)
        {
            // Focus starts on the tax code so leaving it triggers the lookup.
            txt_CodFiscal.Focus();
        }
        private async void txt_CodFiscal_KeyUp(object sender, KeyEventArgs e)
        {
        }
    }
}
