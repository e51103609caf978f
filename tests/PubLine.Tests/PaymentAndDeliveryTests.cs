/*
 * Covers the steps after serving on the order screen: putting a client on the order, paying, and
 * the receipt it triggers. Reflection helpers call the handlers, and a timer answers every message
 * box with Yes. The constructor rebuilds one client with a 5 % discount and order 1, which totals
 * 30.00 from two served lines. Each test opens its own screen through Masa1, which opens the order
 * and keeps the form for Dispose. A payment is entered by pressing the payment button, filling the
 * screen's incasari rows, then accepting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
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
    /// The order screen (Form_RESTAURANT) after the items are served: the client on the order,
    /// payment, history; and the deliveries list (Form_Livrari).
    /// </summary>
    public class PaymentAndDeliveryTests : IClassFixture<TestDatabase>, IDisposable
    {
        private readonly TestDatabase db;
        private readonly List<string> mesaje = new List<string>();
        /// <summary>
        /// Every 100 ms while a modal box runs the message loop, the timer reads each open box into
        /// mesaje and closes it with Yes.
        /// </summary>
        private readonly Timer raspuns = new Timer { Interval = 100 };
        private readonly List<Form> forme = new List<Form>();

        public PaymentAndDeliveryTests(TestDatabase db)
        {
            this.db = db;
            db.UseForProgram();
            raspuns.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.OfType<BaseLine.Forms.Form_MessageBox>().ToList())
                {
                    mesaje.Add(string.Join(" ", box.Controls.Find("label_Message", true).Select(c => c.Text)));
                    box.DialogResult = DialogResult.Yes;
                }
            };
            raspuns.Start();
            globalShare.currentUser = new User(TipUser.Administrator) { Cod = "0" };
            // Payments, lines, orders and clients are cleared in that order, so each test sees
            // only the rows inserted below.
            foreach (string t in new[] { "comenzi_incasari", "comenzi_detalii", "comenzi", "clienti" })
                db.Execute("delete from " + t);
            // Client 00002 has discount 5 and account 4111.00002, the values the client test
            // expects on the order.
            db.Execute("insert into clienti (cod, denumire, cod_fiscal, analitic, discount, adresa, cb_card) values ('00002', 'EXEMPLU SRL', 'RO87654321', '4111.00002', 5, 'Str. Lunga 5', 777)");
            // Order 1 on table 1: 2 beers at 12.00 and a water at 6.00 (21 % VAT), served.
            db.Execute("insert into comenzi (id, nr_comanda, nr_factura, data_comanda, valoare, valoare_tva, total, cod_ospatar, cod_masa, stare_comanda, cod_client, denumire_client) " +
                       "values (1, 1, '', current_timestamp, 24.79, 5.21, 30, 0, 1, 'D', '', '')");
            // Each line's valoare is rounded to cents: 2 × 9.9174 = 19.8348 → 19.83 and 4.9587 →
            // 4.96, 24.79 in all. VAT is 4.17 + 1.04 = 5.21 and totals are 24.00 + 6.00 = 30.00,
            // the figures already on the order row.
            Line(1, "BERE", 2, 9.9174m, 12m);
            Line(2, "APA", 1, 4.9587m, 6m);
        }

        /// <summary>
        /// Inserts a line that is already sent and served and not cancelled. valoare and
        /// valoare_tva are rounded to two places; total is not rounded.
        /// </summary>
        private void Line(int id, string denumire, decimal cantitate, decimal pret, decimal pretTva, int idComanda = 1)
        {
            string S(decimal v) => v.ToString(System.Globalization.CultureInfo.InvariantCulture);
            db.Execute("insert into comenzi_detalii (id, id_comanda, cod_gestiune, denumire_gestiune, cod_articol, denumire_articol, denumire_tip, um, tva, cantitate, pret, pret_tva, valoare, valoare_tva, total, " +
                       "cont_ven, cont_che, specificatii, id_meniu, id_grup_meniu, nr_meniuri, comandat, servit, anulat) values (" + id + ", " + idComanda + ", '0001', 'BAR', '" + id + "', '" + denumire + "', 'Marfuri', 'BUC', 21, " +
                       S(cantitate) + ", " + S(pret) + ", " + S(pretTva) + ", " + S(Math.Round(pret * cantitate, 2)) + ", " + S(Math.Round((pretTva - pret) * cantitate, 2)) + ", " + S(pretTva * cantitate) +
                       ", '707', '607', '', -1, -1, 0, 1, 1, 0)");
        }

        /// <summary>The order screen on order 1 of table 1, opened as the table map opens it.</summary>
        private Form_RESTAURANT Masa1()
        {
            var form = new Form_RESTAURANT(new Masa { Cod = 1, IdComanda = 1, StareComanda = StareComanda.D });
            // Kept so that Dispose closes every screen a test opened.
            forme.Add(form);
            Call(form, "DeschideComanda", 1);
            return form;
        }

        private static void Click(object form, string handler) => Call(form, handler, null, EventArgs.Empty);

        /// <summary>
        /// Returns the trimmed text of the first column, or null when the query returns null.
        /// </summary>
        private string Scalar(string sql) => db.Scalar(sql)?.ToString().Trim();

        [Fact]
        public void AcceptingAClientPutsItOnTheOrderWithItsDiscount()
        {
            var form = Masa1();
            // Opens the client panel; the binding source is then moved to client 00002 before the
            // choice is accepted.
            Click(form, "vistaButton_Client_Click");
            var clienti = Field<BindingSource>(form, "clientiBindingSource");
            clienti.Position = clienti.Find("cod", "00002");

            Click(form, "vistaButton_AcceptFactura_Click");

            Assert.Equal("00002", Scalar("select cod_client from comenzi where id = 1"));
            Assert.Equal("4111.00002", Scalar("select cont_client from comenzi where id = 1"));
            // 5 % of 30.00, on a line of its own.
            Assert.Equal(-1.50m, Convert.ToDecimal(db.Scalar("select total from comenzi_detalii where denumire_articol starting with 'DISCOUNT CLIENT'")));
            // 30.00 − 1.50 = 28.50.
            Assert.Equal(28.50m, Convert.ToDecimal(db.Scalar("select total from comenzi where id = 1")));
        }

        /// <summary>
        /// Presses the payment button, then sets each row of ds_Tables.incasari to the amount given
        /// for its method. A method that isn't given gets 0: FirstOrDefault returns a default tuple
        /// whose mod is null.
        /// </summary>
        private void Plata(Form_RESTAURANT form, params (string mod, decimal valoare)[] plati)
        {
            Click(form, "vistaButton_Incasare_Click");
            foreach (DataRow r in Field<DataSet>(form, "ds_Tables").Tables["incasari"].Rows)
            {
                var plata = plati.FirstOrDefault(p => p.mod == r["mod_plata"].ToString().Trim());
                r["valoare"] = plata.mod == null ? 0m : plata.valoare;
            }
        }

        [Fact]
        public void PayingInCashAndByCardClosesTheOrderWithOneRowPerMethod()
        {
            // A new folder each run, so the journal read below holds only this test's output.
            string dir = Path.Combine(Path.GetTempPath(), "publine-card-" + Guid.NewGuid().ToString("N"));
            using (new ProgramWindow())
            using (var vendor = new FiscalVendor(dir))
            {
                // The receipt follows the payment, and the register's settings send the card part to
                // the bank terminal first.
                ConfigGlobal.print_receipt_after_cashin = true;
                globalShare.CasaMarcat.TrimiteSumaCardLaPOS = true;
                // The static receipt setting is reset in finally, so a failing step cannot leave
                // it switched on.
                try
                {
                    var form = Masa1();
                    Plata(form, ("NUMERAR", 20m), ("CARD", 10m));

                    Click(form, "vistaButton_AcceptIncasare_Click");
                }
                finally { ConfigGlobal.print_receipt_after_cashin = false; }

                Assert.Empty(mesaje);
                Assert.Equal("I", Scalar("select stare_comanda from comenzi where id = 1"));
                Assert.Equal("NA", Scalar("select tip_doc from comenzi where id = 1"));
                Assert.Equal(20m, Convert.ToDecimal(db.Scalar("select valoare from comenzi_incasari where mod_plata = 'NUMERAR'")));
                Assert.Equal(10m, Convert.ToDecimal(db.Scalar("select valoare from comenzi_incasari where mod_plata = 'CARD'")));
                // Polls up to 100 times, 100 ms apart (about 10 s), until the journal exists and
                // holds a TOTAL line, because it may be written after the click returns.
                for (int i = 0; i < 100 && (!File.Exists(vendor.Journal) || !File.ReadAllText(vendor.Journal).Contains("TOTAL")); i++) System.Threading.Thread.Sleep(100);
                // Keeps only the lines that start with '[', and drops everything up to and
                // including the first "] ".
                var jurnal = File.ReadAllLines(vendor.Journal).Where(l => l.StartsWith("[")).Select(l => l.Substring(l.IndexOf("] ") + 2)).ToList();
                // The card amount reaches the terminal before the receipt is printed.
                Assert.Equal("CARD 10.00 BONOK=1", jurnal[0]);
                Assert.StartsWith("RECEIPT", jurnal[1]);
            }
        }

        [Fact]
        public void APaymentShortOfTheTotalLeavesTheOrderOpen()
        {
            var form = Masa1();
            // Only 10.00 of the 30.00, paid by card.
            Plata(form, ("CARD", 10m));

            Click(form, "vistaButton_AcceptIncasare_Click");

            Assert.Single(mesaje, m => m.Contains("incasare partiala") || m.Contains("Mai aveti de incasat"));
            Assert.Equal("D", Scalar("select stare_comanda from comenzi where id = 1"));
            // The short payment writes no payment row.
            Assert.Equal(0, Convert.ToInt32(db.Scalar("select count(*) from comenzi_incasari")));
        }

        public void Dispose()
        {
            raspuns.Dispose();
            foreach (Form f in forme) f.Dispose();
            ControlLibrary2015.ANAF.MFinante.DataFile = null;
        }
    }
}
