/*
 * Drives the program's administration screens through their own tool bars, grids and click
 * handlers, then reads back from the test database what each screen saved. The constructor builds
 * the shared setting every screen needs before it opens: the signed-in user, a main window with
 * the menu items that rights are stored under, and two ways of answering message boxes. A form
 * timer answers modal boxes, and the 2015 box's AutoAnswer hook answers the other kind; both
 * record the text they saw in messages. Exceptions raised in event handlers reach errors through
 * Application.ThreadException, so each test can assert that none occurred. Show keeps every form
 * it opens so that Dispose can free them, newest first, after the hooks are removed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Forms;
using BaseLine.Classes.Drepturi;
using ControlLibrary2005.UserControls;
using MessageBox2015 = ControlLibrary2015.Forms.Form_MessageBox;
using Xunit;
using static PubLine.Tests.Reflect;
using static PubLine.Tests.AdminScreenTests;

namespace PubLine.Tests
{
    /// <summary>
    /// The administration screens, driven as the user does under Xvfb: the form is
    /// shown, its grid rows and controls are filled, its tool bar buttons and handlers are run, and
    /// the rows it saves are read back from the program's database. The ADMIN user is signed in.
    /// </summary>
    public class AdministrationTests : IClassFixture<TestDatabase>, IDisposable
    {
        /// <summary>
        /// Each test class instance gets the same fixture database, and every query in the tests
        /// runs against it.
        /// </summary>
        private readonly TestDatabase db;
        /// <summary>
        /// Every form that Show has opened, in the order it was opened, so that Dispose can free
        /// them newest first.
        /// </summary>
        private readonly List<Form> forms = new List<Form>();
        /// <summary>The messages the screens showed (answered Yes / OK).</summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>What the screens' event handlers threw.</summary>
        private readonly List<Exception> errors = new List<Exception>();
        /// <summary>
        /// Handler exceptions on the UI thread come here instead of ending the run, and the next
        /// Assert.Empty(errors) fails the test with them.
        /// </summary>
        private void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs e) => errors.Add(e.Exception);
        /// <summary>Answers the project's own message box (Da / Accept) while a screen waits on it.</summary>
        private readonly Timer answer = new Timer { Interval = 50 };

        /// <summary>
        /// Runs every 50 ms on the UI thread. A form timer still ticks while a screen is inside a
        /// modal dialog's message loop, so this can close a box the test thread is blocked on.
        /// </summary>
        private void Answer(object sender, EventArgs e)
        {
            // The project's message box, and Mono's for the tool bar's own question.
            foreach (var box in Application.OpenForms.OfType<Form>().Where(f => f.Visible && (f is BaseLine.Forms.Form_MessageBox || f.GetType().Name == "MessageBoxForm")).ToList())
            {
                // The box's text is spread over nested labels, so every label found by the
                // depth-first Controls walk is joined with spaces.
                messages.Add(string.Join(" ", Controls(box).OfType<Label>().Select(l => l.Text)));
                // Setting DialogResult on a modal form closes it. ToList above takes a copy first,
                // because closing a box changes Application.OpenForms while it is being
                // enumerated.
                box.DialogResult = DialogResult.Yes;
            }
        }

        /// <summary>
        /// Depth-first and parent before children: each control is followed by its whole subtree.
        /// </summary>
        private static IEnumerable<Control> Controls(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));

        /// <summary>
        /// xUnit builds a new instance for each test, so all these hooks are set up again per test
        /// and removed in Dispose.
        /// </summary>
        public AdministrationTests(TestDatabase db)
        {
            this.db = db;
            // Points the program's data access at the fixture database before any screen loads its
            // data.
            db.UseForProgram();
            // Subscribed before any form is shown, so exceptions thrown during the first Load are
            // also caught.
            Application.ThreadException += OnThreadException;
            answer.Tick += Answer;
            answer.Start();
            // Records the text and answers OK when OK is the only button, otherwise Yes, so delete
            // confirmations go ahead.
            MessageBox2015.AutoAnswer = (text, caption, buttons, image) => { messages.Add(text); return buttons == MessageBox2015.MessageBoxButtons.OK ? DialogResult.OK : DialogResult.Yes; };
            // The main window that globalShare.MainForm finds first, with the menu items whose
            // names the screens read their rights under.
            var configurare = new ToolStripMenuItemEx { Name = "toolStripMenuItem_Configurare", Text = "Configurare" };
            // Set only on the Configurare item, not on its sub-items.
            configurare.Rights.ShowAMS = false;
            // One sub-item per screen tested here. These are the five menu rows the waiter test
            // expects to find saved as rights.
            foreach (string item in new[] { "Ospatari", "Mese", "Tichete", "ConfigurareRapoarte" })
                configurare.DropDownItems.Add(new ToolStripMenuItemEx { Name = "toolStripMenuItem_" + item, Text = item });
            // The MenuStrip has to be both a child control and MainMenuStrip for the screens to
            // find the items through the main window.
            var menu = new MenuStrip();
            menu.Items.Add(configurare);
            // An MDI container, so screens that expect an MDI parent can attach to it.
            var main = new Form { IsMdiContainer = true, MainMenuStrip = menu };
            main.Controls.Add(menu);
            // Shown through Show so that Dispose frees it as well. It is the first form shown, so
            // it is the last one freed.
            Show(main);
            // The program's main window, whose menu item names the PubLine screens read (not shown).
            PubLine.Classes.global.frmMain = new PubLine.Forms.Form_MAIN();
            // ADMIN's Cod "0" is the value the table-waiter test expects to find as cod_ospatar.
            globalShare.currentUser = new User(TipUser.Administrator) { Cod = "0", UserName = "ADMIN" };
        }

        /// <summary>
        /// Undoes the constructor. AutoAnswer is cleared first, so a box opened in a later test is
        /// not recorded into this instance's lists.
        /// </summary>
        public void Dispose()
        {
            MessageBox2015.AutoAnswer = null;
            // frmMain was created outside Show, so it is freed here separately.
            PubLine.Classes.global.frmMain.Dispose();
            answer.Dispose();
            // Newest first: forms opened from a screen go before the screen, and the main window
            // goes last.
            foreach (Form form in Enumerable.Reverse(forms)) form.Dispose();
            // Unsubscribed last, so exceptions raised while forms are disposed are still caught.
            Application.ThreadException -= OnThreadException;
        }

        /// <summary>
        /// DoEvents lets Load and Shown handlers run before the test continues. The assert fails at
        /// once if any handler threw, including one from earlier in the same test.
        /// </summary>
        internal T Show<T>(T form) where T : Form
        {
            forms.Add(form);
            form.Show();
            Application.DoEvents();
            Assert.Empty(errors);
            return form;
        }

        /// <summary>Clicks the tool bar button with this caption (Adaug, Modific, Sterg, Salvez).</summary>
        internal static void Click(ToolStrip bar, string text) =>
            bar.Items.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();

        /// <summary>
        /// Types the values into the grid row being added (the bound row the new grid row edits),
        /// else into the current row.
        /// </summary>
        private static DataRowView Type(DataGridView grid, params (string column, object value)[] cells)
        {
            // Assumes the grid is bound through a BindingSource over a DataView; any other
            // DataSource throws on the cast.
            var rows = ((BindingSource)grid.DataSource).List.Cast<DataRowView>();
            // During an add, the BindingSource list holds a pending row with IsNew set. Without
            // one, for example while modifying, the current row is written instead.
            var row = rows.FirstOrDefault(r => r.IsNew) ?? (DataRowView)((BindingSource)grid.DataSource).Current;
            // Writes go to the DataRowView, not to the grid cells, so no cell edit has to be
            // started or committed.
            foreach (var (column, value) in cells) row[column] = value;
            return row;
        }

        /// <summary>
        /// Adds a waiter, checks the saved name, encrypted password and rights rows, then deletes
        /// the waiter again.
        /// </summary>
        [Fact]
        public void WaiterIsAddedWithAnEncryptedPasswordAndMenuRights()
        {
            // This screen's tool bar is the older control, whose captions are Adauga, Salveaza and
            // Sterge rather than Adaug, Salvez and Sterg.
            var form = Show(new Form_ConfigurareOspatari());
            var bar = Field<ControlLibrary2015.UserControlsOld.AMSControlEx_Old>(form, "amsControlEx_Operatori");
            Click(bar, "Adauga");
            Type(Field<DataGridView>(form, "extendedDataGridView_Ospatari"), ("USERNAME", "ana"), ("NUME", "Ana Pop"));
            // Both password boxes must match. The empty messages list checked after the save shows
            // no complaint was raised.
            Field<TextBox>(form, "txt_ParolaNoua").Text = "1234";
            Field<TextBox>(form, "txt_RepetaParola").Text = "1234";
            Click(bar, "Salveaza");
            Assert.Empty(messages);
            // The key is read from a private static field so the expected ciphertext can be
            // computed in the same way the screen computes it.
            string secret = (string)typeof(globalShare).GetField("passSecret", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            // The stored password is "#" followed by the AES text of "1234".
            Assert.Equal("Ana Pop|#" + ControlLibrary2015.EncryptionHelper.EncryptStringAES("1234", secret),
                db.Scalar("select nume || '|' || parola from ospatari where username = 'ana'"));
            // One rights row per menu item built in the constructor. Configurare is expected with
            // adauga 0 and each sub-item with adauga 1.
            Assert.Equal("toolStripMenuItem_Configurare 1 0,toolStripMenuItem_Ospatari 1 1,toolStripMenuItem_Mese 1 1,toolStripMenuItem_Tichete 1 1,toolStripMenuItem_ConfigurareRapoarte 1 1", db.Scalar("select list(trim(d.meniu) || ' ' || d.acces || ' ' || d.adauga) from ospatari_drepturi d join ospatari o on o.cod = d.cod_ospatar where o.username = 'ana'"));
            // Deleted from the tool bar (the question answered Da).
            var users = Field<DataGridView>(form, "extendedDataGridView_Ospatari");
            // Moving CurrentCell onto ana's row selects the row that Sterge deletes. Single throws
            // if ana is missing or appears twice.
            users.CurrentCell = users.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["USERNAME"].Equals("ana")).Cells["usernameColumn"];
            Click(bar, "Sterge");
            Assert.Empty(errors);
            // The confirmation was answered Yes by the timer, so the count drops to zero.
            Assert.Equal(0L, db.Scalar("select count(*) from ospatari where username = 'ana'"));
        }

        [Fact]
        public void MealVoucherTypeIsAddedFromTheTichetesScreen()
        {
            // Voucher types are entered through the grid's own edit helper rather than through
            // Type.
            var form = Show(new Form_Tichete());
            var bar = Field<AMSControlEx>(form, "amsControlEx1");
            var grid = Field<DataGridView>(form, "extendedDataGridView1");
            Click(bar, "Adaug");
            Edit(grid, "dENUMIREDataGridViewTextBoxColumn", "Ticket Restaurant");
            Edit(grid, "vALOARENOMINALADataGridViewTextBoxColumn", "15.5");
            Click(bar, "Salvez");
            // Id 1 assumes the voucher table starts empty. The "15.5" typed in is read back with
            // two decimals.
            Assert.Equal("Ticket Restaurant|15.50", db.Scalar("select denumire || '|' || valoare from tichete where id = 1"));
        }

        [Fact]
        public void TableIsAddedInItsAreaAndGetsItsWaiters()
        {
            // Area 11 and its one table, at y 120, give the new table a known area and a known
            // lowest position.
            db.Execute("insert into locatii(cod, nume, tip) values (11, 'Salon', 0)");
            db.Execute("insert into mese(cod, denumire, nr_scaune, cod_locatie, x, y) values (70, 'Bar', 2, 11, 0, 120)");
            var form = Show(new PubLine.Forms.Form_Mese());
            var bar = Field<AMSControlEx>(form, "amsControlEx1");
            Click(bar, "Adaug");
            // COD_LOCATIE places the new table in area 11. NR_SCAUNE is passed as a short,
            // matching the bound column.
            Type(Field<DataGridView>(form, "extendedDataGridView_Mese"), ("DENUMIRE", "Masa Test"), ("NR_SCAUNE", (short)4), ("COD_LOCATIE", 11));
            Click(bar, "Salvez");
            // Below the lowest table of its area.
            Assert.Equal("4|11|0|180", db.Scalar("select nr_scaune || '|' || cod_locatie || '|' || x || '|' || y from mese where denumire = 'Masa Test'"));

            string cod = db.Scalar("select cod from mese where denumire = 'Masa Test'").ToString();
            // The waiters screen is opened for the code the new table was given on save.
            var waiters = Show(new PubLine.Forms.Form_MeseOspatari(cod));
            // ADMIN's tick clicked in the grid.
            var grid = Field<DataGridView>(waiters, "extendedDataGridView1");
            // Column1 is the tick column on ADMIN's row.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["uSERNAMEDataGridViewTextBoxColumn"].Value.ToString() == "ADMIN").Cells["Column1"];
            // Typing into the editing cell and marking it dirty does what a user's click does,
            // without sending mouse input.
            grid.BeginEdit(true);
            ((IDataGridViewEditingCell)grid.CurrentCell).EditingCellFormattedValue = true;
            grid.NotifyCurrentCellDirty(true);
            // Accept clicked: the grid loses the focus first.
            waiters.ActiveControl = Field<Control>(waiters, "vistaButton_Accept");
            Call(waiters, "vistaButton_Accept_Click", null, EventArgs.Empty);
            // Only ADMIN was ticked, so exactly one pair is expected. Its waiter code is ADMIN's
            // Cod "0".
            Assert.Equal(cod + "|0", db.Scalar("select list(cod_masa || '|' || cod_ospatar) from mese_ospatari"));
        }

        [Fact]
        public void TableMapAddsATableBelowTheOthersAndSavesMovedTiles()
        {
            db.Execute("insert into locatii(cod, nume, tip) values (21, 'Terasa', 0)");
            // Saved as the Mese screen saves it, with no size.
            db.Execute("insert into mese(cod, denumire, nr_scaune, cod_locatie, x, y) values (60, 'Masa 60', 4, 21, 0, 60)");
            // The table map screen works on one area at a time.
            var form = Show(new PubLine.Forms.Form_MesePozitii());
            // Clicking the radio button tagged 21 selects the Terasa area.
            Field<FlowLayoutPanel>(form, "flowLayoutPanel_Locatii").Controls.Cast<RadioButton>().Single(b => b.Tag.Equals(21)).PerformClick();
            Call(form, "vistaButton_AdaugaMasa_Click", null, EventArgs.Empty);
            // The new table: named after its code, x = code + 10, below the lowest tile (60 + 60).
            Assert.Equal(1L, db.Scalar("select count(*) from mese where cod_locatie = 21 and cod <> 60 and denumire = 'Masa ' || cod and x = cod + 10 and y = 120"));
            var tile = Field<Panel>(form, "panel_Mese").Controls.OfType<PubLine.UserControls.VistaButtonMasa>().Single(b => b.Masa.Cod == 60);
            tile.Location = new System.Drawing.Point(200, 30);
            Call(form, "vistaButton1_Click", null, EventArgs.Empty);
            Assert.Empty(messages);
            // The moved tile's new location is saved. The width and height come from the tile,
            // since the row was inserted without a size.
            Assert.Equal("200|30|150|60", db.Scalar("select x || '|' || y || '|' || width || '|' || height from mese where cod = 60"));
        }

        [Fact]
        public void ServiceAreaIsAddedAndAnEmptyNameIsRefusedOnEdit()
        {
            // The 0 argument matches the tip = 0 that the first assertion checks on the saved
            // area.
            var form = Show(new PubLine.Forms.Form_Locatii(0));
            var bar = Field<AMSControlEx>(form, "amsControlEx1");
            var grid = Field<DataGridView>(form, "extendedDataGridView1");
            Click(bar, "Adaug");
            Type(grid, ("NUME", "Terasa Test"));
            Click(bar, "Salvez");
            Assert.Equal(1L, db.Scalar("select count(*) from locatii where nume = 'Terasa Test' and tip = 0"));
            // Modific edits the current row, so Type writes the empty name into the area just
            // saved.
            Click(bar, "Modific");
            Type(grid, ("NUME", ""));
            Click(bar, "Salvez");
            Assert.Contains(messages, m => m.Trim() == "Completati numele");
            // The save is refused: the old name is still stored.
            Assert.Equal(1L, db.Scalar("select count(*) from locatii where nume = 'Terasa Test'"));
            // The area added in this sitting is deleted (the question answered Da).
            Click(bar, "Renunt");
            Click(bar, "Sterg");
            Assert.Empty(errors);
            Assert.Equal(0L, db.Scalar("select count(*) from locatii where nume = 'Terasa Test'"));
        }

        [Fact]
        public void ArticleGroupGetsTheManagementUnitChosen()
        {
            // One management unit and one group, so the screen has exactly these to show.
            db.Execute("insert into gestiuni_setari(cod_gestiune, denumire_gestiune) values ('G79', 'Bar')");
            db.Execute("insert into articole_grupe(cod, denumire, prioritate) values ('1', 'Bauturi', '0001')");
            var form = Show(new Form_Grupe());
            var bar = Field<ControlLibrary2015.UserControlsOld.AMSControlEx_Old>(form, "amsControlEx1");
            Click(bar, "Modifica");
            var units = Field<BindingSource>(form, "gESTIUNISETARIBindingSource");
            // Moving the unit binding source's position is what choosing from its list does.
            // FindIndex gives -1 if G79 is missing.
            units.Position = units.List.Cast<DataRowView>().ToList().FindIndex(r => r["COD_GESTIUNE"].ToString() == "G79");
            Click(bar, "Salveaza");
            // The group keeps both the code and the name of the chosen unit.
            Assert.Equal("G79|Bar", db.Scalar("select cod_gestiune || '|' || denumire_gestiune from articole_grupe where cod = '1'"));
        }

        [Fact]
        public void KitchenNoteTypedForAGroupIsSavedAndOffered()
        {
            // The group code "02" passed here is the cod_grupa that the saved link is checked
            // under.
            var form = Show(new PubLine.Forms.Form_Specificatii("02", "MANCARE"));
            var grid = Field<DataGridView>(form, "extendedDataGridView_Specificatii");
            Click(Field<AMSControlEx>(form, "amsControlEx_Specificatii"), "Adaug");
            grid.BeginEdit(true);
            // Text is typed into the grid's editing control, as a user would; Salvez then has to
            // commit it.
            grid.EditingControl.Text = "fara ceapa";
            Click(Field<AMSControlEx>(form, "amsControlEx_Specificatii"), "Salvez");
            Assert.Empty(errors);
            // The saved note's name is also copied into the group link row.
            Assert.Equal("fara ceapa|fara ceapa", db.Scalar("select s.denumire || '|' || g.denumire_specificatie from specificatii s join grupe_specificatii g on g.id_specificatie = s.id where g.cod_grupa = '02'"));
        }

        [Fact]
        public void KitchenPrinterChosenForAManagementUnitIsSaved()
        {
            db.Execute("insert into gestiuni_setari(cod_gestiune, denumire_gestiune) values ('G78', 'Bucatarie')");
            var form = Show(new PubLine.Forms.Form_Gestiuni());
            var bar = Field<AMSControlEx>(form, "amsControlEx1");
            var grid = Field<DataGridView>(form, "extendedDataGridView_Gestiuni");
            // Selecting the printer cell of G78's row before Modific makes that row the one
            // edited.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["COD_GESTIUNE"].Equals("G78")).Cells["iMPRIMANTADataGridViewTextBoxColumn"];
            Click(bar, "Modific");
            grid.BeginEdit(true);
            var combo = (ComboBox)grid.EditingControl;
            // FindStringExact returns -1 when no item is "PDF", and that would clear the
            // selection.
            combo.SelectedIndex = combo.FindStringExact("PDF");
            Click(bar, "Salvez");
            Assert.Empty(errors);
            Assert.Equal("PDF", db.Scalar("select imprimanta from gestiuni_setari where cod_gestiune = 'G78'"));
        }

        [Fact]
        public void RoomTypeIsAddedWithItsStandardRate()
        {
            var form = Show(new PubLine.Forms.Form_Tarife());
            var bar = Field<AMSControlEx>(form, "amsControlEx_TipuriCamere");
            Click(bar, "Adaug");
            Type(Field<DataGridView>(form, "extendedDataGridView_TipuriCamere"), ("DENUMIRE", "Dubla"), ("NR_PERSOANE", 2));
            Click(bar, "Salvez");
            Assert.Empty(errors);
            // Saving a room type also creates a STANDARD rate row for it, which the join finds.
            Assert.Equal("Dubla|2|STANDARD|Nu conteaza|1", db.Scalar("select c.denumire || '|' || c.nr_persoane || '|' || t.denumire || '|' || t.zi || '|' || t.nr_nopti from camere_tipuri c join tarife t on t.cod_tip_camera = c.cod"));
        }

        [Fact]
        public void MenuIsSavedAndGetsAComponentLine()
        {
            // Ciorba is the only article, so it is the one that a new menu line is expected to
            // take.
            db.Execute("insert into gestiuni_setari(cod_gestiune, denumire_gestiune) values ('G80', 'Bucatarie')");
            db.Execute("insert into articole(cod, denumire, um, tva, pret, pret_tva, cod_gestiune, denumire_gestiune, stoc) values ('A80', 'Ciorba', 'buc', 9, 10, 10.9, 'G80', 'Bucatarie', 5)");
            var form = Show(new PubLine.Forms.Form_Meniuri());
            var menus = Field<AMSControlEx>(form, "amsControlEx_Meniuri");
            Click(menus, "Adaug");
            Edit(Field<DataGridView>(form, "extendedDataGridView_Meniuri"), "denumireDataGridViewTextBoxColumn", "Meniul zilei");
            Click(menus, "Salvez");
            var lines = Field<AMSControlEx>(form, "amsControlEx_MeniuriDetalii");
            Click(lines, "Adaug");
            // Adaug on the lines bar creates exactly one pending line for the menu just saved.
            Assert.Single(Field<BindingSource>(form, "meniuridetaliiBindingSource").List);
            Click(lines, "Salvez");
            Assert.Empty(errors);
            // The line takes the article's code and unit, with quantity 1. The menu's price with
            // VAT becomes 10.90, the article's 10.9 for a quantity of 1.
            Assert.Equal("Meniul zilei|A80|G80|1.000|10.90", db.Scalar("select m.denumire || '|' || d.cod_articol || '|' || d.cod_gestiune || '|' || d.cantitate || '|' || m.pret_tva from meniuri m join meniuri_detalii d on d.id_meniu = m.id"));
            // Opened again, the screen shows the menu saved and its line.
            form = Show(new PubLine.Forms.Form_Meniuri());
            // The reopened screen reloads from the database, so one line here shows that the line
            // was stored under the menu.
            Assert.Single(Field<BindingSource>(form, "meniuridetaliiBindingSource").List);
        }

        [Fact]
        public void ClientIsPutOnTheBlackList()
        {
            db.Execute("insert into clienti(cod, denumire) values ('C82', 'CLIENT TEST')");
            var form = Show(new PubLine.Forms.Form_BlackList());
            var bar = Field<AMSControlEx>(form, "draderexControlEx_BlackList");
            var grid = Field<DataGridView>(form, "extendedDataGridView_BlackList");
            Click(bar, "Adaug");
            Edit(grid, "cODDataGridViewTextBoxColumn", "C82");
            Edit(grid, "iNFSUPLDataGridViewTextBoxColumn", "neplata");
            Click(bar, "Salvez");
            Assert.Empty(errors);
            Assert.Equal("C82|neplata", db.Scalar("select cod || '|' || inf_supl from clienti_black_list"));
            // The clients screen's test starts with no client.
            db.Execute("delete from clienti_black_list");
            db.Execute("delete from clienti where cod = 'C82'");
        }

        [Fact]
        public void ClientIsAddedFromTheClientsScreen()
        {
            // The SAGA firm the program signs into (a copy of the stand-in's database).
            string saga = System.IO.Path.Combine(TestDatabase.Root, "out", "TestData", "Saga");
            // The firm's database is copied to a fixed path under the output folder, overwriting
            // any copy left by an earlier run.
            System.IO.Directory.CreateDirectory(saga);
            System.IO.File.Copy(System.IO.Path.Combine(TestDatabase.Root, "out", "SagaSeed", "CONT_BAZA.FDB"), System.IO.Path.Combine(saga, "CONT_BAZA.FDB"), true);
            // Settings are loaded before the firm object is built from host/port:path.
            ConfigGlobal.Load();
            globalShare.firmaSaga = new BaseLine.Classes.SAGA.FirmaSAGA("", 1, "127.0.0.1/3060:" + saga);
            var form = Show(new Form_Terti());
            var bar = Field<AMSControlEx>(form, "amsControlEx_Clienti");
            Click(bar, "Adaug");
            Type(Field<DataGridView>(form, "extendedDataGridView_Clienti"), ("DENUMIRE", "Client Nou"));
            Click(bar, "Salvez");
            Assert.Empty(errors);
            // The name typed as "Client Nou" is stored upper-cased.
            Assert.Equal("CLIENT NOU", db.Scalar("select denumire from clienti"));
            // Deleted from the tool bar (the question answered Yes).
            Click(bar, "Sterg");
            Assert.Empty(errors);
            Assert.Equal(0L, db.Scalar("select count(*) from clienti"));
        }

        [Fact]
        public void WithTheSagaFirmUnreachableANewClientRowOpensWithoutACode()
        {
            // The firm's folder holds no CONT_BAZA.FDB.
            ConfigGlobal.Load();
            // The SagaLipsa folder is never created, so connecting to the firm's database fails
            // when Adaug asks it for a code.
            globalShare.firmaSaga = new BaseLine.Classes.SAGA.FirmaSAGA("", 1, "127.0.0.1/3060:" + System.IO.Path.Combine(TestDatabase.Root, "out", "TestData", "SagaLipsa"));
            var form = Show(new Form_Terti());
            Click(Field<AMSControlEx>(form, "amsControlEx_Clienti"), "Adaug");
            // The failure is reported in a message box instead of being thrown.
            Assert.Empty(errors);
            // The connection's failure is shown; the new row's code comes at the save.
            Assert.Contains(messages, m => m.StartsWith("ConnectionString:"));
        }
    }
}
