/*
 * Drives the restaurant order screen and the deliveries list through their private handlers,
 * called by reflection, against a test database seeded with one location, two tables, one client
 * and an open order on table 1. The constructor seeds the data and starts a timer that records and
 * answers every program message box, so each test can assert on the recorded texts. Each test
 * opens a screen with Masa or builds a form directly, clicks handlers, then checks rows read back
 * with Scalar or SagaScalar. Every form a test opens goes into forme so Dispose can close it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BaseLine.Classes;
using PubLine.Classes;
using PubLine.Forms;
using PubLine.UserControls;
using Xunit;
using static PubLine.Tests.Reflect;
using Timer = System.Windows.Forms.Timer;

namespace PubLine.Tests
{
    /// <summary>
    /// The order screen's jobs reached from its own buttons, menu and keys: the receipt reprint
    /// (Ctrl+F6), charging an order to a room, the invoice of a paid order, a new client filled from
    /// the company look-up, moving items or the whole order to another table, the helper tools; and
    /// the courier chosen in the deliveries list.
    /// </summary>
    public class OrderScreenJobsTests : IClassFixture<SagaDatabase>, IDisposable
    {
        /// <summary>
        /// Shared fixture database: the constructor clears and reseeds its tables for every test,
        /// so no test sees another's rows.
        /// </summary>
        private readonly SagaDatabase db;
        /// <summary>
        /// Texts of the message boxes the timer answered, in the order they were shown; Masa clears
        /// it after opening the order.
        /// </summary>
        private readonly List<string> mesaje = new List<string>();
        /// <summary>
        /// Runs on the UI thread, so it only ticks while messages are pumped, for example inside a
        /// modal box's own loop.
        /// </summary>
        private readonly Timer raspuns = new Timer { Interval = 100 };
        /// <summary>
        /// Forms to dispose at the end, in the order they were opened.
        /// </summary>
        private readonly List<Form> forme = new List<Form>();
        /// <summary>
        /// Per-test folder, unique by GUID, given to the fiscal register for its journal and
        /// deleted in Dispose.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "publine-jobs-" + Guid.NewGuid().ToString("N"));

        public OrderScreenJobsTests(SagaDatabase db)
        {
            this.db = db;
            // Points the program at the test database before ConfigGlobal.Load reads the
            // configuration from it.
            db.UseForProgram();
            ConfigGlobal.Load();
            Directory.CreateDirectory(dir);
            raspuns.Tick += (s, e) =>
            {
                // Copies the open-forms list first, because closing a box while enumerating
                // Application.OpenForms would change the collection.
                foreach (Form box in Application.OpenForms.OfType<BaseLine.Forms.Form_MessageBox>().ToList())
                {
                    mesaje.Add(string.Join(" ", box.Controls.Find("label_Message", true).Select(c => c.Text)));
                    // Yes confirms any question, such as the reprint prompt, so the code path
                    // after the confirmation runs.
                    box.DialogResult = DialogResult.Yes;
                }
            };
            raspuns.Start();
            // An administrator with code 0, the same code the seeded orders store as cod_ospatar.
            globalShare.currentUser = new User(TipUser.Administrator) { Cod = "0" };
            // Dependent tables come first: payments and lines before their orders, reservations
            // and rooms before room types, articles before their groups.
            foreach (string t in new[] { "comenzi_incasari", "comenzi_detalii", "comenzi", "agenti", "camere_rezervari", "camere", "camere_tipuri", "mese", "locatii", "clienti", "articole", "articole_grupe" })
                db.Execute("delete from " + t);
            db.Execute("insert into locatii (cod, nume, tip) values (1, 'TERASA', 0)");
            // Both tables sit in location 1 with map positions and sizes, so the table pickers
            // draw them as buttons.
            db.Execute("insert into mese (cod, nr_scaune, cod_locatie, denumire, x, y, width, height) values (1, 4, 1, 'MASA 1', 20, 20, 120, 100)");
            db.Execute("insert into mese (cod, nr_scaune, cod_locatie, denumire, x, y, width, height) values (2, 4, 1, 'MASA 2', 200, 20, 120, 100)");
            db.Execute("insert into clienti (cod, denumire, cod_fiscal, analitic, adresa) values ('00002', 'EXEMPLU DISTRIBUTIE SRL', 'RO87654321', '4111.00002', 'Str. Lunga 5')");
            Comanda(1, 1);
        }

        /// <summary>An open order on the table: two beers at 10.00 and a water at 6.00 (19 % VAT), served.</summary>
        private void Comanda(int id, int masa)
        {
            // The header totals match the lines Line writes: values 16.81 + 5.04 = 21.85, VAT 3.19
            // + 0.96 = 4.15, total 20 + 6 = 26.
            db.Execute("insert into comenzi (id, nr_comanda, nr_factura, data_comanda, valoare, valoare_tva, total, cod_ospatar, cod_masa, cod_locatie, stare_comanda, cod_client, denumire_client, tip_doc) " +
                       "values (" + id + ", " + id + ", '', current_timestamp, 21.85, 4.15, 26, 0, " + masa + ", 1, 'D', '', '', '')");
            Line(id * 10 + 1, id, "BERE", 2, 8.4034m, 10m);
            Line(id * 10 + 2, id, "APA", 1, 5.042m, 6m);
        }

        /// <summary>
        /// Writes one ordered and served line. Value and VAT are rounded to 2 places, while the
        /// total is price with VAT times quantity. Example for BERE: 8.4034 * 2 = 16.8068 gives
        /// 16.81, (10 - 8.4034) * 2 = 3.1932 gives 3.19, and the total is 20.
        /// </summary>
        private void Line(int id, int idComanda, string denumire, decimal cantitate, decimal pret, decimal pretTva)
        {
            // Invariant culture keeps the decimal point in the SQL text whatever the thread
            // culture is.
            string S(decimal v) => v.ToString(System.Globalization.CultureInfo.InvariantCulture);
            db.Execute("insert into comenzi_detalii (id, id_comanda, cod_gestiune, denumire_gestiune, cod_articol, denumire_articol, denumire_tip, um, tva, cantitate, pret, pret_tva, valoare, valoare_tva, total, " +
                       "cont_ven, cont_che, specificatii, id_meniu, id_grup_meniu, nr_meniuri, comandat, servit, anulat) values (" + id + ", " + idComanda + ", 'BAR', 'BAR', '" + id + "', '" + denumire + "', 'Marfuri', 'BUC', 19, " +
                       S(cantitate) + ", " + S(pret) + ", " + S(pretTva) + ", " + S(Math.Round(pret * cantitate, 2)) + ", " + S(Math.Round((pretTva - pret) * cantitate, 2)) + ", " + S(pretTva * cantitate) +
                       ", '707', '', '', -1, -1, 0, 1, 1, 0)");
        }

        /// <summary>The order paid in cash, as the payment leaves it.</summary>
        private void Platita(int id, bool bonTiparit)
        {
            db.Execute("update comenzi set stare_comanda = 'I', tip_doc = 'B', b_tiparit = " + (bonTiparit ? 1 : 0) + " where id = " + id);
            // Payment id equals the order id, for 26 in cash, the order's full total.
            db.Execute("insert into comenzi_incasari (id, id_comanda, data, cod_ospatar, cod_masa, mod_plata, valoare, explicatie, incasat) values (" + id + ", " + id + ", current_timestamp, 0, 1, 'NUMERAR', 26, '', 26)");
        }

        /// <summary>
        /// The order screen on the order, opened from the table map as an MDI child of the main window
        /// (whose binding context the screens opened before have made).
        /// </summary>
        private Form_RESTAURANT Masa(int cod, int idComanda, StareComanda stare = StareComanda.D)
        {
            // A fresh BindingContext gives the child's bindings a context, as the screens opened
            // earlier in the program would.
            var main = new Form { IsMdiContainer = true, BindingContext = new BindingContext() };
            forme.Add(main);
            main.Show();
            var form = new Form_RESTAURANT(new Masa { Cod = cod, Denumire = "MASA " + cod, CodLocatie = 1, IdComanda = idComanda, StareComanda = stare }) { MdiParent = main };
            forme.Add(form);
            form.Show();
            // Loads the order into the screen the way the table map does after the constructor.
            Call(form, "DeschideComanda", idComanda);
            // Drops the messages that opening the order produced, so a test only sees those raised
            // by its own steps.
            mesaje.Clear();
            return form;
        }

        private static void Click(object form, string handler, object sender = null) => Call(form, handler, sender, EventArgs.Empty);

        /// <summary>
        /// Trims padding from fixed-width columns so codes compare equal. It gives null when the
        /// query returns null.
        /// </summary>
        private string Scalar(string sql) => db.Scalar(sql)?.ToString().Trim();

        [Fact]
        public void CtrlF6OnAPaidOrderReprintsItsReceiptOnTheRegister()
        {
            using (var vendor = new FiscalVendor(dir))
            {
                // The path the register writes its journal to; the test polls it for the printed
                // receipt.
                string journal = vendor.Journal;
                var form = Masa(1, 1);
                // A message box of the screen closed before (the first kitchen ticket shows some): under Mono
                // the focus does not come back into the screen. Then paid in cash with plain Accept.
                BaseLine.Forms.Form_MessageBox.Show("Comanda a fost trimisa.", System.Drawing.SystemIcons.Information);
                Click(form, "vistaButton_Incasare_Click");
                // Accepts the payment panel's default cash payment of the whole total.
                Click(form, "vistaButton_AcceptIncasare_Click");
                Assert.Equal("I", Scalar("select stare_comanda from comenzi where id = 1"));
                // The keys reach the screen again once the payment panel is gone.
                Assert.True(form.ContainsFocus);

                // The key as the window receives it: Mono's MDI would take Ctrl+F6 for the next child.
                var ctrlF6 = typeof(Form_RESTAURANT).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic);
                // ProcessCmdKey is protected, so it is called by reflection. True means the screen
                // handled the key itself.
                Assert.True((bool)ctrlF6.Invoke(form, new object[] { new Message(), Keys.Control | Keys.F6 }));
                // Printing finishes asynchronously: this polls up to 100 times at 100 ms, about 10
                // seconds, until the journal holds a TOTAL line.
                for (int i = 0; i < 100 && (!File.Exists(journal) || !File.ReadAllText(journal).Contains("TOTAL")); i++) Thread.Sleep(100);
                // The first Ctrl+F6 printed the receipt and marked it printed, so the next press
                // counts as a reprint.
                Assert.Equal("1", Scalar("select b_tiparit from comenzi where id = 1"));
                ctrlF6.Invoke(form, new object[] { new Message(), Keys.Control | Keys.F6 });

                // The second press asked before reprinting, and the timer answered Yes.
                Assert.Contains(mesaje, m => m.Contains("Doriti sa-l retipariti?"));
                string bon = File.ReadAllText(journal);
                // The line shows quantity 2 at the unit price with VAT, 10.00, and the total is 2
                // * 10 + 6 = 26.
                Assert.Contains("ITEM BERE | qty 2.000 | price 10.00", bon);
                Assert.Contains("TOTAL 26.00", bon);
            }
        }

        [Fact]
        public void TheCloseBoxDoesNotCashInTheOrder()
        {
            using (var vendor = new FiscalVendor(dir))
            {
                var form = Masa(1, 1);
                // The close box (or Alt+F4) as Windows sends it to the window: WM_SYSCOMMAND with SC_CLOSE.
                Call(form, "WndProc", Message.Create(form.Handle, 0x0112, (IntPtr)0xF060, IntPtr.Zero));
                // Lets any work queued by the system command run before the database is checked.
                Application.DoEvents();

                Assert.Equal("D", Scalar("select stare_comanda from comenzi where id = 1"));
                Assert.Equal("0", Scalar("select count(*) from comenzi_incasari"));
                // Either no journal was written or it holds no printed receipt.
                Assert.False(File.Exists(vendor.Journal) && File.ReadAllText(vendor.Journal).Contains("TOTAL"));
            }
        }

        [Fact]
        public void ChargingTheOrderToARoomPutsItOnTheCheckedInStay()
        {
            db.Execute("insert into locatii (cod, nume, tip) values (2, 'Etaj 1', 1)");
            db.Execute("insert into camere_tipuri (cod, denumire, nr_persoane) values (1, 'Dubla', 2)");
            db.Execute("insert into camere (cod, denumire, cod_tip, cod_locatie) values (101, 'Camera 101', 1, 2)");
            // Checked in and not out: the stay runs from yesterday noon (today minus 0.5 days) to
            // noon two days on (plus 2.5), so it covers now and the room-charge list offers it.
            db.Execute("insert into camere_rezervari (id, id_grup, cod_camera, denumire_camera, cod_ospatar, data_rezervare, data_sosire, data_plecare, cod_client, denumire_client, cont_client, " +
                       "checked_in, checked_out, b_tiparit, anulat, confirmata) values (7, 0, 101, 'Camera 101', 0, current_timestamp, cast(current_date as timestamp) - 0.5, " +
                       "cast(current_date as timestamp) + 2.5, '00002', 'EXEMPLU DISTRIBUTIE SRL', '4111.00002', 1, 0, 0, 0, 1)");
            var form = Masa(1, 1);

            Click(form, "toolStripMenuItem_TransferComandaPeCamera_Click");
            var rezervari = Field<BindingSource>(form, "camereRezervariBindingSource");
            // Selects reservation 7 in the list the room-charge panel binds to.
            rezervari.Position = rezervari.Find("id", 7);
            Field<Button>(form, "vistaButton_IncasareInContAccept").PerformClick();

            // The order now carries the reservation id and the guest's client code.
            Assert.Equal("7", Scalar("select id_rezervare from comenzi where id = 1"));
            Assert.Equal("00002", Scalar("select cod_client from comenzi where id = 1"));
            // The order stays open on the guest's account, to be paid at check-out.
            Assert.Equal("D", Scalar("select stare_comanda from comenzi where id = 1"));
        }

        [Fact]
        public void ThePaidOrdersInvoiceIsGeneratedInSaga()
        {
            // The barcode lets CautaArticol find the article from the search box.
            db.Execute("insert into articole (cod, denumire, um, tip, den_tip, cod_grupa, tva, pret, pret_tva, cod_bare, stoc, cod_gestiune, denumire_gestiune, cont_ven, nestocat) " +
                       "values ('100', 'CAFEA', 'BUC', '01', 'Marfuri', '01', 19, 8.4034, 10, 5941234567890, 50, 'BAR', 'BAR', '707', 1)");
            // Company of the accounting database that SagaScalar reads, which the invoice is
            // written into.
            globalShare.firmaSaga = db.Firma();
            var form = Masa(1, 1);
            // A coffee added on the screen, sent, served and paid in cash there.
            Field<RichTextBox>(form, "richTextBox_Cauta").Text = "5941234567890";
            // Searches the typed barcode and adds a coffee line, not yet ordered, to the order.
            Call(form, "CautaArticol");
            var detalii = Field<PubLine.Datasets.DS_Data>(form, "ds_data").COMENZI_DETALII;
            // Marks the new lines (COMANDAT 0) as the ones ValideazaComanda sends.
            Field<List<PubLine.Datasets.DS_Data.COMENZI_DETALIIRow>>(form, "articoleComanda").AddRange(detalii.Where(r => r.COMANDAT == 0));
            Call(form, "ValideazaComanda", false, null);
            Click(form, "vistaButton_ComandaServita_Click");
            // Quick payment in full, leaving the order in state I.
            Call(form, "IncasareRapidaComanda");
            Assert.Equal("I", Scalar("select stare_comanda from comenzi where id = 1"));

            // The client panel, which holds the invoice button, opens on a paid order.
            Assert.True(Field<Control>(form, "vistaButton_Client").Enabled);
            Click(form, "vistaButton_Client_Click");
            var clienti = Field<BindingSource>(form, "clientiBindingSource");
            // Chooses client 00002 as the invoice's buyer.
            clienti.Position = clienti.Find("cod", "00002");
            using (new ProgramWindow())
                Field<Button>(form, "vistaButton_Factura").PerformClick();

            Assert.Equal("Factura s-a generat cu succes!", Field<ToolStripItem>(form, "toolStripStatusLabel_Info").Text);
            string nrFactura = Scalar("select nr_factura from comenzi where id = 1");
            Assert.NotEqual("", nrFactura);
            // id_iesire links the order to the invoice row in the accounting database, whose cod
            // is the buyer's client code.
            Assert.Equal("00002", db.SagaScalar("select cod from iesiri where id_iesire = " + Scalar("select id_iesire from comenzi where id = 1"))?.ToString().Trim());
        }

        [Fact]
        public void TheCheckedOutStaysInvoiceIsGeneratedInSagaAndMarksTheReservation()
        {
            db.Execute("delete from camere_rezervari_detalii");
            db.Execute("insert into camere_tipuri (cod, denumire, nr_persoane) values (1, 'Dubla', 2)");
            db.Execute("insert into camere (cod, denumire, cod_tip, cod_locatie) values (101, 'Camera 101', 1, 1)");
            // Arrived the day before yesterday at noon, leaving today at noon, and already checked
            // out. The totals are 366.97 + 33.03 VAT = 400.
            db.Execute("insert into camere_rezervari (id, id_grup, cod_camera, denumire_camera, cod_ospatar, data_rezervare, data_sosire, data_plecare, cod_client, denumire_client, cont_client, " +
                       "checked_in, checked_out, b_tiparit, anulat, confirmata, valoare, valoare_tva, total) values (5, 0, 101, 'Camera 101', 0, current_timestamp, cast(current_date as timestamp) - 1.5, " +
                       "cast(current_date as timestamp) + 0.5, '00002', 'EXEMPLU DISTRIBUTIE SRL', '4111.00002', 1, 1, 0, 0, 1, 366.97, 33.03, 400)");
            // A single room night at the 9 % rate: 400 / 1.09 = 366.97, and the VAT is 400 -
            // 366.97 = 33.03.
            db.Execute("insert into camere_rezervari_detalii (id, id_rezervare, data_sosire, data_plecare, nr_adulti, tip, cod_tarif, denumire_tarif, pret_camera, nr_nopti, " +
                       "denumire_articol, um, tva, pret, pret_tva, cantitate, valoare, valoare_tva, total) values (1, 5, cast(current_date as timestamp) - 1.5, " +
                       "cast(current_date as timestamp) + 0.5, 2, 'T', 1, 'Standard dubla', 200, 1, 'Standard dubla', 'NOPTI', 9, 366.97, 400, 1, 366.97, 33.03, 400)");
            globalShare.firmaSaga = db.Firma();
            // The screen built on the reservation rather than on a table. It is never shown, only
            // its handler is called.
            var form = new Form_RESTAURANT(Rezervare.FromID(5));
            forme.Add(form);

            using (new ProgramWindow())
                Click(form, "vistaButton_GenereazaFactura_Click");

            Assert.Equal("Factura a fost generata cu succes!", Field<ToolStripItem>(form, "toolStripStatusLabel_Info").Text);
            // The stay carries the invoice, so it is not invoiced twice and its invoice can be printed.
            Assert.NotEqual("", Scalar("select nr_factura from camere_rezervari where id = 5"));
            // The reservation's id_iesire points at the invoice written for client 00002.
            Assert.Equal("00002", db.SagaScalar("select cod from iesiri where id_iesire = " + Scalar("select id_iesire from camere_rezervari where id = 5"))?.ToString().Trim());
        }

        [Fact]
        public void AClientAddedOnTheOrderScreenIsFilledFromAnafAndSaved()
        {
            // The company look-up reads its answers from this local XML file instead of the
            // network.
            ControlLibrary2015.ANAF.MFinante.DataFile = Path.Combine(TestDatabase.Root, "stubs", "ControlLibrary2015", "anaf.xml");
            globalShare.firmaSaga = db.Firma();
            // The save's own questions and errors (duplicate name or code, a failed write) are kept and answered No.
            ControlLibrary2015.Forms.Form_MessageBox.AutoAnswer = (text, caption, buttons, image) => { mesaje.Add(text); return DialogResult.No; };
            var form = Masa(1, 1);
            Click(form, "vistaButton_Client_Click");
            Field<Button>(form, "vistaButton2").PerformClick();                 // Adauga client
            var codFiscal = Field<TextBox>(form, "txt_CodFiscal");
            codFiscal.Focus();
            // 12345 fails the fiscal code check before any look-up, so exactly one message is
            // recorded.
            codFiscal.Text = "12345";
            Click(form, "linkLabel_CodFiscal_Click");                           // Cod fiscal (verifica tert)
            Assert.Single(mesaje, m => m.Contains("Codul fiscal 12345 nu este valid"));
            // A code that passes the check and is found in the look-up data, which fills the name
            // box.
            codFiscal.Text = "12345674";
            Click(form, "linkLabel_CodFiscal_Click");
            Assert.Equal("FIRMA DE TEST SRL", Field<TextBox>(form, "textBox2").Text);
            var telefon = Field<TextBox>(form, "txt_Telefon");
            telefon.Focus();
            telefon.Text = "0722333444";
            var salvez = Field<Button>(form, "vistaButton_AMSClient_Salvez");
            salvez.Focus();
            salvez.PerformClick();

            // The only message is the invalid-code one, so the save asked no question and reported
            // no error.
            Assert.Single(mesaje);
            Assert.Equal("12345674|FIRMA DE TEST SRL|0722333444", Scalar("select cod_fiscal || '|' || denumire || '|' || telefon from clienti where cod_fiscal = '12345674'"));
            // The save writes the client both to the program's database and to the accounting
            // database.
            Assert.Equal("FIRMA DE TEST SRL", db.SagaScalar("select denumire from clienti where cod_fiscal = '12345674'"));
        }

        [Fact]
        public void ItemsMovedToAnotherTableJoinItsOpenOrder()
        {
            // Order 2 is open on table 2, with the same 26 total.
            Comanda(2, 2);
            var form = Masa(1, 1);
            Click(form, "toolStripMenuItem_TransferaProduse_Click");
            Click(form, "vistaButton_AlegeAltaMasaTransfer_Click");
            Click(form, "radioBtnLocatie_Click", Field<FlowLayoutPanel>(form, "flowLayoutPanel_Locatii").Controls.Cast<Control>().Single(b => b.Text == "TERASA"));
            // Table 2's button in the location just chosen.
            var masa2 = Field<FlowLayoutPanel>(form, "flowLayoutPanel_LocatieDetalii").Controls.OfType<VistaButtonMasa>().Single(b => b.Masa.Cod == 2);
            Click(form, "radioBtnMasa_Click", masa2);
            // The table's open order, its lines read into the grid beside.
            Field<FlowLayoutPanel>(form, "flowLayoutPanel_ComenziTransfer").Controls.OfType<ControlLibrary2005.RadioButtons.VistaRadioButton>().Single(b => b.Tag.ToString() == "2").PerformClick();
            var detalii = Field<BindingSource>(form, "comenziDetaliiBindingSource");
            detalii.Position = detalii.Find("id", 11);
            // Moves one of the two pieces.
            Field<TextBox>(form, "txt_CantitateTransfer").Text = "1";

            Click(form, "vistaButton_AddToTransfer_Click");
            Click(form, "vistaButton_AcceptTransfer_Click");

            Assert.Empty(mesaje);
            // Order 1 keeps 26 - 10 = 16, and order 2 rises to 26 + 10 = 36.
            Assert.Equal(16m, Convert.ToDecimal(db.Scalar("select total from comenzi where id = 1")));
            Assert.Equal(36m, Convert.ToDecimal(db.Scalar("select total from comenzi where id = 2")));
            Assert.Equal("BERE 1.000", Scalar("select denumire_articol || ' ' || cantitate from comenzi_detalii where id_comanda = 2 and id > 22"));
        }

        [Fact]
        public void TheWholeOrderMovesToTheChosenTable()
        {
            var form = Masa(1, 1);
            Click(form, "toolStripMenuItem_TransferaComanda_Click");
            Click(form, "radioBtnLocatie_Click", Field<FlowLayoutPanel>(form, "flowLayoutPanel_Locatii").Controls.Cast<Control>().Single(b => b.Text == "TERASA"));
            var masa2 = Field<FlowLayoutPanel>(form, "flowLayoutPanel_LocatieDetalii").Controls.OfType<VistaButtonMasa>().Single(b => b.Masa.Cod == 2);
            Click(form, "radioBtnMasa_Click", masa2);

            Click(form, "vistaButton_AcceptTransferComanda_Click");

            // Order 1 now sits on table 2 in location 1 and stays open.
            Assert.Equal("2|1|D", Scalar("select cod_masa || '|' || cod_locatie || '|' || stare_comanda from comenzi where id = 1"));
        }

        [Fact]
        public void ArticleInfoShowsTheTappedArticle()
        {
            db.Execute("insert into articole_grupe (cod, denumire, prioritate) values ('01', 'BAUTURI', '0001')");
            db.Execute("insert into articole (cod, denumire, um, tip, den_tip, cod_grupa, tva, pret, pret_tva, stoc, cod_gestiune, denumire_gestiune, cont_ven, nestocat) " +
                       "values ('100', 'BERE URSUS', 'BUC', '01', 'Marfuri', '01', 19, 8.4034, 10, 50, 'BAR', 'BAR', '707', 0)");
            var form = Masa(1, 1);
            // Loads the articles from the database into the screen's tiles.
            Call(form, "CitesteArticoleFirebird");
            var tile = Field<FlowLayoutPanel>(form, "flowLayoutPanel_Articole").Controls.OfType<BaseLine.Classes.VistaButtonArticol>().Single(b => b.Text.Contains("BERE URSUS"));
            string cod = null;
            // Runs on the UI thread while the info click pumps messages: it reads the code from
            // the info window, then closes it, and stops after the first window found.
            var close = new Timer { Interval = 100 };
            close.Tick += (s, e) =>
            {
                var info = Application.OpenForms.OfType<BaseLine.Forms.Form_InfoArticol>().FirstOrDefault();
                if (info == null) return;
                close.Stop();
                cod = info.Controls.Find("lbl_Cod", true).Single().Text;
                info.Close();
            };
            close.Start();

            Call(tile, "vistaButton_Info_Click", null, EventArgs.Empty);
            // Disposing also stops the timer if the info window never appeared, in which case cod
            // stays null and the assert fails.
            close.Dispose();

            Assert.Equal("100", cod);
        }

        [Fact]
        public void OnScreenKeyboardTypesIntoTheFocusedBox()
        {
            var form = Masa(1, 1);
            Click(form, "vistaButton_Tastatura_Click");
            Assert.True(Field<Panel>(form, "panel_Keyboard").Visible);
            var cautare = Field<Control>(form, "richTextBox_Cauta");
            cautare.Text = "";
            cautare.Focus();
            // Finds a key by its caption, ignoring case, anywhere under the keyboard panel,
            // however deep it is nested.
            Control Key(string text) => AllControls(Field<Panel>(form, "panel_Keyboard")).OfType<ControlLibrary2005.Buttons.VistaButton>().First(b => b.Text.Equals(text, StringComparison.OrdinalIgnoreCase));

            Click(form, "vistaButtonKeyboard_Click", Key("B"));
            Click(form, "vistaButtonKeyboard_Click", Key("E"));
            // Processes any queued messages from the key presses before the text is read.
            Application.DoEvents();

            Assert.StartsWith("be", cautare.Text);
        }

        [Fact]
        public void TheSyncIconShowsTheArticlesTheDatabaseNowHolds()
        {
            // On a workstation the icon syncs nothing itself: it reads the articles the server brought from SAGA.
            string articol = "insert into articole (cod, denumire, um, tip, den_tip, cod_grupa, tva, pret, pret_tva, stoc, cod_gestiune, denumire_gestiune, cont_ven, nestocat) " +
                             "values ('{0}', '{1}', 'BUC', '01', 'Marfuri', '01', 19, 8.4034, 10, 50, 'BAR', 'BAR', '707', 0)";
            db.Execute(string.Format(articol, "00001", "APA PLATA"));
            var form = Masa(1, 1);
            // Added after the screen loaded its tiles, so only a reload from the database can show
            // it.
            db.Execute(string.Format(articol, "00002", "CAFEA ESPRESSO"));

            Click(form, "vistaButton_SincronizeazaArticole_Click");

            var tiles = Field<FlowLayoutPanel>(form, "flowLayoutPanel_Articole").Controls.OfType<BaseLine.Classes.VistaButtonArticol>().ToList();
            // Each article appears exactly once: the reload added the new one and did not
            // duplicate the old one.
            Assert.Single(tiles, b => b.Text.Contains("CAFEA ESPRESSO"));
            Assert.Single(tiles, b => b.Text.Contains("APA PLATA"));
        }

        /// <summary>
        /// Every descendant of parent, depth first, each control followed by its children. parent
        /// itself is not included.
        /// </summary>
        private static IEnumerable<Control> AllControls(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));

        [Fact]
        public void TheCourierChosenInTheRowsComboIsStoredByItsCode()
        {
            db.Execute("insert into agenti (cod, denumire) values ('A1', 'CURIER UNU')");
            db.Execute("insert into agenti (cod, denumire) values ('A2', 'CURIER DOI')");
            // Table 0 with no location: an order for delivery.
            Comanda(3, 0);
            // The lines are set as not served, which is how this order enters the deliveries list.
            db.Execute("update comenzi_detalii set servit = 0 where id_comanda = 3");
            var form = new Form_Livrari();
            forme.Add(form);
            form.Show();
            DataGridView grila = Field<DataGridView>(form, "extendedDataGridView_Livrari");
            grila.CurrentCell = grila.Rows[0].Cells["codagentDataGridViewTextBoxColumn"];
            grila.BeginEdit(false);
            var combo = (ComboBox)grila.EditingControl;
            // Picks the courier by its shown name, while the column stores the code.
            combo.SelectedIndex = combo.FindStringExact("CURIER DOI");
            grila.EndEdit();

            Call(form, "LivreazaComanda");

            // Delivering stores the code A2, the name and preluata = 1.
            Assert.Equal("A2|CURIER DOI|1", Scalar("select cod_agent || '|' || denumire_agent || '|' || preluata from comenzi where id = 3"));
            // The cell keeps the code and shows the matching name.
            Assert.Equal("CURIER DOI", grila.Rows[0].Cells["codagentDataGridViewTextBoxColumn"].FormattedValue);
        }

        public void Dispose()
        {
            raspuns.Dispose();
            ControlLibrary2015.Forms.Form_MessageBox.AutoAnswer = null;
            // Reverse order closes each screen before the MDI window that Masa opened it in.
            foreach (Form f in Enumerable.Reverse(forme)) f.Dispose();
            Environment.SetEnvironmentVariable("PUBLINE_REPORT_OUT", null);
            globalShare.firmaSaga = null;
            // A file still held open must not fail the teardown, so the folder may be left behind.
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }
    }
}
