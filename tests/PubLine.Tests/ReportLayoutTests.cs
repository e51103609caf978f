/*
 * Exercises the report-layout designer and the printing paths that read its saved layouts, driving
 * the program's forms through their private handlers with Reflect.Call. The constructor points the
 * program at the shared TestDatabase, loads its configuration and signs in an administrator. It
 * also starts a timer that answers each visible BaseLine message box with Yes, while the 2015
 * message box is answered through its AutoAnswer hook, and both record their texts into messages.
 * Most tests first call SaveLayouts so rapoarte_setari holds the layouts, then seed tables and run
 * a screen's handlers, checking the database, messages and the printed or written output. Dispose
 * puts back the printer setting, environment variable and hook, and disposes the kept forms newest
 * first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Forms;
using PubLine.Classes;
using PubLine.Forms;
using PubLine.UserControls;
using MessageBox2015 = ControlLibrary2015.Forms.Form_MessageBox;
using Xunit;
using static PubLine.Tests.Reflect;

namespace PubLine.Tests
{
    /// <summary>
    /// The report layouts as "Configurare rapoarte" saves them, and what prints from them: the
    /// kitchen ticket and the bill from the order screen, drawn by the program and printed
    /// on the default CUPS queue (cups-pdf, ~/PDF), and the hotel proforma through the Crystal
    /// stand-in ($PUBLINE_REPORT_OUT).
    /// </summary>
    public class ReportLayoutTests : IClassFixture<TestDatabase>, IDisposable
    {
        /// <summary>
        /// One fixture instance is shared by every test of the class, so rows persist between
        /// tests; OpenOrder and the no-layout test clear the tables they depend on.
        /// </summary>
        private readonly TestDatabase db;
        /// <summary>
        /// Every form made through Keep, disposed in Dispose.
        /// </summary>
        private readonly List<Form> forms = new List<Form>();
        /// <summary>The messages the screens showed (answered OK / Yes).</summary>
        internal readonly List<string> messages = new List<string>();
        /// <summary>
        /// Ticks every 50 ms on the UI thread, so it only gets a turn while a message loop runs,
        /// such as inside a modal dialog or Application.DoEvents.
        /// </summary>
        private readonly Timer answer = new Timer { Interval = 50 };
        /// <summary>
        /// Taken one second before the test object exists and handed to Printed as the time from
        /// which received pages count.
        /// </summary>
        private readonly DateTime start = DateTime.Now.AddSeconds(-1);
        /// <summary>
        /// A new directory name per test instance, so the proforma test's Single() sees only the
        /// file this test wrote.
        /// </summary>
        private readonly string reports = Path.Combine(Path.GetTempPath(), "publine-reports-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Read before the constructor overwrites the setting, so Dispose can put it back.
        /// </summary>
        private readonly string notaPlata = BaseLine.Properties.Settings.Default.ImprimantaImplicita_NotaPlata;

        public ReportLayoutTests(TestDatabase db)
        {
            this.db = db;
            db.UseForProgram();
            answer.Tick += (s, e) =>
            {
                // ToList copies the boxes first, because setting DialogResult on a modal form
                // closes it and changes Application.OpenForms during the loop.
                foreach (var box in Application.OpenForms.OfType<BaseLine.Forms.Form_MessageBox>().Where(f => f.Visible).ToList())
                {
                    // Searches nested children too; every control named label_Message adds its
                    // text, and a box with none records an empty string.
                    messages.Add(string.Join(" ", box.Controls.Find("label_Message", true).Select(c => c.Text)));
                    box.DialogResult = DialogResult.Yes;
                }
            };
            answer.Start();
            // Records the text and answers OK without showing anything; Dispose sets the hook back
            // to null.
            MessageBox2015.AutoAnswer = (text, caption, buttons, image) => { messages.Add(text); return DialogResult.OK; };
            Environment.SetEnvironmentVariable("PUBLINE_REPORT_OUT", reports);
            // What Program.Main and the sign-in set: the product, the CONFIG row (the firm printed in the
            // layouts' headers); the bill printer is the one chosen in Configurare program.
            globalShare.Product = PRODUCT.PubLine;
            ConfigGlobal.Load();
            // A fresh PrinterSettings names the machine's default printer, so the bill goes to the
            // same queue Printed reads.
            BaseLine.Properties.Settings.Default.ImprimantaImplicita_NotaPlata = new System.Drawing.Printing.PrinterSettings().PrinterName;
            globalShare.currentUser = new User(TipUser.Administrator) { Cod = "0", UserName = "ADMIN", Denumire = "Administrator" };
            // Reset to null here and again in Dispose, so each test starts and ends with it unset.
            globalShare.RapoarteSetari = null;
            // As at the program's start: a designer another test left open turned it off.
            BaseLine.Classes.Rapoarte.CustomReport.ShowConfigWindowsOnError = true;
        }

        public void Dispose()
        {
            MessageBox2015.AutoAnswer = null;
            BaseLine.Properties.Settings.Default.ImprimantaImplicita_NotaPlata = notaPlata;
            Environment.SetEnvironmentVariable("PUBLINE_REPORT_OUT", null);
            answer.Dispose();
            // Enumerable.Reverse is named because List<T>.Reverse would reverse the list in place
            // and return nothing; forms opened last are disposed first.
            foreach (Form form in Enumerable.Reverse(forms)) form.Dispose();
            globalShare.RapoarteSetari = null;
            // The directory exists only if a report was written to it.
            if (Directory.Exists(reports)) Directory.Delete(reports, true);
        }

        /// <summary>
        /// Registers the form for disposal and returns it, so it can wrap a constructor inline.
        /// </summary>
        private T Keep<T>(T form) where T : Form
        {
            forms.Add(form);
            return form;
        }

        /// <summary>Opens Configurare rapoarte as the menu does and saves its layouts ("Salvez").</summary>
        internal void SaveLayouts()
        {
            // Showing the form, then pumping messages, lets its load work finish before the save
            // handler runs with a null sender as a direct call.
            var form = Keep(new Form_ConfigurareRapoarte());
            form.Show();
            Application.DoEvents();
            Call(form, "vistaButton_SalveazaSetari_Click", null, EventArgs.Empty);
        }

        /// <summary>An open order on table 1 of waiter 1: soup from the kitchen, beer from the bar.</summary>
        internal Form_RESTAURANT OpenOrder(int comandat, int servit)
        {
            // Order lines go before their orders and tables, and waiter 1 is deleted before being
            // inserted so a repeated call does not duplicate the key.
            db.Execute("delete from comenzi_detalii");
            db.Execute("delete from comenzi");
            db.Execute("delete from mese");
            db.Execute("delete from ospatari where cod = 1");
            db.Execute("insert into ospatari (cod, username, nume, tip) values (1, 'ION', 'Ion Popescu', 'Ospatar')");
            db.Execute("insert into mese (cod, denumire) values (1, 'Masa 1')");
            // Order 1 with number 7 on table 1 for waiter 1, state 'D' to match the Masa built
            // below; its totals start at zero.
            db.Execute("insert into comenzi (id, nr_comanda, nr_factura, data_comanda, valoare, valoare_tva, total, cod_ospatar, cod_masa, stare_comanda, cod_client, denumire_client) " +
                       "values (1, 7, '', current_timestamp, 0, 0, 0, 1, 1, 'D', '', '')");
            string line = "insert into comenzi_detalii (id, id_comanda, cod_gestiune, denumire_gestiune, cod_articol, denumire_articol, denumire_tip, um, tva, cantitate, pret, pret_tva, " +
                          "valoare, valoare_tva, total, cont_ven, cont_che, specificatii, id_meniu, id_grup_meniu, nr_meniuri, comandat, servit) values ";
            // Both lines get the same comandat and servit flags: 0,0 for lines not yet sent, 1,1
            // for sent and served lines the bill lists. Soup is 2 × 13.76 = 27.52 net plus 2.48
            // VAT = 30, beer 8.40 + 1.60 = 10, so the order totals 40. Units 01 and 02 give one
            // ticket each.
            db.Execute(line + "(1, 1, '01', 'BUCATARIE', 'A1', 'Ciorba de burta', 'Marfa', 'BUC', 9, 2, 13.76, 15, 27.52, 2.48, 30, '707', '', 'fara smantana', -1, -1, 0, @p0, @p1)", comandat, servit);
            db.Execute(line + "(2, 1, '02', 'BAR', 'B1', 'Bere Ursus', 'Marfa', 'BUC', 19, 1, 8.40, 10, 8.40, 1.60, 10, '707', '', '', -1, -1, 0, @p0, @p1)", comandat, servit);
            var form = Keep(new Form_RESTAURANT(new Masa { Cod = 1, Denumire = "Masa 1", IdComanda = 1, NrComanda = 7, CodOspatar = 1, DenumireOspatar = "Ion Popescu", StareComanda = StareComanda.D }));
            // Loads order 1's lines into the screen before the caller presses its buttons.
            Call(form, "DeschideComanda", 1);
            return form;
        }

        /// <summary>The text of the pages the default printer received since the test began that hold all the words.</summary>
        private string Printed(params string[] expected) => HelperAppTests.Printed(start, expected);

        [Fact]
        public void SavingTheDesignerStoresTheTicketBillAndInvoiceLayouts()
        {
            SaveLayouts();

            Assert.Empty(messages);
            // The type is passed as the assertion message, so a failure names the layout with no
            // sections.
            foreach (string type in new[] { "Comanda", "NotaPlata", "FacturaCustom" })
                Assert.True(Convert.ToInt32(db.Scalar("select count(*) from rapoarte_setari where report_type = '" + type + "' and \"TYPE\" = 'Section'")) > 0, type);
            // The ticket's detail fields read the order lines, its header fields the report's parameters.
            Assert.Equal("denumire_articol", db.Scalar("select datasource from rapoarte_setari where report_type = 'Comanda' and upper(field_name) = 'DENUMIREARTICOL_VALOARE'").ToString().Trim());
            Assert.Equal("ospatar", db.Scalar("select datasource from rapoarte_setari where report_type = 'NotaPlata' and field_name = 'ospatar_valoare'").ToString().Trim());
            // Opened again on the saved ticket layout, its base model can't be deleted.
            var form = Keep(new Form_ConfigurareRapoarte());
            form.Show();
            Application.DoEvents();
            // Pressing delete on the layout opened by default must only show the refusal; any
            // other message makes the exact list comparison fail.
            Call(form, "btn_StergeRaport_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "Nu puteti sterge acest model de raport." }, messages);
        }

        [Fact]
        public void TheKitchenTicketOfEachUnitIsPrintedAndTheLinesAreOrdered()
        {
            SaveLayouts();
            Form_RESTAURANT form = OpenOrder(0, 0);

            Call(form, "vistaRadioButton_ComandaPartiala_Click", null, EventArgs.Empty);
            Call(form, "vistaButton_TiparesteComanda_Click", null, EventArgs.Empty);

            Assert.Empty(messages);
            // After the partial-order print, both lines are marked sent and stamped with a send
            // time.
            Assert.Equal(2, Convert.ToInt32(db.Scalar("select count(*) from comenzi_detalii where comandat = 1 and data_comanda is not null")));
            string kitchen = Printed("BUCATARIE", "Ciorba de burta", "fara smantana", "Ion Popescu");
            Assert.Contains("Ion Popescu", kitchen);
            Assert.Contains("Masa 1", kitchen);
            // The kitchen page holding the soup must not hold the beer, which only appears on the
            // bar's page.
            Assert.DoesNotContain("Bere Ursus", kitchen);
            Assert.Contains("Bere Ursus", Printed("BAR", "Bere Ursus"));
        }

        [Fact]
        public void WithNoLayoutYetTheTicketOpensAfterTheDesignerIsSaved()
        {
            // With no layouts at all, printing has none to read.
            db.Execute("delete from rapoarte_setari");
            Form_RESTAURANT form = OpenOrder(0, 0);
            // The waiter presses "Salvez" in the designer the program opens.
            var salvez = new Timer { Interval = 50 };
            salvez.Tick += (s, e) =>
            {
                foreach (var designer in Application.OpenForms.OfType<Form_ConfigurareRapoarte>().Where(f => f.Visible).ToList())
                    Call(designer, "vistaButton_SalveazaSetari_Click", null, EventArgs.Empty);
            };
            salvez.Start();
            try
            {
                Call(form, "vistaRadioButton_ComandaPartiala_Click", null, EventArgs.Empty);
            }
            finally
            {
                salvez.Dispose();
            }

            // The print error is still reported once, before the designer saves and the tickets
            // are drawn.
            Assert.Contains(messages, m => m.StartsWith("A aparut o eroare la tiparirea raportului."));
            // One ticket a unit, as when the layouts were saved before, drawn with the saved layout.
            var tickets = Field<CustomTabControlLib.CustomTabControl>(form, "customTabControl_Rapoarte").TabPages.Cast<TabPage>().ToList();
            Assert.Equal(2, tickets.Count);
            // Field names are compared in lower case, as their case differs between layout and
            // code; the first test also matches them with upper().
            Assert.All(tickets, t => Assert.Contains("denumirearticol_valoare", ((BaseLine.UserControls.PrintPreviewControlEx)t.Controls[0]).Raport.FieldSettings.Keys.Select(k => k.ToLower())));
        }

        [Fact]
        public void TheBillListsTheServedLinesWithTheirTotalAndMarksThemPrinted()
        {
            // No bill printer chosen in Configurare program yet: the default printer takes the bill.
            BaseLine.Properties.Settings.Default.ImprimantaImplicita_NotaPlata = "";
            SaveLayouts();
            Form_RESTAURANT form = OpenOrder(1, 1);

            Call(form, "vistaButton_NotaPlata_Click", null, EventArgs.Empty);
            Call(form, "vistaButton_TiparesteNota_Click", null, EventArgs.Empty);

            Assert.Empty(messages);
            // Printing the bill sets n_tiparit on both served lines.
            Assert.Equal(2, Convert.ToInt32(db.Scalar("select count(*) from comenzi_detalii where n_tiparit = 1")));
            string bill = Printed("Nota plata", "Ciorba de burta", "Bere Ursus", "Ion Popescu", "Va multumim.");
            Assert.Contains("Ion Popescu", bill);
            // The total the bill computes from its lines, with the layout's decimals (none by default).
            Assert.Contains("\n40\n", bill);
        }

        [Fact]
        public void TheBillLayoutReadWithNoReportComesBackToTheCaller()
        {
            SaveLayouts();
            var args = new object[] { null };

            // Invoke copies a by-reference argument's final value back into the array, which is
            // why args is kept and read afterwards.
            typeof(global).GetMethod("CitesteSetariRaportNota").Invoke(null, args);

            Assert.Empty(messages);
            Assert.IsType<BaseLine.CommonReports.Raport_Nota>(args[0]);
        }

        [Fact]
        public void TheProformaOfTheStayIsPrintedWithTheReservationNumber()
        {
            SaveLayouts();
            db.Execute("insert into clienti (cod, denumire, cod_fiscal, analitic) values ('C1', 'Ion Popescu', '1234', '4111.C1')");
            db.Execute("insert into camere_tipuri (cod, denumire, nr_persoane) values (1, 'Dubla', 2)");
            db.Execute("insert into locatii (cod, nume, tip) values (1, 'Etaj 1', 1)");
            db.Execute("insert into camere (cod, denumire, cod_tip, cod_locatie) values (101, 'Camera 101', 1, 1)");
            // Arrival at noon today and departure at noon two days later make two nights; 366.97
            // net plus 33.03 VAT at 9% gives 400.
            db.Execute("insert into camere_rezervari (id, id_grup, cod_camera, denumire_camera, cod_ospatar, data_rezervare, data_sosire, data_plecare, cod_client, denumire_client, cont_client, " +
                       "checked_in, checked_out, b_tiparit, anulat, confirmata, valoare, valoare_tva, total) values (5, 0, 101, 'Camera 101', 0, current_timestamp, cast(current_date as timestamp) + 0.5, " +
                       "cast(current_date as timestamp) + 2.5, 'C1', 'Ion Popescu', '4111.C1', 1, 0, 0, 0, 1, 366.97, 33.03, 400)");
            // Two nights at 200 a room.
            db.Execute("insert into camere_rezervari_detalii (id, id_rezervare, data_sosire, data_plecare, nr_adulti, tip, cod_tarif, denumire_tarif, data_i, data_sf, pret_camera, nr_nopti, " +
                       "cod_articol, denumire_articol, um, tva, pret, pret_tva, cantitate, valoare, valoare_tva, total) values (1, 5, cast(current_date as timestamp) + 0.5, " +
                       "cast(current_date as timestamp) + 2.5, 2, 'T', 1, 'Standard dubla', cast(current_date as timestamp), cast(current_date as timestamp) + 2, 200, 2, " +
                       "'CAZ', 'Cazare dubla', 'NOPTI', 9, 183.49, 200, 2, 366.97, 33.03, 400)");
            // The screen is built on reservation 5 rather than on a table's order.
            var form = Keep(new Form_RESTAURANT(Rezervare.FromID(5)));

            Call(form, "toolStripMenuItem_ProformaCazare_Click", null, EventArgs.Empty);
            Call(form, "vistaButton_TiparesteDocument_Click", null, EventArgs.Empty);

            Assert.Empty(messages);
            // Single fails unless exactly one report file was written to this test's directory.
            string proforma = File.ReadAllText(Directory.GetFiles(reports).Single());
            Assert.Contains("FACTURA PROFORMA", proforma);
            // Numbered with the reservation, for its client, with the stay line of its rate.
            Assert.Contains("| 5 | C1 | Ion Popescu |", proforma);
            Assert.Contains("| Standard dubla |", proforma);
        }
    }
}
