/*
 * Marks the items of the order shown on the restaurant form as served, and builds the Comanda
 * ferma print previews. ServesteComanda stops if any billable item has not yet been through a
 * Comanda ferma. For a delivery it also requires the order to have been taken by an agent when
 * more than one agent exists. It then sets servit and data_servire on every ordered, unserved item
 * in one Firebird transaction, keeping the in-memory COMENZI_DETALII rows in step.
 * AfiseazaComandaFerma picks the items to show, groups them by printer or by stock location, and
 * builds one preview tab per group, recording each group's printer and rows in rapoarte, which the
 * print handler's calls can use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Forms;
using BaseLine.Classes.Rapoarte;
using PubLine.Datasets;

using ControlLibrary2005.Functions;

using PubLine.Classes;
using BaseLine.UserControls;

using CrystalDecisions.Shared;
using CashRegisters;
using CashRegisters.Classes;
using PubLine.Properties;
using FirebirdSql.Data.FirebirdClient;
using ControlLibrary2005.Datagrids;
using ControlLibrary2005.RadioButtons;
using CustomTabControlLib;

namespace PubLine.Forms
{
    public partial class Form_RESTAURANT : ControlLibrary2005.Forms.BaseForm
    {
        /// <summary>
        /// Returns true when nothing is left to serve or every pending item was marked served.
        /// Returns false after showing a message for a validation failure, or after undoing all
        /// changes when a database error occurs.
        /// </summary>
        private bool ServesteComanda()
        {
            // Discount and ADAOS lines, cancelled rows and rows whose TOTAL is 0 are ignored. Any
            // remaining row with COMANDAT == 0 has not been confirmed by a Comanda ferma and
            // blocks serving. For example, a new row with TOTAL 12.5 blocks, but a free row with
            // TOTAL 0 does not.
            if (ds_data.COMENZI_DETALII.Where(articol => articol.COMANDAT == 0 && articol.ANULAT == 0 && articol.DENUMIRE_ARTICOL != "DISCOUNT"
                                                                             && !articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT CLIENT")
                                                                             && !articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT MENIU")
                                                                             && articol.DENUMIRE_ARTICOL != "ADAOS"
                                                                             && articol.TOTAL != 0 ).Count() != 0)
            {
                // A table code of 0 is the delivery case (the report switch below prints it as
                // "Livrare"). Only the wording of the message differs between the two branches.
                if (_masa.Cod == 0)
                {
                    Form_MessageBox.Show("Pentru a putea livra comanda trebuie sa efectuati in prealabil o Comanda ferma!",
                                          globalShare.messageBoxTitle,
                                          Form_MessageBox.MessageBoxButtons.btnOk,
                                          SystemIcons.Error);
                }
                else
                {
                    Form_MessageBox.Show("Pentru a putea servi comanda trebuie sa efectuati in prealabil o Comanda ferma!",
                                          globalShare.messageBoxTitle,
                                          Form_MessageBox.MessageBoxButtons.btnOk,
                                          SystemIcons.Error);
                }

                return false;
            }

            if (_masa.Cod == 0)
            {
                // For a delivery, the order row currently selected in comenziBindingSource is the
                // one checked for the preluata flag.
                DataRowView comandaLivrare = comenziBindingSource.Current as DataRowView;

                // The takeover rule applies only when AGENTI has more than one row. With zero or
                // one agent, a delivery can be marked as delivered without being taken.
                if(ds_data.AGENTI.Count > 1)
                {
                    if (!comandaLivrare["preluata"].ParseBoolObject())
                    {
                        Form_MessageBox.Show("Pentru a marca o comanda LIVRATA," + Environment.NewLine + "aceasta trebuie sa fie preluata de un agent spre livrare din ecranul de livrari la domiciliu!",
                                             "Livrari la domiciliu",
                                              Form_MessageBox.MessageBoxButtons.btnOk,
                                              SystemIcons.Error);
                        return false;
                    }
                }
            }

            // Uses the same exclusion list as the check above, but without the TOTAL filter, so
            // zero-value ordered items are also marked served. The query is deferred and is
            // evaluated again by both Count and the foreach.
            var articoleNeservite = from articol in ds_data.COMENZI_DETALII
                                    where articol.COMANDAT == 1 && articol.SERVIT == 0 && articol.ANULAT == 0 && articol.DENUMIRE_ARTICOL != "DISCOUNT"
                                                                                        && !articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT CLIENT")
                                                                                        && !articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT MENIU")
                                                                                        && articol.DENUMIRE_ARTICOL != "ADAOS"
                                    select articol;

            
            // An order with nothing left to serve counts as success, and no database work is done.
            if (articoleNeservite.Count() == 0)
            {
                return true;
            }

            // The timestamp is taken once from the Firebird server, so every item in this batch
            // gets the same data_servire.
            DateTime timpServire = globalShare.GetCurrentTimeStampFirebirdServer(null);

            FbTransaction nTrans = null;
            FbConnection nConn = globalShare.GetDataConnectionServer();
            // One parameterized command is reused for every row. Only @id changes per iteration,
            // while servit and data_servire stay fixed.
            FbCommand cmd = new FbCommand("", nConn);
            cmd.CommandText = "UPDATE comenzi_detalii SET servit=@servit,data_servire=@data_servire WHERE id=@id";
            cmd.Parameters.Add("@servit", FbDbType.SmallInt).Value = 1;
            cmd.Parameters.Add("@data_servire", FbDbType.TimeStamp).Value = timpServire;
            cmd.Parameters.Add("@id", FbDbType.Integer);

            try
            {
                nConn.OpenConnection();
  
                nTrans = nConn.BeginTransaction();

                cmd.Transaction = nTrans;

                foreach (DataRow articol in articoleNeservite)
                {
                    // Re-checks the comandat flag on each row. If any row is not ordered, the
                    // whole batch is abandoned: in-memory edits made so far are rejected and the
                    // transaction is rolled back, so no item is left half-served.
                    if (!articol["comandat"].ParseBoolObject())
                    {
                        ds_data.RejectChanges();
                        if (nTrans != null)
                        {
                            try
                            {
                                nTrans.Rollback();
                            }
                            catch
                            {
                                // A failed rollback clears the shared globalShare.fbConn reference
                                // before returning false.
                                globalShare.fbConn = null;
                            }
                        }
                            
                        return false;
                    }

                    // The row is changed in memory before the UPDATE runs. If the UPDATE throws,
                    // the catch block's RejectChanges undoes these values.
                    articol["servit"] = true;
                    articol["data_servire"] = timpServire;

                    articol.EndEdit();

                    cmd.Parameters["@id"].Value = articol["id"];
                    
                    cmd.ExecuteNonQuery();
                }

                // The commit comes before AcceptChanges. The in-memory rows are marked unchanged
                // only once the database holds the same values.
                nTrans.Commit();

                ds_data.COMENZI_DETALII.AcceptChanges();

                extendedDataGridView_ArticoleComanda.Invalidate();

                // The status text tells the user the next possible steps once everything is
                // served.
                toolStripStatusLabel_Info.Text = "Toate articolele au fost servite! Puteti comanda alte articole, tipari nota de plata sau incasa comanda!";

                ShowRightPanel(panel_MainArticole);

                return true;
            }
            catch (Exception ex)
            {
                // RejectChanges works on the whole ds_data, so it reverts the servit and
                // data_servire values set in the loop along with any other pending edits in the
                // dataset.
                ds_data.RejectChanges();
                if (nTrans != null)
                {
                    try
                    {
                        nTrans.Rollback();
                    }
                    catch { }
                }
                    
                // Unlike the early-return path, here globalShare.fbConn is cleared on every
                // exception, not only when the rollback fails.
                globalShare.fbConn = null;

                Form_MessageBox.Show(ex.Message, globalShare.messageBoxTitle);

                return false;
            }
            finally
            {
                // Runs on every exit, including the early return inside the loop, so the
                // connection opened for this batch is always closed.
                CommonFunctions.CloseConnection(nConn);
            }
        }

        /// <summary>
        /// When comandaPartiala is true, only items not yet sent in a Comanda ferma (COMANDAT == 0)
        /// are shown. Otherwise the whole non-cancelled order is shown and the total radio button
        /// is checked.
        /// </summary>
        private void AfiseazaComandaFerma(bool comandaPartiala)
        {
            ShowPanelRaportControls(panel_RaportComanda);

            ShowRightPanel(panel_Rapoarte);

            panel_Rapoarte.BringToFront();
            
            if (!comandaPartiala)
            {
                vistaRadioButton_ComandaTotala.Checked = true;
            }

            // The filter here drops zero-quantity rows (CANTITATE != 0) instead of zero-total
            // ones, and ignores the served and ordered flags.
            articoleComanda = ds_data.COMENZI_DETALII.Where(articol => articol.ANULAT == 0 && articol.DENUMIRE_ARTICOL != "DISCOUNT"
                                                                                          && !articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT CLIENT")
                                                                                          && !articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT MENIU")
                                                                                          && articol.DENUMIRE_ARTICOL != "ADAOS"
                                                                                          && articol.CANTITATE != 0)
                                                     .ToList();

            // Applies when the order has rows but none pass the filter, for example when all of
            // them are cancelled. The view switches to the cancelled-items report and no tabs are
            // built. If COMENZI_DETALII is empty, the code continues and ends up with no tabs.
            if (articoleComanda.Count == 0 && ds_data.COMENZI_DETALII.Count > 0)
            {
                Form_MessageBox.Show("Toate articolele au fost anulate!" + Environment.NewLine + "Se afiseaza articolele anulate!", SystemIcons.Warning);
                
                AfiseazaComandaFermaArticoleAnulate();

                vistaRadioButton_ComandaProduseAnulate.Checked = true;

                return;
            }

            if (comandaPartiala)
            {
                // If nothing was added since the last Comanda ferma, the code falls back to the
                // full list and checks the total radio button, so the user still sees a report.
                articoleComanda = articoleComanda.Where(a => a.COMANDAT == 0).ToList();
                if (articoleComanda.Count == 0)
                {
                    Form_MessageBox.Show("Nu ati adaugat articole noi la comanda dupa ultima Comanda ferma!" + Environment.NewLine + "Va fi afisata toata comanda!",
                                         SystemIcons.Warning);

                    vistaRadioButton_ComandaTotala.Checked = true;

                    articoleComanda = ds_data.COMENZI_DETALII.Where(articol => articol.ANULAT == 0 && articol.DENUMIRE_ARTICOL != "DISCOUNT"
                                                                                                  && !articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT CLIENT")
                                                                                                  && !articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT MENIU")
                                                                                                  && articol.DENUMIRE_ARTICOL != "ADAOS"
                                                                                                  && articol.CANTITATE != 0)
                                                                 .ToList();
                }
            }

            List<Gestiuni> articoleAfisareGestiune = null;

            // In printer mode, each item is left-joined to GESTIUNI_SETARI on the trimmed stock
            // location code. Items with no setting, or with an empty IMPRIMANTA, go to
            // ConfigGlobal.ImprimantaImplicitaComandaFerma. The result is one group per printer.
            // For example, locations A and B set to the same printer become one tab named "A,B",
            // with codes joined the same way.
            if (ConfigGlobal.mod_cumulare_comanda_ferma == ModCumulareComandaFerma.Imprimanta)
            {
                articoleAfisareGestiune = 
                ( from articolComanda in articoleComanda
                  join gestiuneSetare in ds_data.GESTIUNI_SETARI on articolComanda.COD_GESTIUNE.Trim() equals gestiuneSetare.COD_GESTIUNE.Trim() into joinGestiuniSetari
                  from gestiuneSetare in joinGestiuniSetari.DefaultIfEmpty()
                  group articolComanda by new { Imprimanta = gestiuneSetare == null || gestiuneSetare["IMPRIMANTA"].IsNullOrEmptyString() ? ConfigGlobal.ImprimantaImplicitaComandaFerma : gestiuneSetare.IMPRIMANTA } into groupArticole
                  select new Gestiuni
                  {
                      Imprimanta = groupArticole.Key.Imprimanta,
                      CodGestiune = String.Join(",", groupArticole.Select(a => a.COD_GESTIUNE).Distinct()),
                      DenumireGestiune = String.Join(",", groupArticole.Select(a => a.DENUMIRE_GESTIUNE).Distinct()),
                      Rows = groupArticole.ToList<DataRow>()
                  }
                ).ToList();
            }
            else
            {
                // Otherwise items are grouped by location code and trimmed location name, and only
                // then is each group's printer looked up, with the same default fallback. Two
                // locations on one printer therefore give two tabs.
                articoleAfisareGestiune = 
                ( from articolComanda in articoleComanda
                  group articolComanda by new { CodGestiune = articolComanda.COD_GESTIUNE, DenumireGestiune = articolComanda.DENUMIRE_GESTIUNE.Trim() } into groupArticole
                  join gestiuneSetare in ds_data.GESTIUNI_SETARI on groupArticole.Key.CodGestiune.Trim() equals gestiuneSetare.COD_GESTIUNE.Trim() into joinGestiuniSetari
                  from gestiuneSetare in joinGestiuniSetari.DefaultIfEmpty()
                  select new Gestiuni
                  {
                      Imprimanta = gestiuneSetare == null || gestiuneSetare["IMPRIMANTA"].IsNullOrEmptyString() ? ConfigGlobal.ImprimantaImplicitaComandaFerma : gestiuneSetare.IMPRIMANTA, 
                      CodGestiune = groupArticole.Key.CodGestiune,
                      DenumireGestiune = groupArticole.Key.DenumireGestiune,
                      Rows = groupArticole.ToList<DataRow>()
                  }
                ).ToList();
            }

            customTabControl_Rapoarte.SuspendLayout();
            // Tabs and rapoarte are rebuilt from scratch on every call, so previews from an
            // earlier call do not remain.
            customTabControl_Rapoarte.TabPages.Clear();

            rapoarte = new Dictionary<string, SetariRaport>();
            
            foreach (Gestiuni gestiuneRaport in articoleAfisareGestiune)
            {
                PrintPreviewControlEx printPreviewControl = new PrintPreviewControlEx();
                printPreviewControl.Dock = DockStyle.Fill;

                CustomReportComandaFerma report = new CustomReportComandaFerma();
                // Each report copies the settings table from the shared ComandaFerma entry of
                // globalShare.RapoarteSetari.
                report.DtSetari = globalShare.RapoarteSetari[ReportType.ComandaFerma].DtSetari;

                report.Details = gestiuneRaport.Rows;

                string masa;

                // Codes 0, -1 and -2 are the special cases delivery, shop and room service. Any
                // other code prints the table's own name.
                switch (_masa.Cod)
                {
                    case 0:
                        masa = "Livrare";
                        break;
                    case -1:
                        masa = "Magazin";
                        break;
                    case -2:
                        masa = "Room service";
                        break;
                    default:
                        masa = _masa.Denumire;
                        break;
                }

                report.Parameters["gestiune"] = gestiuneRaport.DenumireGestiune;
                report.Parameters["masa"] = masa;
                report.Parameters["ospatar"] = _masa.DenumireOspatar;
                report.Parameters["denumireFirma"] = globalShare.firmaSaga.Denumire;
                report.Parameters["codFiscal"] = globalShare.firmaSaga.CodFiscal;
                // The order number is read from the first row of COMENZI, which must therefore
                // hold at least one row.
                report.Parameters["nr_comanda"] = ds_data.COMENZI.Rows[0]["nr_comanda"].ToString().Trim();

                // The printer name is left unset only when a cash register exists, can print
                // non-fiscal data, and has a ClassName equal to the group's printer. Otherwise the
                // choice falls back in order: the group's printer if installed, then the
                // configured Comanda ferma printer if installed, then the system default.
                if (casaMarcat == null || (!casaMarcat.PoateTipariDateNefiscale || casaMarcat.ClassName != gestiuneRaport.Imprimanta))
                {
                    if (globalShare.InstalledPrinters.Contains(gestiuneRaport.Imprimanta))
                    {
                        report.PrintDocument.PrinterSettings.PrinterName = gestiuneRaport.Imprimanta;
                    }
                    else
                    {
                        if (globalShare.InstalledPrinters.Contains(ConfigGlobal.ImprimantaImplicitaComandaFerma))
                        {
                            report.PrintDocument.PrinterSettings.PrinterName = ConfigGlobal.ImprimantaImplicitaComandaFerma;
                        }
                        else
                        {
                            report.PrintDocument.PrinterSettings.PrinterName = globalShare.DefaultPrinterName;
                        }
                    }
                }

                // The trimmed location name is the dictionary key, so group names must be
                // distinct, because Add throws on a repeated key. Articole is a new list that
                // holds the same DataRow objects as the group.
                rapoarte.Add(gestiuneRaport.DenumireGestiune.Trim(), new SetariRaport() { Imprimanta = gestiuneRaport.Imprimanta, Articole = new List<DataRow>() });
                foreach (DataRow item in gestiuneRaport.Rows)
                {
                    rapoarte[gestiuneRaport.DenumireGestiune.Trim()].Articole.Add(item);
                }

                printPreviewControl.Raport = report;

                // Every preview shares one handler, and the handler receives the clicked control
                // as sender.
                printPreviewControl.PrintButtonClicked += new CancelEventHandler(printControl_PrintButtonClicked);
                CustomTabPage page = new CustomTabPage(gestiuneRaport.DenumireGestiune.Trim());
                page.Closable = false;
                customTabControl_Rapoarte.TabPages.Add(page);
                // The preview is placed on the last tab page, which is the page just added.
                customTabControl_Rapoarte.TabPages[customTabControl_Rapoarte.TabPages.Count - 1].Controls.Add(printPreviewControl);
            }

            customTabControl_Rapoarte.ResumeLayout();

            ShowPanelRaportControls(panel_RaportComanda);
        }

        private void printControl_PrintButtonClicked(object sender, CancelEventArgs e)
        {
            // Cancel is set first, and printing is routed through TiparesteComanda.
            // ValideazaComanda(false, …) runs with the same preview control only when
            // TiparesteComanda returns true.
            e.Cancel = true;

            if (TiparesteComanda(sender as PrintPreviewControlEx))
            {
                ValideazaComanda(false, sender as PrintPreviewControlEx);
            }
        }
    }
}
