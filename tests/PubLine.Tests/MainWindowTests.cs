using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Classes.User_Autentication;
using PubLine.Classes;
using PubLine.Forms;
using Xunit;

namespace PubLine.Tests
{
    /// <summary>
    /// The main window as Program.cs starts it: it signs ADMIN (empty password) in by itself, or
    /// offers the configuration when the database does not answer; its menu switches into the
    /// restaurant, deliveries, hotel and shop modes and back, and signs another user in.
    /// </summary>
    public class MainWindowTests : IClassFixture<TestDatabase>, IDisposable
    {
        private readonly List<Exception> errors = new List<Exception>();
        private readonly List<string> messages = new List<string>();
        private readonly Timer answer = new Timer { Interval = 50 };
        private readonly bool hotelModule = BaseLine.Properties.Settings.Default.EnableHotelModule;
        private readonly System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        private readonly TestDatabase db;
        private Form_MAIN main;

        private void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs e) => errors.Add(e.Exception);

        public MainWindowTests(TestDatabase db)
        {
            this.db = db;
            db.UseForProgram();
            db.Execute("update or insert into locatii (cod, nume, tip) values (1, 'Salon', 0)");
            db.Execute("update or insert into mese (cod, denumire, nr_scaune, cod_locatie) values (1, 'Masa 1', 4, 1)");
            // The database is at the running program's version (the test runner's): the update that
            // the main window's Shown makes before it signs in has no migration to make.
            db.Execute("update config set versiune = @p0", globalShare.VersiuneProgram.ToString());
            Application.ThreadException += OnThreadException;
            answer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.OfType<BaseLine.Forms.Form_MessageBox>().Where(f => f.Visible).ToList())
                {
                    messages.Add(string.Join(" ", box.Controls.OfType<Label>().Select(l => l.Text)));
                    box.DialogResult = DialogResult.OK;
                }
            };
            answer.Start();
        }

        public void Dispose()
        {
            answer.Dispose();
            main?.Dispose();
            BaseLine.Properties.Settings.Default.EnableHotelModule = hotelModule;
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            Application.ThreadException -= OnThreadException;
        }

        private void Wait(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.Empty(errors);
            Assert.True(done(), string.Join(Environment.NewLine, messages));
        }

        private T Child<T>() where T : Form => main.MdiChildren.OfType<T>().SingleOrDefault(f => f.Visible);

        private ToolStripItem Item(string name) => Items(main.mainMenuStrip.Items).Single(i => i.Name == name);

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items) =>
            items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripMenuItem m ? Items(m.DropDownItems) : Enumerable.Empty<ToolStripItem>()));

        private void Click(string name) => Item(name).PerformClick();

        /// <summary>As Program.Main does: the main window, whose Shown event updates the database and signs in.</summary>
        private void Create()
        {
            ProgramWindow.UseProgramCulture();
            globalShare.firstStart = true;
            globalShare.currentUser = null;
            UserAuthentication.AuthenticationStatus = AuthenticationStatus.LoggedOff;
            globalShare.customUserAutentication = new UserAutentication();
            global.frmMain = main = new Form_MAIN();
        }

        /// <summary>Started, and ADMIN signed in by himself (empty password).</summary>
        private void StartAsAdmin()
        {
            Create();
            main.Show();
            // Form_MAIN's Shown updates the database and signs in.
            Wait(() => UserAuthentication.AuthenticationStatus == AuthenticationStatus.LoggedIn);
        }

        private static void Accept(Form dialog) => Reflect.Call(dialog, "vistaButton_Accept_Click", null, EventArgs.Empty);

        [Fact]
        public void StartsSignedInAsAdminAndSwitchesModes()
        {
            BaseLine.Properties.Settings.Default.EnableHotelModule = true;
            StartAsAdmin();

            Assert.Same(main, globalShare.MainForm);
            Assert.Equal("0", globalShare.currentUser.Cod);
            Assert.Equal(globalShare.currentUser.Denumire, main.toolStripMenuItem_User.Text);
            Assert.True(main.mainMenuStrip.Visible);
            Assert.True(Item("toolStripMenuItem_Cazare").Available);

            Click("toolStripMenuItem_ModRestaurant");
            Wait(() => Child<Form_AlegeMasa>() != null);
            Assert.Equal(Mode.RESTAURANT, global._currentMode);
            Assert.False(main.mainMenuStrip.Visible);
            // An order opened on Masa 1 at another terminal shows on the map (database event).
            Form_AlegeMasa harta = Child<Form_AlegeMasa>();
            Control salon = Reflect.Field<FlowLayoutPanel>(harta, "flowLayoutPanel_Locatii").Controls.Cast<Control>().Single(b => b.Text == "Salon");
            Reflect.Call(harta, "radioBtnLocatie_Click", salon, EventArgs.Empty);
            Control masaVeche = Reflect.Field<Panel>(harta, "panel_Mese").Controls[0];
            db.Execute("insert into comenzi (id, nr_comanda, data_comanda, stare_comanda, cod_masa, cod_ospatar, total) values (101, 1, current_timestamp, 'D', 1, 0, 0)");
            Wait(() => Reflect.Field<Panel>(harta, "panel_Mese").Controls.OfType<PubLine.UserControls.VistaButtonMasa>().Single().Masa.IdComanda == 101);
            // The table button that the reload replaced is disposed, not left behind with its handle.
            Assert.True(masaVeche.IsDisposed);

            globalShare.StartAdmin();
            Click("toolStripMenuItem_LivrariLaDomiciliu");
            Wait(() => Child<Form_Livrari>() != null);
            Assert.Equal(Mode.LIVRARI, global._currentMode);
            Assert.Null(Child<Form_AlegeMasa>());

            globalShare.StartAdmin();
            Click("toolStripMenuItem_Cazare");
            Wait(() => Child<Form_Cazari>() != null);
            Assert.Equal(Mode.CAZARE, global._currentMode);

            globalShare.StartAdmin();
            Assert.Empty(main.MdiChildren);
            Assert.True(main.mainMenuStrip.Visible);

            // The shop sells outside any mode: Iesire of its order screen goes back to the menu.
            Click("toolStripMenuItem_ModMagazin");
            Wait(() => Child<Form_RESTAURANT>() != null);
            Assert.False(main.mainMenuStrip.Visible);
            ((Button)Child<Form_RESTAURANT>().Controls.Find("vistaButton_Iesire", true)[0]).PerformClick();
            Wait(() => main.MdiChildren.Length == 0);
            Assert.True(main.mainMenuStrip.Visible);
        }

        /// <summary>
        /// Settings that point at a server folder holding no database (workstation mode) start
        /// on the configuration instead of ending the program; with the right folder typed there the
        /// sign-in dialog follows, and ADMIN (empty password) signs in.
        /// </summary>
        [Fact]
        public void AnUnreachableDatabaseAtStartOffersTheConfiguration()
        {
            string folder = BaseLine.Properties.Settings.Default.DataBaseServerPath;
            string settings = Path.Combine(Path.GetTempPath(), "publine-settings-" + Guid.NewGuid().ToString("N"));
            string casaFile = Path.Combine(Application.StartupPath, "..", "Settings", Environment.MachineName, "setari_case.xml");
            Directory.CreateDirectory(settings);
            ControlLibrary2015.PortableSettingsProvider.SettingsFolder = settings;
            BaseLine.Properties.Settings.Default.DataBaseServerPath = "/nonexistent/Bin";
            string eroare = null;
            try
            {
                Create();
                using (var window = new ProgramWindow(main))
                {
                    window.Steps.Enqueue(f =>
                    {
                        eroare = Reflect.Field<Label>(f, "lbl_EroareConexiune").Text;
                        Reflect.Field<TextBox>(f, "txt_DataBasePath").Text = folder;
                        Accept(f);
                    });
                    window.Steps.Enqueue(Accept);
                    main.Show();
                    Wait(() => UserAuthentication.AuthenticationStatus == AuthenticationStatus.LoggedIn && globalShare.currentUser.Cod == "0");
                    Assert.Contains("/nonexistent/Bin", eroare);
                    Assert.Equal(folder, BaseLine.Properties.Settings.Default.DataBaseServerPath);
                }
            }
            finally
            {
                File.Delete(casaFile);
                CashRegisters.Classes.Case.BaseCashRegister.LoadSettings();
                ControlLibrary2015.PortableSettingsProvider.SettingsFolder = null;
                BaseLine.Properties.Settings.Default.Reload();
                Directory.Delete(settings, true);
            }
        }

        /// <summary>
        /// BL-7: with the update check on, the first sign-in asks the update site (the CloudApi
        /// stand-in that IXMEREN_CLOUD_SITE_URL names) and lists its newer version of the program.
        /// </summary>
        [Fact]
        public void TheFirstSignInOffersTheUpdateSitesNewerVersions()
        {
            var site = new CloudApiServer();
            File.WriteAllLines(Path.Combine(site.DataFolder, "versiuni.txt"), new[] { "P|98.0.0.0|2026-11-02|Rapoarte noi" });
            BaseLine.Properties.Settings.Default.CheckForUpdateAtStartup = true;
            var versiuni = new List<string>();
            try
            {
                Create();
                using (var window = new ProgramWindow(main))
                {
                    window.Steps.Enqueue(f =>
                    {
                        versiuni.AddRange(Reflect.Field<DataGridView>(f, "dataGridView_Versiuni").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[2].Value));
                        f.Close();
                    });
                    main.Show();
                    Wait(() => UserAuthentication.AuthenticationStatus == AuthenticationStatus.LoggedIn);
                }
                Assert.Equal(new[] { "98.0.0.0 Rapoarte noi" }, versiuni);
            }
            finally
            {
                BaseLine.Properties.Settings.Default.CheckForUpdateAtStartup = false;
                site.Dispose();
            }
        }

        /// <summary>
        /// From ADMIN's tables screen its log-off button signs a waiter in; the tables screen
        /// closes once the dialog has, and the waiter gets the main menu.
        /// </summary>
        [Fact]
        public void AnotherUserSignedInFromTheTablesScreenClosesIt()
        {
            db.Execute("delete from ospatari where cod = 7");
            db.Execute("insert into ospatari (cod, username, nume, parola, tip) values (7, 'ION', 'Ion Popescu', @p0, 'Ospatar')", UserTests.Parola("1234"));
            StartAsAdmin();
            Click("toolStripMenuItem_ModRestaurant");
            Wait(() => Child<Form_AlegeMasa>() != null);
            Form_AlegeMasa harta = Child<Form_AlegeMasa>();

            using (var window = new ProgramWindow())
            {
                window.Steps.Enqueue(f =>
                {
                    Reflect.Field<TextBox>(f, "txt_Parola").Text = "1234";
                    Accept(f);
                });
                Reflect.Call(harta, "vistaButton_LogOff_Click", null, EventArgs.Empty);
            }

            Assert.Equal("7", globalShare.currentUser.Cod);
            Assert.Equal("Ion Popescu", main.toolStripMenuItem_User.Text);
            Assert.True(harta.IsDisposed);
            Assert.Empty(main.MdiChildren);
            Assert.True(main.mainMenuStrip.Visible);
        }

        /// <summary>Ajutor > Asistenta remote where the remote-assistance program is not installed says so.</summary>
        [Fact]
        public void RemoteAssistanceWithoutItsProgramSaysSo()
        {
            string gol = Path.Combine(Path.GetTempPath(), "publine-remote-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(gol);
            Environment.SetEnvironmentVariable("ProgramW6432", gol);
            Environment.SetEnvironmentVariable("ProgramFiles(x86)", gol);
            try
            {
                StartAsAdmin();
                Click("toolStripMenuItem_AsistentaRemote");
                Assert.Contains(messages, m => m.Contains("Programul de asistenta remote nu este instalat"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("ProgramW6432", null);
                Environment.SetEnvironmentVariable("ProgramFiles(x86)", null);
                Directory.Delete(gol);
            }
        }
    }
}
