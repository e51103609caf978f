/*
 * Drives the deliveries list and the order screen through their private handlers, called by name,
 * against a catalogue database emptied of orders, agents and clients before each test, then checks
 * the rows written. A WinForms timer polls every 100 ms for the program's message boxes, records
 * their text in mesaje and answers Yes, so modal questions do not block a test. The main window is
 * created but never shown, so an order screen the list opens stays a hidden MDI child. Deschisa
 * finds that child and runs its Load and Shown handlers before a test scans articles or presses
 * buttons. Dispose disposes every form the test opened, newest first, and clears the main window
 * reference.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseLine.Classes;
using PubLine.Classes;
using PubLine.Forms;
using Xunit;
using static PubLine.Tests.Reflect;
using static PubLine.Tests.OrderCloseTests;

namespace PubLine.Tests
{
    /// <summary>
    /// The order jobs from the deliveries list (new delivery, open, delivered, cash in) and the
    /// order screen's own (another order on the table, another waiter, leaving the table), each
    /// from the button the program shows.
    /// </summary>
    public class OrderJobsTests : IClassFixture<RestaurantOrderTests.Catalogue>, IDisposable
    {
        /// <summary>
        /// The class fixture shared by every test here; the constructor points the program at it
        /// and deletes the order, agent and client rows, so each test starts empty.
        /// </summary>
        private readonly TestDatabase db;
        /// <summary>
        /// Texts of the message boxes the timer answered; Livrari clears it, so assertions see only
        /// what followed the list being opened.
        /// </summary>
        private readonly List<string> mesaje = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks only from a running message loop, which a modal box's own
        /// loop provides, so it can answer a box while the code that showed it waits.
        /// </summary>
        private readonly Timer raspuns = new Timer { Interval = 100 };
        /// <summary>
        /// Every form a test opened, disposed newest first in Dispose.
        /// </summary>
        private readonly List<Form> forme = new List<Form>();
        /// <summary>
        /// Also stored in global.frmMain, where the order screens the list opens are looked for as
        /// MDI children.
        /// </summary>
        private readonly Form_MAIN main;

        /// <summary>
        /// The database is pointed at before the configuration loads and before Form_MAIN is built,
        /// so both read this fixture's tables.
        /// </summary>
        public OrderJobsTests(RestaurantOrderTests.Catalogue db)
        {
            this.db = db;
            db.UseForProgram();
            ConfigGlobal.Load();
            // The deliveries list opens the order screen in the main window, as the program does.
            global.frmMain = main = new Form_MAIN();
            // Screens read the current user from globalShare; an administrator with code "0" is
            // set so no test depends on a lesser role.
            globalShare.currentUser = new User(TipUser.Administrator) { Cod = "0", Denumire = "Administrator" };
            raspuns.Tick += (s, e) =>
            {
                // ToList copies the open boxes first, since answering one closes it and would
                // change Application.OpenForms during the loop.
                foreach (Form box in Application.OpenForms.OfType<BaseLine.Forms.Form_MessageBox>().ToList())
                {
                    // Joins the text of every control named label_Message, at any depth, into one
                    // entry per box.
                    mesaje.Add(string.Join(" ", box.Controls.Find("label_Message", true).Select(c => c.Text)));
                    // Setting DialogResult on a modal form closes it and returns Yes to the code
                    // that showed it.
                    box.DialogResult = DialogResult.Yes;
                }
            };
            raspuns.Start();
            // Payments and lines are emptied before their orders, and orders before the agents and
            // clients they name, so each table goes before those it may refer to.
            foreach (string t in new[] { "comenzi_incasari", "comenzi_detalii", "comenzi", "agenti", "clienti" })
                db.Execute("delete from " + t);
        }

        /// <summary>
        /// Null when the query finds no row; otherwise the value's text trimmed, so space-padded
        /// text columns compare equal to plain strings.
        /// </summary>
        private string Scalar(string sql) => db.Scalar(sql)?.ToString().Trim();

        /// <summary>
        /// Opens a fresh deliveries list, which reads the orders as they are now, and clears the
        /// messages so only those of the test's next steps remain.
        /// </summary>
        private Form_Livrari Livrari()
        {
            var form = new Form_Livrari();
            forme.Add(form);
            form.Show();
            mesaje.Clear();
            return form;
        }

        /// <summary>The order screen the deliveries list opened in the main window.</summary>
        private Form_RESTAURANT Deschisa()
        {
            // Single fails the test unless exactly one undisposed order screen is a child of the
            // main window, so screens closed earlier are passed over.
            var form = main.MdiChildren.OfType<Form_RESTAURANT>().Single(f => !f.IsDisposed);
            forme.Add(form);
            // The main window is not shown here (its first showing signs in), so its child stays
            // hidden: its Load and Shown are run as showing it would.
            Call(form, "Form_RESTAURANT_Load", null, EventArgs.Empty);
            Call(form, "Form_Restaurant_Shown", null, EventArgs.Empty);
            return form;
        }

        /// <summary>The row's action button in the deliveries list, on its first row.</summary>
        private static void ButonRand(Form_Livrari form)
        {
            // The column's index, not its name, goes into the event args, as a real click on the
            // cell would give.
            var coloana = Field<DataGridViewColumn>(form, "livreazaDataGridViewButtonColumn");
            // Row 0 is the first row the list shows; the tests using this have a single delivery
            // in it.
            Call(form, "extendedDataGridView_Livrari_CellClick", null, new DataGridViewCellEventArgs(coloana.Index, 0));
        }

        /// <summary>
        /// The list's current row, its stare column trimmed; this is the first row unless something
        /// moved the position.
        /// </summary>
        private static string Stare(Form_Livrari form) => ((DataRowView)Field<BindingSource>(form, "livrariBindingSource").Current)["stare"].ToString().Trim();

        /// <summary>
        /// Puts the code in the search box and runs the search as if it were entered, adding the
        /// matching article to the open order.
        /// </summary>
        private static void Scan(Form_RESTAURANT form, string text)
        {
            Field<RichTextBox>(form, "richTextBox_Cauta").Text = text;
            Call(form, "CautaArticol");
        }

        [Fact]
        public void ALoyaltyCardWithNoOpenDeliveryStartsANewDeliveryForItsClient()
        {
            // A client whose card number is 777, the text typed into the list's search box below.
            db.Execute("insert into clienti (cod, denumire, cod_fiscal, analitic, discount, adresa, cb_card) values ('00002', 'EXEMPLU SRL', 'RO87654321', '4111.00002', 0, 'Str. Lunga 5', 777)");
            var livrari = Livrari();
            var cautare = Field<TextBox>(livrari, "txt_Cautare");
            cautare.Text = "777";

            // Return runs the search as a card look-up; with no open delivery for the client the
            // program says so and starts a new order for it.
            Call(livrari, "txt_Cautare_KeyUp", cautare, new KeyEventArgs(Keys.Return));

            Assert.Contains(mesaje, m => m.Contains("Clientul EXEMPLU SRL nu are o comanda deschisa"));
            // The list is closed or hidden once it hands the client over to the order screen.
            Assert.True(livrari.IsDisposed || !livrari.Visible);
            var form = Deschisa();
            Scan(form, "5941234567890");
            // Table 0 marks a delivery rather than a seat; coalesce turns a missing value into
            // null so it still shows in the joined text. Expected: table 0, client 00002, its
            // name, open state D.
            Assert.Equal("0|00002|EXEMPLU SRL|D", Scalar("select coalesce(cod_masa, 'null') || '|' || coalesce(cod_client, 'null') || '|' || coalesce(denumire_client, 'null') || '|' || stare_comanda from comenzi"));
            Assert.Equal("BERE URSUS", Scalar("select denumire_articol from comenzi_detalii"));
        }

        [Fact]
        public void ADeliveryOnItsWayIsMarkedDeliveredOnlyOnceACourierTookIt()
        {
            db.Execute("insert into agenti (cod, denumire) values ('A1', 'CURIER UNU')");
            // Order 3 on table 0, then its lines set unserved and a courier set as having taken
            // it: the list shows it as in delivery.
            Comanda(db, 3, 0);
            db.Execute("update comenzi_detalii set servit = 0 where id_comanda = 3");
            db.Execute("update comenzi set preluata = 1, cod_agent = 'A1', denumire_agent = 'CURIER UNU' where id = 3");
            var livrari = Livrari();
            Assert.Equal("In curs de livrare", Stare(livrari));

            ButonRand(livrari);
            // The row's button opens the order on the screen, where the served button marks it
            // delivered.
            Click(Deschisa(), "vistaButton_ComandaServita_Click");

            Assert.Empty(mesaje);
            // Every line of order 3 must now be served and carry a serving time.
            Assert.Equal(0, Convert.ToInt32(db.Scalar("select count(*) from comenzi_detalii where id_comanda = 3 and (servit = 0 or data_servire is null)")));
            Assert.Equal("Comanda livrata", Stare(Livrari()));
        }

        [Fact]
        public void ANewDeliveryNoCourierTookIsRefusedAsDelivered()
        {
            db.Execute("insert into agenti (cod, denumire) values ('A1', 'CURIER UNU')");
            // A new delivery started from the list, with no courier set on it.
            Click(Livrari(), "vistaButton_ComandaNoua_Click");
            var form = Deschisa();
            Scan(form, "5941234567890");
            // The firm order validated as its "Valideaza" button does, for every new line.
            Field<List<PubLine.Datasets.DS_Data.COMENZI_DETALIIRow>>(form, "articoleComanda").AddRange(Field<PubLine.Datasets.DS_Data>(form, "ds_data").COMENZI_DETALII);
            Call(form, "ValideazaComanda", false, null);

            Click(form, "vistaButton_ComandaServita_Click");

            // Refused with a message that a courier must take it first, and no line becomes
            // served.
            Assert.Contains(mesaje, m => m.Contains("trebuie sa fie preluata de un agent"));
            Assert.Equal(0, Convert.ToInt32(db.Scalar("select count(*) from comenzi_detalii where servit = 1")));
        }

        [Fact]
        public void ADeliveredDeliveryIsCashedInFromItsRow()
        {
            db.Execute("insert into agenti (cod, denumire) values ('A1', 'CURIER UNU')");
            // Unlike the test above, the lines are not set unserved, so this courier-taken order
            // is listed as delivered.
            Comanda(db, 3, 0);
            db.Execute("update comenzi set preluata = 1, cod_agent = 'A1', denumire_agent = 'CURIER UNU' where id = 3");
            var livrari = Livrari();
            Assert.Equal("Comanda livrata", Stare(livrari));

            ButonRand(livrari);
            var form = Deschisa();
            Click(form, "vistaButton_Incasare_Click");
            // One payment row per method the screen prepared: 30 in NUMERAR and zero in every
            // other.
            foreach (DataRow r in Field<DataSet>(form, "ds_Tables").Tables["incasari"].Rows)
                r["valoare"] = r["mod_plata"].ToString().Trim() == "NUMERAR" ? 30m : 0m;
            Click(form, "vistaButton_AcceptIncasare_Click");

            Assert.Equal("I", Scalar("select stare_comanda from comenzi where id = 3"));
            Assert.Equal(30m, Convert.ToDecimal(db.Scalar("select valoare from comenzi_incasari where id_comanda = 3 and mod_plata = 'NUMERAR'")));
            Assert.Equal("Comanda incasata", Stare(Livrari()));
        }

        [Fact]
        public void ANewOrderOnTheSameTableIsSavedBesideTheOpenOneAndTheStripSwitchesBack()
        {
            // Order 1 on table 1.
            Comanda(db, 1, 1);
            // Built directly for table 1 in location TERASA with order 1 open, not through the
            // deliveries list.
            var form = new Form_RESTAURANT(new Masa { Cod = 1, IdComanda = 1, StareComanda = StareComanda.D, CodLocatie = 1, DenumireLocatie = "TERASA" });
            forme.Add(form);
            form.Show();
            // Order 1 is loaded into the screen before the new-order button is pressed.
            Call(form, "DeschideComanda", 1);

            Click(form, "vistaButton_ComandaNoua_Click");
            Scan(form, "5941234567890");

            // Two open orders now stand on table 1.
            Assert.Equal(2, Convert.ToInt32(db.Scalar("select count(*) from comenzi where cod_masa = 1 and stare_comanda = 'D'")));
            // The only id other than 1 is the new order's.
            int noua = Convert.ToInt32(db.Scalar("select id from comenzi where id <> 1"));
            Assert.Equal("BERE URSUS", Scalar("select denumire_articol from comenzi_detalii where id_comanda = " + noua));
            var butoane = Field<FlowLayoutPanel>(form, "flowLayoutPanel_ComenziDeschise").Controls.Cast<Control>().ToList();
            // The strip of open-order buttons carries each order id in Tag; sorted as text so the
            // check does not depend on button order.
            Assert.Equal(new[] { "1", noua.ToString() }, butoane.Select(b => b.Tag.ToString()).OrderBy(t => t));

            // Clicking order 1's button makes it the screen's current order again.
            Call(form, "vistaRadioButtonComanda_Click", butoane.Single(b => b.Tag.ToString() == "1"), EventArgs.Empty);
            Assert.Equal(1, Convert.ToInt32(((DataRowView)Field<BindingSource>(form, "comenziBindingSource").Current)["id"]));
        }

        [Fact]
        public void TheDeliveriesListShowsOnlyDeliveriesAndTheSearchFiltersByAddress()
        {
            // Orders 3 and 4 on table 0 and order 5 on table 1: only the first two are deliveries.
            Comanda(db, 3, 0);
            Comanda(db, 4, 0);
            Comanda(db, 5, 1);
            var livrari = Livrari();
            var lista = Field<BindingSource>(livrari, "livrariBindingSource");
            Assert.Equal(new[] { 3, 4 }, lista.Cast<DataRowView>().Select(r => Convert.ToInt32(r["id"])));
            var cautare = Field<TextBox>(livrari, "txt_Cautare");
            // The search text must pick out order 4 alone, by its address, from the rows inserted
            // above.
            cautare.Text = "scurta 4";

            // A plain key, not Return, is enough to filter the list.
            Call(livrari, "txt_Cautare_KeyUp", cautare, new KeyEventArgs(Keys.D4));

            Assert.Equal(4, Convert.ToInt32(((DataRowView)lista.Cast<DataRowView>().Single())["id"]));
        }

        public void Dispose()
        {
            // The timer goes first so it cannot tick while forms are torn down.
            raspuns.Dispose();
            foreach (Form f in Enumerable.Reverse(forme)) f.Dispose();
            main.Dispose();
            // Cleared so a later test does not reach a disposed window through the global.
            global.frmMain = null;
        }
    }
}
