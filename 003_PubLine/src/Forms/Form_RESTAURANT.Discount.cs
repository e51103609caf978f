/*
 * Handles the restaurant screen's order-state button layout, discount entry for restaurant orders
 * and hotel stays, bill printing, protocol payments and pay-and-print. When the order state
 * changes, the screen's buttons and panels are enabled or shown according to _masa.StareComanda
 * and the current user's rights. Accepting a discount dispatches on _currentDisplayMode to
 * DiscountRestaurant or DiscountCazare. Each one reads txt_Valoare_RA, works out the amount from
 * the selected line total or TOTALPLATA(), may ask another user to authenticate, adds a
 * negative-quantity "DISCOUNT" Articol and calls RefreshDiscountClient. Bill printing sends each
 * report tab to the fiscal register or a printer, then marks the printed lines in Firebird and in
 * ds_data.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Forms;
using PubLine.Datasets;
using CustomTabControlLib;

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : ControlLibrary2005.Forms.BaseForm
    {
        /// <summary>
        /// In functie de starea comenzii activez sau dezactivez taburile cu butoane
        /// </summary>
        private void _masa_StareComandaChanged(object sender, EventArgs e)
        {
            // The invoice button is set before the switch so that states with no case still get a
            // value; the Ferma group later narrows it further.
            vistaButton_Factura.Enabled = globalShare.currentUser.PoateGeneraFactura;
            switch (_masa.StareComanda)
            {
                case StareComanda.N:
                    vistaButton_Articole.Enabled = globalShare.currentUser.PoateVindeArticol;
                    vistaButton_Articole.Visible = true;
                    vistaButton_ComandaNoua.Visible = false;
                    // The item panel is locked when a reservation is linked and the guest has
                    // checked out or has not checked in yet. Otherwise N enables it without
                    // looking at PoateVindeArticol, unlike D below.
                    if (btnRezervareCurenta != null && (btnRezervareCurenta.Rezervare.CheckedOut || !btnRezervareCurenta.Rezervare.CheckedIn))
                        panel_MainArticole.Enabled = false;
                    else
                        panel_MainArticole.Enabled = true;
                    toolStripMenuItem_Discount.Enabled = false;
                    panel_RA.Visible = false;
                    vistaButton_ComandaFerma.Enabled = false;
                    vistaButton_ComandaServita.Enabled = false;
                    vistaButton_NotaPlata.Enabled = false;
                    vistaButton_Incasare.Enabled = false;
                    panel_Incasare.Visible = false;
                    vistaButton_TiparesteBon.Enabled = false;
                    vistaButton_Client.Enabled = true;
                    vistaButton_Factura.Enabled = globalShare.currentUser.PoateGeneraFactura;
                    vistaButton_ModificaArticol.Enabled = false;
                    vistaButton_AdaugaCantitate.Enabled = false;
                    vistaButton_ScadeCantitate.Enabled = false;
                    vistaButton_StergeArticol.Enabled = false;
                    vistaButton_AnuleazaArticolMic.Enabled = false;
                    vistaButton_SpecificatiiMic.Enabled = false;
                    vistaButton_ServitMic.Enabled = false;
                    break;
                // A draft order with lines: removing lines, discount, confirming, serving and
                // payment are opened up, with discount and cancelling still gated by the user's
                // rights.
                case StareComanda.D:
                    vistaButton_Articole.Visible = true;
                    vistaButton_ComandaNoua.Visible = false;
                    vistaButton_Articole.Enabled = globalShare.currentUser.PoateVindeArticol;
                    if (btnRezervareCurenta != null && (btnRezervareCurenta.Rezervare.CheckedOut || !btnRezervareCurenta.Rezervare.CheckedIn))
                        panel_MainArticole.Enabled = false;
                    else
                        panel_MainArticole.Enabled = globalShare.currentUser.PoateVindeArticol;
                    vistaButton_StergeArticol.Enabled = true;
                    vistaButton_AnuleazaArticolMic.Enabled = globalShare.currentUser.PoateAnulaArticol;
                    toolStripMenuItem_Discount.Enabled = globalShare.currentUser.PoateDiscountAdaos;
                    panel_RA.Enabled = globalShare.currentUser.PoateDiscountAdaos;
                    vistaButton_ComandaFerma.Enabled = true;
                    vistaButton_ComandaServita.Enabled = true;
                    vistaButton_NotaPlata.Enabled = true;
                    vistaButton_Incasare.Enabled = true;
                    panel_Incasare.Enabled = true;
                    vistaButton_TiparesteBon.Enabled = true;
                    vistaButton_TiparesteBon.Text = "Incasare" + Environment.NewLine + "+ tiparire bon";
                    vistaButton_Client.Enabled = true;
                    vistaButton_Factura.Enabled = globalShare.currentUser.PoateGeneraFactura;
                    vistaButton_SpecificatiiMic.Enabled = true;
                    break;
                // Adding items and payment are blocked; only a new order (if the user may sell),
                // the client and the specifications stay usable.
                case StareComanda.I:
                    vistaButton_ComandaNoua.Visible = globalShare.currentUser.PoateVindeArticol;
                    vistaButton_Articole.Enabled = false;
                    vistaButton_Articole.Visible = false;
                    panel_MainArticole.Enabled = false;
                    vistaButton_AnuleazaArticolMic.Enabled = false;
                    toolStripMenuItem_Discount.Enabled = false;
                    panel_RA.Enabled = false;
                    vistaButton_ComandaFerma.Enabled = false;
                    vistaButton_ComandaServita.Enabled = false;
                    vistaButton_NotaPlata.Enabled = false;
                    vistaButton_Incasare.Enabled = false;
                    panel_Incasare.Enabled = false;
                    vistaButton_TiparesteBon.Enabled = false;
                    vistaButton_Client.Enabled = true;
                    vistaButton_AdaugaCantitate.Enabled = false;
                    vistaButton_ScadeCantitate.Enabled = false;
                    vistaButton_SpecificatiiMic.Enabled = true;
                    vistaButton_AnuleazaArticolMic.Enabled = false;
                    vistaButton_ServitMic.Enabled = false;
                    break;
                // Three states share this branch and differ only in the receipt button and
                // invoice. Ferma: receipt follows PoateTipariBonFiscal, text "Tipareste bon",
                // invoice allowed. InAsteptare: receipt and invoice disabled. StergereArticol:
                // receipt follows the right, text "Incasare + tiparire bon", invoice disabled.
                case StareComanda.Ferma:
                case StareComanda.InAsteptare:
                case StareComanda.StergereArticol:
                    vistaButton_ComandaNoua.Visible = globalShare.currentUser.PoateVindeArticol;
                    vistaButton_Articole.Enabled = false;
                    vistaButton_Articole.Visible = false;
                    panel_MainArticole.Enabled = false;
                    vistaButton_AnuleazaArticolMic.Enabled = false;
                    toolStripMenuItem_Discount.Enabled = false;
                    panel_RA.Enabled = false;
                    vistaButton_ComandaFerma.Enabled = false;
                    vistaButton_ComandaServita.Enabled = false;
                    vistaButton_NotaPlata.Enabled = true;
                    vistaButton_Incasare.Enabled = true;
                    panel_Incasare.Enabled = false;
                    vistaButton_TiparesteBon.Enabled = globalShare.currentUser.PoateTipariBonFiscal && _masa.StareComanda != StareComanda.InAsteptare;
                    if (_masa.StareComanda == StareComanda.Ferma)
                        vistaButton_TiparesteBon.Text = "Tipareste" + Environment.NewLine + "bon";
                    else
                        vistaButton_TiparesteBon.Text = "Incasare" + Environment.NewLine + "+ tiparire bon";
                    vistaButton_Client.Enabled = true;
                    vistaButton_Factura.Enabled = globalShare.currentUser.PoateGeneraFactura && _masa.StareComanda != StareComanda.InAsteptare && _masa.StareComanda != StareComanda.StergereArticol;
                    break;
            }
        }

        /// <summary>
        /// Aplicarea efectiva a discountului pe query-ul corespunzator
        /// </summary>
        private void vistaButton_Accept_RA_Click(object sender, EventArgs e)
        {
            // Display modes other than Restaurant and Cazare do nothing on accept.
            switch (_currentDisplayMode)
            {
                case DisplayModes.Restaurant:
                    DiscountRestaurant();
                    break;
                case DisplayModes.Cazare:
                    DiscountCazare();
                    break;
            }
        }

        /// <summary>
        /// Applies a discount to the current hotel reservation. The selected reservation detail
        /// line or the whole stay is the base, and the result is added as a negative line through
        /// AdaugaArticolLaRezervare.
        /// </summary>
        private void DiscountCazare()
        {
            decimal Rabat = 0;
            // If the text cannot be parsed, TryParse leaves Rabat at 0, so the input is rejected
            // by the zero check below. Negative values are not rejected here.
            decimal.TryParse(txt_Valoare_RA.Text, out Rabat);
            if (Rabat == 0)
            {
                Form_MessageBox.Show("Nu se poate face un discount cu valoarea 0!", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, SystemIcons.Warning.ToBitmap());
                return;
            }
            if (camereRezervariDetaliiBindingSource.Count == 0)
            {
                Form_MessageBox.Show("Rezervarea nu este creata!", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, SystemIcons.Warning.ToBitmap());
                return;
            }
            #region PreChecks
            // The current detail row supplies both the name checked in item mode and the "total"
            // used as the item-mode base.
            System.Data.DataRowView row = camereRezervariDetaliiBindingSource.Current as System.Data.DataRowView;

            if (vistaRadioButton_RA_Articol.Checked)
            {
                string denumire_tarif = row["denumire_tarif"].ToString().Trim();
                // Lines that are already adjustments, or the hotel tax, cannot be discounted.
                // Names are trimmed, client and menu discounts match by prefix, and the tax name
                // is compared case-insensitively.
                if (denumire_tarif == "DISCOUNT" || denumire_tarif.StartsWith("DISCOUNT CLIENT") || denumire_tarif.StartsWith("DISCOUNT MENIU") || denumire_tarif == "ADAOS" || denumire_tarif.ToLower() == "taxa hoteliera")
                {
                    Form_MessageBox.Show("Nu se poate face discount la acest articol!", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, SystemIcons.Warning.ToBitmap());
                    return;
                }
            }
            #endregion
            decimal aTotalVanzare = 0, aTotalVanzareNoDiscount = 0, aTotalComparatieDiscount = 0;
            // If the line total cannot be parsed it becomes 0, so in item mode the check at 194
            // rejects any nonzero discount.
            decimal.TryParse(row["total"].ToString(), out aTotalVanzare);
            aTotalVanzareNoDiscount = TOTALPLATA();
            // The base is the selected line's total in item mode, and the whole amount to pay
            // otherwise.
            aTotalComparatieDiscount = vistaRadioButton_RA_Articol.Checked ? aTotalVanzare : aTotalVanzareNoDiscount;
            decimal discount;
            // In percent mode the amount is base times Rabat over 100; for example, a base of 250
            // with Rabat 10 gives 25. In value mode Rabat is used as is.
            if (vistaRadioButton_RA_Procentual.Checked)
                discount = decimal.Divide(decimal.Multiply(aTotalComparatieDiscount, Rabat), 100);
            else
                discount = Rabat;

            Articol artDiscount = new Articol("", "DISCOUNT");
            // A quantity of -1 makes this a deduction line. Both range checks test it, so they
            // always apply here.
            artDiscount.Cantitate = -1;
            // The discount must stay strictly below the whole total: with a total of 100, a
            // discount of 100 is refused. Math.Abs compares negative inputs by size.
            if ((artDiscount.Cantitate == -1 && Math.Abs(discount) >= aTotalVanzareNoDiscount))
            {
                Form_MessageBox.Show("Valoarea discount-ului este mai mare decat valoarea rezervarii!", SystemIcons.Warning);
                return;
            }
            // In whole-stay mode the base equals the total, so this repeats the check above; in
            // item mode it caps the discount below the selected line's total.
            if (artDiscount.Cantitate == -1 && Math.Abs(discount) >= aTotalComparatieDiscount)
            {
                Form_MessageBox.Show("Valoarea discount-ului este mai mare decat totalul articolului!", SystemIcons.Warning);
                return;
            }

            // A user without discount rights needs another user to authenticate in the dialog, and
            // that user must have PoateAnulaArticol. Cancelling the dialog aborts.
            if (!globalShare.currentUser.PoateDiscountAdaos)
            {
                Form_Autentificare f = new Form_Autentificare(true, artDiscount.Denumire + Environment.NewLine + "Valoare " + discount.ToString("N2"));
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    if (!f.SelectedUser.PoateAnulaArticol)
                    {
                        f.Dispose();
                        Form_MessageBox.Show("Nu aveti drepturi suficiente pentru aceasta operatie!", SystemIcons.Warning);
                        return;
                    }
                }
                else
                    return;
            }

            #region tva articol
            // VAT comes from the first detail row with TIP "T"; in item mode the selected row
            // replaces it. If no row is found, the default rate is used below.
            System.Data.DataRow articol = ds_Hotel.CAMERE_REZERVARI_DETALII.Where(detaliu => detaliu.TIP == "T").FirstOrDefault();
            if (vistaRadioButton_RA_Articol.Checked)
                articol = (camereRezervariDetaliiBindingSource.Current as System.Data.DataRowView).Row as DS_Hotel.CAMERE_REZERVARI_DETALIIRow;
            if (vistaRadioButton_RA_Articol.Checked)
                articol = row.Row;
            #endregion
            artDiscount.CodGestiune = string.Empty;
            artDiscount.DenumireGestiune = string.Empty;
            artDiscount.DenumireTip = "Nedefinit";
            // The discount line is booked to income account 667, with no stock location and no
            // expense account.
            artDiscount.ContVenituri = "667";
            artDiscount.ContCheltuieli = string.Empty;
            if(articol!=null)
                artDiscount.Tva = decimal.Parse(articol["TVA"].ToString());
            else
                artDiscount.Tva = (decimal)globalShare.tvaMare;
            // Net price is derived from the gross discount: with 119 and VAT 19, Pret = 119 / 1.19
            // = 100, while Pret_TVA keeps 119.
            artDiscount.Pret = discount / (1 + artDiscount.Tva / 100);
            artDiscount.Um = "";
            artDiscount.Pret_TVA = discount;
            artDiscount.Specificatii = "";
            // After the line is added the discount panel closes, and the client discount is
            // recomputed so it reflects the new total.
            AdaugaArticolLaRezervare(artDiscount);
            splitter_RA.Visible = false;
            panel_RA.Visible = false;

            RefreshDiscountClient();
        }

        /// <summary>
        /// Same flow as DiscountCazare, but on the open order's lines, with AdaugaArticolLaComanda.
        /// The hotel-tax exclusion does not apply, and the default VAT comes from the first active
        /// ordinary line.
        /// </summary>
        private void DiscountRestaurant()
        {
            decimal Rabat = 0;
            decimal.TryParse(txt_Valoare_RA.Text, out Rabat);
            if (Rabat == 0)
            {
                Form_MessageBox.Show("Nu se poate face un discount cu valoarea 0!", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, SystemIcons.Warning.ToBitmap());
                return;
            }
            // An empty order-line source means no order is open, so there is nothing to discount.
            if (comenziDetaliiBindingSource.Count == 0)
            {
                Form_MessageBox.Show("Comanda nu este deschisa!", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, SystemIcons.Warning.ToBitmap());
                return;
            }
            #region PreChecks
            System.Data.DataRowView row = comenziDetaliiBindingSource.Current as System.Data.DataRowView;

            if (vistaRadioButton_RA_Articol.Checked)
            {
                string denumire_articol = row["denumire_articol"].ToString().Trim();
                if (denumire_articol == "DISCOUNT" || denumire_articol.StartsWith("DISCOUNT CLIENT") || denumire_articol.StartsWith("DISCOUNT MENIU") || denumire_articol == "ADAOS")
                {
                    Form_MessageBox.Show("Nu se poate face adaos/discount la acest articol!", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, SystemIcons.Warning.ToBitmap());
                    return;
                }
            }
            #endregion
            // The totals and limits below work exactly as in DiscountCazare; for example, percent
            // 10 on a selected line of 40 gives 4, which passes because 4 is below 40 and below
            // the order total.
            decimal aTotalVanzare = 0, aTotalVanzareNoDiscount = 0, aTotalComparatieDiscount = 0;
            decimal.TryParse(row["total"].ToString(), out aTotalVanzare);
            aTotalVanzareNoDiscount = TOTALPLATA();
            aTotalComparatieDiscount = vistaRadioButton_RA_Articol.Checked ? aTotalVanzare : aTotalVanzareNoDiscount;
            decimal discount;
            if (vistaRadioButton_RA_Procentual.Checked)
                discount = decimal.Divide(decimal.Multiply(aTotalComparatieDiscount, Rabat), 100);
            else
                discount = Rabat;

            Articol artDiscount = new Articol("", "DISCOUNT");
            artDiscount.Cantitate = -1;
            if ((artDiscount.Cantitate == -1 && Math.Abs(discount) >= aTotalVanzareNoDiscount))
            {
                Form_MessageBox.Show("Valoarea discount-ului este mai mare decat totalul vanzarii!", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, SystemIcons.Warning.ToBitmap());
                return;
            }
            if (artDiscount.Cantitate == -1 && Math.Abs(discount) >= aTotalComparatieDiscount)
            {
                Form_MessageBox.Show("Valoarea discount-ului este mai mare decat totalul articolului!", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, SystemIcons.Warning.ToBitmap());
                return;
            }

            // Same substitute-user check as for stays: the user who authenticates must have
            // PoateAnulaArticol.
            if (!globalShare.currentUser.PoateDiscountAdaos)
            {
                Form_Autentificare f = new Form_Autentificare(true, artDiscount.Denumire + Environment.NewLine + "Valoare " + discount.ToString("N2"));
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    if (!f.SelectedUser.PoateAnulaArticol)
                    {
                        f.Dispose();
                        Form_MessageBox.Show("Nu aveti drepturi suficiente pentru aceasta operatie!", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, SystemIcons.Warning.ToBitmap());
                        return;
                    }
                }
                else
                    return;
            }

            #region tva articol
            // Default VAT source: the first line in table order that is not cancelled (ANULAT 0)
            // and is not an ADAOS or DISCOUNT line. This keeps the discount from taking VAT from
            // an earlier adjustment.
            System.Data.DataRow articol = ds_data.COMENZI_DETALII.Where(detaliu => detaliu.ANULAT == 0 && detaliu.DENUMIRE_ARTICOL != "ADAOS" && !detaliu.DENUMIRE_ARTICOL.StartsWith("DISCOUNT")).FirstOrDefault();
            artDiscount.CodGestiune = string.Empty;
            artDiscount.DenumireGestiune = string.Empty;
            artDiscount.DenumireTip = "Nedefinit";
            artDiscount.ContVenituri = "667";
            artDiscount.ContCheltuieli = string.Empty;
            // In item mode the selected line's VAT wins over the default row.
            if (vistaRadioButton_RA_Articol.Checked)
                articol = row.Row;
            if (articol != null)
                artDiscount.Tva = decimal.Parse(articol["TVA"].ToString());
            else
                artDiscount.Tva = (decimal)globalShare.tvaMare;
            #endregion

            artDiscount.Pret = discount / (1 + artDiscount.Tva / 100);
            artDiscount.Um = "";
            artDiscount.Pret_TVA = discount;
            artDiscount.Specificatii = "";
            AdaugaArticolLaComanda(artDiscount);
            splitter_RA.Visible = false;
            panel_RA.Visible = false;

            RefreshDiscountClient();
        }

        /// <summary>
        /// Cancelling only hides the panel; the typed value stays in txt_Valoare_RA for the next
        /// time.
        /// </summary>
        private void vistaButton_Renunt_RA_Click(object sender, EventArgs e)
        {
            splitter_RA.Visible = false;
            panel_RA.Visible = false;
        }

        /// <summary>
        /// Selecting the whole value on focus lets the next keystroke replace it instead of
        /// appending.
        /// </summary>
        private void txt_Valoare_RA_Enter(object sender, EventArgs e)
        {
            if (txt_Valoare_RA.Text != string.Empty)
            {
                txt_Valoare_RA.SelectionStart = 0;
                txt_Valoare_RA.SelectionLength = txt_Valoare_RA.Text.Length;
            }
        }

        /// <summary>
        /// Same select-all on click, because a mouse click would otherwise place the caret and drop
        /// the selection made on Enter.
        /// </summary>
        private void txt_Valoare_RA_MouseClick(object sender, MouseEventArgs e)
        {
            if (txt_Valoare_RA.Text != string.Empty)
            {
                txt_Valoare_RA.SelectionStart = 0;
                txt_Valoare_RA.SelectionLength = txt_Valoare_RA.Text.Length;
            }
        }

        /// <summary>
        /// Rejects non-numeric input by restoring the last valid text in oldTextRabat. For example,
        /// typing "12a" after "12" reverts to "12". Setting Text re-raises this event, and the flag
        /// stops that nested call. Empty text is allowed and does not change oldTextRabat.
        /// </summary>
        private void txt_Valoare_RA_TextChanged(object sender, EventArgs e)
        {
            if (_suspendTextChangeRabat) return;
            _suspendTextChangeRabat = true;
            if (txt_Valoare_RA.Text != string.Empty)
            {
                decimal d;
                if (!decimal.TryParse(txt_Valoare_RA.Text, out d))
                    txt_Valoare_RA.Text = oldTextRabat;
                else
                    oldTextRabat = txt_Valoare_RA.Text;
            }
            _suspendTextChangeRabat = false;
        }

        private void vistaButton_NotaPartiala_Click(object sender, EventArgs e)
        {
            // The cache is cleared first so the partial bill is built from the current lines
            // rather than an earlier rendering.
            ClearReportCache();
            AfiseazaNotaPlata(true);
        }

        private void vistaButton_TiparesteNota_Click(object sender, EventArgs e)
        {
            // Unlike the discount check, the substitute user must hold the same right,
            // PoateTipariNotaPlata. The dialog is disposed on every path.
            if (!globalShare.currentUser.PoateTipariNotaPlata)
            {
                Form_Autentificare f = new Form_Autentificare(true, "Tiparire nota plata");
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    if (!f.SelectedUser.PoateTipariNotaPlata)
                    {
                        f.Dispose();
                        Form_MessageBox.Show("Nu aveti drepturi suficiente pentru aceasta operatie!", SystemIcons.Error);
                        return;
                    }
                    f.Dispose();
                }
                else
                {
                    f.Dispose();
                    return;
                }
            }

            // Each tab holds one report, looked up in rapoarte by its trimmed title. If a fiscal
            // register is configured and its ClassName matches the report's printer, the items are
            // sent to it. A successful print skips the tab; otherwise the tab's preview document
            // is printed.
            foreach (CustomTabPage tp in customTabControl_Rapoarte.TabPages)
            {
                if (casaMarcat != null && casaMarcat.Cale != string.Empty)
                {
                    if (casaMarcat.ClassName == rapoarte[tp.Text.Trim()].Imprimanta)
                    {
                        BaseLine.Classes.globalShare.LoadArticole(casaMarcat, rapoarte[tp.Text.Trim()].Articole.CopyToDataTable());
                        // The footer text comes from the bill settings row whose field_name is
                        // "footer_text". DefaultIfEmpty gives "" when there is none, and
                        // SingleOrDefault throws if more than one row matches.
                        string notaPlataFooter = globalShare.RapoarteSetari[ReportType.NotaPlata].DtSetari.AsEnumerable().Where(row => row["field_name"].ToString().Trim() == "footer_text").Select(row => row["text"].ToString()).DefaultIfEmpty("").SingleOrDefault();
                        // A table code of 0 is printed as home delivery instead of the table name.
                        if (casaMarcat.TiparesteNota(_masa.DenumireOspatar, _masa.Cod == 0 ? "Livrare la domiciliu" : _masa.Denumire, _masa.NrComanda.ToString(), "NOTA PLATA", notaPlataFooter).Success)
                            continue;
                    }
                }
                (tp.Controls[0] as BaseLine.UserControls.PrintPreviewControlEx).Raport.PrintDocument.Print();
            }
            ClearReportCache();
            //toti articolii sunt tiparite asa ca schimba flogul prin care ai facut referinta la acel articol
            #region update bd to number gtipared
            FirebirdSql.Data.FirebirdClient.FbCommand sqlCMD = new FirebirdSql.Data.FirebirdClient.FbCommand("", globalShare.GetDataConnectionServer());
            sqlCMD.CommandText = "UPDATE comenzi_detalii SET n_tiparit=1 WHERE id=@id";
            sqlCMD.Parameters.Add("@id", FirebirdSql.Data.FirebirdClient.FbDbType.Integer);
            ControlLibrary2005.Functions.CommonFunctions.OpenConnection(sqlCMD.Connection);
            try
            {
                foreach (DS_Data.COMENZI_DETALIIRow item in articoleNotaPlata)
                {
                    item["n_tiparit"] = true;
                    item.EndEdit();
                    sqlCMD.Parameters["@id"].Value = item["id"].ToString();
                    sqlCMD.ExecuteNonQuery();
                }
                // AcceptChanges stops the local edits from being seen as pending changes, since
                // the database was already updated row by row. If an update throws, rows updated
                // earlier stay marked and this step is skipped.
                ds_data.COMENZI_DETALII.AcceptChanges();
            }
            catch (Exception er)
            {
                Form_MessageBox.Show(er.Message, SystemIcons.Error);
            }
            finally
            {
                ControlLibrary2005.Functions.CommonFunctions.CloseConnection(sqlCMD.Connection);
            }
            #endregion
            // Repaints the order grid so rows show their new printed state, then returns to the
            // item panel.
            extendedDataGridView_ArticoleComanda.Invalidate();
            ShowRightPanel(panel_MainArticole);
            panel_MainArticole.BringToFront();
        }

        #region PROTOCOL

        /// <summary>
        /// Settles the whole order in one payment: from the reservation's included services when a
        /// reservation is linked, or as PROTOCOL otherwise. The user must have
        /// PoateIncasaPeProtocol or get another user who has it.
        /// </summary>
        private void vistaButton_Protocol_Click(object sender, EventArgs e)
        {
            if (!globalShare.currentUser.PoateIncasaPeProtocol)
            {
                Form_Autentificare f = new Form_Autentificare(true, "PROTOCOL comanda " + _masa.NrComanda.ToString());
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    if (!f.SelectedUser.PoateIncasaPeProtocol)
                    {
                        f.Dispose();
                        Form_MessageBox.Show("Nu aveti drepturi suficiente pentru aceasta operatie!", SystemIcons.Error);
                        return;
                    }
                    f.Dispose();
                }
                else
                {
                    f.Dispose();
                    return;
                }
            }
            // All earlier payments of this order are dropped, both locally and in
            // comenzi_incasari, before one full-amount payment is added. This also keeps them out
            // of the included-services sum below.
            ds_Tables.incasari.Clear();
            FirebirdSql.Data.FirebirdClient.FbCommand fbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("", globalShare.GetDataConnectionServer());
            fbCommand.CommandText = "DELETE FROM comenzi_incasari WHERE id_comanda=@id_comanda";
            fbCommand.Parameters.AddWithValue("@id_comanda", _masa.IdComanda);
            ControlLibrary2005.Functions.CommonFunctions.OpenConnection(fbCommand.Connection);
            fbCommand.ExecuteNonQuery();
            ControlLibrary2005.Functions.CommonFunctions.CloseConnection(fbCommand.Connection);

            // Available funds are the reservation's TIP 'P' detail totals minus SERVICII_INCLUSE
            // payments on its orders whose state is not 'A'. For example, 200 included minus 150
            // used leaves 50; an order of 70 is refused with a difference of -20, and the normal
            // payment screen opens.
            if (_masa.Rezervare.ID > 0)
            {
                fbCommand.Parameters.Clear();
                fbCommand.CommandText = "SELECT COALESCE(SUM(ci.valoare),0) as total_incasari_servicii_incluse FROM comenzi_incasari ci " +
                                        "INNER JOIN comenzi c on ci.ID_COMANDA=c.ID " +
                                        "WHERE c.ID_REZERVARE=@id_rezervare " +
                                        "and ci.MOD_PLATA='SERVICII_INCLUSE' and c.stare_comanda!='A'";
                fbCommand.Parameters.AddWithValue("@id_rezervare", _masa.Rezervare.ID);
                ControlLibrary2005.Functions.CommonFunctions.OpenConnection(fbCommand.Connection);
                decimal incasari_servicii_incluse = decimal.Parse(fbCommand.ExecuteScalar().ToString());

                // Only CommandText changes here, so the @id_rezervare parameter added above is
                // still bound for this second query.
                fbCommand.CommandText = "SELECT COALESCE(SUM(total),0) as total_mese_incluse FROM camere_rezervari_detalii crd " +
                                        "WHERE crd.ID_REZERVARE=@id_rezervare and tip='P'";
                decimal disponibil = decimal.Parse(fbCommand.ExecuteScalar().ToString()) - incasari_servicii_incluse;

                if (disponibil < TOTALPLATA())
                {
                    Form_MessageBox.Show("Fonduri insuficiente!" + Environment.NewLine + "Sold client: " + disponibil.ToString("N2") + "!" + Environment.NewLine + "Diferenta de plata: " + (disponibil - TOTALPLATA()).ToString("N2") + "!", "Incasare conform servicii incluse", Form_MessageBox.MessageBoxButtons.OK, SystemIcons.Error);
                    vistaButton_Incasare.PerformClick();
                    return;
                }
                // The payments table was cleared at 471, so the new row is Rows[0]. Its first two
                // cells are locked so the method and amount cannot be edited.
                ds_Tables.incasari.AddincasariRow(-1, _masa.IdComanda, DateTime.Now, int.Parse(globalShare.currentUser.Cod), _masa.Cod, ModalitatiPlata.SERVICII_INCLUSE.ToString(), TOTALPLATA(), "", TOTALPLATA(), false);
                extendedDataGridView_Incasari.Rows[0].Cells[0].ReadOnly = true;
                extendedDataGridView_Incasari.Rows[0].Cells[1].ReadOnly = true;
                vistaButton_AcceptIncasare.Shortcut.Show = false;
            }
            else
            {
                // Without a reservation the full total is recorded as PROTOCOL, and the collected
                // sums are recalculated for the payment panel.
                ds_Tables.incasari.AddincasariRow(-1, _masa.IdComanda, DateTime.Now, int.Parse(globalShare.currentUser.Cod), _masa.Cod, ModalitatiPlata.PROTOCOL.ToString(), TOTALPLATA(), "", TOTALPLATA(), false);
                extendedDataGridView_Incasari.Rows[0].Cells[0].ReadOnly = true;
                extendedDataGridView_Incasari.Rows[0].Cells[1].ReadOnly = true;
                CalculeazaSumeIncasate();
            }
        }
        #endregion

        private void vistaButton_IncasareInCont_Click(object sender, EventArgs e)
        {
            // Opens the transfer-to-account panel and loads the reservations to pick from.
            ShowRightPanel(panel_IncasareInCont);
            CitesteRezervariPentruTransferMasa();
        }

        private void vistaButton_AcceptIncasareTiparireBon_Click(object sender, EventArgs e)
        {
            // The payment is accepted first, and the fiscal receipt is printed only after that
            // click handler has run.
            vistaButton_AcceptIncasare.PerformClick();
            TiparesteBonFiscal(false);
        }
    }
}
