/*
 * Drives the order screen through reflection on an order rebuilt before every test: order 1 on
 * table 1 with 5 beers and 2 pizzas, 107.10 with VAT. Each test sets the screen's private fields
 * and text boxes, calls its click handlers by name, then checks the screen's data sets and the
 * database. A timer reads and closes every message box the screen opens, so modal prompts never
 * block, and the tests assert on the texts it collects. DeschideComanda has to run after the form
 * is built and before any handler.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseLine.Classes;
using ControlLibrary2005.RadioButtons;
using PubLine.Classes;
using PubLine.Forms;
using Xunit;

namespace PubLine.Tests
{
    /// <summary>
    /// The order screen (Form_RESTAURANT) on an order that is read from the database the way the
    /// screen opens a table: totals, discounts, moving lines to another order, order states.
    /// </summary>
    public class OrderScreenTests : IClassFixture<TestDatabase>, IDisposable
    {
        /// <summary>
        /// One instance serves every test of the class, so the constructor resets its order rows
        /// before each test.
        /// </summary>
        private readonly TestDatabase db;
        private readonly Form_RESTAURANT form;
        /// <summary>The texts of the message boxes the screen showed; each is answered at once.</summary>
        private readonly System.Collections.Generic.List<string> mesaje = new System.Collections.Generic.List<string>();
        /// <summary>
        /// A Windows Forms timer ticks through the message loop, which a modal message box keeps
        /// running, so every 100 ms an open box is read into mesaje and closed with raspunsCasuta.
        /// </summary>
        private readonly Timer raspuns = new Timer { Interval = 100 };
        /// <summary>
        /// Every box gets this answer: Cancel by default, or Yes when a test must confirm a step.
        /// </summary>
        private DialogResult raspunsCasuta = DialogResult.Cancel;

        public OrderScreenTests(TestDatabase db)
        {
            this.db = db;
            db.UseForProgram();
            raspuns.Tick += (s, e) =>
            {
                // ToList copies the open forms first, because setting DialogResult closes a box
                // and so changes Application.OpenForms while it is walked.
                foreach (Form box in Application.OpenForms.OfType<BaseLine.Forms.Form_MessageBox>().ToList())
                {
                    // Searches nested containers for every control named label_Message and joins
                    // their texts with spaces into one entry.
                    mesaje.Add(string.Join(" ", box.Controls.Find("label_Message", true).Select(c => c.Text)));
                    box.DialogResult = raspunsCasuta;
                }
            };
            raspuns.Start();
            // The user is set before the screen is built.
            globalShare.currentUser = new User(TipUser.Administrator) { Cod = "0" };
            // Details are cleared first, then orders, so each test starts with exactly the one
            // order inserted here.
            db.Execute("delete from comenzi_detalii");
            db.Execute("delete from comenzi");
            db.Execute("insert into comenzi (id, nr_comanda, nr_factura, data_comanda, valoare, valoare_tva, total, cod_ospatar, cod_masa, stare_comanda, cod_client, denumire_client) " +
                       "values (1, 1, '', current_timestamp, 0, 0, 0, 0, 1, 'D', '', '')");
            // 5 beers at 10.00 (11.90 with VAT), 2 pizzas at 20.00 (23.80 with VAT).
            AddLine(1, "BERE", 5, 10m, 11.9m);
            // 5 × 11.90 = 59.50 and 2 × 23.80 = 47.60 give 107.10 with VAT, the figure the
            // discount and transfer tests build on.
            AddLine(2, "PIZZA", 2, 20m, 23.8m);
            form = new Form_RESTAURANT(new Masa { Cod = 1, IdComanda = 1, StareComanda = StareComanda.D });
            Call("DeschideComanda", 1);
        }

        /// <summary>
        /// Inserts a line of order 1 with amounts derived from its price and quantity: valoare =
        /// pret × cantitate, valoare_tva = (pretTva − pret) × cantitate, total = pretTva ×
        /// cantitate, which for the beer gives 50.00, 9.50 and 59.50. The line id doubles as the
        /// article code.
        /// </summary>
        private void AddLine(int id, string denumire, decimal cantitate, decimal pret, decimal pretTva, string idMeniu = "-1", int nrMeniuri = 0)
        {
            db.Execute("insert into comenzi_detalii (id, id_comanda, cod_gestiune, denumire_gestiune, cod_articol, denumire_articol, denumire_tip, um, tva, cantitate, pret, pret_tva, valoare, valoare_tva, total, " +
                       "cont_ven, cont_che, specificatii, id_meniu, id_grup_meniu, nr_meniuri) values (" + id + ", 1, 'BAR', 'BAR', '" + id + "', '" + denumire + "', 'Marfa', 'BUC', 19, " +
                       Sql(cantitate) + ", " + Sql(pret) + ", " + Sql(pretTva) + ", " + Sql(pret * cantitate) + ", " + Sql((pretTva - pret) * cantitate) + ", " + Sql(pretTva * cantitate) +
                       ", '707', '', '', " + idMeniu + ", -1, " + nrMeniuri + ")");
        }

        /// <summary>
        /// Invariant culture always writes a dot as the decimal point, whatever the machine's
        /// locale, so the SQL literal parses.
        /// </summary>
        private static string Sql(decimal value) => value.ToString(System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>
        /// Matches the method by name and parameter count only, whether public or not. An exception
        /// thrown inside it is rethrown unwrapped, so the test sees the real exception and not
        /// TargetInvocationException.
        /// </summary>
        private object Call(string name, params object[] args)
        {
            MethodInfo method = typeof(Form_RESTAURANT).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length);
            try { return method.Invoke(form, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt name fails here with
        /// NullReferenceException.
        /// </summary>
        private T Field<T>(string name) => (T)typeof(Form_RESTAURANT).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        private void SetField(string name, object value) => typeof(Form_RESTAURANT).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(form, value);

        /// <summary>
        /// Single fails when the data set holds no line or several lines with that article name.
        /// </summary>
        private DataRow Line(string table, string denumire)
            => Field<DataSet>(table).Tables["COMENZI_DETALII"].Rows.Cast<DataRow>().Single(r => r["denumire_articol"].ToString() == denumire);

        [Fact]
        public void MovingLinesToAnotherOrderSplitsQuantityAndTotals()
        {
            // Before any line is moved, a button whose Tag is "-1" is set as the chosen target
            // order. The accept test shows this choice ends in a new order.
            SetField("btnComandaTransfer", new VistaRadioButton { Tag = "-1" });
            var detalii = Field<BindingSource>("comenziDetaliiBindingSource");
            // Find gives the position of the row with id 1, the beers.
            detalii.Position = detalii.Find("id", 1);
            Field<TextBox>("txt_CantitateTransfer").Text = "2";

            Call("vistaButton_AddToTransfer_Click", null, EventArgs.Empty);

            Assert.Empty(mesaje);

            // Of the 5 beers at 11.90, 3 stay (3 × 11.90 = 35.70) and 2 move (2 × 11.90 = 23.80,
            // with VAT (11.90 − 10.00) × 2 = 3.80).
            DataRow ramas = Line("ds_data", "BERE"), mutat = Line("ds_Transfer", "BERE");
            Assert.Equal(3m, (decimal)ramas["cantitate"]);
            Assert.Equal(35.70m, (decimal)ramas["total"]);
            Assert.Equal(2m, (decimal)mutat["cantitate"]);
            Assert.Equal(23.80m, (decimal)mutat["total"]);
            Assert.Equal(3.80m, (decimal)mutat["valoare_tva"]);
        }

        private void MutaInTransfer(int idLinie, string cantitate)
        {
            var detalii = Field<BindingSource>("comenziDetaliiBindingSource");
            detalii.Position = detalii.Find("id", idLinie);
            Field<TextBox>("txt_CantitateTransfer").Text = cantitate;
            Call("vistaButton_AddToTransfer_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void ALineWithSpecificationsMovesAsALineOfItsOwn()
        {
            AddLine(3, "BERE", 1, 10m, 11.9m);
            db.Execute("update comenzi_detalii set cod_articol = '1', specificatii = 'FARA SPUMA' where id = 3");
            // Reopened so the screen loads the line inserted after the constructor opened the
            // order.
            Call("DeschideComanda", 1);
            SetField("btnComandaTransfer", new VistaRadioButton { Tag = "-1" });

            MutaInTransfer(1, "1");
            MutaInTransfer(3, "1");

            var mutate = Field<DataSet>("ds_Transfer").Tables["COMENZI_DETALII"].Rows.Cast<DataRow>().ToList();
            // The result is two rows, not one merged line of 2 beers: the line with a
            // specification keeps its own row.
            Assert.Equal(2, mutate.Count);
            Assert.Contains(mutate, r => r["specificatii"].ToString().Trim() == "FARA SPUMA" && (decimal)r["cantitate"] == 1m);
        }

        [Fact]
        public void AcceptingATransferOfEveryLineOpensTheNewOrderAndCancelsTheEmptiedOne()
        {
            SetField("btnComandaTransfer", new VistaRadioButton { Tag = "-1" });
            MutaInTransfer(1, "5");
            MutaInTransfer(2, "2");
            // The screen asks to confirm that the order's total has become 0, and the move goes on
            // only after a Yes.
            raspunsCasuta = DialogResult.Yes;

            Call("vistaButton_AcceptTransfer_Click", null, EventArgs.Empty);

            Assert.Single(mesaje, m => m.Contains("a devenit 0"));
            // The emptied order ends in state A with total 0. The only other order is in state D
            // and holds the whole 107.10, and its lines add up to the same.
            Assert.Equal("A", db.Scalar("select stare_comanda from comenzi where id = 1").ToString().Trim());
            Assert.Equal(0m, Convert.ToDecimal(db.Scalar("select total from comenzi where id = 1")));
            object idNou = db.Scalar("select id from comenzi where id <> 1");
            Assert.Equal("D", db.Scalar("select stare_comanda from comenzi where id = " + idNou).ToString().Trim());
            Assert.Equal(107.10m, Convert.ToDecimal(db.Scalar("select total from comenzi where id = " + idNou)));
            Assert.Equal(107.10m, Convert.ToDecimal(db.Scalar("select sum(total) from comenzi_detalii where id_comanda = " + idNou)));
        }

        /// <summary>
        /// Fills the discount panel with the amount and the percent or fixed option. The
        /// per-article option is left off so the discount covers the whole order.
        /// </summary>
        private void Discount(string valoare, bool procentual)
        {
            Field<TextBox>("txt_Valoare_RA").Text = valoare;
            Field<VistaRadioButton>(procentual ? "vistaRadioButton_RA_Procentual" : "vistaRadioButton_RA_Valoric").Checked = true;
            Field<VistaRadioButton>("vistaRadioButton_RA_Articol").Checked = false;
            Call("vistaButton_Accept_RA_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void APercentDiscountOnTheOrderAddsANegativeLineAndLowersTheTotal()
        {
            Discount("10", true);

            Assert.Empty(mesaje);
            DataRow discount = Line("ds_data", "DISCOUNT");
            Assert.Equal(-1m, (decimal)discount["cantitate"]);
            // 10 % of 107.10 is 10.71. It is stored as one line with quantity −1 and total −10.71,
            // leaving 107.10 − 10.71 = 96.39 to pay.
            Assert.Equal(-10.71m, (decimal)discount["total"]);
            Assert.Equal(96.39m, (decimal)Call("TOTALPLATA"));
            Assert.Equal(-10.71m, Convert.ToDecimal(db.Scalar("select total from comenzi_detalii where id_comanda = 1 and denumire_articol = 'DISCOUNT'")));
        }

        [Fact]
        public void ADiscountThatReachesTheOrderTotalIsRefused()
        {
            // A fixed discount equal to the whole total of 107.10 is already refused: nothing is
            // written and the total stays.
            Discount("107.10", false);

            Assert.Single(mesaje, m => m.Contains("mai mare decat totalul vanzarii"));
            Assert.Equal(107.10m, (decimal)Call("TOTALPLATA"));
            Assert.Equal(0, Convert.ToInt32(db.Scalar("select count(*) from comenzi_detalii where denumire_articol = 'DISCOUNT'")));
        }

        public void Dispose() { raspuns.Dispose(); form.Dispose(); }
    }
}
