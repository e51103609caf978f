/*
 * Runs hidden behind a tray icon, listens for the Firebird database events tipareste_comanda,
 * tipareste_nota and tipareste_bon, and prints the orders they flag. FbEvent_RemoteEventCounts
 * builds the queries for the flagged orders and their detail lines, loads them into DataTables and
 * hands them to one of three printing methods. Each printing method resets an order's request flag
 * through UpdateEventRequest before printing it. Every outcome goes through AppendLog into a
 * per-day XML log that is bound to the grid, where error rows turn crimson and the search box
 * filters by description. Whether the window can appear at all is decided by _displayForm, which
 * SetVisibleCore enforces.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ControlLibrary2015;
using ControlLibrary2015.Buttons;
using ControlLibrary2015.Forms;
using ControlLibrary2015.Datagrids;
using BaseLine.Classes;
using BaseLine.Classes.Rapoarte;
using BaseLine.Properties;
using CashRegisters.Classes;
using CashRegisters.Classes.Case;
using FirebirdSql.Data.FirebirdClient;
using PubLineHelperApp.Classes;

namespace PubLineHelperApp.Forms
{
    public partial class Form_MAIN : Form
    {
        /// <summary>
        /// Tine flag-ul daca se deschide tabelul de afisare sau nu
        /// </summary>
        private bool _displayForm = false;
        /// <summary>
        /// Listener for the database events; opened in the constructor and cancelled and disposed
        /// in FormClosing when the close reason is not a user close.
        /// </summary>
        private FbRemoteEvent fbEvent;

        public readonly object eventLock = new object();
        /// <summary>
        /// Binding source over dtLog that feeds the grid; the search box sets its Filter, and
        /// opening a history file replaces it.
        /// </summary>
        private BindingSource bs;
        /// <summary>
        /// Table currently bound to the grid; AppendLog reassigns it when the day's log path
        /// changes.
        /// </summary>
        private DataTable dtLog;
        /// <summary>
        /// Path last passed to LoadLog; AppendLog compares it with today's path to detect a new
        /// day, and after a history file is opened it holds that file's path.
        /// </summary>
        private string currentLogFile;

        /// <summary>
        /// Constructor.
        /// </summary>
        public Form_MAIN()
        {
            // Must run first, because the grid and tray icon it creates are used below.
            InitializeComponent();

            try
            {
                // Under the debugger the day's log starts empty and the form is allowed to show at
                // startup, since the flag is set before the window first becomes visible.
                if (ControlLibrary2015.Functions.RunFromVisualStudio)
                {
                    File.Delete(Classes.global.LogPathForToday);
                    _displayForm = true;
                }

                // With no file for today, LoadLog returns an empty table that already has the four
                // log columns, so binding still works.
                dtLog = LoadLog(Classes.global.LogPathForToday);
                bs = new BindingSource(dtLog, null);

                extendedDataGridView1.DataSource = bs;

                // Copies the shared server connection's settings and turns pooling off, so the
                // event listener gets its own connection instead of one drawn from the pool.
                FbConnectionStringBuilder connectionStringBuilder = new FbConnectionStringBuilder(BaseLine.Classes.globalShare.GetDataConnectionServer().ConnectionString);

                connectionStringBuilder.Pooling = false;

                fbEvent = new FbRemoteEvent(connectionStringBuilder.ConnectionString);
                // Subscribed before Open and QueueEvents so the first notification already has a
                // handler.
                fbEvent.RemoteEventCounts += FbEvent_RemoteEventCounts;

                // ascultam mereu aceste evenimente (triggeri pe database)
                fbEvent.Open();
                // These names must match the cases in the switch of FbEvent_RemoteEventCounts,
                // which picks the filters and the printing method from e.Name.
                fbEvent.QueueEvents(new[] { "tipareste_comanda", "tipareste_nota", "tipareste_bon" });
            }
            catch (Exception ex)
            {
                // A failure anywhere above is only shown as a message; construction still
                // completes with whatever was set up before the exception.
                Form_MessageBox.Show(ex.Message, ESVGImage.fatal_error);
            }
        }
        /// <summary>
        /// A user close turns into a hide, so the process and the event listener keep running; any
        /// other close reason, such as Application.Exit from the tray menu, releases the listener
        /// and the tray icon.
        /// </summary>
        private void Form_MAIN_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                WindowState = FormWindowState.Minimized;
                // As Ascunde: SetVisibleCore shows the window while the flag is set.
                _displayForm = false;
                Visible = false;
                this.Hide();
                // Cancelling the close keeps the form alive; without it the app would stop
                // printing.
                e.Cancel = true;
            }
            else
            {
                try
                {
                    // Pending event registrations are cancelled before the listener is disposed.
                    fbEvent.CancelEvents();
                    fbEvent.Dispose();
                    // Disposing the tray icon removes it from the notification area at once
                    // instead of leaving a stale icon.
                    if (notifyIcon != null)
                    {
                        notifyIcon.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    Form_MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Handles one event notification: the filters chosen by e.Name are joined into SQL, the
        /// orders, their detail lines and the gestiuni_setari rows are read, and the tables are
        /// passed to the matching printer method. For tipareste_bon the orders query ends "FROM
        /// comenzi c left join mese m on m.cod=c.cod_masa left join ospatari o ... WHERE
        /// c.stare_comanda = 'I' AND c.bprint_request = 1".
        /// </summary>
        private void FbEvent_RemoteEventCounts(object sender, FbRemoteEventCountsEventArgs e)
        {
            // Defaults used in the log text when e.Name matches no case.
            string logEvent = "eroare generala";
            string logError = " -- operatie neidentificata --";
            string column = null;

            // treceam de primul eveniment care este lansat de server cu wasForced a true.
            if (e.Counts == 0)
                return;

            DataTable dtComenzi = new DataTable();
            DataTable dtComenziDetalii = new DataTable();
            DataTable dtGestiuniSetari = new DataTable();
            // Bound to the shared server connection, which is opened and closed around each query.
            FbCommand fbCommand = new FbCommand("", globalShare.GetDataConnectionServer());

            // Columns common to all three events; tipareste_nota adds reservation and room columns
            // with coalesce, so they read 0 when missing.
            List<string> selectColumns = new List<string>()
            {
                "c.id"
                ,"c.nr_comanda"
                ,"c.data_comanda"
                ,"c.cod_masa"
                ,"c.b_tiparit"
                ,"c.cod_client"
                ,"m.denumire as denumire_masa"
                ,"o.nume as denumire_ospatar"
                ,"coalesce(cl.denumire,'') as denumire_client"
                ,"coalesce(cl.cod_fiscal,'') as cod_fiscal_client"
            };
            List<string> fromTables = new List<string>()
            {
                "left join mese m on m.cod=c.cod_masa"
                ,"left join ospatari o on o.cod=c.cod_ospatar"
                ,"left join clienti cl on cl.cod=c.cod_client"
            };
            List<string> fromDetails = new List<string>();
            List<string> whereComenzi = new List<string>();
            // Detail lines that are cancelled (ANULAT other than 0) or have zero quantity are
            // never selected.
            List<string> whereDetalii = new List<string>() { "cd.ANULAT = 0" };

            whereDetalii.Add("cantitate != 0");

            switch (e.Name)
            {
                case "tipareste_comanda":
                    // For a firm order, only the detail lines flagged for printing are read,
                    // across all orders; the printer method later groups them by id_comanda.
                    whereComenzi.Add("c.cprint_request=1");
                    whereDetalii.Add("cd.cprint_request=1");
                    logEvent = "comanda ferma";
                    logError = "tipari comanda ferma";
                    column = "cprint_request";
                    break;
                case "tipareste_nota":
                    selectColumns.Add("coalesce(c.id_rezervare,0) as id_rezervare");
                    selectColumns.Add("coalesce(cr.cod_camera,0) as cod_camera");
                    // The leading space is harmless because the join pieces are separated by
                    // spaces anyway.
                    fromTables.Add(" left join camere_rezervari cr on cr.id=c.id_rezervare");
                    whereComenzi.Add("c.nprint_request=1");
                    whereDetalii.Add("cd.nprint_request = 1");
                    logEvent = "nota de plata";
                    logError = "tipari nota de plata";
                    column = "nprint_request";
                    break;
                case "tipareste_bon":
                    whereComenzi.Add("c.stare_comanda = 'I'");
                    whereComenzi.Add("c.bprint_request = 1");
                    // The bon filter is on the parent order, so detail rows are joined to comenzi
                    // and filtered by the order's state and flag rather than by a flag of their
                    // own.
                    fromDetails.Add("left join comenzi c on cd.id_comanda=c.id");
                    whereDetalii.Add("c.stare_comanda = 'I'");
                    whereDetalii.Add("c.bprint_request = 1");
                    logEvent = "bon fiscal";
                    logError = "tipari bonul fiscal";
                    column = "bprint_request";
                    break;
                default: break;
            }

            try
            {
                Functions.OpenConnection(fbCommand.Connection);
                // 2. select din tabela comenzi
                fbCommand.CommandText = "SELECT " + string.Join(", ", selectColumns) + " FROM comenzi c " + string.Join(" ", fromTables) + " WHERE " + string.Join(" AND ", whereComenzi);
                // DataTable.Load reads the whole reader before the connection is closed on the
                // next line.
                dtComenzi.Load(fbCommand.ExecuteReader());
                Functions.CloseConnection(fbCommand.Connection);

                // 3. select comanda
                fbCommand.CommandText = "SELECT cd.* from comenzi_detalii cd " + string.Join(" ", fromDetails) + " WHERE " + string.Join(" AND ", whereDetalii) + " order by cd.id";
                Functions.OpenConnection(fbCommand.Connection);
                dtComenziDetalii.Load(fbCommand.ExecuteReader());
                Functions.CloseConnection(fbCommand.Connection);

                // With no flagged order, "-1" makes UpdateEventRequest run "UPDATE comenzi SET
                // cprint_request = 0" (for a firm order) with no WHERE, resetting the flag on
                // every order before the miss is logged.
                if (dtComenzi.Rows.Count == 0)
                {
                    UpdateEventRequest("-1", column, fbCommand);
                    AppendLog(logEvent, "Nu am gasit inregistrari pentru a " + logError, Color.Red);
                    return;
                }
                // setari rapoarte
                fbCommand.CommandText = "SELECT * FROM gestiuni_setari";
                Functions.OpenConnection(fbCommand.Connection);
                dtGestiuniSetari.Load(fbCommand.ExecuteReader());
                Functions.CloseConnection(fbCommand.Connection);
            }
            catch (Exception ex)
            {
                // A query failure is logged and the handler stops without resetting any request
                // flag.
                AppendLog(logEvent, ex.Message, Color.Red);
                return;
            }
            finally
            {
                // Runs even after the returns above, so the connection is not left open.
                Functions.CloseConnection(fbCommand.Connection);
            }
            // Reached only after all queries succeeded and at least one order was found.
            switch (e.Name)
            {
                case "tipareste_comanda":
                    TiparesteRaportComandaFerma(dtComenzi, dtComenziDetalii, dtGestiuniSetari);
                    break;
                case "tipareste_nota":
                    TiparesteRaportNotaPlata(dtComenzi, dtComenziDetalii);
                    break;
                case "tipareste_bon":
                    TiparesteBonFiscal(dtComenzi, dtComenziDetalii);
                    break;
            }
        }
        /// <summary>
        /// Reads the default firm-order printer from the "PubLine" portable settings, ignoring any
        /// failure so the previous value stays, reloads the configuration, then prints each order's
        /// kitchen reports. An exception stops the loop, so later orders in dtComenzi keep their
        /// request flag set in the database.
        /// </summary>
        private void TiparesteRaportComandaFerma(DataTable dtComenzi, DataTable dtComenziDetalii, DataTable dtGestiuniSetari)
        {
            try
            {
                var settings = new PortableSettingsProvider("PubLine");
                Settings.Default.ImprimantaImplicita_ComandaFerma = settings.GetValue("ImprimantaImplicita_ComandaFerma", true).ToString();
            }
            catch { }

            // Separate command on the shared connection, used here only for flag updates.
            FbCommand fbCommand = globalShare.GetDataConnectionServer().CreateCommand();
            try
            {
                ConfigGlobal.Load();

                // Report settings are reloaded on every event, before any order is printed.
                globalShare.RapoarteSetari[ReportType.ComandaFerma].LoadSettings();

                foreach (DataRow drComanda in dtComenzi.Rows)
                {
                    // The flag is reset before the detail check and printing, so an order with no
                    // lines or a failed print is not picked up again by the next event.
                    UpdateEventRequest(drComanda["ID"].ToString(), "cprint_request", fbCommand);
                    // Keeps this order's lines (ids compared as strings) and drops discount and
                    // markup lines: "DISCOUNT" and "ADAOS" by exact name, "DISCOUNT CLIENT..." and
                    // "DISCOUNT MENIU..." by prefix; a line named "DISCOUNT MENIU 10%" is dropped,
                    // "DISCOUNTX" is kept.
                    List<DataRow> comenziDetalii = dtComenziDetalii.AsEnumerable().Where(articol => articol["id_comanda"].ToString() == drComanda["id"].ToString() && articol["DENUMIRE_ARTICOL"].ToString() != "DISCOUNT" && !articol["DENUMIRE_ARTICOL"].ToString().StartsWith("DISCOUNT CLIENT") && !articol["DENUMIRE_ARTICOL"].ToString().StartsWith("DISCOUNT MENIU") && articol["DENUMIRE_ARTICOL"].ToString() != "ADAOS").ToList();

                    if (comenziDetalii.Count == 0)
                    {
                        AppendLog("comanda ferma", "Nu am gasit inregistrari pentru a tipari comanda ferma " + drComanda["nr_comanda"].ToString() + " / " + Convert.ToDateTime(drComanda["data_comanda"]).ToString("dd.MM.yyyy HH:mm:ss"), Color.Red);
                        continue;
                    }

                    // cod_masa goes through int.Parse, so a non-numeric value throws into the
                    // catch below. Each returned report carries its own printer and is printed and
                    // logged separately, and all gestiuni_setari rows are passed along.
                    foreach (CustomReportComandaFerma rptComanda in globalShare.GetRapoarteComandaFerma(drComanda["nr_comanda"].ToString(), int.Parse(drComanda["cod_masa"].ToString()), drComanda["denumire_masa"].ToString(), drComanda["denumire_ospatar"].ToString(), comenziDetalii, dtGestiuniSetari.Select().ToList()))
                    {
                        AppendLog("comanda ferma", "Tiparire comanda ferma " + drComanda["nr_comanda"] + " / " + Convert.ToDateTime(drComanda["data_comanda"]).ToString("dd.MM.yyyy HH:mm:ss") + ", imprimanta " + rptComanda.PrinterName);
                        rptComanda.PrintDocument.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                AppendLog("comanda ferma", "A aparut o eroare la tiparirea comenzii ferme." + Environment.NewLine + ex.Message + Environment.NewLine, Color.Red);
            }
            finally
            {
                Functions.CloseConnection(fbCommand.Connection);
            }
        }
        /// <summary>
        /// Prints a bill for every flagged order, using all of its detail lines (discount and
        /// markup lines included) and the client row looked up by cod_client, after reading the
        /// default bill printer from the portable settings.
        /// </summary>
        private void TiparesteRaportNotaPlata(DataTable dtComenzi, DataTable dtComenziDetalii)
        {
            try
            {
                var settings = new PortableSettingsProvider("PubLine");
                Settings.Default.ImprimantaImplicita_NotaPlata = settings.GetValue("ImprimantaImplicita_NotaPlata", true).ToString();
            }
            catch { }

            FbCommand fbCommand = globalShare.GetDataConnectionServer().CreateCommand();
            try
            {
                ConfigGlobal.Load();

                DataTable dtClient = new DataTable();
                DataRow client;

                // 4. tipari rapoarte
                foreach (DataRow drComanda in dtComenzi.Rows)
                {
                    // As with firm orders, the flag is reset before anything can fail for this
                    // order.
                    UpdateEventRequest(drComanda["ID"].ToString(), "nprint_request", fbCommand);

                    List<DataRow> comenziDetalii = dtComenziDetalii.AsEnumerable().Where(articol => articol["id_comanda"].ToString() == drComanda["id"].ToString()).ToList();

                    if (comenziDetalii.Count == 0)
                    {
                        AppendLog("nota plata", "Nu am gasit inregistrari pentru a tipari nota de plata pentru comanda " + drComanda["nr_comanda"].ToString() + " / " + Convert.ToDateTime(drComanda["data_comanda"]).ToString("dd.MM.yyyy HH:mm:ss"), Color.Red);
                        continue;
                    }

                    // client is reset and dtClient cleared for each order, so one order's client
                    // cannot carry over to the next and rows do not accumulate across Load calls.
                    client = null;
                    fbCommand.Parameters.Clear();
                    fbCommand.CommandText = "SELECT cod,denumire,telefon,adresa FROM clienti where cod=@cod_client";
                    fbCommand.Parameters.AddWithValue("@cod_client", drComanda["cod_client"].ToString());
                    dtClient.Clear();
                    Functions.OpenConnection(fbCommand.Connection);
                    dtClient.Load(fbCommand.ExecuteReader());
                    Functions.CloseConnection(fbCommand.Connection);
                    // When no client row matches, null is passed to the report.
                    if (dtClient.Rows.Count > 0)
                    {
                        client = dtClient.Rows[0];
                    }

                    // Reloaded for each order; the id_rezervare and cod_camera read next exist
                    // only because tipareste_nota added them to the orders query.
                    globalShare.RapoarteSetari[ReportType.NotaPlata].LoadSettings();
                    // 5. tipari
                    CustomReportNota rptNota = globalShare.GetRaportNotaPlata(drComanda["nr_comanda"].ToString(), int.Parse(drComanda["cod_masa"].ToString()), drComanda["denumire_masa"].ToString(), drComanda["denumire_ospatar"].ToString(), comenziDetalii, client, Convert.ToInt32(drComanda["id_rezervare"]), int.Parse(drComanda["cod_camera"].ToString()));

                    AppendLog("nota plata", "Tiparire nota de plata pentru comanda " + drComanda["nr_comanda"] + " / " + Convert.ToDateTime(drComanda["data_comanda"]).ToString("dd.MM.yyyy HH:mm:ss") + ", imprimanta " + rptNota.PrinterName);
                    rptNota.PrintDocument.Print();
                }
            }
            catch (Exception ex)
            {
                AppendLog("nota plata", "A aparut o eroare la tiparirea notei de plata." + Environment.NewLine + ex.Message + Environment.NewLine, Color.Red);
            }
            finally
            {
                Functions.CloseConnection(fbCommand.Connection);
            }
        }
        /// <summary>
        /// Prints fiscal receipts through the cash register chosen in the "PubLine" settings.
        /// Without a register, or with an empty Cale, the flags of all orders are reset and one
        /// error is logged. Otherwise each order's lines, payments, operator and optional fiscal
        /// client are loaded into the register, the receipt is printed, and on success the order is
        /// marked with b_tiparit=1.
        /// </summary>
        private void TiparesteBonFiscal(DataTable dtComenzi, DataTable dtComenziDetalii)
        {
            DataTable dtIncasari;
            FbCommand fbCommand = globalShare.GetDataConnectionServer().CreateCommand();

            // Payment query prepared once; only the @id_comanda value changes per order.
            FbCommand fbCommandIncasari = globalShare.GetDataConnectionServer().CreateCommand();
            fbCommandIncasari.CommandText = "SELECT id,id_comanda as id_doc,data,cod_ospatar,cod_masa as cod_unitate,mod_plata,valoare,explicatie,incasat FROM comenzi_incasari where id_comanda = @id_comanda";
            fbCommandIncasari.Parameters.Add("@id_comanda", FbDbType.Integer);

            // 1. configurari
            BaseCashRegister CasaMarcat = null;
            try
            {
                var settings = new PortableSettingsProvider("PubLine");
                Settings.Default.CasaMarcat = settings.GetValue("CasaMarcat", false).ToString();
                // Cleared first so the local register is whatever ConfigGlobal.Load leaves in
                // globalShare.CasaMarcat, and stays null if loading throws.
                globalShare.CasaMarcat = null;
                ConfigGlobal.Load();
                CasaMarcat = globalShare.CasaMarcat;
            }
            catch { }

            try
            {
                // No register configured: requests are consumed so the event does not keep
                // matching these orders, and nothing is printed.
                if (CasaMarcat == null)
                {
                    foreach (DataRow drComanda in dtComenzi.Rows)
                    {
                        UpdateEventRequest(drComanda["ID"].ToString(), "bprint_request", fbCommand);
                    }
                    AppendLog("bon fiscal", "Nu ati ales casa de marcat.", Color.Red);
                    return;
                }

                if (CasaMarcat.Cale == string.Empty)
                {
                    foreach (DataRow drComanda in dtComenzi.Rows)
                    {
                        UpdateEventRequest(drComanda["ID"].ToString(), "bprint_request", fbCommand);
                    }
                    AppendLog("bon fiscal", "Bonul fiscal nu a fost tiparit." + Environment.NewLine + "Configurati casa de marcat din PubLine, accesand ecranul 'Administrare/Configurare program', pagina 'Casa de marcat'.", Color.Red);
                    return;
                }


                // 2. tiparire
                foreach (DataRow drComanda in dtComenzi.Rows)
                {
                    // The flag is reset before printing, so a receipt that fails is not retried
                    // automatically.
                    UpdateEventRequest(drComanda["ID"].ToString(), "bprint_request", fbCommand);
                    List<DataRow> comenziDetalii = dtComenziDetalii.AsEnumerable().Where(articol => articol["id_comanda"].ToString() == drComanda["id"].ToString()).ToList();

                    if (comenziDetalii.Count == 0)
                    {
                        AppendLog("bon fiscal", "Nu am gasit inregistrari pentru a tipari bonul fiscal pentru comanda " + drComanda["nr_comanda"].ToString() + " / " + Convert.ToDateTime(drComanda["data_comanda"]).ToString("dd.MM.yyyy HH:mm:ss"), Color.Red);
                        continue;
                    }

                    // The count check above matters here, because CopyToDataTable throws on an
                    // empty sequence.
                    globalShare.LoadArticole(globalShare.CasaMarcat, comenziDetalii.CopyToDataTable());

                    // incasari
                    dtIncasari = new DataTable();
                    fbCommandIncasari.Parameters["@id_comanda"].Value = drComanda["id"].ToString();
                    Functions.OpenConnection(fbCommandIncasari.Connection);
                    dtIncasari.Load(fbCommandIncasari.ExecuteReader());
                    Functions.CloseConnection(fbCommandIncasari.Connection);

                    // Matches each payment to a register payment method by name, trimmed and
                    // case-insensitive, so "Card " matches "card". Payments with no matching
                    // method are dropped, and so are payments whose value parses to zero.
                    List<IncasareCasaMarcat> incasari = dtIncasari.AsEnumerable()
                                                                    .Join(globalShare.CasaMarcat.BindingListModalitatiPlata, plata => plata["mod_plata"].ToString().ToLower().Trim(), casa => casa.Denumire.ToLower().Trim(), (plata, casa) => new { plata, casa })
                                                                    .Where(e => decimal.Parse(e.plata["valoare"].ToString()) != decimal.Zero)
                                                                    .Select(e => new IncasareCasaMarcat { MetodaIncasare = e.casa, Suma = decimal.Parse(e.plata["valoare"].ToString()) })
                                                                    .ToList();

                    CasaMarcat.Incasari = incasari;
                    CasaMarcat.Operator = drComanda["denumire_ospatar"].ToString();
                    // Reset per order; a client is attached only when the fiscal code is not
                    // blank.
                    CasaMarcat.Client = null;

                    string codFiscal = drComanda["cod_fiscal_client"].ToString().Trim();

                    if (codFiscal != string.Empty)
                    {
                        CasaMarcat.Client = new ClientCasaMarcat()
                        {
                            CodFiscal = codFiscal,
                            Denumire = drComanda["denumire_client"].ToString()
                        };
                    }

                    // 3. tiparire si log
                    TaskResult  result = CasaMarcat.TiparesteBon();
                    // On failure the register's message is logged and b_tiparit stays unchanged.
                    if (!result.Success)
                    {
                        AppendLog("bon fiscal", "Bonul fiscal " + drComanda["nr_comanda"].ToString() + " / " + drComanda["data_comanda"].ToString() + " nu a putut fi tiparit." + Environment.NewLine + result.Message, Color.Red);
                    }
                    else
                    {
                        // An order already marked as printed is logged in red as a reprint, which
                        // AppendLog stores with status "error".
                        if (drComanda["b_tiparit"].ParseBoolObject())
                        {
                            AppendLog("bon fiscal", "RETIPARIRE bon fiscal " + drComanda["nr_comanda"].ToString() + " / " + drComanda["data_comanda"].ToString(), Color.Red);
                        }
                        else
                        {
                            AppendLog("bon fiscal", "Tiparire bon fiscal " + drComanda["nr_comanda"].ToString() + " / " + drComanda["data_comanda"].ToString() + ".");
                        }
                        // Marks the order as having a printed receipt, which the next print of the
                        // same order reports as a reprint.
                        fbCommand.Parameters.Clear();
                        fbCommand.CommandText = "UPDATE comenzi SET b_tiparit=1 WHERE id=@id";
                        fbCommand.Parameters.AddWithValue("@id", drComanda["ID"].ToString());
                        Functions.OpenConnection(fbCommand.Connection);
                        fbCommand.ExecuteNonQuery();
                        Functions.CloseConnection(fbCommand.Connection);
                    }
                }
            }
            catch (Exception ex)
            {
                AppendLog("bon fiscal", "A aparut o eroare la tiparirea bonului fiscal." + Environment.NewLine + ex.Message + Environment.NewLine, Color.Red);
            }
            finally
            {
                Functions.CloseConnection(fbCommand.Connection);
            }
        }
        /// <summary>
        /// Resets the request flag column camp to 0 on one order, or on every order when id_comanda
        /// is "-1". For cprint_request and nprint_request the same column is also reset on that
        /// order's detail lines; bon requests are tracked only on the order. The column name is
        /// concatenated into the SQL, and callers pass only the three fixed flag names.
        /// </summary>
        public void UpdateEventRequest(string id_comanda, string camp, FbCommand fbCommand)
        {
            // update in ambele tabele
            fbCommand.Parameters.Clear();
            fbCommand.CommandText = "UPDATE comenzi SET " + camp + " = 0";
            if (id_comanda != "-1")
            {
                fbCommand.CommandText += " WHERE id = @id_comanda";
                fbCommand.Parameters.AddWithValue("@id_comanda", id_comanda);
            }

            // One open covers both updates; if either throws, the caller's finally closes the
            // connection.
            Functions.OpenConnection(fbCommand.Connection);
            fbCommand.ExecuteNonQuery();
            if (camp != "bprint_request")
            {
                fbCommand.Parameters.Clear();
                fbCommand.CommandText = "UPDATE comenzi_detalii set " + camp + "=0 WHERE id_comanda=@id_comanda";
                fbCommand.Parameters.AddWithValue("@id_comanda", id_comanda);
                fbCommand.ExecuteNonQuery();
            }
            Functions.CloseConnection(fbCommand.Connection);
        }
        /// <summary>
        /// Toggles the flag before calling Show, because SetVisibleCore would otherwise keep the
        /// window hidden; the taskbar button follows the resulting visibility.
        /// </summary>
        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            _displayForm = !_displayForm;
            if (_displayForm)
            {
                Show();
            }
            else
            {
                this.Hide();
            }

            ShowInTaskbar = Visible;
            StartPosition = FormStartPosition.CenterScreen;
            WindowState = FormWindowState.Normal;

            if (this.Visible)
            {
                this.BringToFront();
            }
        }
        private void toolStripMenuItemDespre_Click(object sender, EventArgs e)
        {
            // The About form is disposed after its modal dialog closes.
            Form_About about = new Form_About();
            about.ShowDialog();
            about.Dispose();
        }
        private void inchideAplicatiaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes forms with a non-user reason, so FormClosing runs its cleanup branch instead
            // of hiding.
            Application.Exit();
        }
        /// <summary>
        /// The "Ascunde" button: clearing the flag keeps later Show calls from revealing the form
        /// until the tray icon is double-clicked again.
        /// </summary>
        private void vistaButton_Accept_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
            _displayForm = false;
            this.Hide();
        }
        /// <summary>
        /// Ignores the requested value and uses _displayForm, so the form starts hidden and any
        /// Show or Visible=true has no effect while the flag is false.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(_displayForm);
        }
        /// <summary>
        /// Builds the schema before ReadXml so "date" loads as DateTime and the "Events" table name
        /// matches what AppendLog writes; a missing file yields an empty table. Also records the
        /// path for AppendLog's day-change check.
        /// </summary>
        private DataTable LoadLog(string logPath)
        {
            currentLogFile = logPath;

            DataTable dtLog = new DataTable("Events");
            dtLog.Columns.Add("type");
            dtLog.Columns.Add("status");
            dtLog.Columns.Add("date", typeof(DateTime));
            dtLog.Columns.Add("description");

            if (File.Exists(logPath))
                dtLog.ReadXml(logPath);

            return dtLog;
        }
        /// <summary>
        /// Appends one entry to today's log file and rewrites the whole file; status is "error"
        /// only for Color.Red, otherwise "succes". Exceptions are swallowed, so logging never
        /// interrupts printing. For example, the first call after midnight, or after a history file
        /// was opened, finds currentLogFile differs from today's path and reloads today's log
        /// before adding the row.
        /// </summary>
        private void AppendLog(string eventType, string text, Color? color = null)
        {
            try
            {
                string status = (color ?? Color.Black) == Color.Red ? "error" : "succes";

                DataTable dt = dtLog;

                //check if we're appending to a new day's log file 
                if (currentLogFile != Classes.global.LogPathForToday)
                {
                    dt = dtLog = LoadLog(Classes.global.LogPathForToday);
                }

                // If today's file does not exist, for example after it was deleted while the app
                // ran, leftover rows are dropped so the new file holds only entries written from
                // now on.
                if (!File.Exists(Classes.global.LogPathForToday))
                {
                    dt.Clear();
                    dt.AcceptChanges();
                }

                // Values follow the column order type, status, date, description.
                dt.Rows.Add(eventType, status, DateTime.Now, text);
                dt.WriteXml(Classes.global.LogPathForToday);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Only rows whose status is "error" get crimson text and selection; other rows keep the
        /// grid's default colours.
        /// </summary>
        private void extendedDataGridView1_RequestCustomColor(CustomColorEventArgs e)
        {
            if (e.RowView["status"].ToString() == "error")
            {
                e.DrawMode = DrawingMode.ApplyCustomColors;
                e.CurrentCellSelectionColor = Color.Crimson;
                e.SelectionForeColor = Color.Crimson;
                e.ForeColor = Color.Crimson;
            }
        }
        private void txt_Search_TextChanged(object sender, EventArgs e)
        {
            try
            {
                bs.Filter = $"description like '%{txt_Search.Text.Trim()}%'";
            }
            catch (Exception) { };
        }
        /// <summary>
        /// Loads a log file picked by the user and rebinds the grid to it; Cancel leaves the
        /// current view. currentLogFile then points to that file, so the next AppendLog reloads
        /// today's log instead of writing into the opened one.
        /// </summary>
        private void vistaButton_Istoric_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = false;
            ofd.InitialDirectory = Path.GetDirectoryName(Classes.global.LogPathForToday);
            DialogResult dr = ofd.ShowDialog();
            if (dr == DialogResult.Cancel) return;

            dtLog = LoadLog(ofd.FileName);
            bs = new BindingSource(dtLog, null);
            bs.ResetBindings(true);
            extendedDataGridView1.DataSource = bs;
        }
        /// <summary>
        /// Filters the bound log by a LIKE match on description with % wildcards on both sides of
        /// the trimmed text; a filter the DataView cannot parse throws, and the catch leaves the
        /// previous filter in place.
        /// </summary>
        private void richTextBoxEx1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                bs.Filter = $"description like '%{txt_Search.Text.Trim()}%'";
            }
            catch (Exception) { };
        }
    }
}
