/*
 * Each test signs in the ADMIN user, points the program at the fixture database and opens one of
 * the program's own forms, then checks what the grids, the database or the in-memory settings hold
 * afterwards. Rows are seeded with TestDatabase.Execute, forms are opened through Show so Dispose
 * closes them, and private handlers and members are reached by name through reflection. Modal
 * dialogs are answered by a WinForms Timer that polls Application.OpenForms while the opening call
 * blocks, or by steps queued on a ProgramWindow. Every MessageBox2015 prompt is answered Yes and
 * its text kept in messages, so a test can assert that a warning never appeared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Forms;
using MessageBox2015 = ControlLibrary2015.Forms.Form_MessageBox;
using Xunit;
using static PubLine.Tests.Reflect;

namespace PubLine.Tests
{
    /// <summary>
    /// The screens the program opens from another screen (line edit, invoice lines, table display
    /// settings, a new report model) and the sales screen's order lines, driven as the user does
    /// under Xvfb; the ADMIN user is signed in.
    /// </summary>
    public class ScreenJobsTests : IClassFixture<TestDatabase>, IDisposable
    {
        /// <summary>
        /// Shared by all tests of the class, because xUnit builds one IClassFixture instance per
        /// class.
        /// </summary>
        private readonly TestDatabase db;
        /// <summary>
        /// Every form opened through Show, in opening order, so Dispose can release them
        /// last-opened first.
        /// </summary>
        private readonly List<Form> forms = new List<Form>();
        /// <summary>
        /// xUnit builds a new instance per test, so this list only holds the prompts of the current
        /// test.
        /// </summary>
        private readonly List<string> messages = new List<string>();

        /// <summary>
        /// Runs before each test; it sets the database, the prompt answer and the user before
        /// ConfigGlobal.Load runs.
        /// </summary>
        public ScreenJobsTests(TestDatabase db)
        {
            this.db = db;
            db.UseForProgram();
            // Prompts return Yes at once instead of waiting for a click that never comes under
            // Xvfb.
            MessageBox2015.AutoAnswer = (text, caption, buttons, image) => { messages.Add(text); return DialogResult.Yes; };
            Show(new Form());
            globalShare.currentUser = new User(TipUser.Administrator) { Cod = "0", UserName = "ADMIN" };
            ConfigGlobal.Load();
        }

        public void Dispose()
        {
            // Cleared so that prompts raised after this test are not answered into this instance's
            // list.
            MessageBox2015.AutoAnswer = null;
            // Enumerable.Reverse is used because List<T>.Reverse would reverse the field in place
            // and return nothing.
            foreach (Form form in Enumerable.Reverse(forms)) form.Dispose();
        }

        private T Show<T>(T form) where T : Form
        {
            forms.Add(form);
            form.Show();
            // Lets Load and the pending binding and layout messages run before the test reads any
            // control.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Calls the handler with the owner as sender; a wrong name makes GetMethod return null and
        /// Invoke throw a NullReferenceException.
        /// </summary>
        private static void Click(object owner, string handler) =>
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, new object[] { owner, EventArgs.Empty });

        [Fact]
        public void SalesScreenShowsTheLinesOfTheOrderChosen()
        {
            // Two orders for table 1, each with one line, so choosing order 862 must show Ceai and
            // leave out Cafea.
            db.Execute("insert into comenzi (id, nr_comanda, data_comanda, stare_comanda, cod_masa, cod_ospatar, total) values (861, 1, current_timestamp, 'I', 1, 0, 10)");
            db.Execute("insert into comenzi (id, nr_comanda, data_comanda, stare_comanda, cod_masa, cod_ospatar, total) values (862, 2, current_timestamp, 'I', 1, 0, 14)");
            db.Execute("insert into comenzi_detalii (id, id_comanda, cod_gestiune, denumire_gestiune, cod_articol, denumire_articol, denumire_tip, um, tva, cantitate, pret, pret_tva, valoare, valoare_tva, total, cont_ven, cont_che, categorie, anulat) " +
                       "values (8611, 861, '0001', 'BAR', 'A1', 'Cafea', 'Marfa', 'buc', 9, 1, 5, 5, 10, 0, 10, '707', '607', '', 0)");
            db.Execute("insert into comenzi_detalii (id, id_comanda, cod_gestiune, denumire_gestiune, cod_articol, denumire_articol, denumire_tip, um, tva, cantitate, pret, pret_tva, valoare, valoare_tva, total, cont_ven, cont_che, categorie, anulat) " +
                       "values (8621, 862, '0001', 'BAR', 'A2', 'Ceai', 'Marfa', 'buc', 9, 2, 5, 5, 14, 0, 14, '707', '607', '', 0)");

            var form = Show(new Form_Vanzari());
            var comenzi = Field<BindingSource>(form, "bs_Comenzi");
            // Find returns the index of the row whose ID is 862, and that index becomes the
            // current row.
            comenzi.Position = comenzi.Find("ID", 862);

            Application.DoEvents();

            var linii = Field<DataGridView>(form, "extendedDataGridView_ComenziDetalii");
            // Exactly one row is expected, compared by the text the grid displays.
            Assert.Equal(new[] { "Ceai" }, linii.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["dENUMIREARTICOLDataGridViewTextBoxColumn"].FormattedValue));
        }
        [Fact]
        public void InvoiceLinesDialogShowsTheArticlesOfTheInvoice()
        {
            // The header totals agree with its line: 6 × 6.88 = 41.28, plus 3.72 VAT gives 45.
            db.Execute("insert into comenzi (id, nr_comanda, data_comanda, stare_comanda, cod_masa, cod_ospatar, cod_client, denumire_client, cont_client, tip_doc, valoare, valoare_tva, total) " +
                       "values (873, 3, current_timestamp, 'I', 1, 0, '00002', 'EXEMPLU DISTRIBUTIE SRL', '4111.00002', 'F', 41.28, 3.72, 45)");
            db.Execute("insert into comenzi_detalii (id, id_comanda, cod_gestiune, denumire_gestiune, cod_articol, denumire_articol, denumire_tip, um, tva, cantitate, pret, pret_tva, valoare, valoare_tva, total, cont_ven, cont_che, categorie, anulat) " +
                       "values (8731, 873, '0001', 'BAR', '00001', 'Cafea', 'Marfa', 'buc', 9, 6, 6.88, 7.5, 41.28, 3.72, 45, '707', '607', '', 0)");
            // Update-or-insert matching cod, so the client row is right whether or not the cloned
            // database already has code 00002.
            db.Execute("update or insert into clienti (cod, denumire, cod_fiscal, analitic) values ('00002', 'EXEMPLU DISTRIBUTIE SRL', 'RO87654321', '4111.00002') matching (cod)");
            var vanzari = Show(new Form_Vanzari());
            // Single throws when the sales form loaded no invoice, or more than one, for client
            // 00002.
            var factura = Field<System.Collections.IEnumerable>(vanzari, "facturi").Cast<BaseLine.Classes.SAGA.FacturaSAGA>().Single(f => f.CodClient == "00002");

            // What the "Vanzari" button of the invoice row opens.
            var form = Show(new Form_ComponentaIesire(factura));
            var grid = Field<DataGridView>(form, "dataGridView_Componenta");
            // Each row becomes its cell texts joined by '|', so the checks below match whole
            // cells.
            var valori = grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue))).ToList();
            Assert.Single(valori);
            Assert.Contains("|Cafea|", valori[0]);
            // Commas become dots so a culture with a decimal comma still matches; "|45|" and
            // "|45.00|" pass, while "|145|" does not.
            Assert.Matches(@"\|45(\.0+)?\|", valori[0].Replace(",", "."));
        }
        [Fact]
        public void NewReportModelIsNamedInItsDialogAndSaved()
        {
            var form = Show(new Form_ConfigurareRapoarte());
            // The name dialog is modal: typed into and accepted once it shows.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<Form_AdaugaRaport>().FirstOrDefault(f => f.Visible);
                // The dialog is not shown yet; the next tick looks again.
                if (dialog == null) return;
                // Stopped before acting, so no second tick fills in the dialog again while it
                // closes.
                timer.Stop();
                Field<TextBox>(dialog, "txt_NumeRaport").Text = "Bucatarie mare";
                Click(dialog, "vistaButton_Accept_Click");
            };
            timer.Start();
            Click(form, "btn_AdaugaRaport_Click");
            timer.Dispose();

            // This is the prompt raised for a name that is already taken.
            Assert.DoesNotContain("Acest model de raport deja exista. Alegeti alt nume.", messages);
            Assert.True(Convert.ToInt32(db.Scalar("select count(*) from rapoarte_setari where report_name = 'Bucatarie mare'")) > 0);
        }

        [Fact]
        public void TableDisplaySettingsAreSavedAndUsedForNewTables()
        {
            var form = Show(new PubLine.Forms.Form_ConfigurareMese());
            var campuri = Field<Dictionary<string, Control>>(form, "_campuri");
            campuri["WIDTH"].Text = "120";
            campuri["HEIGHT"].Text = "90";
            campuri["BASECOLOR_MASALIBERA"].Text = "LightGreen";
            Click(form, "vistaButton_Accept_Click");

            // Firebird's || joins the three stored columns, for example "120|90|LightGreen".
            Assert.Equal("120|90|LightGreen", db.Scalar("select width || '|' || height || '|' || basecolor_masalibera from config_restaurant"));
            // Checks that the settings in memory changed too, not only the stored row.
            Assert.Equal(new System.Drawing.Size(120, 90), PubLine.Classes.ConfigRestaurant.UserSettings.Size);
        }
        [Fact]
        public void AZeroPriceArticleGetsThePriceTypedInTheLineDialog()
        {
            db.Execute("insert into locatii (cod, nume, tip) values (20, 'SALON', 0)");
            db.Execute("insert into mese (cod, nr_scaune, cod_locatie, denumire, x, y, width, height) values (20, 4, 20, 'MASA 20', 20, 20, 120, 100)");
            db.Execute("insert into gestiuni_setari (cod_gestiune, denumire_gestiune, imprimanta) values ('BAR', 'BAR', '')");
            // Price 0 with a barcode, so finding it by barcode opens the line dialog for a price.
            db.Execute("insert into articole (cod, denumire, um, tip, den_tip, tva, pret, pret_tva, cod_bare, stoc, cod_gestiune, denumire_gestiune, cont_ven, nestocat) " +
                       "values ('300', 'VIN LA PAHAR', 'BUC', '01', 'Marfuri', 19, 0, 0, 5940000000300, 10, 'BAR', 'BAR', '707', 0)");
            var form = Show(new PubLine.Forms.Form_RESTAURANT(new PubLine.Classes.Masa { Cod = 20, IdComanda = -1, CodLocatie = 20, DenumireLocatie = "SALON" }) { WindowState = FormWindowState.Maximized });
            // The line dialog is modal: the price is typed and accepted once it shows.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<Form_ModificaArticol>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                timer.Stop();
                dialog.txt_PretTva.Text = "12";
                Click(dialog, "vistaButton_Accept_Click");
            };
            timer.Start();
            Field<RichTextBox>(form, "richTextBox_Cauta").Text = "5940000000300";
            // Type.EmptyTypes selects the CautaArticol overload that takes no parameters, so it
            // searches the barcode typed above.
            form.GetType().GetMethod("CautaArticol", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Type.EmptyTypes, null).Invoke(form, null);
            timer.Dispose();

            // The values are compared as Firebird turns them into text, with four decimals for
            // pret_tva and two for total.
            Assert.Equal("VIN LA PAHAR|12.0000|12.00", db.Scalar("select d.denumire_articol || '|' || d.pret_tva || '|' || d.total from comenzi_detalii d join comenzi c on c.id = d.id_comanda where c.cod_masa = 20"));
        }

        [Fact]
        public void ALineDialogCancelledLeavesTheArticleAsItWas()
        {
            var articol = new Articol("301", "VIN FIERT") { Um = "BUC", CodGestiune = "BAR", DenumireGestiune = "BAR" };
            using (var window = new ProgramWindow())
            {
                // The unit and price are typed, then the dialog is left with Renunt.
                window.Steps.Enqueue(dialog =>
                {
                    Field<TextBox>(dialog, "txt_UM").Text = "L";
                    Field<TextBox>(dialog, "txt_PretTva").Text = "12";
                    // Setting DialogResult on a modal dialog closes it with that result, as the
                    // Renunt button would.
                    dialog.DialogResult = DialogResult.Cancel;
                });
                Assert.Equal(DialogResult.Cancel, articol.QueryUserForData());
            }

            // None of the typed values may reach the article: the unit stays BUC and Pret_TVA
            // stays 0.
            Assert.Equal("BUC|BAR|0", articol.Um + "|" + articol.CodGestiune + "|" + articol.Pret_TVA);
        }

        [Fact]
        public void AButtonColourChosenIsKeptWhenTheFontIsUnderlined()
        {
            // Underline is no item of the style box, which opens without a selection.
            var setari = new SetariButon { FontStyle = System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline };
            var proprietati = new BaseLine.UserControls.ProprietatiButon(new ControlLibrary2015.Buttons.VistaButton(), setari);
            Show(new Form()).Controls.Add(proprietati);
            Field<ControlLibrary2015.ComboBoxes.ComboBoxColorPicker>(proprietati, "colorPickerComboBox_ButtonColor").SelectedColor = System.Drawing.Color.Crimson;
            // The handler gets a null sender, which is enough for what this test triggers.
            Call(proprietati, "comboBox_Font_SelectionChangeCommitted", null, EventArgs.Empty);

            // The colours are compared through ToArgb because Color equality also compares names,
            // so a named colour and an ARGB colour with the same value are not equal.
            Assert.Equal(System.Drawing.Color.Crimson.ToArgb(), setari.ButtonColor.ToArgb());
            Assert.Equal(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, setari.FontStyle);
        }
    }
}
