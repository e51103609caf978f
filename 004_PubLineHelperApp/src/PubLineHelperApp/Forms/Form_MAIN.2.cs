/*
 * Listens for two Firebird remote events and, for each one, prints either per-store kitchen order
 * tickets or a bill, while the form itself stays hidden behind a tray icon. The constructor opens
 * a dedicated event connection and queues the events. Each event is handled by
 * fbEvent_RemoteEventCounts, which refills the shared ds_data dataset from the main data
 * connection. It then calls one of the two print methods, which read ds_data and write flags back
 * to the database so the same lines are not selected again. A user close only hides the form; the
 * event connection is torn down only on any other close reason.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Classes.Rapoarte;
using BaseLine.Forms;
using CashRegisters.Classes.Case;
using ControlLibrary2005.Functions;
using FirebirdSql.Data.FirebirdClient;
using PubLine.Datasets;
using ControlLibrary2005.Buttons;

namespace PublineHelperApp.Forms
{
    public class Form_MAIN : Form
    {
        /// <summary>
        /// Long-lived connection used only by fbEvent; it is opened in the constructor and closed
        /// in Form_MAIN_FormClosing when the close reason is not a user close.
        /// </summary>
        private FbConnection fbConnEvent;
        private FbRemoteEvent fbEvent;
        /// <summary>
        /// Shared buffer between the event handler and the two print methods; its contents are
        /// valid only for the event currently being handled.
        /// </summary>
        private DS_Data ds_data;
        private NotifyIcon notifyIcon;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem inchideAplicatiaToolStripMenuItem;
        private ToolStripMenuItem despreToolStripMenuItem;
        private Label label1;
        private VistaButton vistaButton_Accept;
        private System.ComponentModel.IContainer components = null;

        public Form_MAIN()
        {
            InitializeComponent();

            // The form starts hidden; with ShowInTaskbar false from InitializeComponent, only the
            // tray icon is left for the user to reach it.
            Visible = false;
            Hide();

            ds_data = new DS_Data();

            // Built from the main data connection's string, so events are listened for on the same
            // database the queries read. It sits outside the try, so a failure here escapes the
            // constructor.
            FbConnectionStringBuilder fbCsb = new FbConnectionStringBuilder(globalShare.GetDataConnectionServer().ConnectionString);

            try
            {
                // If anything in this block throws, the message is shown and the form still comes
                // up, but without listening; fbEvent then stays null.
                ConfigGlobal.Load();

                // Pooling is off so this permanently open connection is not taken from or returned
                // to the provider's pool shared with other connections.
                fbCsb.Pooling = false;
                fbConnEvent = new FbConnection(fbCsb.ConnectionString);
                CommonFunctions.OpenConnection(fbConnEvent);

                fbEvent = new FbRemoteEvent(fbConnEvent);
                // These names must match, character for character, the strings compared in
                // fbEvent_RemoteEventCounts.
                fbEvent.AddEvents("comanda_printrequest");
                fbEvent.AddEvents("nota_printrequest");
                fbEvent.RemoteEventCounts += fbEvent_RemoteEventCounts;
                // Listening starts only here, after the handler is attached, so no event count can
                // arrive before it has a handler.
                fbEvent.QueueEvents();
            }
            catch (Exception ex)
            {
                Form_MessageBox.Show(ex.Message, System.Drawing.SystemIcons.Error);
            }
        }

        /// <summary>
        /// UserClosing (the window's close button) hides the form and cancels the close. Any other
        /// reason, including Application.Exit from the tray menu, runs the teardown branch.
        /// </summary>
        private void Form_MAIN_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                WindowState = FormWindowState.Minimized;
                Visible = false;
                Hide();
                e.Cancel = true;
            }
            else
            {
                try
                {
                    // Events are cancelled before their connection is closed, because cancelling
                    // goes through that connection.
                    fbEvent.CancelEvents();
                    CommonFunctions.CloseConnection(fbConnEvent);

                    if (notifyIcon != null)
                    {
                        // Disposing the icon removes it from the tray right away.
                        notifyIcon.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    Form_MessageBox.Show(ex.Message);
                }
            }
        }

        private void inchideAplicatiaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing with a reason other than UserClosing, so the
            // close is not cancelled and teardown runs.
            Application.Exit();
        }

        private void fbEvent_RemoteEventCounts(object sender, FbRemoteEventEventArgs e)
        {
            // Clear followed by AcceptChanges empties both tables, so rows from an earlier event
            // are not printed again alongside the new ones.
            ds_data.Clear();
            ds_data.AcceptChanges();

            // Queries run on the main data connection, not on the event connection.
            FbCommand fbCommand = new FbCommand
            {
                Connection = globalShare.GetDataConnectionServer()
            };

            // Kitchen ticket query: lines that are not yet ordered, not served and not cancelled,
            // on every order whose cprint_request is 1, together with table name, waiter name and
            // order number, ordered by detail id.
            if (e.Name == "comanda_printrequest")
            {
                fbCommand.CommandText = "SELECT cd.*,m.denumire as denumire_masa,o.nume as denumire_ospatar,c.nr_comanda FROM COMENZI_DETALII cd left join comenzi c on cd.id_comanda=c.id left join mese m on m.cod=c.cod_masa left join ospatari o on o.cod=c.cod_ospatar where cd.COMANDAT=0 and cd.SERVIT=0 and cd.ANULAT=0 AND c.cprint_request=1 order by cd.id";
            }

            if (e.Name == "nota_printrequest")
            {

                // Bill query: ordered, not cancelled lines on every order whose nprint_request is
                // 1. Because these lines have COMANDAT=1, they are exactly the lines the ticket
                // path has already marked.
                fbCommand.CommandText = "SELECT cd.*,m.denumire as denumire_masa,o.nume as denumire_ospatar,c.nr_comanda FROM COMENZI_DETALII cd left join comenzi c on cd.id_comanda=c.id left join mese m on m.cod=c.cod_masa left join ospatari o on o.cod=c.cod_ospatar where cd.COMANDAT=1 and cd.ANULAT=0 AND c.nprint_request=1 order by cd.id";

            }

            fbCommand.CommandType = CommandType.Text;

            CommonFunctions.OpenConnection(fbCommand.Connection);
            try
            {
                // The same command object is reused for the store-settings query after the detail
                // rows are loaded. GESTIUNI_SETARI gives each store its printer for the ticket
                // path.
                ds_data.COMENZI_DETALII.Load(fbCommand.ExecuteReader());
                fbCommand.CommandText = "SELECT * FROM gestiuni_setari";
                ds_data.GESTIUNI_SETARI.Load(fbCommand.ExecuteReader());

                // Returning inside the try still runs the finally block, so the data connection is
                // closed after printing too.
                if (e.Name == "comanda_printrequest")
                {
                    TiparesteRaportComandaFerma();
                    return;
                }
                if (e.Name == "nota_printrequest")
                {
                    TiparesteRaportNotaPlata();
                    return;
                }
            }
            catch (Exception ex)
            {
                Form_MessageBox.Show(ex.Message, System.Drawing.SystemIcons.Error);
            }
            finally
            {
                CommonFunctions.CloseConnection(fbCommand.Connection);
            }
        }

        /// <summary>
        /// Prints one ticket per store for the pending lines, then marks each printed line as
        /// ordered. Finally it clears cprint_request on one flagged order, and this runs even when
        /// nothing was printed or printing failed.
        /// </summary>
        private void TiparesteRaportComandaFerma()
        {
            try
            {
                String idComanda = string.Empty;
                FbCommand updateComandaDetaliiFbCommand;
                // Prepared once; only its @id value changes for each row marked below.
                updateComandaDetaliiFbCommand = new FbCommand(@"UPDATE comenzi_detalii SET comandat=1,data_comanda=current_timestamp WHERE id=@id",
                    globalShare.GetDataConnectionServer());
                updateComandaDetaliiFbCommand.Parameters.Add("@id", FbDbType.Integer);
                try
                {

                    // Leaves out cancelled lines, zero quantities and the pseudo-articles named
                    // DISCOUNT, DISCOUNT CLIENT..., DISCOUNT MENIU... and ADAOS, so only real
                    // goods go to the kitchen.
                    List<DS_Data.COMENZI_DETALIIRow> comenziComandaFermaRows = ds_data.COMENZI_DETALII.Where(articol => articol.ANULAT == 0 && articol.DENUMIRE_ARTICOL != "DISCOUNT"
                                                                                                    && !articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT CLIENT")
                                                                                                    && !articol.DENUMIRE_ARTICOL.StartsWith("DISCOUNT MENIU")
                                                                                                    && articol.DENUMIRE_ARTICOL != "ADAOS"
                                                                                                    && articol.CANTITATE != 0)
                                                                               .ToList();
                    if (comenziComandaFermaRows.Count == 0)
                    {
                        // This early return still passes through the finally block below, so the
                        // request flag is cleared even when there is nothing to print.
                        return;
                    }

                    CustomReportComandaFerma customReport = null;
                    globalShare.RapoarteSetari[ReportType.ComandaFerma].LoadSettings();
                    idComanda = comenziComandaFermaRows[0]["id_comanda"].ToString();
                    // The group key joins code and name with a comma. Key "3,BAR" splits back into
                    // store code "3" (index 0, used for the printer lookup) and name "BAR" (index
                    // 1, printed on the ticket).
                    var gestiuni = comenziComandaFermaRows.GroupBy(a => a.COD_GESTIUNE + "," + a.DENUMIRE_GESTIUNE);
                    string numeImprimanta;
                    BaseCashRegister casaMarcat = globalShare.CasaMarcat;

                    foreach (var gestiune in gestiuni)
                    {
                        //Printam cate o comanda pentru fiecare gestiune
                        customReport = new CustomReportComandaFerma
                                       {
                                           DtSetari = globalShare.RapoarteSetari[ReportType.ComandaFerma].DtSetari,
                                           DtDetails = gestiune.CopyToDataTable()
                                       };
                        customReport.Parameters["gestiune"] = gestiune.Key.Split(',')[1];
                        // Table, waiter and order number come from the first filtered row, the one
                        // with the lowest detail id, and are the same on every store's ticket.
                        customReport.Parameters["masa"] = comenziComandaFermaRows[0]["denumire_masa"];
                        customReport.Parameters["ospatar"] = comenziComandaFermaRows[0]["denumire_ospatar"];
                        customReport.Parameters["denumireFirma"] = globalShare.firmaSaga.Denumire;
                        customReport.Parameters["codFiscal"] = globalShare.firmaSaga.CodFiscal;
                        customReport.Parameters["nr_comanda"] = comenziComandaFermaRows[0]["nr_comanda"].ToString().Trim();
                        try
                        {
                            // Uses the IMPRIMANTA of the first settings row for this store code.
                            // With no such row, ConfigGlobal's default ticket printer is used; if
                            // the lookup throws, the system default printer name is used instead.
                            numeImprimanta = ds_data.GESTIUNI_SETARI.Where(setare => setare.COD_GESTIUNE == gestiune.Key.Split(',')[0]).Select(setare => setare.IMPRIMANTA).DefaultIfEmpty(ConfigGlobal.ImprimantaImplicitaComandaFerma).FirstOrDefault();
                        }
                        catch
                        {
                            numeImprimanta = globalShare.DefaultPrinterName;
                        }
                        // When the cash register can print non-fiscal data and its ClassName
                        // equals the chosen name, PrinterName is left unchanged and the report
                        // keeps its own printer setting.
                        if (!(casaMarcat != null && casaMarcat.PoateTipariDateNefiscale && casaMarcat.ClassName == numeImprimanta))
                        {
                            customReport.PrintDocument.PrinterSettings.PrinterName = numeImprimanta;
                        }
                        customReport.PrintDocument.Print();
                    }
                    //actualizam fiecare articol in parte ca fiind comandat
                    CommonFunctions.OpenConnection(updateComandaDetaliiFbCommand.Connection);
                    foreach (DS_Data.COMENZI_DETALIIRow comenziComandaFermaRow in comenziComandaFermaRows)
                    {
                        updateComandaDetaliiFbCommand.Parameters["@id"].Value = comenziComandaFermaRow.ID;
                        updateComandaDetaliiFbCommand.ExecuteNonQuery();
                    }
                }
                catch (Exception ex)
                {
                    Form_MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace);
                }
                finally
                {
                    CommonFunctions.CloseConnection(updateComandaDetaliiFbCommand.Connection);
                    // Clears the flag on only one flagged order per event, picked by "first 1"
                    // with no ordering. Example: with orders 5 and 7 both flagged, one of them
                    // stays flagged after this event.
                    FbCommand resetPrintRequest = new FbCommand("UPDATE comenzi SET cprint_request=0 WHERE id=(select first 1 id from comenzi where cprint_request=1)", globalShare.GetDataConnectionServer());
                    try
                    {
                        CommonFunctions.OpenConnection(resetPrintRequest.Connection);
                        resetPrintRequest.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        Form_MessageBox.Show(ex.Message, System.Drawing.SystemIcons.Error);
                    }
                    finally
                    {
                        CommonFunctions.CloseConnection(resetPrintRequest.Connection);
                    }

                }
            }
            catch (Exception ex)
            {
                Form_MessageBox.Show(ex.Message);
            }
        }

        private void TiparesteRaportNotaPlata()
        {
            // The table starts empty. The cumulate branch fills it row by row, and the other
            // branch replaces it outright.
            DataTable dtComenziNotaPlata = new BaseLine.Datasets.DS_Data.COMENZI_DETALIIDataTable();
            // The ADAOS clause cannot change the result, so this check passes when at least one
            // ordered, non-cancelled, non-zero line is named anything other than exactly DISCOUNT.
            // If there is none, no bill is printed and nprint_request is not cleared.
            List<DS_Data.COMENZI_DETALIIRow> comenziNotaPlataRows = ds_data.COMENZI_DETALII.Where(articol => articol.ANULAT == 0 && articol.COMANDAT == 1
                                                                                                && (articol.DENUMIRE_ARTICOL != "DISCOUNT" || articol.DENUMIRE_ARTICOL == "ADAOS")
                                                                                                && articol.CANTITATE != 0)
                                                                            .ToList();



            if (comenziNotaPlataRows.Count() == 0)
            {
                return;
            }

            // Reloads the rows without the name filter, so discount and markup lines do appear on
            // the bill.
            comenziNotaPlataRows = ds_data.COMENZI_DETALII.Where(articol => articol.ANULAT == 0 && articol.COMANDAT == 1
                                                                            && articol.CANTITATE != 0)
                                                            .ToList();

            if (ConfigGlobal.cumuleaza_articole_nota)
            {
                // Lines that match in every key field merge into one row. Two lines of the same
                // article at PRET 10 with quantities 1 and 2 become one row with quantity 3, and
                // VALOARE, VALOARE_TVA and TOTAL are summed.
                var grup = comenziNotaPlataRows.GroupBy(articol => new
                {
                    articol.DENUMIRE_TIP,
                    articol.COD_ARTICOL,
                    articol.DENUMIRE_ARTICOL,
                    articol.CONT_VEN,
                    articol.CONT_CHE,
                    articol.UM,
                    articol.TVA,
                    articol.PRET,
                    articol.PRET_TVA,
                    articol.COD_GESTIUNE,
                    articol.DENUMIRE_GESTIUNE
                });

                var articoleNoteGroupList = grup.Select(groupResult => groupResult).ToList();

                int i = 0;
                foreach (var articol in articoleNoteGroupList)
                {
                    // Values are given by position and must follow the column order of the
                    // BaseLine COMENZI_DETALII table. The id is a running counter from 0. Each
                    // date column gets the earliest non-null date in the group, or DBNull if every
                    // row's date is null. The order date falls back to the date added for rows
                    // that have no order date.
                    dtComenziNotaPlata.Rows.Add(i++,
                                                null,
                                                articol.Key.COD_GESTIUNE,
                                                articol.Key.DENUMIRE_GESTIUNE,
                                                articol.Key.COD_ARTICOL,
                                                articol.Key.DENUMIRE_ARTICOL,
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
                                                articol.Select(p => p["DATA_ADAUGARE"]).Where(data => data != DBNull.Value).DefaultIfEmpty(DBNull.Value).Min(),
                                                1,
                                                articol.Select(p => p["DATA_COMANDA"] == DBNull.Value ? p["DATA_ADAUGARE"] : p["DATA_COMANDA"]).Where(data => data != DBNull.Value).DefaultIfEmpty(DBNull.Value).Min(),
                                                1,
                                                articol.Select(p => p["DATA_SERVIRE"]).Where(data => data != DBNull.Value).DefaultIfEmpty(DBNull.Value).Min(),
                                                0,
                                                DBNull.Value,
                                                "", "", 0, 0, DBNull.Value, 0, 0, 0);
                }
            }
            else
            {
                dtComenziNotaPlata = comenziNotaPlataRows.CopyToDataTable();
            }




            globalShare.RapoarteSetari[ReportType.NotaPlata].LoadSettings();

            CustomReportNota customReport = new CustomReportNota
                                            {
                                                DtSetari = globalShare.RapoarteSetari[ReportType.NotaPlata].DtSetari,
                                                DtDetails = dtComenziNotaPlata
                                            };

            customReport.Parameters["ospatar"] = comenziNotaPlataRows[0]["denumire_ospatar"];
            customReport.Parameters["masa"] = comenziNotaPlataRows[0]["denumire_masa"];
            customReport.Parameters["comanda"] = comenziNotaPlataRows[0]["nr_comanda"].ToString().Trim();
            customReport.Parameters["denumireFirma"] = globalShare.firmaSaga.Denumire;
            customReport.Parameters["codFiscal"] = globalShare.firmaSaga.CodFiscal;
            customReport.Parameters["camera"] = "";
            customReport.Parameters["informatiiSuplimentare"] = "";

            BaseCashRegister casaMarcat = globalShare.CasaMarcat;

            bool notaTiparitaPeCasa = false;
            // The fiscal cash register prints the bill only when it is configured, has a non-empty
            // Cale, and its ClassName equals the default bill printer name.
            if (casaMarcat != null && casaMarcat.Cale != string.Empty && casaMarcat.ClassName == ConfigGlobal.ImprimantaImplicitaNotaPlata)
            {
                // The register gets the uncumulated lines, even when cumulating is on for the
                // report.
                globalShare.LoadArticole(globalShare.CasaMarcat, comenziNotaPlataRows.CopyToDataTable());
                if (casaMarcat.TiparesteNota(comenziNotaPlataRows[0]["denumire_ospatar"].ToString(),
                                         comenziNotaPlataRows[0]["denumire_masa"].ToString(),
                                         comenziNotaPlataRows[0]["nr_comanda"].ToString(),
                                         "NOTA PLATA",
                                         "")
                == true)
                {
                    // A successful fiscal print skips the report printer.
                    notaTiparitaPeCasa = true;
                }
            }

            // The report printer is set in both cases, but the report prints only if the cash
            // register did not print the bill.
            string printerName = ConfigGlobal.ImprimantaImplicitaNotaPlata;
            customReport.PrinterName = printerName;
            if (!notaTiparitaPeCasa)
                customReport.PrintDocument.Print();

            // Clears nprint_request only for the first row's order. There is no try here, so a
            // failure propagates to the event handler's catch, which shows the message.
            FbCommand updateNotaPlataRequest = new FbCommand("UPDATE comenzi SET nprint_request=0 WHERE id=@id",
                                                            globalShare.GetDataConnectionServer());
            updateNotaPlataRequest.Parameters.AddWithValue("@id", comenziNotaPlataRows[0].ID_COMANDA);
            CommonFunctions.OpenConnection(updateNotaPlataRequest.Connection);
            updateNotaPlataRequest.ExecuteNonQuery();
            CommonFunctions.CloseConnection(updateNotaPlataRequest.Connection);
        }

        /// <summary>
        /// Shows the hidden form centered on screen, with a taskbar button, from the tray menu's
        /// Despre item.
        /// </summary>
        private void despreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Visible = true;
            this.ShowInTaskbar = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Normal;
            Show();
            BringToFront();
        }

        /// <summary>
        /// Hides the form back to the tray. Unlike closing it, this does not go through
        /// FormClosing.
        /// </summary>
        private void vistaButton_Accept_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
            Visible = false;
            Hide();

        }

        #region Windows

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tray icon is made visible here and carries the context menu. The form itself is set
        /// minimized and off the taskbar, which works with the hide in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_MAIN));
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.inchideAplicatiaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.despreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.vistaButton_Accept = new ControlLibrary2005.Buttons.VistaButton();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIcon
            // 
            this.notifyIcon.BalloonTipTitle = "PubLineHelperApp";
            this.notifyIcon.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "PubLineHelperApp";
            this.notifyIcon.Visible = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inchideAplicatiaToolStripMenuItem,
            this.despreToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 48);
            // 
            // inchideAplicatiaToolStripMenuItem
            // 
            this.inchideAplicatiaToolStripMenuItem.Name = "inchideAplicatiaToolStripMenuItem";
            this.inchideAplicatiaToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.inchideAplicatiaToolStripMenuItem.Text = "Inchide aplicatia";
            this.inchideAplicatiaToolStripMenuItem.Click += new System.EventHandler(this.inchideAplicatiaToolStripMenuItem_Click);
            // 
            // despreToolStripMenuItem
            // 
            this.despreToolStripMenuItem.Name = "despreToolStripMenuItem";
            this.despreToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.despreToolStripMenuItem.Text = "Despre";
            this.despreToolStripMenuItem.Click += new System.EventHandler(this.despreToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(290, 33);
            this.label1.TabIndex = 1;
            this.label1.Text = "PubLineHelperApp ajuta la tiparirea comenzilor ferme de pe terminalele mobile care" +
    " folosesc programul PubLineMobile";
            // 
            // vistaButton_Accept
            // 
            this.vistaButton_Accept.BackColor = System.Drawing.Color.Transparent;
            this.vistaButton_Accept.BaseColor = System.Drawing.Color.SkyBlue;
            this.vistaButton_Accept.ButtonColor = System.Drawing.Color.SkyBlue;
            this.vistaButton_Accept.CornerRadius = 8;
            this.vistaButton_Accept.DialogResult = System.Windows.Forms.DialogResult.None;
            this.vistaButton_Accept.ForeColor = System.Drawing.Color.Black;
            this.vistaButton_Accept.HighlightColor = System.Drawing.Color.WhiteSmoke;
            this.vistaButton_Accept.Location = new System.Drawing.Point(202, 75);
            this.vistaButton_Accept.Name = "vistaButton_Accept";
            this.vistaButton_Accept.Shortcut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.vistaButton_Accept.Shortcut.Text = null;
            this.vistaButton_Accept.Size = new System.Drawing.Size(100, 32);
            this.vistaButton_Accept.TabIndex = 2;
            this.vistaButton_Accept.Text = "Accept";
            this.vistaButton_Accept.TextGlow.OutLinePenWidth = 3F;
            this.vistaButton_Accept.Click += new System.EventHandler(this.vistaButton_Accept_Click);
            // 
            // Form_MAIN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightCyan;
            this.ClientSize = new System.Drawing.Size(314, 119);
            this.Controls.Add(this.vistaButton_Accept);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_MAIN";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PubLineHelperApp";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_MAIN_FormClosing);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Windows
    }
}
