/*
 * Tests that drive the hotel screens from code: each builds a fresh Form_Cazari to reach a
 * reservation's VistaButtonRezervare tile, or opens Form_RESTAURANT on that tile's reservation,
 * then calls private event handlers through reflection as clicks would and reads the database back
 * with scalar SQL. xUnit makes a new instance for every test, so the constructor empties and
 * reseeds the tables each time while sharing the one TestDatabase fixture. A 100 ms WinForms timer
 * answers every Form_MessageBox with Yes and records its text in mesaje, so modal questions raised
 * inside a handler do not block and tests can assert on them. Created forms go into forme and are
 * disposed with the timer after each test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseLine.Classes;
using ControlLibrary2005.RadioButtons;
using PubLine.Classes;
using PubLine.Forms;
using PubLine.UserControls;
using Xunit;
using static PubLine.Tests.Reflect;

namespace PubLine.Tests
{
    /// <summary>
    /// The hotel jobs on a reservation already in the house: the quick menu of its tile on the
    /// occupancy grid, room services and discounts, and group reservations. Reservation 1 (room
    /// 101, today to the day after tomorrow, client C1, one stay line of 400) and reservation 2
    /// (room 102, no client, 600) are put in with SQL, with one article of the catalogue.
    /// </summary>
    public class HotelJobsTests : IClassFixture<TestDatabase>, IDisposable
    {
        private readonly TestDatabase db;
        /// <summary>
        /// Text of each message box the timer closed, in order; a test that expects no box asserts
        /// this list is empty.
        /// </summary>
        internal readonly List<string> mesaje = new List<string>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread only while a message loop runs, and a modal
        /// box's ShowDialog runs one, so it fires while the handler that showed the box is still
        /// waiting.
        /// </summary>
        private readonly Timer raspuns = new Timer { Interval = 100 };
        /// <summary>
        /// Every form a test creates, so Dispose can release them even when an assertion fails.
        /// </summary>
        private readonly List<Form> forme = new List<Form>();

        public HotelJobsTests(TestDatabase db)
        {
            this.db = db;
            db.UseForProgram();
            // The grid's day columns are dd.MM.yyyy in the program's culture.
            ProgramWindow.UseProgramCulture();
            raspuns.Tick += (s, e) =>
            {
                // The open forms are copied with ToList first, because setting DialogResult on a
                // modal box closes it and changes Application.OpenForms while it is being
                // enumerated.
                foreach (Form box in Application.OpenForms.OfType<BaseLine.Forms.Form_MessageBox>().ToList())
                {
                    // All controls named label_Message anywhere in the box, joined with spaces; a
                    // box without one adds an empty string.
                    mesaje.Add(string.Join(" ", box.Controls.Find("label_Message", true).Select(c => c.Text)));
                    // Yes is the answer to every question, so confirm-before-acting paths go
                    // ahead.
                    box.DialogResult = DialogResult.Yes;
                }
            };
            raspuns.Start();
            // An administrator with code "0" is made the current user before any form is built;
            // the seeded reservations also use cod_ospatar 0.
            globalShare.currentUser = new User(TipUser.Administrator) { Cod = "0" };
            // Dependent tables are emptied first: payments and order lines before orders,
            // reservation lines and payments before reservations, rooms before their types and
            // locations.
            foreach (string table in new[] { "comenzi_incasari", "comenzi_detalii", "comenzi", "rezervari_incasari", "camere_rezervari_detalii", "camere_rezervari", "camere", "camere_tipuri", "locatii", "clienti", "articole" })
                db.Execute("delete from " + table);
            db.Execute("insert into locatii (cod, nume, tip) values (1, 'Etaj 1', 1)");
            db.Execute("insert into camere_tipuri (cod, denumire, nr_persoane) values (1, 'Dubla', 2)");
            db.Execute("insert into camere (cod, denumire, cod_tip, cod_locatie) values (101, 'Camera 101', 1, 1)");
            db.Execute("insert into camere (cod, denumire, cod_tip, cod_locatie) values (102, 'Camera 102', 1, 1)");
            db.Execute("insert into clienti (cod, denumire, cod_fiscal, analitic) values ('C1', 'Ion Popescu', '1234', '4111.C1')");
            // The one catalogue article sells at 6 with VAT (5.042 plus 19% is 5.99998); two of
            // them make the 12 the service tests expect.
            db.Execute("insert into articole (cod, denumire, um, tip, den_tip, cod_grupa, tva, pret, pret_tva, stoc, cod_gestiune, denumire_gestiune, cont_ven, nestocat) " +
                       "values ('101', 'APA PLATA', 'BUC', '01', 'Marfuri', '01', 19, 5.042, 6, 40, 'BAR', 'BAR', '707', 0)");
            // Reservation 1 has a client and two nights for 400; reservation 2 has no client and
            // three nights for 600.
            Rezervare(1, 101, "C1", "Ion Popescu", 2, 400);
            Rezervare(2, 102, "", "", 3, 600);
        }

        private void Rezervare(int id, int camera, string client, string denumire, int nopti, decimal total)
        {
            // Arrival is today at noon and departure nopti days later at noon; for reservation 1
            // that is noon of the day after tomorrow.
            DateTime sosire = DateTime.Today.AddHours(12);
            db.Execute("insert into camere_rezervari (id, id_grup, cod_camera, denumire_camera, cod_ospatar, data_rezervare, data_sosire, data_plecare, cod_client, denumire_client, cont_client, " +
                       "checked_in, checked_out, b_tiparit, anulat, confirmata, valoare, valoare_tva, total) values (@p0, 0, @p1, @p2, 0, current_timestamp, @p3, @p4, @p5, @p6, '', 0, 0, 0, 0, 0, @p7, 0, @p7)",
                       id, camera, "Camera " + camera, sosire, sosire.AddDays(nopti), client, denumire, total);
            // The stay line reuses the reservation id as its own id, type 'T', quantity 1 and
            // price equal to the total, so the whole stay is one line: reservation 1 gets price
            // 400 × 1 = 400 for 2 nights.
            db.Execute("insert into camere_rezervari_detalii (id, id_rezervare, id_rezervari_detalii, data_rezervare, data_sosire, data_plecare, nr_adulti, nr_copii, tip, cod_tarif, denumire_tarif, " +
                       "nr_nopti, cod_pachet_masa, um, tva, pret, pret_tva, cantitate, valoare, valoare_tva, total) values (@p0, @p0, @p0, current_timestamp, @p1, @p2, 2, 0, 'T', 1, 'Standard dubla', " +
                       "@p3, 'NN', 'NOPTI', 0, @p4, @p4, 1, @p4, 0, @p4)", id, sosire, sosire.AddDays(nopti), nopti, total);
        }

        public void Dispose()
        {
            raspuns.Dispose();
            foreach (Form f in forme)
                f.Dispose();
        }

        /// <summary>
        /// The first column of the first row the SQL returns.
        /// </summary>
        internal object Value(string sql) => db.Scalar(sql);

        /// <summary>The tile of the reservation on a fresh occupancy grid.</summary>
        private VistaButtonRezervare Tile(int id)
        {
            // A new grid on each call, so it loads the rows as they stand in the database at that
            // moment.
            var grid = new Form_Cazari();
            forme.Add(grid);
            // listaRezervari is keyed by reservation id; an id not on the grid throws here rather
            // than returning null.
            return Field<Dictionary<int, VistaButtonRezervare>>(grid, "listaRezervari")[id];
        }

        /// <summary>Opens the reservation from its tile, as a tap on the tile does.</summary>
        internal Form_RESTAURANT Open(int id)
        {
            // The form is built on the tile's Rezervare, and the tile handler is called with
            // btnRezervareCurenta as sender so that reservation is the one opened.
            var form = new Form_RESTAURANT(Tile(id).Rezervare);
            forme.Add(form);
            Call(form, "vistaButton_Rezervare_Click", Field<VistaButtonRezervare>(form, "btnRezervareCurenta"), EventArgs.Empty);
            return form;
        }

        /// <summary>
        /// Fills and accepts the discount panel: the panel is opened first, the amount typed, the
        /// valoric option always chosen, and peArticol picks a discount on the selected line rather
        /// than on the whole reservation.
        /// </summary>
        private static void Discount(Form_RESTAURANT form, string valoare, bool peArticol)
        {
            Call(form, "vistaButton_RA_Click", null, EventArgs.Empty);
            Field<TextBox>(form, "txt_Valoare_RA").Text = valoare;
            Field<VistaRadioButton>(form, "vistaRadioButton_RA_Valoric").Checked = true;
            Field<VistaRadioButton>(form, "vistaRadioButton_RA_Articol").Checked = peArticol;
            Call(form, "vistaButton_Accept_RA_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void TheTileQuickMenuConfirmsAndChecksIn()
        {
            VistaButtonRezervare tile = Tile(1);

            // The unconfirmed item's handler is called with the confirmed item as sender, the way
            // the quick menu raises it for confirming.
            Call(tile, "toolStripMenuItem_RezervareNeConfirmata_Click", Field<ToolStripMenuItem>(tile, "toolStripMenuItem_RezervareConfirmata"), EventArgs.Empty);
            Call(tile, "toolStripMenuItem_CheckedIn_Click", null, EventArgs.Empty);

            Assert.Empty(mesaje);
            Assert.Equal(1, Convert.ToInt32(Value("select confirmata from camere_rezervari where id = 1")));
            Assert.Equal(1, Convert.ToInt32(Value("select checked_in from camere_rezervari where id = 1")));
        }

        [Fact]
        public void TheTileChecksOutOnlyOnceTheStayIsPaid()
        {
            // Only a checked-in stay can be checked out, so the flag is set with SQL first.
            db.Execute("update camere_rezervari set checked_in = 1 where id = 1");
            VistaButtonRezervare tile = Tile(1);

            Call(tile, "toolStripMenuItem_CheckedOut_Click", null, EventArgs.Empty);
            // With no payment the whole 400 of the stay is reported as left to pay, and the row
            // stays not checked out.
            Assert.Contains(mesaje, m => m.Contains("Clientul mai are de plata 400.00 RON"));
            Assert.Equal(0, Convert.ToInt32(Value("select checked_out from camere_rezervari where id = 1")));

            // A payment covering the full 400 is put in; the same tile is used again, so the check
            // reads the payments anew rather than keeping the first result.
            db.Execute("insert into rezervari_incasari (id, id_rezervare, data, cod_ospatar, cod_camera, mod_plata, valoare, explicatie, incasat) values (1, 1, current_timestamp, 0, 101, 'NUMERAR', 400, '', 1)");
            Call(tile, "toolStripMenuItem_CheckedOut_Click", null, EventArgs.Empty);
            Assert.Equal(1, Convert.ToInt32(Value("select checked_out from camere_rezervari where id = 1")));
        }

        [Fact]
        public void ACatalogueArticleIsAddedToTheReservationAsAServiceLine()
        {
            db.Execute("update camere_rezervari set checked_in = 1 where id = 1");
            Form_RESTAURANT form = Open(1);
            // Switching to the stay-services mode fills flowLayoutPanel_Articole with catalogue
            // articles, among them APA PLATA.
            Call(form, "vistaRadioButton_ServiciiCazare_Click", null, EventArgs.Empty);
            VistaButtonArticol apa = Field<FlowLayoutPanel>(form, "flowLayoutPanel_Articole").Controls.OfType<VistaButtonArticol>().Single(b => b.Articol.Denumire == "APA PLATA");
            // SelectedArticol is non-public, so the chosen article tile is set through reflection,
            // as a tap on it would.
            typeof(Form_RESTAURANT).GetProperty("SelectedArticol", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, apa);
            Field<TextBox>(form, "txt_Cantitate").Text = "2";

            Call(form, "vistaButton_AdaugaLaComanda_Click", null, EventArgs.Empty);

            Assert.Empty(mesaje);
            Assert.Equal("APA PLATA", Value("select denumire_tarif from camere_rezervari_detalii where id_rezervare = 1 and tip = 'A'").ToString());
            // 2 × 6 = 12 on a new 'A' line, and the header grows from 400 to 412.
            Assert.Equal(12m, Convert.ToDecimal(Value("select total from camere_rezervari_detalii where id_rezervare = 1 and tip = 'A'")));
            Assert.Equal(412m, Convert.ToDecimal(Value("select total from camere_rezervari where id = 1")));
        }

        [Fact]
        public void ServicesPaidInCashAfterTheStayWasPaidInCashAreTakenOnlyOnce()
        {
            // The stay's 400 was taken in cash; 12 of services went on the reservation afterwards.
            db.Execute("update camere_rezervari set checked_in = 1, valoare = 412, total = 412 where id = 1");
            // A service line of 12 already on the reservation, and a cash payment of 400 stored
            // with incasat 400.
            db.Execute("insert into camere_rezervari_detalii (id, id_rezervare, id_rezervari_detalii, tip, denumire_tarif, cantitate, valoare, valoare_tva, total) values (10, 1, 1, 'A', 'APA PLATA', 2, 12, 0, 12)");
            db.Execute("insert into rezervari_incasari (id, id_rezervare, data, cod_ospatar, cod_camera, mod_plata, valoare, explicatie, incasat) values (1, 1, current_timestamp, 0, 101, 'NUMERAR', 400, '', 400)");
            Form_RESTAURANT form = Open(1);
            // Rows of a bound DataGridView are made only once it has a handle, so the form is
            // shown before the payment grid is used.
            form.Show();

            // The payment grid's new cash line comes with the 12 left to pay.
            Call(form, "vistaButton_IncasareCazare_Click", null, EventArgs.Empty);
            Call(form, "vistaButton_AcceptIncasare_Click", null, EventArgs.Empty);

            Assert.Empty(mesaje);
            // Only the 12 still owed is stored as a new payment, so the two payments add up to 412
            // and the stay's 400 is not taken twice.
            Assert.Equal(12m, Convert.ToDecimal(Value("select valoare from rezervari_incasari where id_rezervare = 1 and id <> 1")));
            Assert.Equal(412m, Convert.ToDecimal(Value("select sum(valoare) from rezervari_incasari where id_rezervare = 1")));
        }

        [Fact]
        public void AZeroPriceArticleGetsThePriceTypedInItsDialogOnTheReservation()
        {
            // Firebird's update or insert ... matching adds the BAR settings row, or updates it if
            // cod_gestiune BAR is there already.
            db.Execute("update or insert into gestiuni_setari (cod_gestiune, denumire_gestiune, imprimanta) values ('BAR', 'BAR', '') matching (cod_gestiune)");
            // An article with price 0, so adding it asks for a price in the line dialog.
            db.Execute("insert into articole (cod, denumire, um, tip, den_tip, cod_grupa, tva, pret, pret_tva, stoc, cod_gestiune, denumire_gestiune, cont_ven, nestocat) " +
                       "values ('300', 'VIN LA PAHAR', 'BUC', '01', 'Marfuri', '01', 19, 0, 0, 10, 'BAR', 'BAR', '707', 0)");
            db.Execute("update camere_rezervari set checked_in = 1 where id = 1");
            Form_RESTAURANT form = Open(1);
            Call(form, "vistaRadioButton_ServiciiCazare_Click", null, EventArgs.Empty);
            VistaButtonArticol vin = Field<FlowLayoutPanel>(form, "flowLayoutPanel_Articole").Controls.OfType<VistaButtonArticol>().Single(b => b.Articol.Denumire == "VIN LA PAHAR");
            typeof(Form_RESTAURANT).GetProperty("SelectedArticol", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, vin);
            Field<TextBox>(form, "txt_Cantitate").Text = "1";
            // The line dialog is modal: the price is typed and accepted once it shows.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<BaseLine.Forms.Form_ModificaArticol>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                // Stopped before acting, so the dialog is answered once only.
                timer.Stop();
                dialog.txt_PretTva.Text = "12";
                Call(dialog, "vistaButton_Accept_Click", null, EventArgs.Empty);
            };
            timer.Start();

            Call(form, "vistaButton_AdaugaLaComanda_Click", null, EventArgs.Empty);
            // Disposed after the add handler has returned, once the dialog is closed.
            timer.Dispose();

            // The price typed, 12, times quantity 1, and the header goes from 400 to 412.
            Assert.Equal(12m, Convert.ToDecimal(Value("select total from camere_rezervari_detalii where id_rezervare = 1 and tip = 'A'")));
            Assert.Equal(412m, Convert.ToDecimal(Value("select total from camere_rezervari where id = 1")));
        }

        [Fact]
        public void ARoomServiceOrderMadeOnTheScreenIsClosedOnTheGuestsIncludedMeals()
        {
            db.Execute("update camere_rezervari set checked_in = 1 where id = 1");
            // A 'P' line of quantity 4 and total 100 is put on reservation 1.
            db.Execute("insert into camere_rezervari_detalii (id, id_rezervare, id_rezervari_detalii, tip, cantitate, total) values (10, 1, 1, 'P', 4, 100)");
            // ConfigGlobal.Load reads the configuration before the form is opened.
            ConfigGlobal.Load();
            Form_RESTAURANT form = Open(1);
            form.Show();
            // The room-services mode, unlike the stay-services mode, makes an order rather than a
            // reservation line.
            Call(form, "vistaRadioButton_ServiciiCamera_Click", null, EventArgs.Empty);
            VistaButtonArticol apa = Field<FlowLayoutPanel>(form, "flowLayoutPanel_Articole").Controls.OfType<VistaButtonArticol>().Single(b => b.Articol.Denumire == "APA PLATA");
            typeof(Form_RESTAURANT).GetProperty("SelectedArticol", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, apa);
            Field<TextBox>(form, "txt_Cantitate").Text = "2";
            Call(form, "vistaButton_AdaugaLaComanda_Click", null, EventArgs.Empty);
            // The firm order validated as its "Valideaza" button does, then served.
            Field<List<PubLine.Datasets.DS_Data.COMENZI_DETALIIRow>>(form, "articoleComanda").AddRange(Field<PubLine.Datasets.DS_Data>(form, "ds_data").COMENZI_DETALII);
            Call(form, "ValideazaComanda", false, null);
            Call(form, "vistaButton_ComandaServita_Click", null, EventArgs.Empty);

            // Payment panel, then the Protocol mode, then accept, in that order.
            Call(form, "vistaButton_Incasare_Click", null, EventArgs.Empty);
            Call(form, "vistaButton_Protocol_Click", null, EventArgs.Empty);
            Call(form, "vistaButton_AcceptIncasare_Click", null, EventArgs.Empty);

            Assert.Empty(mesaje);
            // The room-service order is the one on reservation 1 with cod_masa -2, and it ends
            // closed, as 'C'.
            Assert.Equal("C", Value("select stare_comanda from comenzi where id_rezervare = 1 and cod_masa = -2").ToString().Trim());
            // Firebird's list() joins every payment; there is one, SERVICII_INCLUSE for 12.00,
            // which is 2 × 6 of water.
            Assert.Equal("SERVICII_INCLUSE|12.00", Value("select list(trim(mod_plata) || '|' || valoare) from comenzi_incasari").ToString());
        }

        [Fact]
        public void ADiscountOnTheReservationAddsANegativeDiscountLine()
        {
            Form_RESTAURANT form = Open(1);

            // 50 on the whole reservation, not on a line.
            Discount(form, "50", false);

            Assert.Empty(mesaje);
            Assert.Equal(-50m, Convert.ToDecimal(Value("select total from camere_rezervari_detalii where id_rezervare = 1 and denumire_tarif = 'DISCOUNT'")));
            // The reservation total goes from 400 to 400 − 50 = 350.
            Assert.Equal(350m, Convert.ToDecimal(Value("select total from camere_rezervari where id = 1")));
        }

        [Fact]
        public void TheDiscountLineTakesNoFurtherDiscount()
        {
            // A first discount of 50, made on one form; a freshly opened form then shows the
            // DISCOUNT line.
            Discount(Open(1), "50", false);
            Form_RESTAURANT form = Open(1);
            // Position 1 selects the second detail row, the DISCOUNT line after the stay line.
            Field<BindingSource>(form, "camereRezervariDetaliiBindingSource").Position = 1;

            // Now a discount of 10 on the selected line, the discount line itself.
            Discount(form, "10", true);

            Assert.Contains(mesaje, m => m.Contains("Nu se poate face discount la acest articol"));
            // Still a single negative line: the second discount was refused, not added.
            Assert.Equal(1, Convert.ToInt32(Value("select count(*) from camere_rezervari_detalii where id_rezervare = 1 and total < 0")));
        }

        [Fact]
        public void AGroupJoinsTheTickedReservationUnderTheFirstWithItsClient()
        {
            Form_RESTAURANT form = Open(1);
            // The list's rows are made once the screen is on show.
            form.Show();
            Call(form, "toolStripMenuItem_AdaugaRezervareInGrup_Click", null, EventArgs.Empty);
            var lista = Field<DataGridView>(form, "extendedDataGridView_AdaugaRezervareInGrup");

            // A click in column 1 of row 0 ticks the first reservation the list offers,
            // reservation 2.
            Call(form, "extendedDataGridView_AdaugaRezervareInGrup_CellClick", lista, new DataGridViewCellEventArgs(1, 0));
            Call(form, "vistaButton_AcceptGrup_Click", null, EventArgs.Empty);

            // The group takes the first reservation's id, 1, as id_grup for both members.
            Assert.Equal(1, Convert.ToInt32(Value("select id_grup from camere_rezervari where id = 1")));
            Assert.Equal(1, Convert.ToInt32(Value("select id_grup from camere_rezervari where id = 2")));
            // The joined reservation, which had no client, gets the client of the first.
            Assert.Equal("C1", Value("select cod_client from camere_rezervari where id = 2").ToString().Trim());
        }

        [Fact]
        public void AGroupNeedsAClientFirst()
        {
            // Reservation 2 has no client.
            Form_RESTAURANT form = Open(2);

            Call(form, "toolStripMenuItem_AdaugaRezervareInGrup_Click", null, EventArgs.Empty);

            Assert.Contains(mesaje, m => m.Contains("Trebuie sa alegeti un client"));
            // No reservation was put in a group.
            Assert.Equal(0, Convert.ToInt32(Value("select count(*) from camere_rezervari where id_grup <> 0")));
        }
    }
}
