using System;
using System.Data;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BaseLine.Classes;
using CashRegisters.Classes.Case;
using ControlLibrary2015;
using Xunit;

namespace PubLine.Tests
{
    /// <summary>
    /// The helper app (004): an order sent to the kitchen, a bill and a fiscal receipt asked for are
    /// written as PubLine writes them; the database's trigger posts the event, the helper's Form_MAIN
    /// receives it, prints and logs. Printing goes to the system's default printer (CUPS with
    /// cups-pdf, whose files land in ~/PDF), the receipt to the register's watched folder.
    /// </summary>
    public class HelperAppTests : IClassFixture<TestDatabase>, IDisposable
    {
        private static readonly string PrintOut = Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "/root", "PDF");
        private readonly TestDatabase db;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "publine-helper-" + Guid.NewGuid().ToString("N"));
        private readonly string setariCase = Path.Combine(Application.StartupPath, "..", "Settings", Environment.MachineName, "setari_case.xml");
        private readonly DateTime start = DateTime.Now.AddSeconds(-1);
        private readonly string printer = new PrinterSettings().PrinterName;
        private readonly System.Collections.Generic.List<string> messages = new System.Collections.Generic.List<string>();
        // The helper copies PubLine's settings into BaseLine's (static) Settings: given back at the end.
        private readonly string casaMarcat = BaseLine.Properties.Settings.Default.CasaMarcat;

        public HelperAppTests(TestDatabase db)
        {
            this.db = db;
            db.UseForProgram();
            // The helper's message boxes are recorded, not shown, so none can stop the run.
            ControlLibrary2015.Forms.Form_MessageBox.AutoAnswer = (text, caption, buttons, image) => { messages.Add(text); return DialogResult.OK; };
            Directory.CreateDirectory(Path.Combine(dir, "Bonuri"));
            // PubLine's own settings, which the helper reads: the printers and the register.
            PortableSettingsProvider.SettingsFolder = dir;
            File.WriteAllText(Path.Combine(dir, "PubLine.settings"), "<Settings><ImprimantaImplicita_ComandaFerma>" + printer + "</ImprimantaImplicita_ComandaFerma>" +
                "<ImprimantaImplicita_NotaPlata>" + printer + "</ImprimantaImplicita_NotaPlata><" + Environment.MachineName + "><CasaMarcat>DatecsPrinter</CasaMarcat></" + Environment.MachineName + "></Settings>");
            Directory.CreateDirectory(Path.GetDirectoryName(setariCase));
            File.WriteAllText(setariCase, File.ReadAllText(Path.Combine(TestDatabase.Root, "tools", "setari_case.xml")).Replace("@FOLDER@", Path.Combine(dir, "Bonuri")));
            BaseCashRegister.LoadSettings();
            File.Delete(PubLineHelperApp.Classes.global.LogPathForToday);

            foreach (string table in new[] { "COMENZI_INCASARI", "COMENZI_DETALII", "COMENZI", "MESE", "GESTIUNI_SETARI" })
                db.Execute("DELETE FROM " + table);
            db.Execute("DELETE FROM OSPATARI WHERE COD = 1");
            db.Execute("INSERT INTO MESE (COD, DENUMIRE) VALUES (1, 'Masa 1')");
            db.Execute("INSERT INTO OSPATARI (COD, USERNAME, NUME, TIP) VALUES (1, 'ION', 'Ion Popescu', 'Ospatar')");
            db.Execute("INSERT INTO GESTIUNI_SETARI (COD_GESTIUNE, DENUMIRE_GESTIUNE, IMPRIMANTA) VALUES ('01', 'BUCATARIE', '')");
            db.Execute("INSERT INTO COMENZI (ID, NR_COMANDA, DATA_COMANDA, COD_OSPATAR, COD_MASA) VALUES (1, 12, CURRENT_TIMESTAMP, 1, 1)");
            db.Execute("INSERT INTO COMENZI_DETALII (ID, ID_COMANDA, COD_GESTIUNE, DENUMIRE_GESTIUNE, COD_ARTICOL, DENUMIRE_ARTICOL, UM, TVA, CANTITATE, PRET, PRET_TVA, VALOARE, VALOARE_TVA, TOTAL, DATA_ADAUGARE)" +
                " VALUES (1, 1, '01', 'BUCATARIE', 'A1', 'Cafea', 'buc', 9, 2, 6.88, 7.50, 13.76, 1.24, 15.00, CURRENT_TIMESTAMP)");
            db.Execute("INSERT INTO COMENZI_DETALII (ID, ID_COMANDA, COD_GESTIUNE, DENUMIRE_GESTIUNE, COD_ARTICOL, DENUMIRE_ARTICOL, UM, TVA, CANTITATE, PRET, PRET_TVA, VALOARE, VALOARE_TVA, TOTAL, DATA_ADAUGARE)" +
                " VALUES (2, 1, '01', 'BUCATARIE', 'A2', 'Pizza', 'buc', 19, 1, 25.21, 30.00, 25.21, 4.79, 30.00, CURRENT_TIMESTAMP)");

            // The kitchen-order and bill layouts that PubLine keeps in RAPOARTE_SETARI.
            if (Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM RAPOARTE_SETARI")) == 0)
                foreach (string insert in File.ReadAllLines(Path.Combine(TestDatabase.Root, "tests", "Data", "helper-layout.sql")).Where(l => l.StartsWith("INSERT")))
                    db.Execute(insert.TrimEnd(';'));
            globalShare.RapoarteSetari = null;
        }

        public void Dispose()
        {
            PortableSettingsProvider.SettingsFolder = null;
            File.Delete(setariCase);
            BaseCashRegister.LoadSettings();
            BaseLine.Properties.Settings.Default.CasaMarcat = casaMarcat;
            globalShare.CasaMarcat = null;
            Directory.Delete(dir, true);
            ControlLibrary2015.Forms.Form_MessageBox.AutoAnswer = null;
            Assert.Empty(messages);
        }

        /// <summary>
        /// Starts the helper, runs the SQL PubLine runs, and waits for the helper's log entry of that type
        /// (the log lies beside the test runner, where other checkouts' helpers may write too).
        /// </summary>
        private DataRow Run(string type, params string[] sql)
        {
            var helper = new PubLineHelperApp.Forms.Form_MAIN();
            try
            {
                using (var c = db.Open())
                using (var t = c.BeginTransaction())
                {
                    foreach (string s in sql)
                        new FirebirdSql.Data.FirebirdClient.FbCommand(s, c, t).ExecuteNonQuery();
                    t.Commit();
                }
                var watch = Stopwatch.StartNew();
                DataRow entry = null;
                while (entry == null && watch.Elapsed.TotalSeconds < 30)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                    entry = Logged(type);
                }
                Assert.NotNull(entry);
                return entry;
            }
            finally
            {
                Exit(helper);
            }
        }

        /// <summary>The helper closing at exit: its listener stops.</summary>
        private static void Exit(PubLineHelperApp.Forms.Form_MAIN helper)
        {
            typeof(PubLineHelperApp.Forms.Form_MAIN).GetMethod("Form_MAIN_FormClosing", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(helper, new object[] { helper, new FormClosingEventArgs(CloseReason.ApplicationExitCall, false) });
            helper.Dispose();
        }

        /// <summary>The helper's log entry of that type written since the test began, if any.</summary>
        private DataRow Logged(string type)
        {
            var log = new DataTable("Events");
            log.Columns.Add("type"); log.Columns.Add("status"); log.Columns.Add("date", typeof(DateTime)); log.Columns.Add("description");
            try { log.ReadXml(PubLineHelperApp.Classes.global.LogPathForToday); }
            catch (Exception) { return null; }
            return log.Rows.Cast<DataRow>().FirstOrDefault(r => r["type"].ToString() == type && (DateTime)r["date"] >= start);
        }

        /// <summary>The text of the page the default printer received since the test began and that holds all the expected words.</summary>
        internal static string Printed(DateTime start, params string[] expected)
        {
            var watch = Stopwatch.StartNew();
            string text = "";
            while (!expected.All(text.Contains) && watch.Elapsed.TotalSeconds < 60)
            {
                Thread.Sleep(500);
                foreach (var pdf in new DirectoryInfo(PrintOut).GetFiles("*.pdf").Where(f => f.LastWriteTime >= start))
                {
                    var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf.FullName + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                    text = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    if (expected.All(text.Contains)) break;
                }
            }
            return text;
        }

        [Fact]
        public void ClosingTheLogWindowOnlyHidesIt()
        {
            var helper = new PubLineHelperApp.Forms.Form_MAIN();
            try
            {
                // A double-click on the tray icon shows the log window; its close button hides it again.
                typeof(PubLineHelperApp.Forms.Form_MAIN).GetMethod("notifyIcon_MouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(helper, new object[] { null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
                Assert.True(helper.Visible);

                helper.Close();
                Application.DoEvents();

                Assert.False(helper.Visible);
                Assert.False(helper.IsDisposed);
            }
            finally
            {
                Exit(helper);
            }
        }

        [Fact]
        public void KitchenOrderIsPrintedAndLogged()
        {
            var entry = Run("comanda ferma", "UPDATE COMENZI_DETALII SET CPRINT_REQUEST = 1 WHERE ID_COMANDA = 1", "UPDATE COMENZI SET CPRINT_REQUEST = 1 WHERE ID = 1");

            Assert.Equal("succes", entry["status"]);
            Assert.StartsWith("Tiparire comanda ferma 12 / ", entry["description"].ToString());
            Assert.EndsWith(", imprimanta " + printer, entry["description"].ToString());
            string page = Printed(start, "BUCATARIE", "Cafea", "Pizza");
            Assert.Contains("Cafea", page);
            Assert.Contains("BUCATARIE", page);
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT CPRINT_REQUEST FROM COMENZI WHERE ID = 1")));
        }

        [Fact]
        public void WithNoLayoutYetTheHelpersDesignerSavesTheKitchenTicket()
        {
            db.Execute("DELETE FROM RAPOARTE_SETARI");
            DataRow entry = null;
            SynchronizationContext loop = null;
            System.Threading.Timer wake = null;
            // The helper as its exe starts it. Its window stays hidden, and Mono fires no timer of a loop whose
            // window is not loaded: the user acts when the loop is idle, woken every 200 ms. The order is sent
            // to the kitchen; the user answers the helper's message and presses "Salvez" in the designer it opens.
            EventHandler user = (s, e) =>
            {
                if (loop == null)
                {
                    loop = SynchronizationContext.Current;
                    wake = new System.Threading.Timer(_ => loop.Post(__ => { }, null), null, 200, 200);
                    db.Execute("UPDATE COMENZI_DETALII SET CPRINT_REQUEST = 1 WHERE ID_COMANDA = 1");
                    db.Execute("UPDATE COMENZI SET CPRINT_REQUEST = 1 WHERE ID = 1");
                }
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    if (form is BaseLine.Forms.Form_MessageBox)
                    {
                        messages.Add(string.Join(" ", form.Controls.Find("label_Message", true).Select(c => c.Text)));
                        form.DialogResult = DialogResult.OK;
                    }
                    if (form is BaseLine.Forms.Form_ConfigurareRapoarte)
                        Reflect.Call(form, "vistaButton_SalveazaSetari_Click", null, EventArgs.Empty);
                }
                if ((entry = Logged("comanda ferma")) != null || DateTime.Now > start.AddSeconds(60))
                {
                    // Mono ends the loop on a message to its window, which a window never shown has not made yet.
                    PubLineHelperApp.Classes.global.frmMain.Handle.ToString();
                    Application.ExitThread();
                }
            };
            Application.Idle += user;
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir; // where its start-up shortcut is written
            try { typeof(PubLineHelperApp.Forms.Form_MAIN).Assembly.GetType("PubLineHelperApp.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new string[0] }); }
            finally { Environment.CurrentDirectory = cwd; Application.Idle -= user; wake?.Dispose(); Exit(PubLineHelperApp.Classes.global.frmMain); }

            Assert.Equal("succes", entry?["status"]);
            Assert.True(Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM RAPOARTE_SETARI WHERE REPORT_TYPE = 'Comanda'")) > 0);
            Assert.Contains("Pizza", Printed(start, "BUCATARIE", "Cafea", "Pizza"));
            Assert.StartsWith("A aparut o eroare la tiparirea raportului.", messages.Single());
            messages.Clear();
        }

        [Fact]
        public void BillIsPrintedAndLogged()
        {
            var entry = Run("nota plata", "UPDATE COMENZI_DETALII SET NPRINT_REQUEST = 1 WHERE ID_COMANDA = 1", "UPDATE COMENZI SET NPRINT_REQUEST = 1 WHERE ID = 1");

            Assert.Equal("succes", entry["status"]);
            Assert.StartsWith("Tiparire nota de plata pentru comanda 12 / ", entry["description"].ToString());
            string page = Printed(start, "Nota de plata", "45.00");
            Assert.Contains("Pizza", page);
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT NPRINT_REQUEST FROM COMENZI WHERE ID = 1")));
        }

        [Fact]
        public void FiscalReceiptGoesToTheRegisterAndIsLogged()
        {
            var entry = Run("bon fiscal", "INSERT INTO COMENZI_INCASARI (ID, ID_COMANDA, COD_OSPATAR, COD_MASA, MOD_PLATA, VALOARE) VALUES (1, 1, 1, 1, 'CARD', 20)",
                "INSERT INTO COMENZI_INCASARI (ID, ID_COMANDA, COD_OSPATAR, COD_MASA, MOD_PLATA, VALOARE) VALUES (2, 1, 1, 1, 'NUMERAR', 25)",
                "UPDATE COMENZI SET STARE_COMANDA = 'I', BPRINT_REQUEST = 1 WHERE ID = 1");

            Assert.Equal("succes", entry["status"]);
            Assert.StartsWith("Tiparire bon fiscal 12 / ", entry["description"].ToString());
            string receipt = File.ReadAllText(Directory.GetFiles(Path.Combine(dir, "Bonuri"), "bon_*.txt").Single());
            Assert.Equal(new[] { "S^Cafea^750^2000^buc^2^1", "S^Pizza^3000^1000^buc^1^1", "P^3^2000", "P^0^2500" },
                receipt.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Where(l => l.StartsWith("S^") || l.StartsWith("P^")));
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT B_TIPARIT FROM COMENZI WHERE ID = 1")));
        }
    }
}
