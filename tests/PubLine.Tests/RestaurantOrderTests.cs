/*
 * Drives the restaurant screens through reflection against one catalogue database that every test
 * in the class shares. Each test gets a new instance of the class, so each test starts with a
 * fresh message list. The constructor signs in the way the program does, empties the orders and
 * reservations, and starts a 100 ms timer. That timer answers every open message box with
 * raspunsCasuta, records its text, and validates, without printing, any order-validation window.
 * The tests call private handlers by name, so the screens run their own code, and then assert on
 * the database rows, the screens' fields and the recorded messages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseLine.Classes;
using PubLine.Classes;
using PubLine.Forms;
using Xunit;
using static PubLine.Tests.Reflect;

namespace PubLine.Tests
{
    /// <summary>
    /// The restaurant jobs from the table map to the served order: the map and its reservations,
    /// the waiter report, and the order screen opened on a free table the way the map opens it
    /// (articles, menus, quantities, deletes, storno, specifications, validation, serving).
    /// </summary>
    public class RestaurantOrderTests : IClassFixture<RestaurantOrderTests.Catalogue>, IDisposable
    {
        /// <summary>The catalogue the screens read: one area with two tables, a bar and a kitchen, four articles, a menu.</summary>
        public class Catalogue : TestDatabase
        {
            /// <summary>
            /// Runs once per test class on the database named "data". The listed order puts the
            /// area, the stores and the groups in before the rows that carry their codes. Prices
            /// matter to the menu test: the menu costs 35 while its soup and pizza cost 15 + 25 =
            /// 40.
            /// </summary>
            public Catalogue() : base("data")
            {
                foreach (string sql in new[]
                {
                    "insert into locatii (cod, nume, tip) values (1, 'TERASA', 0)",
                    "insert into mese (cod, nr_scaune, cod_locatie, denumire, x, y, width, height) values (1, 4, 1, 'MASA 1', 20, 20, 120, 100)",
                    "insert into mese (cod, nr_scaune, cod_locatie, denumire, x, y, width, height) values (2, 4, 1, 'MASA 2', 200, 20, 120, 100)",
                    "insert into gestiuni_setari (cod_gestiune, denumire_gestiune, imprimanta) values ('BAR', 'BAR', '')",
                    "insert into gestiuni_setari (cod_gestiune, denumire_gestiune, imprimanta) values ('BUC', 'BUCATARIE', '')",
                    "insert into articole_grupe (cod, denumire, prioritate) values ('01', 'BAUTURI', '0001')",
                    "insert into articole_grupe (cod, denumire, prioritate) values ('02', 'MANCARE', '0002')",
                    Articol("100", "BERE URSUS", "01", 19, 8.4034m, 10m, "5941234567890", 50, "BAR", 0),
                    Articol("101", "APA PLATA", "01", 19, 5.042m, 6m, "5949000000017", 40, "BAR", 0),
                    Articol("200", "PIZZA MARGHERITA", "02", 9, 22.9358m, 25m, "NULL", 0, "BUC", 1),
                    Articol("201", "CIORBA", "02", 9, 13.7615m, 15m, "NULL", 0, "BUC", 1),
                    "insert into meniuri (id, denumire, discount, pret_tva) values (1, 'MENIU ZILEI', 0, 35)",
                    "insert into meniuri_detalii (id, id_meniu, cod_articol, denumire_articol, cod_gestiune, denumire_gestiune, cantitate) values (1, 1, '201', 'CIORBA', 'BUC', 'BUCATARIE', 1)",
                    "insert into meniuri_detalii (id, id_meniu, cod_articol, denumire_articol, cod_gestiune, denumire_gestiune, cantitate) values (2, 1, '200', 'PIZZA MARGHERITA', 'BUC', 'BUCATARIE', 1)",
                })
                    Execute(sql);
            }

            /// <summary>
            /// Formats both prices with the invariant culture, so 8.4034m is written as 8.4034 and
            /// never 8,4034 under the ro-RO culture that other fixtures set. codBare goes in
            /// without quotes, so "NULL" stores no barcode and the digit strings go in as numeric
            /// literals.
            /// </summary>
            private static string Articol(string cod, string denumire, string grupa, int tva, decimal pret, decimal pretTva, string codBare, int stoc, string gestiune, int nestocat)
                => "insert into articole (cod, denumire, um, tip, den_tip, cod_grupa, tva, pret, pret_tva, cod_bare, stoc, cod_gestiune, denumire_gestiune, cont_ven, nestocat) values ('" +
                   cod + "', '" + denumire + "', 'BUC', '01', 'Marfuri', '" + grupa + "', " + tva + ", " + pret.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " +
                   pretTva.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + codBare + ", " + stoc + ", '" + gestiune + "', '" + gestiune + "', '707', " + nestocat + ")";
        }

        private readonly Catalogue db;
        /// <summary>
        /// Holds the text of each message box the timer answered, in the order the boxes appeared.
        /// </summary>
        private readonly List<string> mesaje = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, and it keeps ticking inside the message
        /// loop of a modal dialog. That is how a handler under test that opens a box with
        /// ShowDialog gets it answered and returns.
        /// </summary>
        private readonly Timer raspuns = new Timer { Interval = 100 };
        /// <summary>
        /// The answer given to every message box, Yes by default. A test sets it before the action
        /// whose question it wants declined.
        /// </summary>
        private DialogResult raspunsCasuta = DialogResult.Yes;
        /// <summary>
        /// The order screen opened last; Dispose disposes it.
        /// </summary>
        private Form_RESTAURANT form;

        public RestaurantOrderTests(Catalogue db)
        {
            this.db = db;
            db.UseForProgram();
            // What signing in loads: the configuration (and the firm) and the user.
            ConfigGlobal.Load();
            // Reservation, report and order tests need a signed-in user; an administrator is used
            // here.
            globalShare.currentUser = new User(TipUser.Administrator) { Cod = "0", Denumire = "Administrator" };
            raspuns.Tick += (s, e) =>
            {
                // Takes a snapshot with ToList, because closing a box changes
                // Application.OpenForms while the loop runs.
                foreach (Form box in Application.OpenForms.OfType<BaseLine.Forms.Form_MessageBox>().ToList())
                {
                    // Searches recursively for label_Message and joins the text of every match
                    // with spaces; the tests match that joined text with Contains or StartsWith.
                    mesaje.Add(string.Join(" ", box.Controls.Find("label_Message", true).Select(c => c.Text)));
                    // Setting DialogResult on a modal form closes it, so the blocked ShowDialog
                    // call returns this answer.
                    box.DialogResult = raspunsCasuta;
                }
                // Leaving a table with unsent lines: "Valideaza comanda" (without printing).
                foreach (Form_ValideazaComanda validare in Application.OpenForms.OfType<Form_ValideazaComanda>().ToList())
                    Click(validare, "vistaButton_ValideazaFaraTiparire_Click");
            };
            raspuns.Start();
            // Lines are deleted before their orders; reservations are deleted too, so each test
            // sees only the rows it adds itself.
            db.Execute("delete from comenzi_detalii");
            db.Execute("delete from comenzi");
            db.Execute("delete from mese_rezervari");
        }

        /// <summary>
        /// Looks the field up on the runtime type only, so a private field declared on a base class
        /// is not found; a wrong name ends in a NullReferenceException.
        /// </summary>
        private static T Field<T>(object target, string name)
            => (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);

        private static void SetField(object target, string name, object value)
            => target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(target, value);

        /// <summary>
        /// Returns the first column of the first row, read through the shared fixture.
        /// </summary>
        private object Scalar(string sql) => db.Scalar(sql);

        /// <summary>The order screen as the table map opens it on table 1, free or with its order.</summary>
        private Form_RESTAURANT OpenTable(int idComanda = -1)
        {
            // IdComanda -1 is the value the map gives a table without an order (the first test
            // asserts it). Show rather than ShowDialog lets the test keep driving the screen.
            form = new Form_RESTAURANT(new Masa { Cod = 1, IdComanda = idComanda, CodLocatie = 1, DenumireLocatie = "TERASA" }) { WindowState = FormWindowState.Maximized };
            form.Show();
            return form;
        }

        private void Scan(string text)
        {
            // Runs the same search the screen runs for typed or scanned text; the tests use it
            // with barcodes.
            Field<RichTextBox>(form, "richTextBox_Cauta").Text = text;
            Call(form, "CautaArticol");
        }

        private void SelectLine(string denumire)
        {
            // Moves the grid's current row to the first order line with that article name, because
            // modify, delete, storno and the notes buttons act on the current line.
            var detalii = Field<BindingSource>(form, "comenziDetaliiBindingSource");
            detalii.Position = detalii.Find("denumire_articol", denumire);
        }

        /// <summary>
        /// Calls a handler of the order screen with a null sender and empty event arguments, as a
        /// button press would.
        /// </summary>
        private void Click(string handler) => Call(form, handler, null, EventArgs.Empty);

        [Fact]
        public void TheTableMapDrawsTheAreaTablesAndWarnsOfANearReservationOnAFreeTable()
        {
            // The reservation starts 30 minutes from now and ends after 90, so table 1 is free now
            // but reserved soon.
            db.Execute("insert into mese_rezervari (id, cod_masa, data_i, data_sf, denumire_client, explicatii) values " +
                       "(1, 1, dateadd(30 minute to current_timestamp), dateadd(90 minute to current_timestamp), 'POPESCU ION', '')");
            using (var harta = new Form_AlegeMasa())
            {
                // Draws area "1", TERASA, the same way the map does when that area is picked.
                Call(harta, "AfiseazaMese", "1", "TERASA");

                var mese = Field<Panel>(harta, "panel_Mese").Controls.OfType<PubLine.UserControls.VistaButtonMasa>().ToList();
                Assert.Equal(new[] { "MASA 1", "MASA 2" }, mese.Select(m => m.Masa.Denumire));
                Assert.All(mese, m => Assert.Equal(-1, m.Masa.IdComanda));

                // Declines the warning, so the table is not opened, and the test checks that no
                // order screen appears.
                raspunsCasuta = DialogResult.No;
                // Sets the last table button to table 1, as if it had been tapped, before
                // choosing.
                SetField(harta, "_lastMasa", mese[0]);
                Call(harta, "AlegeMasa");

                Assert.Single(mesaje, m => m.Contains("Masa este rezervata de dnul/dna POPESCU ION"));
                Assert.Empty(Application.OpenForms.OfType<Form_RESTAURANT>());
            }
        }

        [Fact]
        public void AReservationTypedInTheHourlyListIsSavedAndAnEndBeforeTheStartIsRefused()
        {
            // A one-table list with the same columns the reservations control reads.
            var mese = new DataTable();
            mese.Columns.Add("cod"); mese.Columns.Add("denumire");
            mese.Rows.Add("1", "MASA 1");
            using (var rezervari = new UserControl_Rezervari(mese))
            {
                // Picks noon of tomorrow. The list still holds 24 rows, and row 20 starts at 20:00
                // (asserted below), so the rows are the hours of the picked day counted from
                // midnight.
                Field<DateTimePicker>(rezervari, "dateTimePicker1").Value = DateTime.Today.AddDays(1).AddHours(12);
                Call(rezervari, "RefreshRezervationList");
                var ams = Field<ControlLibrary2005.UserControls.AMSControlEx>(rezervari, "amsControlEx1");
                var lista = Field<BindingSource>(rezervari, "meseRezervariBindingSource");
                Assert.Equal(24, lista.Count);

                // Opens the 20:00 row for editing.
                lista.Position = 20;
                ams.StartEdit();
                var rand = (DataRowView)lista.Current;
                // An end equal to its start is refused with the message, and nothing is written.
                rand["data_sf"] = rand["data_i"];
                ams.SaveRow();
                Assert.Single(mesaje, m => m.Contains("Nu puteti pune ora de plecare inaintea orei de sosire!"));

                // With the end two hours after the start and a client named, the save goes through
                // and one reservation exists.
                rand["data_sf"] = ((DateTime)rand["data_i"]).AddHours(2);
                rand["denumire_client"] = "POPESCU ION";
                ams.SaveRow();

                Assert.Equal("POPESCU ION", Scalar("select denumire_client from mese_rezervari").ToString());
                Assert.Equal(DateTime.Today.AddDays(1).AddHours(20), (DateTime)Scalar("select data_i from mese_rezervari"));

                // Typed in the grid: a client, then a departure without its colon, and Salvez.
                using (var popup = new Form())
                {
                    popup.Controls.Add(rezervari);
                    popup.Show();
                    var grid = Field<DataGridView>(rezervari, "extendedDataGridView_Rezervari");
                    // Row 21 is the 21:00 hour, which has no reservation yet.
                    lista.Position = 21;
                    AdministrationTests.Click(ams, "Modific");
                    grid.CurrentCell = grid.Rows[21].Cells["denumireClientDataGridViewTextBoxColumn"];
                    grid.EditingControl.Text = "IONESCU";
                    grid.CurrentCell = grid.Rows[21].Cells["datasfDataGridViewTextBoxColumn"];
                    // "1100" without its colon; after Salvez the row is expected to stay in edit,
                    // with no new reservation row.
                    grid.EditingControl.Text = "1100";
                    AdministrationTests.Click(ams, "Salvez");

                    // The hour is not taken and the row stays in edit; the list keeps its rows.
                    Assert.True(grid.IsCurrentCellInEditMode);
                    Assert.Equal(lista.Count, grid.Rows.Count);
                    AdministrationTests.Click(ams, "Renunt");
                    // After Renunt the current cell moves away to row 3; the database still holds
                    // only the 20:00 reservation.
                    grid.CurrentCell = grid.Rows[3].Cells["denumireClientDataGridViewTextBoxColumn"];
                    Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from mese_rezervari")));
                    // The control is taken off the popup first, so disposing the popup does not
                    // dispose it as a child; the outer using disposes it.
                    popup.Controls.Remove(rezervari);
                }
            }
        }

        [Fact]
        public void TheWaiterReportWarnsOfOpenOrdersOfThePeriod()
        {
            // One open order (state 'D') of the current day, total 55, which the report must
            // announce.
            db.Execute("insert into comenzi (id, nr_comanda, nr_factura, data_comanda, valoare, valoare_tva, total, cod_ospatar, cod_masa, stare_comanda, cod_client, denumire_client) " +
                       "values (1, 1, '', current_timestamp, 46.22, 8.78, 55, 0, 1, 'D', '', '')");
            using (var raport = new Form_RaportIncasariOspatari())
            {
                raport.Show();
                Click(raport, "vistaButton_PrintRaportOspatari_Click");

                // The amount comes back formatted with two decimals, 55 as "55.00 RON".
                Assert.Single(mesaje, m => m.Contains("Exista bonuri deschise in valoare de 55.00 RON!"));
                // The report opens as a separate form, so the test closes it itself.
                Form formRaport = Application.OpenForms.OfType<BaseLine.Forms.Form_Raport>().Single();
                formRaport.Close();
            }
        }

        /// <summary>
        /// Same as the instance Click, for any target form or control.
        /// </summary>
        private static void Click(object target, string handler) => Call(target, handler, null, EventArgs.Empty);

        [Fact]
        public void ARoomServiceListShowsOnlyCheckedInGuestsAndFiltersByRoom()
        {
            // Two checked-in stays in rooms 11 and 12, plus a checked-out stay in room 12 that the
            // list must leave out: 3 stays, 2 listed.
            db.Execute("insert into camere (cod, denumire, cod_tip, cod_locatie) values (11, 'CAMERA 11', NULL, NULL)");
            db.Execute("insert into camere (cod, denumire, cod_tip, cod_locatie) values (12, 'CAMERA 12', NULL, NULL)");
            db.Execute("insert into camere_rezervari (id, cod_camera, denumire_client, anulat, checked_in, checked_out) values (1, 11, 'IONESCU', 0, 1, 0)");
            db.Execute("insert into camere_rezervari (id, cod_camera, denumire_client, anulat, checked_in, checked_out) values (2, 12, 'GEORGESCU', 0, 1, 0)");
            db.Execute("insert into camere_rezervari (id, cod_camera, denumire_client, anulat, checked_in, checked_out) values (3, 12, 'PLECAT', 0, 1, 1)");
            try
            {
                using (var harta = new Form_AlegeMasa())
                {
                    Call(harta, "AfiseazaRoomService");
                    var lista = Field<BindingSource>(harta, "roomServiceBindingSource");
                    Assert.Equal(2, lista.Count);

                    // The room name followed by Enter filters the list down to the one guest still
                    // checked in to room 12.
                    Field<TextBox>(harta, "txt_SearchRoomService").Text = "CAMERA 12";
                    Call(harta, "txt_SearchListaRezervari_KeyDown", null, new KeyEventArgs(Keys.Enter));
                    Assert.Equal("GEORGESCU", ((DataRowView)lista.Current)["denumire_client"]);
                    Assert.Equal(1, lista.Count);
                }
            }
            finally
            {
                // The class fixture outlives the test, so the rooms and stays are removed even
                // when an assertion fails.
                db.Execute("delete from camere_rezervari");
                db.Execute("delete from camere");
            }
        }

        [Fact]
        public void AnOrderChangeRefreshesTheRoomServiceListShownOnTheMap()
        {
            db.Execute("insert into camere (cod, denumire, cod_tip, cod_locatie) values (11, 'CAMERA 11', NULL, NULL)");
            db.Execute("insert into camere_rezervari (id, cod_camera, denumire_client, anulat, checked_in, checked_out) values (1, 11, 'IONESCU', 0, 1, 0)");
            var harta = new Form_AlegeMasa();
            try
            {
                harta.Show();
                // The ROOM SERVICE area (code -2) chosen on the map.
                SetField(harta, "codLocatie", "-2");
                Call(harta, "AfiseazaRoomService");
                var lista = Field<BindingSource>(harta, "roomServiceBindingSource");
                // The stay has no order yet, so its id_comanda shows as -1.
                Assert.Equal(-1, Convert.ToInt32(((DataRowView)lista[0])["id_comanda"]));

                // A room-service order taken for the stay at another terminal (database event).
                db.Execute("insert into comenzi (id, nr_comanda, data_comanda, stare_comanda, cod_masa, id_rezervare, cod_ospatar, total) values (5, 1, current_timestamp, 'D', -2, 1, 0, 0)");
                DateTime end = DateTime.Now.AddSeconds(20);
                // Pumps the message queue every 20 ms for up to 20 seconds, so the refresh can run
                // on the UI thread; if it never comes, the assertion below reports the old -1.
                while (Convert.ToInt32(((DataRowView)lista[0])["id_comanda"]) != 5 && DateTime.Now < end)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }

                Assert.Equal(5, Convert.ToInt32(((DataRowView)lista[0])["id_comanda"]));
                Assert.True(Field<Panel>(harta, "panel_RoomService").Visible);
                Assert.False(Field<Panel>(harta, "panel_Mese").Visible);
            }
            finally
            {
                // Close on a shown modeless form also disposes it; the rooms go afterwards, as in
                // the previous test.
                harta.Close();
                db.Execute("delete from camere_rezervari");
                db.Execute("delete from camere");
            }
        }

        [Fact]
        public void AGroupShowsOnlyItsArticles()
        {
            OpenTable();
            // Button tag "02" is the MANCARE group. Checked is set before the click handler runs,
            // as a real tap does both.
            var mancare = Field<FlowLayoutPanel>(form, "flowLayoutPanel_Grupe").Controls.OfType<BaseLine.UserControls.VistaRadioButtonGrupa>().Single(b => b.Tag.ToString() == "02");
            mancare.Checked = true;
            Call(form, "radioBtnGrupa_Click", mancare, EventArgs.Empty);

            // Only the two kitchen articles, in name order: code 201 comes before 200.
            Assert.Equal(new[] { "CIORBA", "PIZZA MARGHERITA" }, Field<DataTable>(form, "dtArticole").Rows.Cast<DataRow>().Select(r => r["denumire"].ToString()));
        }

        [Fact]
        public void AScannedBarcodeOpensAnOrderOnTheFreeTableWithTheArticle()
        {
            OpenTable();
            // Scanning on a free table creates the order in state 'D' with one beer at its price
            // with VAT, 10, and shows no message box.
            Scan("5941234567890");

            Assert.Empty(mesaje);
            Assert.Equal("D", Scalar("select stare_comanda from comenzi where cod_masa = 1").ToString());
            Assert.Equal("BERE URSUS", Scalar("select denumire_articol from comenzi_detalii").ToString());
            Assert.Equal(10m, Convert.ToDecimal(Scalar("select total from comenzi")));

            // An unknown text only sets the status line; the order keeps its single line.
            Scan("ZZZ");
            Assert.Equal("Articolul cautat nu a fost gasit!", Field<ToolStripStatusLabel>(form, "toolStripStatusLabel_Info").Text);
            Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from comenzi_detalii")));
        }

        [Fact]
        public void TappingAnArticleTwiceAndAddingPutsTwoOnTheOrder()
        {
            OpenTable();
            var bere = Field<FlowLayoutPanel>(form, "flowLayoutPanel_Articole").Controls.OfType<VistaButtonArticol>().Single(b => b.Articol.Denumire == "BERE URSUS");
            for (int i = 0; i < 2; i++)
            {
                // The handler runs as after a left-button press, and the flag is set again before
                // each tap.
                SetField(form, "_leftMouseButtonPressed", true);
                Call(form, "radioBtnArticol_Click", bere, EventArgs.Empty);
            }
            // Two taps then Add give one line of quantity 2, for a total of 2 × 10 = 20.
            Click("vistaButton_AdaugaLaComanda_Click");

            Assert.Equal(2m, Convert.ToDecimal(Scalar("select cantitate from comenzi_detalii where cod_articol = '100'")));
            Assert.Equal(20m, Convert.ToDecimal(Scalar("select total from comenzi")));
        }

        [Fact]
        public void AMenuAddsItsArticlesAndADiscountDownToTheMenuPrice()
        {
            OpenTable();
            Scan("5941234567890");
            var taburi = Field<TabControl>(form, "customTabControl_GrupeGestiuni");
            taburi.SelectedTab = Field<TabPage>(form, "customTabPage_Meniuri");
            var meniu = Field<FlowLayoutPanel>(form, "flowLayoutPanel_Meniuri").Controls.OfType<VistaButtonArticol>().Single(b => b.Articol.Denumire == "MENIU ZILEI");
            // Adds the soup and the pizza (15 + 25 = 40) and a "DISCOUNT MENIU" line of 35 − 40 =
            // −5. The order comes to 10 (beer) + 40 − 5 = 45.
            Call(form, "vistaBtnMeniu_Click", meniu, EventArgs.Empty);

            Assert.Equal(-5m, Convert.ToDecimal(Scalar("select total from comenzi_detalii where denumire_articol = 'DISCOUNT MENIU'")));
            Assert.Equal(2, Convert.ToInt32(Scalar("select count(*) from comenzi_detalii where id_meniu = 1 and denumire_articol <> 'DISCOUNT MENIU'")));
            Assert.Equal(45m, Convert.ToDecimal(Scalar("select total from comenzi")));

            SelectLine("CIORBA");
            // A line that belongs to a menu cannot be changed on its own, and a message says so.
            Click("vistaButton_ModificaArticol_Click");
            Assert.Single(mesaje, m => m.StartsWith("Acest articol face parte dintr-un meniu!") && m.Contains("Nu poate fi modificat!"));
        }

        [Fact]
        public void PlusAndMinusChangeAnUnsentLineAndDeleteRemovesIt()
        {
            OpenTable();
            Scan("5941234567890");
            Scan("5949000000017");
            SelectLine("APA PLATA");
            // Plus on the water gives quantity 2: total 10 + 2 × 6 = 22. Deleting the beer, which
            // is still unsent, leaves 12.
            Click("vistaButton_AdaugaCantitate_Click");
            Assert.Equal(2m, Convert.ToDecimal(Scalar("select cantitate from comenzi_detalii where cod_articol = '101'")));
            Assert.Equal(22m, Convert.ToDecimal(Scalar("select total from comenzi")));

            SelectLine("BERE URSUS");
            Click("vistaButton_StergeArticol_Click");
            Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from comenzi_detalii where cod_articol = '100'")));
            Assert.Equal(12m, Convert.ToDecimal(Scalar("select total from comenzi")));
        }

        [Fact]
        public void ASentLineCannotChangeButIsCancelledAndTheOrderIsServed()
        {
            OpenTable();
            Scan("5941234567890");
            Scan("5949000000017");
            // Leaving the table raises the validation window, which the timer validates without
            // printing; both lines become comandat = 1.
            Click("vistaButton_Iesire_Click");
            Assert.Equal(2, Convert.ToInt32(Scalar("select count(*) from comenzi_detalii where comandat = 1")));
            // Reopens the table on its order, the way the map opens a taken table.
            OpenTable(Convert.ToInt32(Scalar("select id from comenzi")));

            SelectLine("APA PLATA");
            // A sent line cannot be deleted; only a storno is allowed.
            Click("vistaButton_StergeArticol_Click");
            Assert.Single(mesaje, m => m.Contains("deoarece a fost deja comandat"));

            // The storno is a cancelled line of quantity −1 for the water, so the total drops from
            // 16 to 10.
            Click("vistaButton_AnuleazaArticol_Click");
            Assert.Equal(-1m, Convert.ToDecimal(Scalar("select cantitate from comenzi_detalii where cod_articol = '101' and anulat = 1")));
            Assert.Equal(10m, Convert.ToDecimal(Scalar("select total from comenzi")));

            // Serving marks the remaining sent lines as served and writes the all-served text to
            // the status line.
            Click("vistaButton_ComandaServita_Click");
            Assert.Equal(1, Convert.ToInt32(Scalar("select servit from comenzi_detalii where cod_articol = '100'")));
            Assert.Equal("Toate articolele au fost servite! Puteti comanda alte articole, tipari nota de plata sau incasa comanda!", Field<ToolStripStatusLabel>(form, "toolStripStatusLabel_Info").Text);
        }

        [Fact]
        public void ServingBeforeTheOrderIsSentIsRefused()
        {
            OpenTable();
            Scan("5941234567890");
            // Nothing has been sent yet, so the screen asks for a firm order first and the line
            // keeps servit = 0.
            Click("vistaButton_ComandaServita_Click");

            Assert.Single(mesaje, m => m.Contains("trebuie sa efectuati in prealabil o Comanda ferma"));
            Assert.Equal(0, Convert.ToInt32(Scalar("select servit from comenzi_detalii")));
        }

        [Fact]
        public void KitchenSpecificationsAreSavedOnTheLine()
        {
            // As the table map opens it: a child of the main window, whose notes panel is hidden until asked for.
            var main = new Form { IsMdiContainer = true };
            main.Show();
            // The main window's bound controls have made its binding context long before.
            Assert.NotNull(main.BindingContext);
            form = new Form_RESTAURANT(new Masa { Cod = 1, IdComanda = -1, CodLocatie = 1, DenumireLocatie = "TERASA" }) { MdiParent = main };
            form.Show();
            // The order screen is disposed by the class's Dispose; this handler disposes the
            // parent along with it.
            form.Disposed += (s, e) => main.Dispose();
            Scan("5941234567890");
            Scan("5949000000017");
            SelectLine("BERE URSUS");
            Click("vistaButton_SpecificatiiMic_Click");
            var text = Field<Control>(form, "txt_SpecificatiiMic");
            text.Text = "FARA GHEATA";
            Click("vistaButton_AcceptSpecificatii_Click");
            SelectLine("APA PLATA");

            // Trim drops any padding around the stored note.
            Assert.Equal("FARA GHEATA", Scalar("select specificatii from comenzi_detalii where cod_articol = '100'").ToString().Trim());
            // The box shows the note of the line picked in the grid.
            Assert.Equal("", text.Text);
        }

        [Fact]
        public void QuickSpecificationOfTheGroupIsSavedOnAccept()
        {
            // Leaves group 01 with exactly one quick note, so Controls[0] is its button.
            db.Execute("delete from grupe_specificatii");
            db.Execute("insert into grupe_specificatii (cod_grupa, id_specificatie, denumire_specificatie) values ('01', 1, 'FARA GHEATA')");
            OpenTable();
            Scan("5941234567890");
            SelectLine("BERE URSUS");
            Click("vistaButton_SpecificatiiMic_Click");
            Call(form, "btnSpec_Click", Field<Control>(form, "flowLayoutPanel_Specificatii").Controls[0], EventArgs.Empty);
            Click("vistaButton_AcceptSpecificatii_Click");

            Assert.Equal("FARA GHEATA", Scalar("select specificatii from comenzi_detalii").ToString().Trim());
        }

        public void Dispose()
        {
            // Stops the message-box timer first, so no tick runs while the screen is disposed.
            raspuns.Dispose();
            form?.Dispose();
        }
    }
}
