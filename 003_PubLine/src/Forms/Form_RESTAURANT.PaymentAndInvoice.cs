/*
 * Records payments for a stay, settles an order quickly in cash, adds or edits clients, and builds
 * and previews invoices. IncaseazaCazare walks the in-memory payment rows, sets the voucher, card
 * and cash amounts against TOTALPLATA, and inserts each new positive line in one Firebird
 * transaction. For invoices, PrepareRaportFactura fills dtFacturi, dtFacturiGrupuri and
 * dtFacturiDetalii, which AfiseazaFacturaComanda and AfiseazaFacturaCustom bind to a Crystal
 * report or a custom print preview in panel_Rapoarte. Both display methods clear the tab pages of
 * customTabControl_Rapoarte and replace the shared rapoarte dictionary, so only the latest preview
 * stays open.
 */
using ControlLibrary2005.Buttons;
using ControlLibrary2005.ComboBoxes;
using ControlLibrary2005.CrystalReports;
using ControlLibrary2005.Datagrids;
using ControlLibrary2005.Forms;
using ControlLibrary2005.Functions;
using ControlLibrary2005.RadioButtons;
using ControlLibrary2005.TextBoxes;
using BaseLine.Classes;
using BaseLine.Classes.Rapoarte;
using BaseLine.Datasets;
using BaseLine.Forms;
using CrystalDecisions.CrystalReports.Engine;
using FirebirdSql.Data.FirebirdClient;
using Microsoft.VisualBasic;
using PubLine.Classes;
using PubLine.Datasets;
using PubLine.UserControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CustomTabControlLib;

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : BaseForm
    {

        /// <summary>
        /// Saves the unsaved payment rows of the current stay. The incoming amounts are trimmed so
        /// the covering methods win: vouchers that reach the total zero card and cash, and vouchers
        /// plus card that reach it zero cash. For example, total 100, vouchers 120, card 30 and
        /// cash 10 pass both tests and leave vouchers 120, card 0, cash 0.
        /// </summary>
        private void IncaseazaCazare(decimal numerar, decimal bonuri, decimal card)
        {
            // The total is read once, so every row in the loop is measured against the same
            // figure.
            decimal totalPlata = TOTALPLATA();

            //cazul cand se plateste totul cu bonuri
            if (bonuri >= totalPlata)
            {
                card = 0;
                numerar = 0;
            }

            //cazul in care se platest cu bonuri + card
            if (bonuri + card >= totalPlata)
            {
                numerar = 0;
            }

            int idRezervare = btnRezervareCurenta.Rezervare.ID;
            int codCamera = btnRezervareCurenta.Rezervare.Camera.Cod;

            // A stay that belongs to a group (IDGrup not 0) is booked against the group's id and
            // the group's room code, not the single reservation's.
            if (btnRezervareCurenta.Rezervare.IDGrup != 0)
            {
                idRezervare = btnRezervareCurenta.Rezervare.IDGrup;
                codCamera = btnRezervareCurenta.Rezervare.CodCameraGrup;
            }

            // The server's clock gives one timestamp for every inserted line, and the same value
            // goes into DataIncasare after the commit.
            DateTime currentDate = globalShare.GetCurrentTimeStampFirebirdServer(null);

            FbConnection conn = globalShare.GetDataConnectionServer();
            FbCommand command = new FbCommand("", conn);
            command.CommandText = @"INSERT INTO rezervari_incasari(id,id_rezervare,data,cod_ospatar,cod_camera,mod_plata,valoare,explicatie,incasat) VALUES(@id,@id_rezervare,@data,@cod_ospatar,@cod_camera,@mod_plata,@valoare,@explicatie,@incasat)";
            // The id, payment method, value, explanation and received amount are filled per row
            // inside the loop; the other parameters stay fixed for every insert.
            command.Parameters.Add("@id", FbDbType.Integer);
            command.Parameters.Add("@id_rezervare", FbDbType.Integer).Value = idRezervare;
            command.Parameters.Add("@data", FbDbType.TimeStamp).Value = currentDate;
            command.Parameters.Add("@cod_ospatar", FbDbType.Integer).Value = globalShare.currentUser.Cod;
            command.Parameters.Add("@cod_camera", FbDbType.Integer).Value = codCamera;
            command.Parameters.Add("@mod_plata", FbDbType.VarChar);
            command.Parameters.Add("@valoare", FbDbType.Numeric);
            command.Parameters.Add("@explicatie", FbDbType.VarChar);
            command.Parameters.Add("@incasat", FbDbType.Numeric);

            try
            {
                CommonFunctions.OpenConnection(conn);
                // Every insert shares this transaction, so a failure on any row undoes the whole
                // payment.
                command.Transaction = conn.BeginTransaction();

                foreach (DataRow dr in ds_Tables.incasari)
                {
                    // Only rows not yet stored (id zero or below) with a positive amount are
                    // written. Stored rows keep positive ids and are skipped here, but the cash
                    // calculation below still counts them.
                    if (int.Parse(dr["id"].ToString()) <= 0 && decimal.Parse(dr["valoare"].ToString()) > 0)
                    {
                        // The new id is drawn inside the same transaction as the insert that uses
                        // it.
                        command.Parameters["@id"].Value = globalShare.GetNextValue("id", "rezervari_incasari", command.Transaction);
                        command.Parameters["@mod_plata"].Value = dr["mod_plata"].ToString().Trim();

                        //incasari bonuri
                        if (dr["mod_plata"].ToString().Trim() == ModalitatiPlata.BONURI.ToString())
                        {
                            // The voucher row takes the trimmed voucher amount as both its value
                            // and the amount received.
                            dr["valoare"] = bonuri;
                            dr["incasat"] = bonuri;
                        }

                        //incasari card
                        if (dr["mod_plata"].ToString().Trim() == ModalitatiPlata.CARD.ToString())
                        {
                            // The card row takes the trimmed card amount, which is 0 when vouchers
                            // alone cover the total.
                            dr["valoare"] = card;
                            dr["incasat"] = card;
                        }

                        //incasari numerar
                        if (dr["mod_plata"].ToString().Trim() == ModalitatiPlata.NUMERAR.ToString())
                        {
                            // Cash is whatever the other payment lines leave unpaid. For example, total
                            // 100, card 50 and vouchers 30 give cash 20. The cash row keeps its
                            // typed amount as "incasat", the money handed over, so that has to be
                            // read before "valoare" is overwritten. With 50 typed, incasat stays
                            // 50 and valoare becomes 20. When nothing remains, incasat is 0. Cash
                            // taken by an earlier payment (a saved line) is one of the other lines.
                            numerar = Math.Max(totalPlata - ds_Tables.incasari.Where(incasare => incasare.id > 0 || incasare.mod_plata.Trim() != ModalitatiPlata.NUMERAR.ToString()).Sum(incasare => incasare.valoare), 0);
                            dr["incasat"] = numerar > 0 ? dr["valoare"] : 0;
                            dr["valoare"] = numerar;
                        }

                        // EndEdit commits the edits to the row. A row whose value ended at zero,
                        // such as the card line when vouchers cover everything, keeps its zeroed
                        // values but gets no insert.
                        dr.EndEdit();
                        if (decimal.Parse(dr["valoare"].ToString()) <= 0)
                        {
                            continue;
                        }

                        // The values come from the row after the edits above, not from the amounts
                        // originally typed.
                        command.Parameters["@valoare"].Value = dr["valoare"];
                        command.Parameters["@incasat"].Value = dr["incasat"];
                        command.Parameters["@explicatie"].Value = dr["explicatie"];

                        command.ExecuteNonQuery();
                    }
                }

                // DataIncasare is set only after the commit, so a failed payment leaves it
                // unchanged.
                command.Transaction.Commit();

                btnRezervareCurenta.Rezervare.DataIncasare = currentDate;
            }
            catch (Exception ex)
            {
                // The rollback has its own try, so an error while rolling back does not replace
                // the original message shown below.
                ds_data.RejectChanges();
                if (command.Transaction != null)
                {
                    try
                    {
                        command.Transaction.Rollback();
                    }
                    catch { }
                }

                globalShare.fbConn = null;

                Form_MessageBox.Show(ex.Message, globalShare.messageBoxTitle);
            }
            finally
            {
                // The connection is closed in every outcome, success or failure.
                CommonFunctions.CloseConnection(conn);
            }
        }

        /// <summary>
        /// Settles the open order at once in cash. After the checks, an order in state D gets its
        /// payment rows replaced by a single cash row for the full total, which is passed to
        /// Incaseaza. The state-I test is a separate if and reads _masa.StareComanda again after
        /// that branch has run.
        /// </summary>
        private void IncasareRapidaComanda()
        {
            // An IdComanda of -1 ends the method before any check or message.
            if (_masa.IdComanda == -1)
            {
                return;
            }

            // The check that every item was ordered or served runs only when the configuration
            // does not allow payment without an order.
            if (!ConfigGlobal.accept_payment_without_order && !IsComandaOk())
            {
                Form_MessageBox.Show("Comanda contine articole care nu au fost comandate sau servite!", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.Ok, SystemIcons.Error.ToBitmap());
                return;
            }

            // A zero total is refused with an error and nothing is recorded.
            if (TOTALPLATA() == 0)
            {
                Form_MessageBox.Show("Nu puteti incasa pe suma zero!", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.Ok, SystemIcons.Error.ToBitmap());

                return;
            }

            if (_masa.StareComanda == StareComanda.D)
            {
                // Collects the lines with COMANDAT 0 and ANULAT 0, leaving out the DISCOUNT and
                // ADAOS lines and any line whose name starts with DISCOUNT CLIENT or DISCOUNT
                // MENIU.
                articoleComanda = (from articol in ds_data.COMENZI_DETALII
                                   where articol.COMANDAT == 0 && articol.ANULAT == 0 && articol.DENUMIRE_ARTICOL != "DISCOUNT" && !articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT CLIENT") && !articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT MENIU") && articol.DENUMIRE_ARTICOL != "ADAOS"
                                   select articol).ToList<PubLine.Datasets.DS_Data.COMENZI_DETALIIRow>();

                //sterge orice incasari
                ds_Tables.incasari.Clear();
                FbCommand fbCommand = new FbCommand("", globalShare.GetDataConnectionServer())
                {
                    CommandText = "DELETE FROM comenzi_incasari WHERE ID_COMANDA=@ID_COMANDA"
                };
                fbCommand.Parameters.Add("@id_comanda", FbDbType.Integer).Value = _masa.IdComanda;
                // The single row has id -1, so it counts as unsaved. Its value and received amount
                // both equal TOTALPLATA, which leaves nothing for any other payment method.
                ds_Tables.incasari.AddincasariRow(-1, _masa.IdComanda, globalShare.GetCurrentTimeStampFirebirdServer(null), int.Parse(globalShare.currentUser.Cod), _masa.Cod, ModalitatiPlata.NUMERAR.ToString(), TOTALPLATA(), "", TOTALPLATA(), true);
                // The whole total goes in as cash, with zero for the other three amounts.
                Incaseaza(TOTALPLATA(), 0, 0, 0);
            }
            if (_masa.StareComanda == StareComanda.I)
            {
                TiparesteBonFiscal(false);
            }
            // The panels are refreshed only while the form is still alive, since touching the
            // controls of a disposed form throws.
            if (!IsDisposed)
            {

                ShowRightPanel(panel_MainArticole);
                panel_MainArticole.BringToFront();
                SetButtonStates();
                RefreshInformatiiComanda();
            }
        }

        /// <summary>
        /// Blacklisted clients are drawn in red, selected or not; every other row keeps the default
        /// colours.
        /// </summary>
        private void extendedDataGridView_Clienti_RequestCustomColor(CustomColorEventArgs e)
        {
            if (e.RowView["is_black_listed"].ParseBoolObject())
            {
                e.DrawMode = DrawingMode.OverrideColor;
                e.ForeColor = System.Drawing.Color.Red;
                e.SelectionForeColor = System.Drawing.Color.Red;
                return;
            }
        }

        /// <summary>
        /// Opens the client panel on a new blank client, with the fiscal code and trade register
        /// fields editable.
        /// </summary>
        private void vistaButton_AdaugaClient_Click(object sender, EventArgs e)
        {
            label_InfoClient.Text = "Adaugare client";
            txt_CodFiscal.ReadOnly = false;
            txt_RegComert.ReadOnly = false;

            ShowRightPanel(panel_AMSClient);

            DataRowView newClientRow = clientiBindingSource.AddNew() as DataRowView;
            // The new row becomes the current one, which the fields, the ANAF look-up and Salvez use
            // (Mono's AddNew leaves the position where it was).
            clientiBindingSource.Position = clientiBindingSource.IndexOf(newClientRow);
            // A code of -1 marks the client as unsaved. Text fields start as empty strings rather
            // than nulls, flags and discount start at 0, and the country starts as "RO".
            newClientRow["cod"] = -1;
            newClientRow["denumire"] = string.Empty;
            newClientRow["cod_fiscal"] = string.Empty;
            newClientRow["reg_com"] = string.Empty;
            newClientRow["zs"] = 0;
            newClientRow["discount"] = 0;
            newClientRow["adresa"] = string.Empty;
            newClientRow["judet"] = string.Empty;
            newClientRow["banca"] = string.Empty;
            newClientRow["cont_banca"] = string.Empty;
            newClientRow["filiala"] = string.Empty;
            newClientRow["delegat"] = string.Empty;
            newClientRow["bi_serie"] = string.Empty;
            newClientRow["bi_numar"] = string.Empty;
            newClientRow["bi_pol"] = string.Empty;
            newClientRow["masina"] = string.Empty;
            newClientRow["inf_supl"] = string.Empty;

            newClientRow["cod_agent"] = string.Empty;
            newClientRow["denumire_agent"] = string.Empty;
            newClientRow["cod_grupa"] = string.Empty;

            newClientRow["tip_tert"] = string.Empty;
            newClientRow["tara"] = "RO";
            newClientRow["telefon"] = string.Empty;
            newClientRow["email"] = string.Empty;

            newClientRow["is_tva"] = 0;
            newClientRow["blocat"] = 0;
            newClientRow["cb_card"] = 0;

            // Both binding sources are reset after the columns are filled, so the client fields
            // and the invoice client fields show the new values.
            clientiBindingSource.ResetBindings(true);
            clientiFacturaBindingSource.ResetBindings(true);
        }

        /// <summary>
        /// Opens the same panel for the current client with the fiscal code locked; the trade
        /// register field keeps the read-only state it last had.
        /// </summary>
        private void vistaButton_ModificaClient_Click(object sender, EventArgs e)
        {
            label_InfoClient.Text = "Modificare client";
            txt_CodFiscal.ReadOnly = true;
            ShowRightPanel(panel_AMSClient);

            if (txt_CodFiscal.Text.Trim() == string.Empty)  //daca este un client la care am adaugat doar numele lasam posibilitatea de a completa tot formularul
            {
                txt_CodFiscal.ReadOnly = false;
            }
        }

        /// <summary>
        /// With an invoice already on record, the settings are reloaded and the invoice is shown
        /// again; without one, it is generated. HasFactura is read again afterwards, so after
        /// generation the client controls lock and the button offers printing.
        /// </summary>
        private void vistaButton_GenereazaFactura_Click(object sender, EventArgs e)
        {
            switch (_currentDisplayMode)
            {
                case DisplayModes.Restaurant:
                    if (HasFactura)
                    {
                        globalShare.RapoarteSetari[ReportType.Factura].LoadSettings();
                        PrepareRaportFactura(false);
                        AfiseazaFacturaComanda(false);
                    }
                    else
                    {
                        GenereazaFacturaComanda();
                    }
                    break;
                case DisplayModes.Cazare:
                    if (HasFactura)
                    {
                        globalShare.RapoarteSetari[ReportType.Factura].LoadSettings();
                        AfiseazaFacturaCazare(ReportType.Factura, false);
                    }
                    else
                    {
                        GenereazaFacturaCazare();
                    }
                    break;
            }

            panel_Clienti.Enabled = !HasFactura;
            panel_ClientiCazare.Enabled = !HasFactura;

            multiColumnComboboxEx_ClientiCazare.Enabled = !HasFactura;
            vistaButton_ClientAccept.Enabled = !HasFactura;

            vistaButton_Factura.Text = HasFactura ? "Tipareste factura" : "Genereaza factura";
        }

        /// <summary>
        /// Reopens the order kept in btnComandaCurenta's Tag and refills the three invoice tables
        /// from it: two group rows, one header row from the current order record and one detail row
        /// per qualifying line.
        /// </summary>
        private void PrepareRaportFactura(bool isProforma)
        {
            DeschideComanda(int.Parse(btnComandaCurenta.Tag.ToString()));

            dtFacturi.Clear();
            dtFacturiGrupuri.Clear();
            dtFacturiDetalii.Clear();

            // Both group rows, with keys 1 and 2, point to the same order.
            dtFacturiGrupuri.Rows.Add(1, _masa.IdComanda);
            dtFacturiGrupuri.Rows.Add(2, _masa.IdComanda);

            DataRowView drv = comenziBindingSource.Current as DataRowView;
            string serieFactura = drv["nr_factura"].ToString();
            short tvai = (short)(drv["tvai"].ParseBoolObject() ? 1 : 0);

            // A proforma uses the order id as its series and the company's VAT-on-collection flag
            // instead of the invoice number and tvai stored on the order.
            if (isProforma)
            {
                serieFactura = _masa.IdComanda.ToString();
                tvai = (short)(globalShare.firmaSaga.IsTvaIncasare ? 1 : 0);
            }

            // The invoice date fills both date fields of the header row.
            dtFacturi.AddfacturiRow(int.Parse(drv["id"].ToString()), serieFactura, drv["cod_client"].ToString(), drv["denumire_client"].ToString(), DateTime.Parse(drv["data_factura"].ToString()), DateTime.Parse(drv["data_factura"].ToString()), decimal.Parse(drv["valoare"].ToString()), decimal.Parse(drv["valoare_tva"].ToString()), decimal.Parse(drv["total"].ToString()), tvai);

            foreach (DataRow articol in ds_data.COMENZI_DETALII.Rows)
            {
                // A line is included when it is not cancelled and its quantity, compared as text,
                // is not "0".
                if (!articol["anulat"].ParseBoolObject() && articol["cantitate"].ToString() != "0")
                {
                    dtFacturiDetalii.Addfacturi_detaliiRow(int.Parse(articol["id"].ToString()), int.Parse(articol["id_comanda"].ToString()), articol["cod_articol"].ToString(), articol["denumire_articol"].ToString(), articol["denumire_tip"].ToString(), articol["cod_gestiune"].ToString(), articol["denumire_gestiune"].ToString(), int.Parse(articol["tva"].ToString()), articol["um"].ToString(), decimal.Parse(articol["cantitate"].ToString()), decimal.Parse(articol["pret"].ToString()), decimal.Parse(articol["pret_tva"].ToString()), decimal.Parse(articol["valoare"].ToString()), decimal.Parse(articol["valoare_tva"].ToString()), decimal.Parse(articol["total"].ToString()), "", articol["cont_ven"].ToString());
                }
            }
        }

        /// <summary>
        /// Binds the invoice tables as they currently stand to a Crystal invoice report and opens
        /// it in a fresh tab. The detail rows are copied in ascending id order, so dtFacturiDetalii
        /// must hold at least one row, since CopyToDataTable throws on an empty set.
        /// </summary>
        private void AfiseazaFacturaComanda(bool isProforma)
        {
            ClearReportCache();

            ReportDocument Raport_Factura1 = new BaseLine.CommonReports.Raport_Factura();
            Raport_Factura1.Database.Tables["facturi_grupuri"].SetDataSource(dtFacturiGrupuri);
            Raport_Factura1.Database.Tables["facturi"].SetDataSource(dtFacturi);
            Raport_Factura1.Database.Tables["facturi_detalii"].SetDataSource(dtFacturiDetalii.Select("", "id asc").CopyToDataTable<DataRow>());
            Raport_Factura1.Database.Tables["CLIENTI"].SetDataSource(ds_data.CLIENTI);
            Raport_Factura1.Database.Tables["JUDETE"].SetDataSource(ds_data.JUDETE);

            Raport_Factura1.SetParameterValue("denumire_firma", globalShare.firmaSaga.Denumire);
            Raport_Factura1.SetParameterValue("cod_fiscal", globalShare.firmaSaga.CodFiscal);
            Raport_Factura1.SetParameterValue("reg_com", globalShare.firmaSaga.RegistruComert);
            Raport_Factura1.SetParameterValue("cap_soc", globalShare.firmaSaga.CapitalSocial);
            Raport_Factura1.SetParameterValue("adresa_firma", globalShare.firmaSaga.Adresa.ToString());
            // The A5 option follows the format radio button at the moment the report is built.
            Raport_Factura1.SetParameterValue("A5", vistaRadioButton_FormatA5.Checked);
            Raport_Factura1.SetParameterValue("banca", globalShare.firmaSaga.Banca);
            Raport_Factura1.SetParameterValue("iban", globalShare.firmaSaga.IBAN);
            string text;
            if (isProforma)
            {
                text = "Factura proforma comanda";
                Raport_Factura1.SetParameterValue("nume_factura", "FACTURA PROFORMA");
            }
            else
            {
                text = "Factura comanda";
                Raport_Factura1.SetParameterValue("nume_factura", "FACTURA");
            }
            Raport_Factura1.SetParameterValue("header_text", "");
            // The footer is the extra-information box, trimmed; the header is always empty.
            Raport_Factura1.SetParameterValue("footer_text", richTextBox_InformatiiSuplimentareFactura.Text.Trim());
            Raport_Factura1.SetParameterValue("predator_nume", globalShare.currentUser.Denumire);
            Raport_Factura1.SetParameterValue("predator_bi", globalShare.currentUser.Buletin);
            Raport_Factura1.SetParameterValue("predator_cnp", globalShare.currentUser.CNP);

            customTabControl_Rapoarte.TabPages.Clear();
            // The dictionary always holds one entry keyed "Factura comanda" with the default
            // printer, whatever the tab title.
            rapoarte = new Dictionary<string, SetariRaport>
            {
                {
                    "Factura comanda",
                    new SetariRaport
                    {
                        Imprimanta = globalShare.DefaultPrinterName,
                        Articole = null
                    }
                }
            };
            // The viewer hides its own print and parameter buttons.
            CrystalReportViewerEx crystalReportViewer = new CrystalReportViewerEx
            {
                Dock = DockStyle.Fill,
                ShowPrintButton = false,
                ShowParameterPanelButton = false
            };
            CustomTabPage customTabPage = new CustomTabPage(text);
            crystalReportViewer.ReportSource = Raport_Factura1;

            if (Raport_Factura1 is BaseLine.CommonReports.Raport_Factura)
            {
                crystalReportViewer.Zoom(1);
            }
            else
            {
                crystalReportViewer.Zoom(100);
            }

            customTabPage.Controls.Add(crystalReportViewer);
            customTabControl_Rapoarte.TabPages.Add(customTabPage);
            ShowRightPanel(panel_Rapoarte);
            ShowPanelRaportControls(panel_RaportFactura);
        }

        /// <summary>
        /// Builds the same invoice through the custom report engine and shows it in a print
        /// preview. The client data is a one-row table imported from the current client record
        /// rather than the full client table, and the printer is the configured default for custom
        /// invoices.
        /// </summary>
        private void AfiseazaFacturaCustom(bool isProforma)
        {
            CustomReport customReport = new CustomReportFactura();
            customReport.DtSetari = globalShare.RapoarteSetari[ReportType.Factura].DtSetari;
            customReport.DataSources["facturi"] = dtFacturi;
            BaseLine.Datasets.DS_Data.CLIENTIDataTable cLIENTIDataTable = new BaseLine.Datasets.DS_Data.CLIENTIDataTable();
            cLIENTIDataTable.ImportRow((clientiBindingSource.Current as DataRowView).Row);
            customReport.DataSources["clienti"] = cLIENTIDataTable;
            // The details are passed as a list sorted by ascending id, so an empty detail table is
            // accepted here.
            customReport.Details = dtFacturiDetalii.Select("", "id asc").ToList();
            customReport.Parameters["denumire_firma"] = globalShare.firmaSaga.Denumire;
            customReport.Parameters["cod_fiscal"] = globalShare.firmaSaga.CodFiscal;
            customReport.Parameters["reg_com"] = globalShare.firmaSaga.RegistruComert;
            customReport.Parameters["cap_soc"] = globalShare.firmaSaga.CapitalSocial;
            customReport.Parameters["adresa_firma"] = globalShare.firmaSaga.Adresa.ToString();
            customReport.Parameters["A5"] = vistaRadioButton_FormatA5.Checked;
            customReport.Parameters["banca"] = globalShare.firmaSaga.Banca;
            customReport.Parameters["iban"] = globalShare.firmaSaga.IBAN;
            string text;
            if (isProforma)
            {
                text = "Factura proforma comanda";
                customReport.Parameters["nume_factura"] = "FACTURA PROFORMA";
            }
            else
            {
                text = "Factura comanda";
                customReport.Parameters["nume_factura"] = "FACTURA";
            }
            customReport.Parameters["header_text"] = "";
            customReport.Parameters["footer_text"] = richTextBox_InformatiiSuplimentareFactura.Text.Trim();
            customReport.Parameters["predator_nume"] = globalShare.currentUser.Denumire;
            customReport.Parameters["predator_bi"] = globalShare.currentUser.Buletin;
            customReport.Parameters["predator_cnp"] = globalShare.currentUser.CNP;
            customReport.PrinterName = ConfigGlobal.ImprimantaImplicitaFacturaCustom;
            customTabControl_Rapoarte.TabPages.Clear();
            rapoarte = new Dictionary<string, SetariRaport>
            {
                {
                    "Factura comanda",
                    new SetariRaport
                    {
                        Imprimanta = customReport.PrinterName,
                        Articole = null
                    }
                }
            };
            BaseLine.UserControls.PrintPreviewControlEx printPreviewControlEx = new BaseLine.UserControls.PrintPreviewControlEx
            {
                Dock = DockStyle.Fill
            };
            CustomTabPage customTabPage = new CustomTabPage(text);
            printPreviewControlEx.Raport = customReport;
            customTabPage.Controls.Add(printPreviewControlEx);
            customTabControl_Rapoarte.TabPages.Add(customTabPage);
            ShowRightPanel(panel_Rapoarte);
            ShowPanelRaportControls(panel_RaportFactura);
        }

        /// <summary>
        /// Reloads the invoice settings and rebuilds the preview; while no invoice exists, the
        /// preview is shown as a proforma.
        /// </summary>
        private void vistaButton_RefreshReport_Click(object sender, EventArgs e)
        {
            globalShare.RapoarteSetari[ReportType.Factura].LoadSettings();

            switch (_currentDisplayMode)
            {
                case DisplayModes.Restaurant:
                    //facem preview la factura nefinalizata
                    AfiseazaFacturaComanda(!HasFactura);
                    break;
                case DisplayModes.Cazare:
                    //facem preview la factura nefinalizata
                    AfiseazaFacturaCazare(ReportType.Factura, !HasFactura);
                    break;
            }
        }

        /// <summary>
        /// Switches to the custom layout with freshly loaded settings, again shown as a proforma
        /// while no invoice exists.
        /// </summary>
        private void vistaRadioButton_FormatPersonalizat_Click(object sender, EventArgs e)
        {
            globalShare.RapoarteSetari[ReportType.Factura].LoadSettings();

            switch (_currentDisplayMode)
            {
                case DisplayModes.Restaurant:
                    //facem preview la factura nefinalizata
                    AfiseazaFacturaCustom(!HasFactura);
                    break;
                case DisplayModes.Cazare:
                    //facem preview la factura nefinalizata
                    AfiseazaFacturaCazare(ReportType.FacturaCustom, !HasFactura);
                    break;
            }
        }
    }
}
