/*
 * Drives the restaurant order form and the deliveries list through their private handlers against
 * a test database and reads the results back with SQL. Each test starts from order 1 on table 1:
 * two served lines totalling 30. As in the hotel tests, a WinForms timer started in the
 * constructor records every message box and answers it Yes, and passes other modal forms to the
 * dialog action, so handlers blocked in ShowDialog can finish. Comanda, Line and Click are
 * internal static, so other classes of the test assembly can reach them.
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
    /// Closing an order other than by a plain payment (quick cash-in, protocol, other methods,
    /// cancelling), its history, and the courier step of the deliveries list.
    /// </summary>
    public class OrderCloseTests : IClassFixture<TestDatabase>, IDisposable
    {
        private readonly TestDatabase db;
        /// <summary>
        /// Label texts of the message boxes closed by the timer; Masa clears it after opening a
        /// table.
        /// </summary>
        private readonly List<string> mesaje = new List<string>();
        private readonly Timer raspuns = new Timer { Interval = 100 };
        private readonly List<Form> forme = new List<Form>();
        /// <summary>What the timer does with a modal form other than a message box.</summary>
        private Action<Form> dialog = f => { };

        public OrderCloseTests(TestDatabase db)
        {
            this.db = db;
            db.UseForProgram();
            // Loads the program's global settings before any form is built.
            ConfigGlobal.Load();
            raspuns.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.OfType<BaseLine.Forms.Form_MessageBox>().ToList())
                {
                    mesaje.Add(string.Join(" ", box.Controls.Find("label_Message", true).Select(c => c.Text)));
                    // Every box gets Yes, so a confirmation question is always accepted.
                    box.DialogResult = DialogResult.Yes;
                }
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is BaseLine.Forms.Form_MessageBox)).ToList())
                    dialog(f);
            };
            raspuns.Start();
            globalShare.currentUser = new User(TipUser.Administrator) { Cod = "0" };
            // Payments and lines are deleted before the orders they belong to; agenti is cleared
            // for the courier tests.
            foreach (string t in new[] { "comenzi_incasari", "comenzi_detalii", "comenzi", "agenti" })
                db.Execute("delete from " + t);
            Comanda(db, 1, 1);
        }

        /// <summary>An order on the table with a beer at 24.00 and a water at 6.00, both served.</summary>
        internal static void Comanda(TestDatabase db, int id, int masa)
        {
            // Net 25.21 and VAT 4.79 match the two lines: 20.17 + 5.04 net and 3.83 + 0.96 VAT, 30
            // with VAT.
            db.Execute("insert into comenzi (id, nr_comanda, nr_factura, data_comanda, valoare, valoare_tva, total, cod_ospatar, cod_masa, stare_comanda, cod_client, denumire_client, adresa) " +
                       "values (" + id + ", " + id + ", '', current_timestamp, 25.21, 4.79, 30, 0, " + masa + ", 'D', '', 'CLIENT " + id + "', 'Str. Scurta " + id + "')");
            Line(db, id * 10 + 1, id, "BERE", 2, 10.0840m, 12m);
            Line(db, id * 10 + 2, id, "APA", 1, 5.0420m, 6m);
        }

        /// <summary>
        /// valoare is round(pret × cantitate, 2), valoare_tva is round((pretTva − pret) ×
        /// cantitate, 2) and total is pretTva × cantitate unrounded. For a beer, 2 × 10.0840 gives
        /// 20.17, VAT 2 × 1.916 gives 3.83, and the total is 24.
        /// </summary>
        internal static void Line(TestDatabase db, int id, int idComanda, string denumire, decimal cantitate, decimal pret, decimal pretTva)
        {
            // Invariant culture writes decimals with a point, as the SQL needs, whatever the
            // current culture.
            string S(decimal v) => v.ToString(System.Globalization.CultureInfo.InvariantCulture);
            // Every line is sent and served and not cancelled; tests change these flags afterwards
            // with SQL where needed.
            db.Execute("insert into comenzi_detalii (id, id_comanda, cod_gestiune, denumire_gestiune, cod_articol, denumire_articol, denumire_tip, um, tva, cantitate, pret, pret_tva, valoare, valoare_tva, total, " +
                       "cont_ven, cont_che, specificatii, id_meniu, id_grup_meniu, nr_meniuri, comandat, servit, anulat, data_comanda) values (" + id + ", " + idComanda + ", '0001', 'BAR', '" + id + "', '" + denumire + "', 'Marfuri', 'BUC', 19, " +
                       S(cantitate) + ", " + S(pret) + ", " + S(pretTva) + ", " + S(Math.Round(pret * cantitate, 2)) + ", " + S(Math.Round((pretTva - pret) * cantitate, 2)) + ", " + S(pretTva * cantitate) +
                       ", '707', '607', '', -1, -1, 0, 1, 1, 0, current_timestamp)");
        }

        /// <summary>
        /// The form gets a table whose order is open in state D. It is shown, then DeschideComanda
        /// loads the order, and the messages raised on the way are dropped so a test sees only
        /// those of its own action.
        /// </summary>
        private Form_RESTAURANT Masa(int cod, int idComanda)
        {
            var form = new Form_RESTAURANT(new Masa { Cod = cod, IdComanda = idComanda, StareComanda = StareComanda.D });
            forme.Add(form);
            form.Show();
            Call(form, "DeschideComanda", idComanda);
            mesaje.Clear();
            return form;
        }

        internal static void Click(object form, string handler) => Call(form, handler, null, EventArgs.Empty);

        /// <summary>
        /// Null when the query returns no row or a null; text is trimmed of padding.
        /// </summary>
        private string Scalar(string sql) => db.Scalar(sql)?.ToString().Trim();

        [Fact]
        public void QuickCashInPaysTheWholeTotalInCash()
        {
            var form = Masa(1, 1);

            Call(form, "IncasareRapidaComanda");
            // Boxes mentioning casa de marcat are allowed; any other message fails the test.
            Assert.Equal(new string[0], mesaje.Where(m => !m.Contains("casa de marcat")));

            Assert.Equal("I", Scalar("select stare_comanda from comenzi where id = 1"));
            Assert.Equal("NUMERAR", Scalar("select mod_plata from comenzi_incasari where id_comanda = 1"));
            // The whole 30 is paid in cash.
            Assert.Equal(30m, Convert.ToDecimal(db.Scalar("select valoare from comenzi_incasari where id_comanda = 1")));
        }

        [Fact]
        public void AnOrderClosedOnProtocolGetsNoFiscalReceipt()
        {
            var form = Masa(1, 1);
            Click(form, "vistaButton_Incasare_Click");
            // Protocol is picked as the payment method before accepting.
            Click(form, "vistaButton_Protocol_Click");
            Click(form, "vistaButton_AcceptIncasare_Click");

            Assert.Equal("P", Scalar("select stare_comanda from comenzi where id = 1"));
            Assert.Equal("PROTOCOL", Scalar("select mod_plata from comenzi_incasari where id_comanda = 1"));

            // The receipt print is refused with a message, and b_tiparit stays 0.
            Call(form, "TiparesteBonFiscal", false);
            Assert.Contains(mesaje, m => m.Contains("incasata prin protocol"));
            Assert.Equal("0", Scalar("select b_tiparit from comenzi where id = 1"));
        }

        [Fact]
        public void OtherPaymentMethodsCloseTheOrderInTheirOwnState()
        {
            var form = Masa(1, 1);
            Click(form, "vistaButton_Incasare_Click");
            Click(form, "vistaButton_AlteMijloaceDeIncasare_Click");
            Click(form, "vistaButton_AcceptIncasare_Click");

            // Other methods close the order in state M, with a single line of the whole 30 under
            // ALTE_MODALITATI.
            Assert.Equal("M", Scalar("select stare_comanda from comenzi where id = 1"));
            Assert.Equal(30m, Convert.ToDecimal(db.Scalar("select valoare from comenzi_incasari where mod_plata = 'ALTE_MODALITATI'")));
        }

        [Fact]
        public void VouchersCountedInTheirDialogPayTheirValueAndCashTheRest()
        {
            db.Execute("delete from tichete");
            // A single voucher type, worth 10.
            db.Execute("insert into tichete (id, denumire, valoare) values (1, 'Ticket 10', 10)");
            var form = Masa(1, 1);
            Click(form, "vistaButton_Incasare_Click");
            // The voucher dialog opens modally from the BONURI cell; the action counts 2 vouchers
            // on its first row and accepts.
            dialog = f =>
            {
                var grid = (DataGridView)f.Controls.Find("dataGridView_Tichete", true).Single();
                grid.Rows[0].Cells["numar"].Value = 2;
                ((ControlLibrary2015.Buttons.VistaButton)f.Controls.Find("vistaButton_Accept", true).Single()).PerformClick();
            };
            var incasari = Field<DataGridView>(form, "extendedDataGridView_Incasari");
            int coloana = Field<DataGridViewColumn>(form, "mODPLATADataGridViewTextBoxColumn").Index;
            // The row of the BONURI method in the payment-method column; First throws if none
            // exists.
            int rand = incasari.Rows.Cast<DataGridViewRow>().First(r => r.Cells[coloana].Value?.ToString() == "BONURI").Index;
            incasari.CurrentCell = incasari[coloana, rand];
            // A click on that cell opens the voucher dialog.
            Call(form, "extendedDataGridView_Incasari_CellClick", incasari, new DataGridViewCellEventArgs(coloana, rand));
            Click(form, "vistaButton_AcceptIncasare_Click");

            Assert.Equal("I", Scalar("select stare_comanda from comenzi where id = 1"));
            Assert.Equal("20.00|2 x Ticket 10", Scalar("select valoare || '|' || explicatie from comenzi_incasari where mod_plata = 'BONURI'"));
            // 2 × 10 = 20 goes on vouchers and the rest, 30 − 20 = 10, on cash.
            Assert.Equal(10m, Convert.ToDecimal(db.Scalar("select valoare from comenzi_incasari where mod_plata = 'NUMERAR'")));
        }

        [Fact]
        public void TheOrderIsHandedToTheWaiterWhosePasswordIsTypedAndWhoServesTheTable()
        {
            db.Execute("delete from mese_ospatari");
            db.Execute("delete from ospatari where cod = 5");
            // Waiter 5, with the password stored in the form UserTests.Parola gives, and assigned
            // to table 1 below.
            db.Execute("insert into ospatari (cod, username, nume, parola, tip) values (5, 'ANA', 'ANA POP', @p0, 'Ospatar')", UserTests.Parola("ana1"));
            db.Execute("insert into mese_ospatari (cod_masa, cod_ospatar) values (1, 5)");
            var form = Masa(1, 1);
            // The password dialog receives the typed password and is accepted.
            dialog = f =>
            {
                f.Controls.Find("txt_Parola", true).Single().Text = "ana1";
                ((ControlLibrary2015.Buttons.VistaButton)f.Controls.Find("vistaButton_Accept", true).Single()).PerformClick();
            };

            Click(form, "toolStripMenuItem_SchimbaOspatar_Click");

            // Exactly one message appears: the transfer notice.
            Assert.Equal(new[] { "Comanda a fost transferata ospatarului ANA POP" }, mesaje);
            Assert.Equal("5", Scalar("select cod_ospatar from comenzi where id = 1"));
        }

        [Fact]
        public void LeavingTheTableWithUnsentLinesValidatesThemWithoutPrinting()
        {
            // Both lines are made unsent and unserved, so leaving the table asks what to do with
            // them.
            db.Execute("update comenzi_detalii set comandat = 0, servit = 0 where id_comanda = 1");
            var form = Masa(1, 1);
            // The dialog's validate-without-printing button is pressed.
            dialog = f => ((ControlLibrary2005.Buttons.VistaButton)f.Controls.Find("vistaButton_ValideazaFaraTiparire", true).Single()).PerformClick();

            Click(form, "vistaButton_Iesire_Click");

            // No unsent line is left.
            Assert.Equal("0", Scalar("select count(*) from comenzi_detalii where id_comanda = 1 and comandat = 0"));
        }

        [Fact]
        public void CancellingTheOrderMarksEveryLineCancelledAndZeroesIt()
        {
            var form = Masa(1, 1);

            Click(form, "vistaButton_AnuleazaComanda_Click");

            Assert.Contains(mesaje, m => m.Contains("ireversibila"));
            Assert.Equal("A", Scalar("select stare_comanda from comenzi where id = 1"));
            Assert.Equal(0m, Convert.ToDecimal(db.Scalar("select total from comenzi where id = 1")));
            // Both lines are marked cancelled while the order's total drops to 0.
            Assert.Equal(2, Convert.ToInt32(db.Scalar("select count(*) from comenzi_detalii where id_comanda = 1 and anulat = 1")));
        }

        [Fact]
        public void TheHistoryListsAPaidOrderOfTheTable()
        {
            db.Execute("update comenzi set stare_comanda = 'I' where id = 1");
            // Order 1 is paid and order 2 sits on table 2; the form below opens table 1 with no
            // current order (IdComanda -1).
            Comanda(db, 2, 2);
            var form = new Form_RESTAURANT(new Masa { Cod = 1, IdComanda = -1, StareComanda = StareComanda.N });
            forme.Add(form);

            Click(form, "vistaButton_IstoricMasa_Click");

            DataGridView istoric = Field<DataGridView>(form, "extendedDataGridView_Istoric");
            // Single: only table 1's order is listed, never table 2's.
            DataRowView comanda = (DataRowView)istoric.Rows.Cast<DataGridViewRow>().Single().DataBoundItem;
            Assert.Equal(1, Convert.ToInt32(comanda["id"]));
            Assert.Equal("I", comanda["stare_comanda"].ToString().Trim());
        }

        [Fact]
        public void ACourierTakesADeliveryOnItsWay()
        {
            db.Execute("insert into agenti (cod, denumire) values ('A1', 'CURIER UNU')");
            // Order 3 with cod_masa 0, whose lines are then made unserved; the deliveries list
            // below shows it.
            Comanda(db, 3, 0);
            db.Execute("update comenzi_detalii set servit = 0 where id_comanda = 3");
            var form = new Form_Livrari();
            forme.Add(form);
            form.Show();
            // The bound list's current row is this delivery, as the first grid row's order number
            // 3 confirms.
            var livrare = (DataRowView)Field<BindingSource>(form, "livrariBindingSource").Current;
            DataGridView grila = Field<DataGridView>(form, "extendedDataGridView_Livrari");
            Assert.Equal(3, Convert.ToInt32(grila.Rows[0].Cells["nrcomandaDataGridViewTextBoxColumn"].Value));
            Assert.Equal("Comanda ferma", livrare["stare"].ToString().Trim());

            // No courier yet: refused.
            Call(form, "LivreazaComanda");
            // The refusal comes while cod_agent is still empty, and preluata stays 0.
            Assert.Contains(mesaje, m => m.Contains("Alegeti agentul"));
            Assert.Equal("0", Scalar("select preluata from comenzi where id = 3"));

            // The agent code is set on the bound row, as choosing a courier in the grid would.
            livrare["cod_agent"] = "A1";
            Call(form, "LivreazaComanda");
            Assert.Equal("1", Scalar("select preluata from comenzi where id = 3"));
            Assert.Equal("A1", Scalar("select cod_agent from comenzi where id = 3"));
            // The bound row's state text changes in place, without a reload.
            Assert.Equal("In curs de livrare", livrare["stare"].ToString());
        }

        [Fact]
        public void TheCourierTakingADeliveryIsStoredByItsName()
        {
            db.Execute("insert into agenti (cod, denumire) values ('A1', 'CURIER UNU')");
            Comanda(db, 3, 0);
            db.Execute("update comenzi_detalii set servit = 0 where id_comanda = 3");
            var form = new Form_Livrari();
            forme.Add(form);
            form.Show();
            var livrare = (DataRowView)Field<BindingSource>(form, "livrariBindingSource").Current;

            livrare["cod_agent"] = "A1";
            Call(form, "LivreazaComanda");

            // The name is looked up in agenti by code A1 and stored with the order.
            Assert.Equal("CURIER UNU", Scalar("select denumire_agent from comenzi where id = 3"));
        }

        /// <summary>
        /// Runs after each test: stops the timer before the forms it watches are disposed.
        /// </summary>
        public void Dispose()
        {
            raspuns.Dispose();
            foreach (Form f in forme) f.Dispose();
        }
    }
}
