/*
 * Builds and previews the restaurant printouts for the current table: one ticket per storehouse
 * listing cancelled items, and the bill. Both report builders filter rows of
 * ds_data.COMENZI_DETALII and fill a custom report with settings from globalShare.RapoarteSetari
 * and with parameters from _masa and the company. Each report is placed in a PrintPreviewControlEx
 * inside a new tab of customTabControl_Rapoarte. Each builder also rebuilds the shared rapoarte
 * dictionary, which maps a tab title to its printer and source rows. cr_PrintClicked can stop a
 * print behind a re-print permission check, and MinData supplies the earliest dates when bill
 * lines are merged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using PubLine.Classes;
using BaseLine.Classes;
using BaseLine.Classes.Rapoarte;
using ControlLibrary2005.CrystalReports;
using BaseLine.Forms;
using BaseLine.UserControls;
using ControlLibrary2005.Forms;
using PubLine.Datasets;
using System.Data;
using BaseForm = ControlLibrary2005.Forms.BaseForm;
using Form_MessageBox = BaseLine.Forms.Form_MessageBox;
using CustomTabControlLib;

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : BaseForm
    {
        /// <summary>
        /// Setari specifice Rapoartelor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cr_PrintClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The as-cast gives null for any other sender, and the return below then leaves Cancel
            // false, so the print goes ahead.
            CrystalReportViewerEx crReport = sender as CrystalReportViewerEx;
            // Cancel is reset first so that every path not explicitly cancelling lets the print
            // proceed.
            e.Cancel = false;

            if (crReport == null) return;

            string gestiune = ((crReport.Parent as System.Windows.Forms.TabPage).Text).Trim();

            // Only users without the re-print right are checked; everyone else prints with no
            // prompt.
            if (globalShare.currentUser.PoateReTipariComanda == false)
            {
                // The prompt is needed only when the order already has items sent (COMANDAT 1) and
                // not cancelled, because printing would then repeat an order already placed.
                if (articoleComanda.Where(a => a.COMANDAT == 1 && a.ANULAT == 0).Count() > 0)
                {
                    // Another user must log in to approve; the using block disposes the dialog
                    // once the check is done.
                    using (Form_Autentificare f = new Form_Autentificare(true, "RE-tiparire comanda " + _masa.NrComanda))
                    {
                        // Closing the login dialog with anything but OK cancels the print.
                        if (f.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                        {
                            e.Cancel = true;
                            return;
                        }

                        // The right is read from the user who just logged in, not from the current
                        // user.
                        if (f.SelectedUser.PoateReTipariComanda == false)
                        {
                            Form_MessageBox.Show("Nu aveti drepturi suficiente pentru aceasta operatie!", SystemIcons.Error);
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds one preview tab per storehouse with the cancelled items of the order, so each
        /// storehouse can get its own cancellation ticket.
        /// </summary>
        void AfiseazaComandaFermaArticoleAnulate()
        {
            panel_RaportComanda.Visible = true;
            ShowRightPanel(panel_Rapoarte);
            panel_Rapoarte.BringToFront();

            // Keeps cancelled rows but drops discount and markup lines, and groups them by a
            // "code,name" text key that is later split on the comma: for "3,Bar", index 0 gives
            // code "3" and index 1 gives name "Bar".
            var articoleGestiuni = from articol in ds_data.COMENZI_DETALII.Where(articol => articol.ANULAT == 1
                                                                                             && articol.DENUMIRE_ARTICOL != "DISCOUNT"
                                                                                             && articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT CLIENT") == false
                                                                                             && articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT MENIU") == false
                                                                                             && articol.DENUMIRE_ARTICOL != "ADAOS").ToList()
                                   group articol by (articol.COD_GESTIUNE + "," + articol.DENUMIRE_GESTIUNE);

            customTabControl_Rapoarte.SuspendLayout();
            customTabControl_Rapoarte.TabPages.Clear();
            // The dictionary is replaced, so entries from a report shown earlier are dropped.
            rapoarte = new Dictionary<string, SetariRaport>();

            foreach (var gestiune in articoleGestiuni)
            {
                PrintPreviewControlEx pp = new PrintPreviewControlEx();
                pp.Dock = System.Windows.Forms.DockStyle.Fill;

                CustomReportComandaFerma raport = new CustomReportComandaFerma();

                raport.DtSetari = globalShare.RapoarteSetari[ReportType.ComandaFerma].DtSetari;
                raport.Details = gestiune.ToList<DataRow>();
                raport.Parameters["gestiune"] = gestiune.Key.Split(',')[1];
                raport.Parameters["masa"] = _masa.Denumire;
                raport.Parameters["ospatar"] = _masa.DenumireOspatar;
                raport.Parameters["denumireFirma"] = globalShare.firmaSaga.Denumire;
                raport.Parameters["codFiscal"] = globalShare.firmaSaga.CodFiscal;
                // The order number comes from the first row of COMENZI, so that table needs at
                // least one row here.
                raport.Parameters["nr_comanda"] = ds_data.COMENZI.Rows[0]["nr_comanda"].ToString().Trim();

                string printerName;
                try
                {
                    // Uses the IMPRIMANTA of the storehouse setting whose code matches; with no
                    // matching setting, DefaultIfEmpty yields the configured default ticket
                    // printer. Any exception during the lookup, such as reading a null column,
                    // falls back to the global default printer.
                    printerName = ds_data.GESTIUNI_SETARI.Where(setare => setare.COD_GESTIUNE == gestiune.Key.Split(',')[0]).Select(setare => setare.IMPRIMANTA).DefaultIfEmpty(ConfigGlobal.ImprimantaImplicitaComandaFerma).FirstOrDefault();
                }
                catch
                {
                    printerName = globalShare.DefaultPrinterName;
                }

                // PrinterName is left unset when the chosen printer is the cash register and that
                // register can print non-fiscal data; in every other case the report is bound to
                // the printer by name.
                if (casaMarcat == null || !casaMarcat.PoateTipariDateNefiscale || casaMarcat.ClassName != printerName)
                {
                    raport.PrinterName = printerName;
                }

                // Keyed by the trimmed storehouse name; Add throws ArgumentException if two
                // storehouses share the same trimmed name.
                rapoarte.Add(gestiune.Key.Split(',')[1].Trim(), new SetariRaport { Imprimanta = printerName, Articole = gestiune.ToList<DataRow>() });

                pp.Raport = raport;

                CustomTabPage tp = new CustomTabPage(gestiune.Key.Split(',')[1]);
                tp.Closable = false;

                customTabControl_Rapoarte.TabPages.Add(tp);
                // The newly added tab is the last one, so the preview goes into it.
                customTabControl_Rapoarte.TabPages[customTabControl_Rapoarte.TabPages.Count - 1].Controls.Add(pp);
            }

            customTabControl_Rapoarte.ResumeLayout();
            panel_RaportComanda.BringToFront();
        }

        /// <summary>
        /// Builds the bill preview; when notaIntermediara is true it is a partial bill that prefers
        /// items not yet printed.
        /// </summary>
        void AfiseazaNotaPlata(bool notaIntermediara)
        {
            // Starts as an empty typed table so that rows added while merging follow the
            // COMENZI_DETALII column layout; without merging it is replaced below.
            DataTable articole = new PubLine.Datasets.DS_Data.COMENZI_DETALIIDataTable();

            if (notaIntermediara)
                vistaButton_NotaPartiala.Checked = true;

            // This first query only decides whether there is anything payable; when payment
            // without an order is accepted, any non-cancelled row with a nonzero quantity counts.
            if (ConfigGlobal.accept_payment_without_order)
            {
                articoleNotaPlata = ds_data.COMENZI_DETALII.Where(articol => articol.ANULAT == 0
                                                 && (articol.DENUMIRE_ARTICOL != "DISCOUNT" || articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT CLIENT") == false
                                                 || articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT MENIU") == false || articol.DENUMIRE_ARTICOL == "ADAOS")
                                                 && articol.CANTITATE != 0).ToList();
            }
            else
            {
                // Otherwise a row must also be ordered, and for every table code except delivery
                // (Cod 0) it must also be served.
                articoleNotaPlata = ds_data.COMENZI_DETALII.Where(articol =>
                    articol.ANULAT == 0 &&
                    articol.COMANDAT == 1 &&
                    ((_masa.Cod == 0 || articol.SERVIT == 1) &&
                    (articol.DENUMIRE_ARTICOL != "DISCOUNT" || articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT CLIENT") == false
                    || articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT MENIU") == false || articol.DENUMIRE_ARTICOL == "ADAOS")
                    && articol.CANTITATE != 0)).ToList();
            }

            // With nothing payable, a warning is shown and the method returns before the tabs or
            // rapoarte are touched; delivery asks for an ordered item, other tables for a served
            // one.
            if (articoleNotaPlata.Count() == 0)
            {
                if (_masa.Cod == 0)
                {
                    Form_MessageBox.Show("Pentru a tipari nota de plata trebuie sa aveti cel putin un articol comandat!", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, (SystemIcons.Warning.ToBitmap()));
                    return;
                }
                else
                {
                    Form_MessageBox.Show("Pentru a tipari nota de plata trebuie sa aveti cel putin un articol servit!", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, (SystemIcons.Warning.ToBitmap()));
                    return;
                }
            }

            // Re-selects the rows with the same cancel, order, service and quantity rules but
            // without the item-name test.
            if (ConfigGlobal.accept_payment_without_order)
            {
                articoleNotaPlata = ds_data.COMENZI_DETALII.Where(articol => articol.ANULAT == 0 && articol.CANTITATE != 0).ToList();
            }
            else
            {
                articoleNotaPlata = ds_data.COMENZI_DETALII.Where(articol =>
                    articol.ANULAT == 0 && articol.COMANDAT == 1 && ((_masa.Cod == 0 || articol.SERVIT == 1) && articol.CANTITATE != 0)).ToList();
            }

            //selectez doar articolele care inca nu au fost tiparite - N_TIPARIT = 0
            List<PubLine.Datasets.DS_Data.COMENZI_DETALIIRow> articoleNotaPlataNetiparite = articoleNotaPlata;
            // For a partial bill only rows with N_TIPARIT 0 are kept.
            if (notaIntermediara)
                articoleNotaPlataNetiparite = articoleNotaPlata.Where(a => a.N_TIPARIT == 0).ToList();

            // If no unprinted rows remain, the full list is kept: with 5 rows all already printed,
            // the filtered count is 0 and the bill shows all 5.
            if (articoleNotaPlataNetiparite.Count() != 0)
                articoleNotaPlata = articoleNotaPlataNetiparite;

            //daca avem articole de cumulat
            if (ConfigGlobal.cumuleaza_articole_nota)
            {
                // Rows are merged only when every listed column matches, price and storehouse
                // included, so the same item at two prices stays as two lines.
                var articoleCumulate = (from articol in articoleNotaPlata
                                        group articol by new
                                        {
                                            DENUMIRE_TIP = articol.DENUMIRE_TIP,
                                            COD_ARTICOL = articol.COD_ARTICOL,
                                            DENUMRE_ARTICOL = articol.DENUMIRE_ARTICOL,
                                            CONT_VEN = articol.CONT_VEN,
                                            CONT_CHE = articol.CONT_CHE,
                                            UM = articol.UM,
                                            TVA = articol.TVA,
                                            PRET = articol.PRET,
                                            PRET_TVA = articol.PRET_TVA,
                                            COD_GESTIUNE = articol.COD_GESTIUNE,
                                            DENUMIRE_GESTIUNE = articol.DENUMIRE_GESTIUNE
                                        } into groupResult
                                        select groupResult).ToList();

                // Line numbers start at 0 because of the post-increment.
                int nrCrt = 0;
                foreach (var articol in articoleCumulate)
                {
                    // Values are positional and must follow the column order of
                    // COMENZI_DETALIIDataTable. Quantities and values are summed: two coffee rows
                    // with quantities 1 and 2 become one line of 3. The dates are the earliest in
                    // each group, with the order date falling back to the add date for rows that
                    // have none.
                    articole.Rows.Add(nrCrt++, null,
                        articol.Key.COD_GESTIUNE,
                        articol.Key.DENUMIRE_GESTIUNE,
                        articol.Key.COD_ARTICOL,
                        articol.Key.DENUMRE_ARTICOL,
                        articol.Key.DENUMIRE_TIP,
                        articol.Key.UM,
                        articol.Key.TVA,
                        articol.Sum(p => p.CANTITATE),
                        articol.Key.PRET,
                        articol.Key.PRET_TVA,
                        articol.Sum(p => p.VALOARE),
                        articol.Sum(p => p.VALOARE_TVA),
                        articol.Sum(p => p.TOTAL),
                        articol.Key.CONT_VEN,
                        articol.Key.CONT_CHE,
                        MinData(articol, p => p["DATA_ADAUGARE"]),
                        1,
                        MinData(articol, p => (p["DATA_COMANDA"] == System.DBNull.Value) ? p["DATA_ADAUGARE"] : p["DATA_COMANDA"]),
                        1,
                        MinData(articol, p => p["DATA_SERVIRE"]),
                        0,
                        DBNull.Value,
                        string.Empty,
                        string.Empty,
                        0,
                        0,
                        DBNull.Value,
                        0,
                        0,
                        0);
                }
            }
            else
            {
                articole = articoleNotaPlata.CopyToDataTable();
            }

            string masa;
            // Table code sentinels: 0 is delivery, -1 shop, -2 room service; any other code prints
            // the table name.
            switch (_masa.Cod)
            {
                case 0: //livrare
                    masa = "Livrare";
                    break;
                case -1: //magazin
                    masa = "Magazin";
                    break;
                case -2: //room service
                    masa = "Room service";
                    break;
                default: //masa
                    masa = _masa.Denumire;
                    break;
            }

            //client
            string informatiiSuplimentare = string.Empty;

            // Customer details are added only for a delivery whose order has a non-blank
            // cod_client, and they are read from the current row of clientiBindingSource.
            if (_masa.Cod == 0 && ((DataRowView)comenziBindingSource.Current)["cod_client"].ToString().Trim() != string.Empty)
            {
                DataRowView client = clientiBindingSource.Current as DataRowView;
                if (client != null)
                {
                    informatiiSuplimentare = client["denumire"].ToString().Trim() + Environment.NewLine +
                                        client["telefon"].ToString().Trim() + ", " + client["adresa"].ToString();
                }
            }

            //constructie raport
            CustomReportNota raport = new CustomReportNota();
            raport.DtSetari = globalShare.RapoarteSetari[ReportType.NotaPlata].DtSetari;
            raport.Details = articole.Select().ToList();
            raport.Parameters["ospatar"] = _masa.DenumireOspatar;
            raport.Parameters["masa"] = masa;
            raport.Parameters["comanda"] = _masa.NrComanda.ToString();
            raport.Parameters["denumireFirma"] = globalShare.firmaSaga.Denumire;
            raport.Parameters["codFiscal"] = globalShare.firmaSaga.CodFiscal;
            // The room code is always passed; the block below decides whether it is shown.
            raport.Parameters["camera"] = _masa.Rezervare.Camera.Cod;
            raport.Parameters["informatiiSuplimentare"] = informatiiSuplimentare;

            // The room fields are shown only when a reservation is attached, meaning its ID is
            // nonzero.
            if (_masa.Rezervare.ID != 0)
            {
                raport.FieldSettings["camera_text"].Supress = false;
                raport.FieldSettings["camera_valoare"].Supress = false;
            }
            else
            {
                raport.FieldSettings["camera_text"].Supress = true;
                raport.FieldSettings["camera_valoare"].Supress = true;
            }

            // With no bill printer chosen the bill goes to the default printer, as the tickets do.
            string printerName = ConfigGlobal.ImprimantaImplicitaNotaPlata == string.Empty ? globalShare.DefaultPrinterName : ConfigGlobal.ImprimantaImplicitaNotaPlata;
            // Same cash register rule as for the storehouse tickets.
            if (casaMarcat == null || !casaMarcat.PoateTipariDateNefiscale || casaMarcat.ClassName != printerName)
            {
                raport.PrinterName = printerName;
            }

            // The bill replaces every existing tab with a single "Nota plata" tab.
            customTabControl_Rapoarte.TabPages.Clear();

            CustomTabPage tp = new CustomTabPage("Nota plata");
            PrintPreviewControlEx pp = new PrintPreviewControlEx();
            pp.Dock = DockStyle.Fill;
            pp.Raport = raport;

            rapoarte = new Dictionary<string, SetariRaport>();
            // rapoarte stores the unmerged rows, not the merged table, so the entry keeps the
            // original order lines.
            rapoarte.Add("Nota plata", new SetariRaport { Imprimanta = printerName, Articole = articoleNotaPlata.ToList<DataRow>() });

            tp.Controls.Add(pp);
            customTabControl_Rapoarte.TabPages.Add(tp);
            ShowRightPanel(panel_Rapoarte);
            panel_Rapoarte.BringToFront();
            ShowPanelRaportControls(panel_RaportNotaPlata);

            // Only warns and leaves the preview in place; a total of exactly zero also triggers
            // the message.
            if (articoleNotaPlata.Sum(a => a.TOTAL) <= 0)
            {
                Form_MessageBox.Show("Atentie!!! Suma din nota de plata este negativa!", globalShare.messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, SystemIcons.Error.ToBitmap());
            }
        }

        /// <summary>
        /// Returns the smallest value the selector yields, skipping null and DBNull. Values are
        /// compared by the default object comparer, so they must be mutually comparable, as
        /// DateTime cells are. For [DBNull, 10:05, 09:40] it returns 09:40, and when nothing is
        /// left it returns DBNull so the cell stays empty.
        /// </summary>
        private static object MinData(IEnumerable<DataRow> rows, Func<DataRow, object> selector)
        {
            List<object> valori = rows.Select(selector).Where(v => v != null && v != DBNull.Value).ToList();
            return valori.Count == 0 ? (object)DBNull.Value : valori.Min();
        }

        /// <summary>
        /// Returns 1000 whatever report is passed.
        /// </summary>
        private int GetReportHeight(global::CrystalDecisions.CrystalReports.Engine.ReportClass report)
        {
            int h = 0;

            h = 1000;

            return h;
        }
    }
}
