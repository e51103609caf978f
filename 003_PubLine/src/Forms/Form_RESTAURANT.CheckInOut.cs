/*
 * Builds, shows and prints the lodging documents for the reservation held by btnRezervareCurenta,
 * and switches its check-in and check-out flags. The voucher and the invoice or proforma are each
 * filled from Firebird queries and the reservation object into a Crystal report. Each is placed as
 * the only tab of customTabControl_Rapoarte, and rapoarte is reset to one entry keyed by that
 * tab's caption, holding the printer to use. The print button later reads that first tab back and
 * looks up its printer by caption, so one of the display methods must run before printing. The
 * check-in and check-out handlers run their guards, flip one flag in CAMERE_REZERVARI and in the
 * reservation object, and then call RefreshInformatiiCazare.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Linq;

using BaseLine.Forms;
using ControlLibrary2005.Forms;
using FirebirdSql.Data.FirebirdClient;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using BaseLine.CommonReports;
using ControlLibrary2005.Functions;
using BaseLine.Classes;
using BaseLine.UserControls;
using ControlLibrary2005.Buttons;
using ControlLibrary2005.CrystalReports;
using PubLine.Classes;
using PubLine.UserControls;
using PubLine.Datasets;
using BaseLine.Datasets;
using DS_Tables = BaseLine.Datasets.DS_Tables;
using CashRegisters.Classes.Case;
using PubLine.Reports;
using System.Data.Common;
using CustomTabControlLib;

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : BaseForm
    {
        #region CAZARE

        #region Voucher cazare

        /// <summary>
        /// Builds the voucher either for the current reservation or, when group reservations are
        /// enabled and IDGrup is set, for its group, then shows it in a single "Rezervare" tab.
        /// </summary>
        private void AfiseazaRaportVoucherCazare()
        {
            // Called before any report is built here, as it is at the start of the invoice method
            // and at the end of printing.
            ClearReportCache();

            DataTable dt_rezervari = new DataTable();
            DataTable dt_detaliirezervari = new DataTable();

            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());

            // id_rezervare picks the header row, e.g. ID 57 with IDGrup 12 and the setting on
            // reads row 12; with IDGrup 0, or with the setting off, it reads row 57.
            string id_rezervare = btnRezervareCurenta.Rezervare.ID.ToString();

            if (btnRezervareCurenta.Rezervare.IDGrup != 0 && global.EnableRezervariGrup == true)
            {
                id_rezervare = btnRezervareCurenta.Rezervare.IDGrup.ToString();
            }

            CommonFunctions.OpenConnection(cmd.Connection);
            cmd.CommandText = "SELECT cr.id,cr.id_grup, cr.denumire_client from camere_rezervari cr " +
                                "WHERE cr.id=" + id_rezervare;
            dt_rezervari.Load(cmd.ExecuteReader());

            // Each detail row carries id_rezervare as a constant column so it links to the header
            // row. Tariff rows (TIP 'T') take the room type name and description joined by " - ",
            // and other rows keep DENUMIRE_TARIF. The WHERE clause filters on ID_GRUP whenever
            // IDGrup is nonzero, otherwise on the reservation ID.
            cmd.CommandText = "SELECT crd.id," + id_rezervare + " as id_rezervare,crd.ID_REZERVARI_DETALII,crd.DATA_SOSIRE,crd.DATA_PLECARE,crd.NR_ADULTI,crd.NR_COPII,crd.TIP," +
                              "iif(crd.TIP='T',ct.DENUMIRE||' - '||ct.descriere,crd.DENUMIRE_TARIF) as denumire_tarif," +
                              "crd.UM,crd.CANTITATE " +
                              "FROM camere_rezervari_detalii crd " +
                              "JOIN CAMERE_REZERVARI cr on cr.ID=crd.ID_REZERVARE " +
                              "left join CAMERE c on c.COD=cr.COD_CAMERA " +
                              "left join CAMERE_TIPURI ct on ct.COD=c.COD_TIP" +
                              ((btnRezervareCurenta.Rezervare.IDGrup == 0) ? " WHERE cr.ID=" + btnRezervareCurenta.Rezervare.ID : " WHERE cr.ID_GRUP=" + btnRezervareCurenta.Rezervare.IDGrup) + " and crd.TIP!='H' " +
                              "order by crd.data_sosire,crd.id_rezervari_detalii,crd.id asc";
            dt_detaliirezervari.Load(cmd.ExecuteReader());
            CommonFunctions.CloseConnection(cmd.Connection);

            // Runs before the subreport source is set, and that source reads dtClientiCazare.
            CitesteClienti();

           
            Raport_VoucherCazare rpt = new Raport_VoucherCazare();
            
           

            rpt.Database.Tables["CAMERE_REZERVARI"].SetDataSource(dt_rezervari);
            // Lines of type H and DISCOUNT are left off the voucher. When no row remains, an
            // empty table with the same columns is used.
            DataRow[] randuriVoucher = dt_detaliirezervari.Select("tip<>'H' and denumire_tarif<>'DISCOUNT'");
            // CopyToDataTable throws when it gets no rows, so the length check falls back to
            // Clone, which copies only the columns.
            rpt.Database.Tables["CAMERE_REZERVARI_DETALII"].SetDataSource(randuriVoucher.Length > 0 ? randuriVoucher.CopyToDataTable() : dt_detaliirezervari.Clone());
            
            rpt.Subreports["TuristiCamera"].Database.Tables["CLIENTI"].SetDataSource(dtClientiCazare);

            // Company details come from globalShare.firmaSaga; parameters that the voucher leaves
            // blank still get an empty string, so every parameter has a value.
            rpt.SetParameterValue("codFiscal", globalShare.firmaSaga.CodFiscal);
            rpt.SetParameterValue("denumireFirma", globalShare.firmaSaga.Denumire);
            rpt.SetParameterValue("reg_com", globalShare.firmaSaga.RegistruComert);
            rpt.SetParameterValue("adresa_firma", globalShare.firmaSaga.Adresa.ToString());
            rpt.SetParameterValue("detalii_Unitate", "");
            rpt.SetParameterValue("footer_text", "");

            // The room type values come from the current reservation's own room, even when the
            // details span a whole group.
            rpt.SetParameterValue("denumireTipCamera", btnRezervareCurenta.Rezervare.Camera.DenumireTip);
            rpt.SetParameterValue("descriereTipCamera", btnRezervareCurenta.Rezervare.Camera.DescriereTip);
            rpt.SetParameterValue("nrMaximPersoane", btnRezervareCurenta.Rezervare.Camera.NrMaximPersoane);

            // After this only one tab exists, and rapoarte holds one entry keyed by "Rezervare"
            // with the default printer; TiparesteFacturaCrystalReports finds the printer through
            // that caption.
            customTabControl_Rapoarte.TabPages.Clear();
            CrystalReportViewerEx crystalReportViewer = new CrystalReportViewerEx();
            crystalReportViewer.Dock = DockStyle.Fill;
            crystalReportViewer.ShowPrintButton = false;
            crystalReportViewer.ShowParameterPanelButton = false;
            CustomTabPage tabPage = new CustomTabPage("Rezervare");
            rapoarte = new Dictionary<string, SetariRaport>() { { tabPage.Text, new SetariRaport() { Imprimanta = globalShare.DefaultPrinterName, Articole = null } } };
            crystalReportViewer.ReportSource = rpt;
            // In the Crystal viewer, zoom level 1 fits the page width, while the invoice below
            // uses 100 for actual size.
            crystalReportViewer.Zoom(1);
            crystalReportViewer.EnableDrillDown = false;
            tabPage.Controls.Add(crystalReportViewer);
            customTabControl_Rapoarte.TabPages.Add(tabPage);

            // Shows the reports panel with its generic controls, not the invoice controls.
            ShowRightPanel(panel_Rapoarte);
            ShowPanelRaportControls(panel_RaportGeneric);
        }

        #endregion

        #region Factura cazare

        /// <summary>
        /// Builds the lodging invoice; reportType picks the printer, and isProforma picks the
        /// number, the VAT-on-collection flag and the title.
        /// </summary>
        private void AfiseazaFacturaCazare(ReportType reportType, bool isProforma)
        {
            ClearReportCache();

            DataTable dt_rezervari = new DataTable();
            DataTable dt_detaliirezervari = new DataTable();

            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());

            CommonFunctions.OpenConnection(cmd.Connection);

            // The header row is looked up by the group id of the reservation.
            cmd.CommandText = "SELECT cr.id,cr.id_grup, cr.denumire_client from camere_rezervari cr " +
                                "WHERE cr.id=" + btnRezervareCurenta.Rezervare.IDGrup;
            dt_rezervari.Load(cmd.ExecuteReader());

            CommonFunctions.CloseConnection(cmd.Connection);



            dt_detaliirezervari.Merge(btnRezervareCurenta.Rezervare.GetArticoleRezervareFactura());

            DS_Tables.facturi_grupuriDataTable ds_facturi_grup = new DS_Tables.facturi_grupuriDataTable();
            DS_Tables.facturiDataTable ds_facturi = new DS_Tables.facturiDataTable();
            DS_Tables.facturi_detaliiDataTable ds_facturi_detalii = new DS_Tables.facturi_detaliiDataTable();

            // Both grouping rows point to IDGrup, the same key given to the invoice row below.
            ds_facturi_grup.Rows.Add(1, btnRezervareCurenta.Rezervare.IDGrup);
            ds_facturi_grup.Rows.Add(2, btnRezervareCurenta.Rezervare.IDGrup); 

            // A final invoice keeps the stored number and the reservation's VAT flag. A proforma
            // uses the reservation id, or the group id when it is nonzero, as its number (ID 57
            // with IDGrup 0 gives "57"), and takes the VAT flag from the company's current
            // setting.
            string nrFactura = btnRezervareCurenta.Rezervare.NrFactura;
            short isTvaIncasare = (btnRezervareCurenta.Rezervare.IsTvaIncasare) ? (short)1 : (short)0;
            if (isProforma == true)
            {
                nrFactura = ((btnRezervareCurenta.Rezervare.IDGrup == 0) ? btnRezervareCurenta.Rezervare.ID : btnRezervareCurenta.Rezervare.IDGrup).ToString();
                isTvaIncasare = (globalShare.firmaSaga.IsTvaIncasare) ? (short)1 : (short)0;
            }

            // The totals are read once and supply the value, VAT and total columns of the single
            // invoice row.
            PubLine.Classes.TotalRezervare tRezervare = btnRezervareCurenta.Rezervare.TotalRezervare;

            // DataFactura equal to DateTime.MinValue means no invoice date is set, and then both
            // date columns get the current local time.
            ds_facturi.AddfacturiRow(btnRezervareCurenta.Rezervare.IDGrup, nrFactura, btnRezervareCurenta.Rezervare.Client.Cod, btnRezervareCurenta.Rezervare.Client.Denumire,
                                        (btnRezervareCurenta.Rezervare.DataFactura == DateTime.MinValue) ? DateTime.Now : btnRezervareCurenta.Rezervare.DataFactura,
                                        (btnRezervareCurenta.Rezervare.DataFactura == DateTime.MinValue) ? DateTime.Now : btnRezervareCurenta.Rezervare.DataFactura,
                                        tRezervare.Valoare, tRezervare.ValoareTva, tRezervare.Total, isTvaIncasare); 
            
            // The invoice lines come from the same GetArticoleRezervareFactura call that is used
            // earlier in this method.
            ds_facturi_detalii.Merge(btnRezervareCurenta.Rezervare.GetArticoleRezervareFactura());

            ReportClass rpt = new Raport_Factura();

            // Factura prints to the default printer and FacturaCustom to the configured
            // custom-invoice printer; other types keep the report's own printer.
            switch (reportType)
            {
                case ReportType.Factura:
                    rpt.PrintOptions.PrinterName = globalShare.DefaultPrinterName;
                    break;
                case ReportType.FacturaCustom:
                    rpt.PrintOptions.PrinterName = ConfigGlobal.ImprimantaImplicitaFacturaCustom;
                    break;
            }

            rpt.Database.Tables["facturi_grupuri"].SetDataSource(ds_facturi_grup);
            rpt.Database.Tables["facturi"].SetDataSource(ds_facturi);
            // Invoice lines are sorted by id; an empty table with the same columns is used when
            // the reservation has no invoice lines.
            DataRow[] randuriFactura = ds_facturi_detalii.Select("", "id asc");
            rpt.Database.Tables["facturi_detalii"].SetDataSource(randuriFactura.Length > 0 ? randuriFactura.CopyToDataTable() : ds_facturi_detalii.Clone());
            // CLIENTI and JUDETE are passed as whole tables from the form's ds_data.
            rpt.Database.Tables["CLIENTI"].SetDataSource(ds_data.CLIENTI);
            rpt.Database.Tables["JUDETE"].SetDataSource(ds_data.JUDETE);

            rpt.SetParameterValue("denumire_firma", globalShare.firmaSaga.Denumire);
            rpt.SetParameterValue("cod_fiscal", globalShare.firmaSaga.CodFiscal);
            rpt.SetParameterValue("reg_com", globalShare.firmaSaga.RegistruComert);
            rpt.SetParameterValue("cap_soc", globalShare.firmaSaga.CapitalSocial);
            rpt.SetParameterValue("adresa_firma", globalShare.firmaSaga.Adresa.ToString());
            // The A5 choice is read from the radio button here and read again when printing.
            rpt.SetParameterValue("A5", vistaRadioButton_FormatA5.Checked);
            rpt.SetParameterValue("banca", globalShare.firmaSaga.Banca);
            rpt.SetParameterValue("iban", globalShare.firmaSaga.IBAN);

            // fact is both the tab caption and the rapoarte key. Because it contains "Factura",
            // TiparesteFacturaCrystalReports sets the header, footer and A5 parameters again
            // before printing.
            string fact = "Factura cazare";
            if (isProforma == true)
            {
                fact = "Factura proforma cazare";
                rpt.SetParameterValue("nume_factura", "FACTURA PROFORMA");
            }
            else
            {
                fact = "Factura cazare";
                rpt.SetParameterValue("nume_factura", "FACTURA");
            }
            rpt.SetParameterValue("header_text", "");
            // The footer is trimmed here but not when printing, where the raw text is used.
            rpt.SetParameterValue("footer_text", richTextBox_InformatiiSuplimentareFactura.Text.Trim());
            // The handover fields are filled with the logged-in user's name, ID card and CNP.
            rpt.SetParameterValue("predator_nume", globalShare.currentUser.Denumire);
            rpt.SetParameterValue("predator_bi", globalShare.currentUser.Buletin);
            rpt.SetParameterValue("predator_cnp", globalShare.currentUser.CNP);

            customTabControl_Rapoarte.TabPages.Clear();
            // rapoarte is rebuilt with one entry; the default branch covers Factura and any other
            // report type, and both use the default printer.
            rapoarte = new Dictionary<string, SetariRaport>();
            switch (reportType)
            {
                default:
                    rapoarte.Add(fact, new SetariRaport() { Imprimanta = globalShare.DefaultPrinterName, Articole = null });
                    break;
                case ReportType.FacturaCustom:
                    rapoarte.Add(fact, new SetariRaport() { Imprimanta = ConfigGlobal.ImprimantaImplicitaFacturaCustom, Articole = null });
                    break;
            }

            CrystalReportViewerEx crystalReportViewer = new CrystalReportViewerEx();
            crystalReportViewer.Dock = DockStyle.Fill;
            crystalReportViewer.ShowPrintButton = false;
            crystalReportViewer.ShowParameterPanelButton = false;
            CustomTabPage tabPage = new CustomTabPage(fact);
            crystalReportViewer.ReportSource = rpt;
            crystalReportViewer.Zoom(100);
            tabPage.Controls.Add(crystalReportViewer);
            customTabControl_Rapoarte.TabPages.Add(tabPage);

            ShowRightPanel(panel_Rapoarte);
            // Shows the invoice-specific controls inside the reports panel.
            ShowPanelRaportControls(panel_RaportFactura);
        }

        #endregion

        #region Controale cazare rapoarte

        /// <summary>
        /// Hides every Panel placed directly in panel_Rapoarte except the target, then makes the
        /// target visible.
        /// </summary>
        private void ShowPanelRaportControls(Panel panelToShow)
        {
            foreach (Panel item in this.panel_Rapoarte.Controls.OfType<Panel>())
            {
                if (item != panelToShow)
                {
                    item.Visible = false;
                }
            }
            panelToShow.Visible = true;
        }

        /// <summary>
        /// Toggles the state menu and opens it just below the button.
        /// </summary>
        private void vistaButton_StareRezervare_Click(object sender, EventArgs e)
        {
            if (contextMenuStrip_StareRezervare.Visible)
            {
                contextMenuStrip_StareRezervare.Hide();
            }
            else
            {
                contextMenuStrip_StareRezervare.Show(vistaButton_StareRezervare, 0, vistaButton_StareRezervare.Height);
            }
        }

        /// <summary>
        /// Toggles check-in for the current reservation. ID -1 means no reservation is loaded, and
        /// reservations that are collected or already checked out are refused.
        /// </summary>
        private void vistaButton_CheckIn_Click(object sender, EventArgs e)
        {
            if (btnRezervareCurenta.Rezervare.ID == -1)
            {
                return;
            }

            if (btnRezervareCurenta.Rezervare.IsRezervareIncasata)
            {
                Form_MessageBox.Show("Rezervarea a fost incasata!", SystemIcons.Information);
                return;
            }

            if (btnRezervareCurenta.Rezervare.CheckedOut)
            {
                Form_MessageBox.Show("A fost facut CHECK-OUT!" + Environment.NewLine + "Operatia nu poate fi efectuata!");
                return;
            }

            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());

            // The time comes from the Firebird server, so the day checks use the server clock;
            // diff is the time since the planned arrival.
            DateTime now = globalShare.GetCurrentTimeStampFirebirdServer(null);
            TimeSpan diff = now - btnRezervareCurenta.Rezervare.DataSosire;

            // The client check and the occupied-room check apply only when checking in, not when
            // cancelling a check-in.
            if (btnRezervareCurenta.Rezervare.CheckedIn == false)
            {
                // An empty client code means no client is chosen, so the client picker is opened
                // through its button.
                if (btnRezervareCurenta.Rezervare.Client.Cod == "")
                {
                    Form_MessageBox.Show("Nu puteti face CHECK-IN inainte sa alegeti clientul!", SystemIcons.Error);
                    vistaButton_ClientCazare.PerformClick();
                    return;
                }

                // Another day means now is before the arrival date or more than 24 hours after the
                // arrival time. With arrival on 10.03 at 14:00, 11.03 at 15:00 (25 h) asks for
                // confirmation, while 11.03 at 13:00 (23 h) does not.
                if (now.Date < btnRezervareCurenta.Rezervare.DataSosire.Date || diff.TotalHours > 24)
                {
                    // A user without the right needs another user with the right to log in, and
                    // cancelling that dialog stops the operation. A user with the right only
                    // answers Yes or No.
                    if (globalShare.currentUser.PoateFaceCheckInInAltaZi == false)
                    {
                        Form_Autentificare frmAuth = new Form_Autentificare(true, "Check-in in alta zi decat ziua de cazare!" + Environment.NewLine + "Data sosire: " + btnRezervareCurenta.Rezervare.DataSosire.ToString("dd.MM.yyyy HH:mm") + "!");
                        if (frmAuth.ShowDialog(this) == DialogResult.OK)
                        {
                            if (frmAuth.SelectedUser.PoateFaceCheckInInAltaZi == false)
                            {
                                frmAuth.Dispose();
                                Form_MessageBox.Show("Nu aveti drepturi suficiente pentru a efectua aceasta operatie!", SystemIcons.Error);
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    else if (Form_MessageBox.Show("Incercati sa faceti CHECK-IN-ul in alta zi decat ziua de cazare!" + Environment.NewLine + "Data sosire: " + btnRezervareCurenta.Rezervare.DataSosire.ToString("dd.MM.yyyy HH: mm") + "!" + Environment.NewLine + "Sunteti sigur ca doriti sa faceti CHECK-IN-ul azi, " + now.Date.ToString("dd.MM.yyyy") + "!", "Anulare check-in", BaseLine.Forms.Form_MessageBox.MessageBoxButtons.YesNo, SystemIcons.Error) == DialogResult.No)
                    {
                        return;
                    }
                }

                // Looks for a stay that is still open in the same room: checked in and not checked
                // out.
                cmd.CommandText = "SELECT id,data_sosire,data_plecare,cod_client,denumire_client from camere_rezervari WHERE checked_in=1 and checked_out=0 and cod_camera=" + btnRezervareCurenta.Rezervare.Camera.Cod;

                DataTable dtVerif = new DataTable();
                CommonFunctions.OpenConnection(cmd.Connection);
                dtVerif.Load(cmd.ExecuteReader());
                CommonFunctions.CloseConnection(cmd.Connection);
                // When any open stay exists, the first one is shown and the user must confirm
                // before continuing.
                if (dtVerif.Rows.Count != 0 && Form_MessageBox.Show("REZERVARE ACTIVA - ID: " + dtVerif.Rows[0]["id"].ToString() + Environment.NewLine + Environment.NewLine + dtVerif.Rows[0]["denumire_client"].ToString().Trim() + Environment.NewLine + dtVerif.Rows[0]["data_sosire"].ToString() + " - " + dtVerif.Rows[0]["data_plecare"].ToString() + Environment.NewLine + Environment.NewLine + "Sunteti sigur ca doriti sa continuati!", "Check-in", BaseLine.Forms.Form_MessageBox.MessageBoxButtons.YesNo, SystemIcons.Warning) == DialogResult.No)
                {
                    return;
                }
            }
            else
            {
                // Cancelling a check-in uses the same date rule and the same authorization steps,
                // with different messages.
                if (now.Date < btnRezervareCurenta.Rezervare.DataSosire.Date || diff.TotalHours > 24)
                {
                    if (globalShare.currentUser.PoateFaceCheckInInAltaZi == false)
                    {
                        Form_Autentificare frmAuth = new Form_Autentificare(true, "Anulare CHECK-IN in alta zi decat ziua de cazare!" + Environment.NewLine + "Data sosire: " + btnRezervareCurenta.Rezervare.DataSosire.ToString("dd.MM.yyyy HH:mm"));
                        if (frmAuth.ShowDialog(this) == DialogResult.OK)
                        {
                            if (frmAuth.SelectedUser.PoateFaceCheckInInAltaZi == false)
                            {
                                frmAuth.Dispose();
                                Form_MessageBox.Show("Nu aveti drepturi suficiente pentru a efectua aceasta operatie!", SystemIcons.Error);
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    else if (Form_MessageBox.Show("Clientul a fost cazare pe date de " + btnRezervareCurenta.Rezervare.DataSosire.ToString("dd.MM.yyyy HH:mm") + "!" + Environment.NewLine + "Sunteti sigur ca doriti sa anulati CHECK-IN-ul azi, " + now.Date.ToString("dd.MM.yyyy") + "!", "Anulare check-in", BaseLine.Forms.Form_MessageBox.MessageBoxButtons.YesNo, SystemIcons.Error) == DialogResult.No)
                    {
                        return;
                    }
                }
            }

            // The stored flag is the inverse of the current one. The object's flag flips only
            // after ExecuteNonQuery succeeds, so on an error it keeps its old value;
            // RefreshInformatiiCazare runs in both cases.
            cmd.CommandText = "UPDATE CAMERE_REZERVARI set checked_in=@checkedin WHERE id=@id";
            cmd.Parameters.Add("@checkedin", FbDbType.SmallInt).Value = !btnRezervareCurenta.Rezervare.CheckedIn;
            cmd.Parameters.Add("@id", FbDbType.Integer).Value = btnRezervareCurenta.Rezervare.ID;

            try
            {
                CommonFunctions.OpenConnection(cmd.Connection);
                cmd.ExecuteNonQuery();

                btnRezervareCurenta.Rezervare.CheckedIn = !btnRezervareCurenta.Rezervare.CheckedIn;
            }
            catch (Exception exp)
            {
                Form_MessageBox.Show(exp.Message);
            }
            finally
            {
                CommonFunctions.CloseConnection(cmd.Connection);
            }

            RefreshInformatiiCazare();
        }

        

        /// <summary>
        /// Toggles check-out, only for a loaded reservation that is checked in.
        /// </summary>
        private void vistaButton_CheckOut_Click(object sender, EventArgs e)
        {
            if (btnRezervareCurenta.Rezervare.ID == -1 || !btnRezervareCurenta.Rezervare.CheckedIn)
            {
                return;
            }

            // Unpaid amounts block only the move to checked out, not its cancellation. Lodging
            // debt is checked before restaurant debt, and any amount above zero stops the
            // operation.
            if (btnRezervareCurenta.Rezervare.CheckedOut == false)
            {
                PubLine.Classes.Neachitat neachitat = btnRezervareCurenta.Rezervare.TotalNeachitatRezervare();
                if (neachitat.NeachitatCazare > 0)
                {
                    Form_MessageBox.Show("Clientul mai are de plata " + neachitat.NeachitatCazare.ToString("N2") + " RON din servicii cazare!" + Environment.NewLine + "Nu puteti face check-out!", SystemIcons.Error);
                    return;
                }
                if (neachitat.NeachitatRestaurant > 0)
                {
                    Form_MessageBox.Show("Clientul mai are de plata " + neachitat.NeachitatRestaurant.ToString("N2") + " RON din servicii restaurant!" + Environment.NewLine + "Nu puteti face check-out!", SystemIcons.Error);
                    return;
                }
            }

            // Uses the same toggle pattern as check-in: the object's flag changes only when the
            // update succeeds.
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            cmd.CommandText = "UPDATE CAMERE_REZERVARI set checked_out=@checkedout WHERE id=@id";
            cmd.Parameters.Add("@checkedout", FbDbType.SmallInt).Value = !btnRezervareCurenta.Rezervare.CheckedOut;
            cmd.Parameters.Add("@id", FbDbType.Integer).Value = btnRezervareCurenta.Rezervare.ID;

            try
            {
                CommonFunctions.OpenConnection(cmd.Connection);
                cmd.ExecuteNonQuery();

                btnRezervareCurenta.Rezervare.CheckedOut = !btnRezervareCurenta.Rezervare.CheckedOut;
            }
            catch (Exception exp)
            {
                Form_MessageBox.Show(exp.Message, SystemIcons.Error);
            }
            finally
            {
                CommonFunctions.CloseConnection(cmd.Connection);
            }
            RefreshInformatiiCazare();
        }

        

        #endregion

        #region Tiparire bon fiscal cazare

        /// <summary>
        /// Passes true to TiparesteBonFiscal.
        /// </summary>
        private void vistaSplitButton_TiparesteBonCazare_Click(object sender, EventArgs e)
        {
            TiparesteBonFiscal(true);
        }

        #endregion

        #region Tiparire factura cazare

        /// <summary>
        /// Does nothing when no report tab exists. Otherwise the type of the first tab's first
        /// control picks the print path, and afterwards the article panel for the current display
        /// mode is shown again; any other mode keeps the current panel.
        /// </summary>
        private void vistaButton_TiparesteDocument_Click(object sender, EventArgs e)
        {
            if (customTabControl_Rapoarte.TabPages.Count == 0)
            {
                return;
            }

            if ((customTabControl_Rapoarte.TabPages[0].Controls[0] as CrystalReportViewerEx) != null)
            {
                TiparesteFacturaCrystalReports();
            }
            else
            {
                TiparesteFacturaPrintDocument();
            }

            switch (_currentDisplayMode)
            {
                case DisplayModes.Restaurant:
                    ShowRightPanel(panel_MainArticole);
                    panel_MainArticole.BringToFront();
                    break;
                case DisplayModes.Cazare:
                    ShowRightPanel(panel_ArticoleCazare);
                    panel_ArticoleCazare.BringToFront();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Expects the first tab to hold a PrintPreviewControlEx, and prints twice with id_exemplar
        /// set to 1 and then 2.
        /// </summary>
        private void TiparesteFacturaPrintDocument()
        {
            var pnl = ((customTabControl_Rapoarte.TabPages[0] as CustomTabPage).Controls[0] as PrintPreviewControlEx);
            pnl.Raport.Parameters["header_text"] = "";
            pnl.Raport.Parameters["footer_text"] = richTextBox_InformatiiSuplimentareFactura.Text;

            for (int i = 1; i < 3; i++)
            {
                pnl.Raport.Parameters["id_exemplar"] = i;
                pnl.Raport.PrintDocument.Print();
            }
        }

        private void TiparesteFacturaCrystalReports()
        {
            CustomTabPage tabPage = customTabControl_Rapoarte.TabPages[0] as CustomTabPage;
            ReportDocument rpt = ((tabPage.Controls[0] as CrystalReportViewerEx).ReportSource as ReportDocument);


            try
            {
                // Only tabs whose caption contains "Factura" get these parameters set again; the
                // voucher tab "Rezervare" skips this step.
                if (tabPage.Text.Contains("Factura"))
                {
                    rpt.SetParameterValue("header_text", "");
                    rpt.SetParameterValue("footer_text", richTextBox_InformatiiSuplimentareFactura.Text);
                    rpt.SetParameterValue("A5", vistaRadioButton_FormatA5.Checked);
                }

                // When a configured cash register's ClassName equals the printer stored for this
                // tab, nothing is printed. The return happens inside try, so the finally block
                // still clears the report cache.
                if (casaMarcat != null && casaMarcat.Cale != string.Empty && casaMarcat.ClassName == rapoarte[tabPage.Text.Trim()].Imprimanta)
                {
                    return;
                }

                // Custom-layout reports go through a PrintDocument for the stored printer, so they
                // can use its hard margins.
                if (rpt is Raport_Factura_Custom)
                {
                    int marginX = 1;
                    int marginY = 1;

                    #region 2013_11_05

                    try
                    {
                        PrintDocument pC = new PrintDocument();
                        pC.PrinterSettings.PrinterName = rapoarte[tabPage.Text.Trim()].Imprimanta.Trim();

                        try
                        {
                            // HardMarginX is a float in hundredths of an inch; adding 1 and
                            // truncating turns 16.7 into 17. When reading the margin fails, the
                            // value stays 1.
                            marginX = (int)(pC.PrinterSettings.DefaultPageSettings.HardMarginX + 1f);
                        }
                        catch
                        {
                        }

                        try
                        {
                            marginY = (int)(pC.PrinterSettings.DefaultPageSettings.HardMarginY + 1f);
                        }
                        catch
                        {
                        }

                        // Each margin is used on both of its sides; the printer is set to
                        // single-sided portrait, and these settings are copied into the report
                        // with the printer's default paper size.
                        pC.PrinterSettings.DefaultPageSettings.Margins = new Margins(marginX, marginX, marginY, marginY);
                        pC.PrinterSettings.Duplex = Duplex.Simplex;
                        pC.PrinterSettings.DefaultPageSettings.Landscape = false;

                        rpt.PrintOptions.DissociatePageSizeAndPrinterPaperSize = false;
                        rpt.PrintOptions.PrinterName = pC.PrinterSettings.PrinterName;
                        rpt.PrintOptions.CopyFrom(pC.PrinterSettings, pC.PrinterSettings.DefaultPageSettings);
                        rpt.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.DefaultPaperSize;

                        // Prints one uncollated copy; a start and end page of 0 print every page.
                        rpt.PrintToPrinter(1, false, 0, 0);
                    }
                    catch (Exception exp)
                    {
                        // On failure the error and printer name are shown, and the viewer's own
                        // print dialog is opened so the user can still print.
                        Form_MessageBox.Show(exp.Message + Environment.NewLine + rpt.PrintOptions.PrinterName, SystemIcons.Error);
                        (customTabControl_Rapoarte.TabPages[0].Controls[0] as CrystalReportViewerEx).PrintReport();
                    }

                    #endregion
                }
                else
                {
                    // Other reports print on the printer stored in rapoarte under the first tab's
                    // caption.
                    rpt.PrintOptions.PrinterName = rapoarte[customTabControl_Rapoarte.TabPages[0].Text.Trim()].Imprimanta.Trim();
                    rpt.PrintToPrinter(1, false, 0, 0);
                }
            }
            catch (Exception exp)
            {
                // Any error in the steps above, including a missing rapoarte key, ends here and
                // falls back to the viewer's print dialog.
                Form_MessageBox.Show(exp.Message + Environment.NewLine + rpt.PrintOptions.PrinterName, SystemIcons.Error);
                (customTabControl_Rapoarte.TabPages[0].Controls[0] as CrystalReportViewerEx).PrintReport();
            }
            finally
            {
                // Runs after every outcome, including the early return for the cash register.
                ClearReportCache();
            }
        }

        #endregion

        #endregion
    }
}
