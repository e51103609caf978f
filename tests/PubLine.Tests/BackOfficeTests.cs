/*
 * Drives the back-office screens. Each test seeds rows through the shared TestDatabase fixture,
 * shows a form, invokes the form's button handlers by reflection, and checks rows, files, a
 * register journal or printed report text. The constructor sends report output to a per-instance
 * temp folder through PUBLINE_REPORT_OUT, makes every ControlLibrary2015 box answer Yes, and
 * starts a 200 ms timer. That timer records and closes the project's own message boxes, counts and
 * closes sign-in windows, and copies then closes the updates list. The firm database is copied
 * once per process through a Lazy and shared by all instances. Dispose disposes every open form,
 * clears the static hooks and deletes the temp folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Classes.SAGA;
using BaseLine.Forms;
using CashRegisters.Classes.Case;
using Form_MessageBox = ControlLibrary2015.Forms.Form_MessageBox;
using FirebirdSql.Data.FirebirdClient;
using Xunit;
using static PubLine.Tests.Reflect;

namespace PubLine.Tests
{
    /// <summary>
    /// The back-office screens driven as the user does under Xvfb: the form is
    /// shown with the program pointed at a fresh database, its controls are set, the handlers its
    /// buttons run are invoked, and the rows, files, register journal or printed report are read
    /// back. The ADMIN user is signed in; the SAGA firm is a fresh copy of the SAGA stand-in.
    /// </summary>
    public class BackOfficeTests : IClassFixture<TestDatabase>, IDisposable
    {
        private readonly TestDatabase db;
        private readonly List<Form> forms = new List<Form>();
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own folder and
        /// PrintOpenReport finds only that test's report file.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "publine-admin-" + Guid.NewGuid().ToString("N"));
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// One entry per row of the updates list, "version description", filled by the timer.
        /// </summary>
        private readonly List<string> updates = new List<string>();
        /// <summary>
        /// Counted by the timer each time it closes a sign-in window; the idle logoff test waits on
        /// it.
        /// </summary>
        private int signIns;
        private readonly System.Windows.Forms.Timer boxCloser = new System.Windows.Forms.Timer { Interval = 200 };

        public BackOfficeTests(TestDatabase db)
        {
            this.db = db;
            db.UseForProgram();
            Directory.CreateDirectory(dir);
            // Report output is pointed at dir\Reports, where PrintOpenReport reads the printed
            // text.
            Environment.SetEnvironmentVariable("PUBLINE_REPORT_OUT", Path.Combine(dir, "Reports"));
            // Every ControlLibrary2015 box answers Yes and its text is recorded, so tests assert
            // messages to prove no box or a specific box appeared.
            Form_MessageBox.AutoAnswer = (text, caption, buttons, image) => { messages.Add(text); return DialogResult.Yes; };
            // The project's own message box (errors of the register screens) is read and closed.
            boxCloser.Tick += (s, e) =>
            {
                // ToList copies the open forms first, because closing one changes
                // Application.OpenForms while it is being enumerated.
                foreach (var box in Application.OpenForms.OfType<BaseLine.Forms.Form_MessageBox>().ToList())
                {
                    messages.Add(Field<Label>(box, "label_Message").Text);
                    box.Close();
                }
                foreach (var signIn in Application.OpenForms.OfType<Form_Autentificare>().ToList())
                {
                    signIns++;
                    signIn.Close();
                }
                foreach (var list in Application.OpenForms.OfType<Form_ProgramUpdates>().ToList())
                {
                    updates.AddRange(Field<DataGridView>(list, "dataGridView_Versiuni").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[2].Value));
                    list.Close();
                }
            };
            boxCloser.Start();
            globalShare.currentUser = new User(TipUser.Administrator) { Cod = "0", UserName = "ADMIN" };

            ConfigGlobal.Load();
            // The first access to saga.Value makes the copy; later instances reuse the same
            // folder.
            globalShare.firmaSaga = new FirmaSAGA("", 1, "127.0.0.1/3060:" + saga.Value);
        }

        /// <summary>A copy of the SAGA stand-in, made once: the server keeps a security database open after use.</summary>
        private static readonly Lazy<string> saga = new Lazy<string>(() =>
        {
            // Pooled connections are closed before the file is overwritten.
            FbConnection.ClearAllPools();
            string folder = Path.Combine(TestDatabase.Root, "out", "TestData", "Saga");
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(TestDatabase.Root, "out", "SagaSeed", "CONT_BAZA.FDB"), Path.Combine(folder, "CONT_BAZA.FDB"), true);
            return folder;
        });

        public void Dispose()
        {
            boxCloser.Dispose();
            // Forms the screens opened themselves (report windows, the keyboard) are in OpenForms
            // but not in forms; Distinct drops the overlap and ToList fixes the set, since
            // disposing removes forms from OpenForms.
            foreach (Form form in forms.Concat(Application.OpenForms.Cast<Form>()).Distinct().ToList()) form.Dispose();
            Form_MessageBox.AutoAnswer = null;
            Environment.SetEnvironmentVariable("PUBLINE_REPORT_OUT", null);
            // Cleared because the register and configuration tests set it and it is static.
            globalShare.CasaMarcat = null;
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Unlike the administration tests, handler exceptions are not checked here; failures
        /// surface through the handler calls and assertions.
        /// </summary>
        private T Show<T>(T form) where T : Form
        {
            forms.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Runs a handler of the form as its button does.</summary>
        private static void Click(object owner, string handler) =>
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, new object[] { owner, EventArgs.Empty });

        /// <summary>Prints the report form the screen opened (its "Tipareste" button) and returns the report text.</summary>
        private string PrintOpenReport()
        {
            // Last is the most recently opened report window; it is added to forms so Dispose
            // handles it.
            Form_Raport raport = Application.OpenForms.OfType<Form_Raport>().Last();
            forms.Add(raport);
            Click(raport, "btn_Print_Click");
            // Single requires exactly one file in Reports, so a test prints at most one report.
            return File.ReadAllText(Directory.GetFiles(Path.Combine(dir, "Reports")).Single());
        }

        [Fact]
        public void CashCountSheetSplitsTheDaysTakingsAndPrints()
        {
            DateTime ziua = DateTime.Today.AddDays(-3);
            // The day three days back takes 237.50 from orders and 100 from reservations, 337.50
            // in all; the 50 on the next day must be left out.
            db.Execute("insert into comenzi_incasari (id, id_comanda, data, mod_plata, valoare) values (881, 881, current_date - 3 + time '10:00:00', 'NUMERAR', 237.50)");
            db.Execute("insert into rezervari_incasari (id, id_rezervare, data, mod_plata, valoare) values (881, 881, current_date - 3 + time '11:00:00', 'NUMERAR', 100)");
            db.Execute("insert into comenzi_incasari (id, id_comanda, data, mod_plata, valoare) values (882, 882, current_date - 2 + time '10:00:00', 'NUMERAR', 50)");

            var form = Show(new Form_Monetar());
            ((ControlLibrary2015.DateTimePickers.DateTimePickerCustom)Field<Control>(form, "dateTimePickerCustom_Data")).SelectedDate = ziua.AddHours(23);
            Field<Control>(form, "txt_NrDocument").Text = "M7";
            Click(form, "btn_Tipareste_Click");

            Assert.Equal(337.50m, form.TotalZi);
            var monetar = Field<BaseLine.Datasets.DS_Tables>(form, "ds_Tables").monetar;
            // The split over coins and notes must add back to the day's total.
            Assert.Equal(337.50m, monetar.Sum(r => r.suma));
            string report = PrintOpenReport();
            Assert.Contains("Raport_Monetar", report);
            Assert.Contains("nr_document: M7", report);
            Assert.Empty(messages);

            // Two 100 notes counted by hand in the Numar column, then Enter: that row keeps them, the
            // others share the rest.
            var grid = Field<DataGridView>(form, "dataGridViewEx_Monetar");
            grid.Focus();
            // The grid row is found by the data table row's index.
            grid.CurrentCell = grid.Rows[monetar.Rows.IndexOf(monetar.Single(r => r.moneda == 100m))].Cells["Column_Numar"];
            grid.EditingControl.Text = "2";
            grid.NotifyCurrentCellDirty(true);
            // ProcessDialogKey is protected, so it is called by reflection; Enter ends the edit as
            // the user's key does.
            Call(grid, "ProcessDialogKey", Keys.Enter);
            var suta = monetar.Single(r => r.moneda == 100m);
            // Two notes of 100 give 200.00 and lock the row; the remaining 137.50 is shared by the
            // other rows, so the total below stays 337.50.
            Assert.Equal("2|200.00|True", suta["numar"] + "|" + suta.suma.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + "|" + suta.isLocked);
            Assert.Equal(337.50m, monetar.Sum(r => r.suma));
        }

        [Fact]
        public void RegisterPrintsXAndZReportsAndMovesCashThroughTheVendorProgram()
        {
            using (var vendor = new FiscalVendor(dir))
            {
                string journal = vendor.Journal;
                var form = Show(new Form_OperatiiCasaMarcat());
                // Clicking into the amount opens the on-screen keyboard (the program's default); the
                // typed keys still go to the field.
                ControlLibrary2015.Forms.Form_VirtualKeyboard.AlwaysShowKeyboard = true;
                try
                {
                    Field<Control>(form, "txt_CashIn").Select();
                    Application.DoEvents();
                    Assert.True(Application.OpenForms.OfType<ControlLibrary2015.Forms.Form_VirtualKeyboard>().Single().Visible);
                    Assert.True(Field<Control>(form, "txt_CashIn").Focused);
                }
                finally { ControlLibrary2015.Forms.Form_VirtualKeyboard.AlwaysShowKeyboard = false; }
                Click(form, "vistaButton_ExecutaRaportX_Click");
                Click(form, "vistaButton_TiparesteRaportZ_Click");
                Field<Control>(form, "txt_CashIn").Text = "12.50";
                Click(form, "vistaButton_ExecutaSumaIn_Click");
                Field<Control>(form, "txt_CashOut").Text = "7.5";
                Click(form, "vistaButton_ExecutaSumaOut_Click");

                // Polls for up to 100 × 100 ms, about ten seconds, until the journal has its four
                // lines.
                for (int i = 0; i < 100 && (!File.Exists(journal) || File.ReadAllLines(journal).Length < 4); i++) Thread.Sleep(100);
                // Each journal line starts with a bracketed prefix, cut after "] "; "7.5" typed is
                // expected as 7.50.
                Assert.Equal(new[] { "X REPORT", "Z REPORT", "CASH IN 12.50", "CASH OUT 7.50" }, File.ReadAllLines(journal).Select(l => l.Substring(l.IndexOf("] ") + 2)));
                // After the Z report is printed, its run button is expected to be disabled.
                Assert.False(Field<Control>(form, "vistaButton_ExecutaRaportZ").Enabled);
                Assert.Empty(messages);
            }
        }

        [Fact]
        public void ConfigurationSavesTheConfigRowTheRegisterAndTheScaleAndShowsThemAgain()
        {
            // The register settings file for this machine, deleted in finally so later tests load
            // no saved register.
            string settingsFile = Path.Combine(Application.StartupPath, "..", "Settings", Environment.MachineName, "setari_case.xml");
            BaseCashRegister.LoadSettings();
            // The user settings the form saves go to a folder of the test's own.
            ControlLibrary2015.PortableSettingsProvider.SettingsFolder = dir;
            try
            {
                var form = Show(new Form_Configurare());
                // The config fields are keyed by config column name, which is how SERIE_FACTURI
                // and ENABLE_SOUNDS are found.
                var campuri = Field<Dictionary<string, Control>>(form, "_campuriConfig");
                campuri["SERIE_FACTURI"].Text = "PLF";
                ((CheckBox)campuri["ENABLE_SOUNDS"]).Checked = false;
                var casa = Field<ComboBox>(form, "cbo_CasaMarcat");
                // Single throws unless exactly one register class has this ClassName.
                casa.SelectedItem = BaseCashRegister.CashRegisters.Single(r => r.ClassName == "DatecsPrinter");
                Field<Control>(form, "txt_Cale").Text = Path.Combine(dir, "Bonuri");
                Field<Control>(form, "txt_NumarCasa").Text = "3";
                Field<ComboBox>(form, "cbo_Cantar").SelectedValue = "CAS";
                Click(form, "vistaButton_Accept_Click");

                Assert.Equal(DialogResult.OK, form.DialogResult);
                // The unchecked box is expected stored as 0.
                Assert.Equal("PLF|0", db.Scalar("select serie_facturi || '|' || enable_sounds from config where id = 1"));
                Assert.Equal("PLF", ConfigGlobal.serieFacturi);
                // Reloading from the saved file shows the register settings were written, not just
                // held in memory.
                BaseCashRegister.LoadSettings();
                Assert.Equal("DatecsPrinter", globalShare.CasaMarcat.ClassName);
                Assert.Equal(Path.Combine(dir, "Bonuri"), globalShare.CasaMarcat.Cale);
                Assert.Equal("3", globalShare.CasaMarcat.NumarCasa);
                Assert.Equal("CAS", globalShare.CantarElectronic.CodCantar);

                // Opened again, it shows the register saved and the SAGA link mode as a number (3 is WEB).
                form = Show(new Form_Configurare());
                // The second instance is expected to load the saved register and accept a numeric
                // IS_FB.
                Field<Dictionary<string, Control>>(form, "_campuriConfig")["IS_FB"].Text = "3";
                Click(form, "vistaButton_Accept_Click");
                Assert.Equal("3", db.Scalar("select is_fb from config where id = 1").ToString());
                Assert.Equal("DatecsPrinter", globalShare.CasaMarcat.ClassName);
            }
            finally
            {
                // is_fb goes back to 1 and the config is reloaded so other tests see the original
                // settings.
                db.Execute("update config set is_fb = 1 where id = 1");
                ConfigGlobal.Load();
                File.Delete(settingsFile);
                BaseCashRegister.LoadSettings();
                ControlLibrary2015.PortableSettingsProvider.SettingsFolder = null;
                BaseLine.Properties.Settings.Default.Reload();
            }
        }

        [Fact]
        public void SalesSituationPrintsTheArticlesOfThePeriod()
        {
            db.Execute("insert into comenzi (id, nr_comanda, data_comanda, stare_comanda, cod_masa, cod_ospatar, total) values (861, 17, dateadd(-2 hour to current_timestamp), 'I', 1, 0, 45)");
            db.Execute("insert into comenzi_detalii (id, id_comanda, cod_gestiune, denumire_gestiune, cod_articol, denumire_articol, um, tva, cantitate, pret, total, anulat) values (8611, 861, '0001', 'BAR', 'A1', 'Cafea', 'buc', 9, 2, 7.5, 15, 0)");
            db.Execute("insert into comenzi_detalii (id, id_comanda, cod_gestiune, denumire_gestiune, cod_articol, denumire_articol, um, tva, cantitate, pret, total, anulat) values (8612, 861, '0002', 'BUCATARIE', 'P1', 'Pizza', 'buc', 9, 1, 30, 30, 0)");
            // A cancelled line (anulat 1) that the report must leave out.
            db.Execute("insert into comenzi_detalii (id, id_comanda, cod_gestiune, denumire_gestiune, cod_articol, denumire_articol, um, tva, cantitate, pret, total, anulat) values (8613, 861, '0002', 'BUCATARIE', 'P2', 'Paste anulate', 'buc', 9, 1, 25, 25, 1)");

            var form = Show(new PubLine.Forms.Form_SituatieComenzi());
            // The header names the SAGA firm as the company register (its stand-in's data) knows it.
            ControlLibrary2015.ANAF.MFinante.DataFile = Path.Combine(TestDatabase.Root, "stubs", "ControlLibrary2015", "anaf.xml");
            try { Click(form, "toolStripMenuItem_SituatieComenziCumulataPeArticole_Click"); }
            finally { ControlLibrary2015.ANAF.MFinante.DataFile = null; }
            // The day's sales screen of the other tests lists only their own orders.
            db.Execute("delete from comenzi_detalii where id_comanda = 861");
            db.Execute("delete from comenzi where id = 861");

            string report = PrintOpenReport();
            Assert.Contains("denumireFirma: FIRMA DE TEST SRL", report);
            Assert.Contains("Raport_SituatieComenziCumulataPeArticole_Extins", report);
            Assert.Contains("Cafea", report);
            Assert.Contains("Pizza", report);
            Assert.DoesNotContain("Paste anulate", report);
            Assert.Empty(messages);
        }

        [Fact]
        public void ClientSynchronisationBringsTheSagaClients()
        {
            var form = Show(new Form_Terti());
            Click(form, "toolStripButton_SincronizareClienti_Click");

            // The recorded messages become the failure text, so a sync error is visible in the
            // test output.
            Assert.True(messages.Count == 0, string.Join("\n", messages));
            Assert.Equal("EXEMPLU DISTRIBUTIE SRL|RO87654321|4111.00002", db.Scalar("select denumire || '|' || cod_fiscal || '|' || analitic from clienti where cod = '00002'"));
            // Exactly the two firm clients 00001 and 00002 are expected after the sync.
            Assert.Equal(2, Convert.ToInt32(db.Scalar("select count(*) from clienti where cod in ('00001', '00002')")));
        }

        [Fact]
        public void SalesSituationGridShowsTheLinesOfThePeriod()
        {
            db.Execute("insert into comenzi (id, nr_comanda, data_comanda, stare_comanda, cod_masa, cod_ospatar, total) values (863, 20, dateadd(-1 hour to current_timestamp), 'I', 1, 0, 12)");
            db.Execute("insert into comenzi_detalii (id, id_comanda, cod_gestiune, denumire_gestiune, cod_articol, denumire_articol, um, tva, cantitate, pret, total, anulat) values (8631, 863, '0001', 'BAR', 'C1', 'Ceai', 'buc', 9, 2, 6, 12, 0)");

            var form = Show(new PubLine.Forms.Form_SituatieComenzi());
            // Deleted after the form loaded; the grid keeps the rows it already read.
            db.Execute("delete from comenzi_detalii where id_comanda = 863");
            db.Execute("delete from comenzi where id = 863");

            var grid = Field<ControlLibrary2005.Datagrids.ExtendedDataGridView>(form, "extendedDataGridView_SituatieComenzi");
            int total = Field<DataGridViewColumn>(form, "totalDataGridViewTextBoxColumn").Index;
            var row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[Field<DataGridViewColumn>(form, "denumirearticolDataGridViewTextBoxColumn").Index].Value) == "Ceai");
            Assert.Equal(12m, Convert.ToDecimal(row.Cells[total].Value));
            // The footer under the Total column sums the lines.
            Assert.Equal(grid.Rows.Cast<DataGridViewRow>().Sum(r => Convert.ToDecimal(r.Cells[total].Value)), grid.FooterRows[0].ComputedColumns.Single(c => c.ColumnIndex == total).Value);
        }

        [Fact]
        public void TakingsByPaymentMethodPrintForAllWaiters()
        {
            db.Execute("insert into comenzi (id, nr_comanda, data_comanda, stare_comanda, cod_masa, cod_ospatar, total) values (862, 19, dateadd(-1 hour to current_timestamp), 'I', 1, 0, 45)");
            db.Execute("insert into comenzi_incasari (id, id_comanda, data, cod_ospatar, mod_plata, valoare) values (862, 862, dateadd(-1 hour to current_timestamp), 0, 'CARD', 45)");

            var form = Show(new PubLine.Forms.Form_SituatieComenzi());
            Click(form, "toolStripMenuItem_SituatieIncasariPeOspatariModalitatiPlata_Click");
            // The day's sales screen of the other tests lists only their own orders.
            db.Execute("delete from comenzi_incasari where id = 862");
            db.Execute("delete from comenzi where id = 862");

            string report = PrintOpenReport();
            Assert.Contains("Raport_SituatieIncasariCumulataPeModalitatiPlata_Mic", report);
            Assert.Contains("CARD", report);
        }

        [Fact]
        public void SalesScreenGroupsTheDaysOrdersIntoInvoicesAndTransfersOnlyFromTheServer()
        {
            db.Execute("insert into comenzi (id, nr_comanda, data_comanda, stare_comanda, cod_masa, cod_ospatar, cod_client, denumire_client, cont_client, tip_doc, valoare, valoare_tva, total) " +
                       "values (871, 18, current_timestamp, 'I', 1, 0, '00002', 'EXEMPLU DISTRIBUTIE SRL', '4111.00002', 'F', 41.28, 3.72, 45)");
            // update or insert matching cod leaves one client 00002 whether or not the sync test
            // already brought it.
            db.Execute("update or insert into clienti (cod, denumire, cod_fiscal, analitic) values ('00002', 'EXEMPLU DISTRIBUTIE SRL', 'RO87654321', '4111.00002') matching (cod)");
            db.Execute("insert into comenzi_detalii (id, id_comanda, cod_gestiune, denumire_gestiune, cod_articol, denumire_articol, denumire_tip, um, tva, cantitate, pret, pret_tva, valoare, valoare_tva, total, cont_ven, cont_che, categorie, anulat) " +
                       "values (8711, 871, '0001', 'BAR', '00001', 'Cafea', 'Marfa', 'buc', 9, 6, 6.88, 7.5, 41.28, 3.72, 45, '707', '607', '', 0)");
            db.Execute("insert into comenzi_incasari (id, id_comanda, data, mod_plata, valoare) values (871, 871, current_timestamp, 'CARD', 45)");

            var form = Show(new Form_Vanzari());
            // The private invoice list is read by reflection; one invoice is expected for the one
            // invoiced order.
            var facturi = Field<System.Collections.IEnumerable>(form, "facturi").Cast<FacturaSAGA>().ToList();
            Assert.True(facturi.Count == 1, string.Join("\n", messages));
            Assert.Equal(1, Field<BindingSource>(form, "facturiBindingSource").Count);
            Assert.Equal("00002|45.00", facturi[0].CodClient + "|" + facturi[0].Total.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));

            Click(form, "vistaButton_TransferDate_Click");
            // The transfer is refused with exactly this one message and the order gets no invoice
            // number.
            Assert.Equal(new[] { "Datele pot fi transferate numai de pe server." }, messages);
            Assert.Equal("", db.Scalar("select nr_factura from comenzi where id = 871"));
        }

        [Fact]
        public void AboutShowsTheServerAndTheDatabaseToTheAdministrator()
        {
            // Any bitmap satisfies the constructor; only the labels are read.
            var form = Show(new Form_Despre(new System.Drawing.Bitmap(10, 10)));

            Assert.Equal("127.0.0.1", Field<Label>(form, "lbl_ServerConnection").Text);
            // The database path is expected to end in Data\data.fdb with a backslash separator.
            Assert.EndsWith("Data\\data.fdb", Field<Label>(form, "lbl_Database").Text);
            Assert.Contains("Firebird 3", Field<Label>(form, "lbl_ServerVersion").Text);
        }

        [Fact]
        public void OldOrdersAreDeletedOnlyAfterTodaysBackup()
        {
            db.Execute("insert into comenzi (id, nr_comanda, data_comanda, stare_comanda, cod_masa, cod_ospatar, total) values (911, 19, current_timestamp, 'A', 1, 0, 0)");
            // A closed order with one cancelled line, used to check that both the order and its
            // lines are removed.
            db.Execute("insert into comenzi_detalii (id, id_comanda, cod_articol, denumire_articol, denumire_tip, cont_ven, cont_che, categorie, cantitate, anulat) values (9111, 911, 'A1', 'Cafea', 'Marfa', '707', '607', '', 1, 1)");
            string backup = Path.Combine(TestDatabase.Root, "out", "Backup");
            var form = Show(new Form_Vanzari());
            var comanda = Field<BindingSource>(form, "bs_Comenzi").Cast<System.Data.DataRowView>().Single(r => (int)r["id"] == 911);
            // Ticking use marks the order for deletion.
            comanda["use"] = true;

            // Older backups are removed so the first delete finds no backup for today and is
            // refused.
            if (Directory.Exists(backup)) foreach (string f in Directory.GetFiles(backup, "data_*")) File.Delete(f);
            Click(form, "toolStripButton_StergeComenzi_Click");
            Assert.Contains("Salvati baza de date inainte de a sterge informatii.", messages);
            Assert.Equal(1, Convert.ToInt32(db.Scalar("select count(*) from comenzi where id = 911")));

            // The main window's backup item makes the copy that the check looks for.
            Click(new PubLine.Forms.Form_MAIN(), "toolStripMenuItem_SalvareRestaurare_Click");
            // Pumps messages for up to about ten seconds until the backup's success message is
            // recorded.
            for (int i = 0; i < 100 && !messages.Any(m => m.StartsWith("Baza de date a fost salvata")); i++) { Application.DoEvents(); Thread.Sleep(100); }
            // The backup file name is data_ followed by the day in dd.MM.yyyy form and the .fbk
            // extension.
            Assert.NotEmpty(Directory.GetFiles(backup, "data_" + DateTime.Now.ToString("dd.MM.yyyy") + "*.fbk"));
            Click(form, "toolStripButton_StergeComenzi_Click");
            Assert.Equal(0, Convert.ToInt32(db.Scalar("select count(*) from comenzi where id = 911")));
            Assert.Equal(0, Convert.ToInt32(db.Scalar("select count(*) from comenzi_detalii where id_comanda = 911")));
            // Backups are removed again so the next run starts without one.
            foreach (string f in Directory.GetFiles(backup, "data_*")) File.Delete(f);
        }

        [Fact]
        public void UpdatesListTheNewerVersionsOfTheUpdateSite()
        {
            // The update site (the CloudApi stand-in, named by IXMEREN_CLOUD_SITE_URL) publishes these versions.
            using (var site = new CloudApiServer())
            {
                File.WriteAllLines(Path.Combine(site.DataFolder, "versiuni.txt"), new[] { "P|98.0.0.0|2026-11-02|Rapoarte noi", "P|0.0.0.1|2010-01-01|Prima versiune", "M|99.0.0.0|2026-11-03|Alt program" });
                globalShare.Product = BaseLine.Classes.PRODUCT.PubLine;
                globalShare.ShowUpdates(Show(new Form()));

                Assert.Empty(messages);
                Assert.Equal(new[] { "98.0.0.0 Rapoarte noi" }, updates);
            }
        }

        [Fact]
        public void IdleSessionIsLoggedOffAfterTheConfiguredTime()
        {
            // A five-second idle logout, so the sign-in window should appear between 5 and 30
            // seconds later.
            db.Execute("update config set logout_timer = 5 where id = 1");
            ConfigGlobal.Load();
            Show(new Form());
            // firstStart is saved and restored in finally because it is static.
            bool firstStart = globalShare.firstStart;
            globalShare.firstStart = false;
            BaseLine.Classes.User_Autentication.UserAuthentication.AuthenticationStatus = BaseLine.Classes.User_Autentication.AuthenticationStatus.LoggedIn;
            try
            {
                var start = DateTime.Now;
                // Pumps messages for up to 30 seconds until the timer has closed a sign-in window.
                while (signIns == 0 && DateTime.Now - start < TimeSpan.FromSeconds(30))
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                // The performance counter error text is the failure message when no sign-in
                // appeared.
                Assert.True(signIns == 1, globalShare.eroarePerformanceCounter);
                Assert.InRange((DateTime.Now - start).TotalSeconds, 5, 30);
                Assert.Equal(BaseLine.Classes.User_Autentication.AuthenticationStatus.LoggedOff, BaseLine.Classes.User_Autentication.UserAuthentication.AuthenticationStatus);
            }
            finally
            {
                // The timer, firstStart and status are reset so later tests run without an idle
                // logout.
                ConfigGlobal.logout_timer = 0;
                globalShare.firstStart = firstStart;
                BaseLine.Classes.User_Autentication.UserAuthentication.AuthenticationStatus = BaseLine.Classes.User_Autentication.AuthenticationStatus.LoggedOff;
            }
        }
    }
}
