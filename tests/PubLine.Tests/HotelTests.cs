/*
 * Tests of the occupancy grid Form_Cazari, the reservation opened from it in Form_RESTAURANT, the
 * kitchen monitor and the room-block form, each driven through reflection and checked against the
 * database. The constructor reseeds the tables for every test: three rooms of two types, one rate
 * of 200 a room per night, and reservation 1 with no client and no stay line. A 100 ms timer
 * answers message boxes with raspunsCasuta and hands any other modal form to the dialog delegate,
 * which helpers such as AddStay set just before the click that opens the dialog and reset right
 * after. PayStay chains the helpers: it sets a client, adds the stay, checks in, reopens the
 * reservation and pays it.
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
using PubLine.UserControls;
using Xunit;
using static PubLine.Tests.Reflect;

namespace PubLine.Tests
{
    /// <summary>
    /// The hotel jobs: the occupancy grid (Form_Cazari) and a reservation opened from its tile in
    /// Form_RESTAURANT, the way the program joins them, on rooms and a reservation put in with SQL.
    /// </summary>
    public class HotelTests : IClassFixture<TestDatabase>, IDisposable
    {
        private readonly TestDatabase db;
        /// <summary>
        /// Text of each message box the timer answered.
        /// </summary>
        private readonly List<string> mesaje = new List<string>();
        private readonly Timer raspuns = new Timer { Interval = 100 };
        /// <summary>
        /// The answer given to every message box; a test sets Cancel to see a question declined.
        /// </summary>
        private DialogResult raspunsCasuta = DialogResult.Yes;
        /// <summary>What the timer does with a modal form other than a message box.</summary>
        private Action<Form> dialog = f => { };
        /// <summary>
        /// Forms created by a test, disposed in Dispose.
        /// </summary>
        private readonly List<Form> forme = new List<Form>();

        public HotelTests(TestDatabase db)
        {
            this.db = db;
            db.UseForProgram();
            // The grid's day columns are dd.MM.yyyy in the program's culture.
            ProgramWindow.UseProgramCulture();
            // Runs on the UI thread whenever a message loop pumps, including the one of a dialog
            // shown modally inside a handler the test called.
            raspuns.Tick += (s, e) =>
            {
                // Copied with ToList, since setting DialogResult closes a modal box and changes
                // OpenForms.
                foreach (Form box in Application.OpenForms.OfType<BaseLine.Forms.Form_MessageBox>().ToList())
                {
                    mesaje.Add(string.Join(" ", box.Controls.Find("label_Message", true).Select(c => c.Text)));
                    box.DialogResult = raspunsCasuta;
                }
                // Form.Modal is true for forms shown with ShowDialog; each such form that is not a
                // message box is passed to dialog on every tick while it stays open.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !(f is BaseLine.Forms.Form_MessageBox)).ToList())
                    dialog(f);
            };
            raspuns.Start();
            globalShare.currentUser = new User(TipUser.Administrator) { Cod = "0" };
            // Dependent tables are emptied first, payments and lines before reservations, blocks
            // and rates before rooms, rooms before their types and locations.
            foreach (string table in new[] { "rezervari_incasari", "camere_rezervari_clienti", "camere_rezervari_detalii", "camere_rezervari", "camere_blocate", "tarife", "camere", "camere_tipuri", "locatii", "clienti" })
                db.Execute("delete from " + table);
            db.Execute("insert into locatii (cod, nume, tip) values (1, 'Etaj 1', 1)");
            db.Execute("insert into camere_tipuri (cod, denumire, nr_persoane) values (1, 'Dubla', 2)");
            db.Execute("insert into camere_tipuri (cod, denumire, nr_persoane) values (2, 'Single', 1)");
            db.Execute("insert into camere (cod, denumire, cod_tip, cod_locatie) values (101, 'Camera 101', 1, 1)");
            db.Execute("insert into camere (cod, denumire, cod_tip, cod_locatie) values (102, 'Camera 102', 1, 1)");
            db.Execute("insert into camere (cod, denumire, cod_tip, cod_locatie) values (201, 'Camera 201', 2, 1)");
            db.Execute("insert into clienti (cod, denumire, cod_fiscal, analitic) values ('C1', 'Ion Popescu', '1234', '4111.C1')");
            // One rate for room type 1, valid for any day from 2000 to 2100, with 200 a room,
            // nothing a person and one night a unit; two nights of it give the 400 the tests
            // expect.
            db.Execute("insert into tarife (cod, cod_tip_camera, denumire, zi, data_i, data_sf, pret_camera, pret_persoana, nr_nopti, cod_articol, denumire_articol, um, cod_pachet_masa, denumire_tip) " +
                       "values (1, 1, 'Standard dubla', 'Nu conteaza', '2000-01-01', '2100-12-31', 200, 0, 1, '', '', 'NOPTI', 'NN', 'Dubla')");
            // Reservation 1 in room 101: today noon to the day after tomorrow, no client yet.
            db.Execute("insert into camere_rezervari (id, id_grup, cod_camera, denumire_camera, cod_ospatar, data_rezervare, data_sosire, data_plecare, cod_client, denumire_client, cont_client, " +
                       "checked_in, checked_out, b_tiparit, anulat, confirmata) values (1, 0, 101, 'Camera 101', 0, current_timestamp, cast(current_date as timestamp) + 0.5, " +
                       "cast(current_date as timestamp) + 2.5, '', '', '', 0, 0, 0, 0, 0)");
        }

        public void Dispose()
        {
            raspuns.Dispose();
            foreach (Form f in forme)
                f.Dispose();
            // global.frmMain is set through the class, so it outlives the test instance; it is
            // cleared so a main window made by one test is not seen by the next.
            global.frmMain = null;
        }

        private Form_Cazari Grid()
        {
            // A new grid on each call reads the rooms and reservations as they are now in the
            // database.
            var grid = new Form_Cazari();
            forme.Add(grid);
            return grid;
        }

        /// <summary>Opens the reservation of the tile in Form_RESTAURANT, as a tap on the tile does.</summary>
        private Form_RESTAURANT Open(int id)
        {
            Form_Cazari grid = Grid();
            // listaRezervari is keyed by reservation id; an id not on the grid throws.
            VistaButtonRezervare tile = Field<Dictionary<int, VistaButtonRezervare>>(grid, "listaRezervari")[id];
            var form = new Form_RESTAURANT(tile.Rezervare);
            forme.Add(form);
            // The tile handler is called with the form's own current tile as sender, so that
            // reservation is opened.
            Call(form, "vistaButton_Rezervare_Click", Current(form), EventArgs.Empty);
            return form;
        }

        /// <summary>
        /// The tile of the reservation the form has open; its Rezervare carries the ID, -1 while
        /// not yet saved.
        /// </summary>
        private static VistaButtonRezervare Current(Form_RESTAURANT form) => Field<VistaButtonRezervare>(form, "btnRezervareCurenta");

        private object Value(string sql) => db.Scalar(sql);

        /// <summary>Adds a stay line through the rate tile and the stay dialog's Accept.</summary>
        private void AddStay(Form_RESTAURANT form, string adulti)
        {
            dialog = f =>
            {
                if (f is Form_ModificareDateArticolCazare)
                {
                    Field<TextBox>(f, "txt_NrAdulti").Text = adulti;
                    Call(f, "vistaButton_Accept_Click", null, EventArgs.Empty);
                }
            };
            VistaButtonTarif tile = Field<FlowLayoutPanel>(form, "flowLayoutPanel_TarifeCazare").Controls.OfType<VistaButtonTarif>().First(t => t.Tarif.Denumire == "Standard dubla");
            // The rate tile's handler, called with the tile as sender, shows the stay dialog and
            // returns only once it closes.
            Call(form, "vistaButtonTarif_Click", tile, EventArgs.Empty);
            dialog = f => { };
        }

        [Fact]
        public void TheGridHasARowPerRoomAndTheReservationOnItsNights()
        {
            Form_Cazari grid = Grid();

            DataTable dt = Field<DataTable>(grid, "dtRezervari");
            // One row for each room, in the order 101, 102, 201.
            Assert.Equal(new[] { "101", "102", "201" }, dt.Rows.Cast<DataRow>().Select(r => r["cod_camera"].ToString()));
            DataRow camera = dt.Rows[0];
            // The day columns are named by date, and a night's cell holds the reservation id: "1"
            // for today and tomorrow, the two nights from today noon to noon of the day after
            // tomorrow.
            Assert.Equal("1", camera[DateTime.Today.ToString("dd.MM.yyyy")].ToString());
            Assert.Equal("1", camera[DateTime.Today.AddDays(1).ToString("dd.MM.yyyy")].ToString());
            Assert.True(Field<Dictionary<int, VistaButtonRezervare>>(grid, "listaRezervari").ContainsKey(1));
            // Three rooms in all, and one arrival today, reservation 1.
            Assert.Equal("3", Field<Label>(grid, "lbl_TotalCamere").Text.Trim());
            Assert.Equal("1", Field<Label>(grid, "lbl_TotalSosiriAzi").Text.Trim());
        }

        [Fact]
        public void TheRoomTypeFilterKeepsOnlyThatTypesRooms()
        {
            Form_Cazari grid = Grid();
            var tip = Field<ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx>(grid, "multiColumnComboboxEx_TipCamera");
            // Room type 2 holds only room 201.
            tip.SelectedValue = 2;
            // The floor combo's handler is called with the type combo as sender, to reload the
            // grid with the chosen type.
            Call(grid, "multiColumnComboboxEx_Etaj_SelectionChangeCommitted", tip, EventArgs.Empty);

            Assert.Equal(new[] { "201" }, Field<DataTable>(grid, "dtRezervari").Rows.Cast<DataRow>().Select(r => r["cod_camera"].ToString()));
        }

        [Fact]
        public void TheFirstReservationOfAnEmptyHotelIsMadeFromAnEmptyDayOfTheGrid()
        {
            // Lines before headers, leaving no reservation at all.
            db.Execute("delete from camere_rezervari_detalii");
            db.Execute("delete from camere_rezervari");
            // The grid opens the reservation in the main window, as the program does.
            global.frmMain = new Form_MAIN();
            forme.Add(global.frmMain);
            globalShare.currentUser = new User(TipUser.Administrator) { Cod = "0" };
            // What the program's start loads: the firm, whose VAT on collection goes on the new reservation.
            ConfigGlobal.Load();
            Form_Cazari grid = Grid();
            // Shown so the bound grid makes its rows.
            grid.Show();
            var zile = Field<DataGridView>(grid, "extendedDataGridView_Rezervari");
            // The grid index of room 102's row.
            int rand = zile.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["cod_camera"].Value.ToString() == "102").Index;

            // A double click on the empty cell of today in the row of room 102.
            Call(zile, "OnCellDoubleClick", new DataGridViewCellEventArgs(zile.Columns[DateTime.Today.ToString("dd.MM.yyyy")].Index, rand));
            // The reservation opens as an MDI child of the main window set above, and there is
            // exactly one.
            Form_RESTAURANT form = global.frmMain.MdiChildren.OfType<Form_RESTAURANT>().Single();
            forme.Add(form);
            // -1 means the new reservation is not saved yet; adding the stay saves it.
            Assert.Equal(-1, Current(form).Rezervare.ID);
            AddStay(form, "2");

            Assert.Empty(mesaje);
            Assert.Equal(102, Convert.ToInt32(Value("select cod_camera from camere_rezervari")));
            Assert.Equal(DateTime.Today, Convert.ToDateTime(Value("select data_sosire from camere_rezervari")).Date);
            // A single night at the rate's room price of 200.
            Assert.Equal(200m, Convert.ToDecimal(Value("select total from camere_rezervari")));
        }

        [Fact]
        public void AcceptingTheStayDialogSavesTheStayLineAndTheReservationTotal()
        {
            Form_RESTAURANT form = Open(1);

            AddStay(form, "2");

            // Boxes with an empty label are allowed; no box may carry text.
            Assert.DoesNotContain(mesaje, m => m.Length > 0);
            Assert.Equal("T", Value("select tip from camere_rezervari_detalii where id_rezervare = 1").ToString().Trim());
            // The 2 typed in the dialog.
            Assert.Equal(2, Convert.ToInt32(Value("select nr_adulti from camere_rezervari_detalii where id_rezervare = 1")));
            // Two nights at 200 a room.
            Assert.Equal(400m, Convert.ToDecimal(Value("select total from camere_rezervari_detalii where id_rezervare = 1")));
            Assert.Equal(400m, Convert.ToDecimal(Value("select total from camere_rezervari where id = 1")));
        }

        [Fact]
        public void CancellingTheStayDialogLeavesTheRateAsItWas()
        {
            Form_RESTAURANT form = Open(1);
            // TARIF MANUAL is not among the seeded rates in tarife.
            VistaButtonTarif manual = Field<FlowLayoutPanel>(form, "flowLayoutPanel_TarifeCazare").Controls.OfType<VistaButtonTarif>().First(t => t.Tarif.Denumire == "TARIF MANUAL");
            // 150 typed as the room price of the manual rate, then Renunt.
            dialog = f =>
            {
                if (f is Form_ModificareDateArticolCazare)
                {
                    Field<TextBox>(f, "txt_PretCamera").Text = "150";
                    // PerformClick on Renunt closes the dialog without accepting.
                    Field<Button>(f, "vistaButton_Renunt").PerformClick();
                }
            };

            Call(form, "vistaButtonTarif_Click", manual, EventArgs.Empty);
            dialog = f => { };

            // The tile's rate keeps a room price of 0: the 150 typed before Renunt was not written
            // back.
            Assert.Equal(0m, manual.Tarif.PretCamera);
            // No stay line was saved.
            Assert.Equal(0, Convert.ToInt32(Value("select count(*) from camere_rezervari_detalii where id_rezervare = 1")));
        }

        [Fact]
        public void DeletingTheStayLineAfterConfirmationRemovesIt()
        {
            Form_RESTAURANT form = Open(1);
            AddStay(form, "2");

            Call(form, "vistaButton_StergeCazareMic_Click", null, EventArgs.Empty);

            // The question is answered Yes by the timer, so the line goes.
            Assert.Contains(mesaje, m => m.Contains("stergeti acest articol"));
            Assert.Equal(0, Convert.ToInt32(Value("select count(*) from camere_rezervari_detalii where id_rezervare = 1")));
        }

        [Fact]
        public void ClosingTheDeleteQuestionWithoutAnAnswerKeepsTheStayLine()
        {
            Form_RESTAURANT form = Open(1);
            AddStay(form, "2");
            // From here the timer answers message boxes with Cancel instead of Yes.
            raspunsCasuta = DialogResult.Cancel;

            Call(form, "vistaButton_StergeCazareMic_Click", null, EventArgs.Empty);

            Assert.Contains(mesaje, m => m.Contains("stergeti acest articol"));
            // Anything but Yes keeps the line.
            Assert.Equal(1, Convert.ToInt32(Value("select count(*) from camere_rezervari_detalii where id_rezervare = 1")));
        }

        [Fact]
        public void CheckInNeedsTheClientThenMarksTheReservation()
        {
            Form_RESTAURANT form = Open(1);
            AddStay(form, "2");

            // A reservation without a client is not checked in.
            Call(form, "vistaButton_CheckIn_Click", null, EventArgs.Empty);
            Assert.Contains(mesaje, m => m.Contains("inainte sa alegeti clientul"));
            Assert.Equal(0, Convert.ToInt32(Value("select checked_in from camere_rezervari where id = 1")));

            // The client is set with SQL, and the form is opened again so it reads the reservation
            // with that client.
            db.Execute("update camere_rezervari set cod_client = 'C1', denumire_client = 'Ion Popescu', cont_client = '4111.C1' where id = 1");
            form = Open(1);
            Call(form, "vistaButton_CheckIn_Click", null, EventArgs.Empty);
            Assert.Equal(1, Convert.ToInt32(Value("select checked_in from camere_rezervari where id = 1")));
        }

        [Fact]
        public void CheckOutIsRefusedWhileTheStayIsUnpaid()
        {
            Form_RESTAURANT form = Open(1);
            AddStay(form, "2");
            // Client and check-in set with SQL after the stay was added; the form is reopened to
            // read them.
            db.Execute("update camere_rezervari set cod_client = 'C1', denumire_client = 'Ion Popescu', checked_in = 1 where id = 1");
            form = Open(1);

            Call(form, "vistaButton_CheckOut_Click", null, EventArgs.Empty);

            // The 400 of the two-night stay is reported as left to pay.
            Assert.Contains(mesaje, m => m.Contains("Clientul mai are de plata") && m.Contains("400"));
            Assert.Equal(0, Convert.ToInt32(Value("select checked_out from camere_rezervari where id = 1")));
        }

        [Fact]
        public void ConfirmingTheReservationStoresIt()
        {
            Form_RESTAURANT form = Open(1);
            AddStay(form, "2");

            // The unconfirmed item's handler is called with the confirmed item as sender, the way
            // confirming raises it.
            Call(form, "toolStripMenuItem_RezervareNeconfirmata_Click", Field<ToolStripMenuItem>(form, "toolStripMenuItem_RezervareConfirmata"), EventArgs.Empty);

            Assert.Equal(1, Convert.ToInt32(Value("select confirmata from camere_rezervari where id = 1")));
        }

        [Fact]
        public void TheReservationNoteIsSaved()
        {
            Form_RESTAURANT form = Open(1);
            AddStay(form, "2");
            Field<RichTextBox>(form, "richTextBox_InformatiiSuplimentareCazare").Text = "pat suplimentar";

            Call(form, "vistaButton_AcceptSpecificatii_Click", null, EventArgs.Empty);

            Assert.Equal("pat suplimentar", Value("select inf_supl from camere_rezervari where id = 1").ToString());
        }

        [Fact]
        public void CancellingAReservationAfterConfirmationMarksItCancelled()
        {
            Form_RESTAURANT form = Open(1);
            AddStay(form, "2");

            Call(form, "toolStripMenuItem_AnuleazaRezervare_Click", null, EventArgs.Empty);

            // The question is answered Yes by the timer.
            Assert.Contains(mesaje, m => m.Contains("ireversibila"));
            Assert.Equal(1, Convert.ToInt32(Value("select anulat from camere_rezervari where id = 1")));
        }

        [Fact]
        public void ACheckedInReservationCannotBeCancelled()
        {
            // Checked in with SQL before the form is opened, so the form sees an active
            // reservation.
            db.Execute("update camere_rezervari set checked_in = 1 where id = 1");
            Form_RESTAURANT form = Open(1);

            Call(form, "toolStripMenuItem_AnuleazaRezervare_Click", null, EventArgs.Empty);

            Assert.Contains(mesaje, m => m.Contains("Nu puteti anula o rezervare activa"));
            // Answered or not, the active reservation stays uncancelled.
            Assert.Equal(0, Convert.ToInt32(Value("select anulat from camere_rezervari where id = 1")));
        }

        /// <summary>
        /// Checks in reservation 1 with a stay of 400 and accepts its payment with these amounts
        /// typed on the lines of the payment grid.
        /// </summary>
        private void PayStay(params (string modPlata, string suma)[] sume)
        {
            // A client is set first, since check-in is refused without one.
            db.Execute("update camere_rezervari set cod_client = 'C1', denumire_client = 'Ion Popescu', cont_client = '4111.C1' where id = 1");
            Form_RESTAURANT form = Open(1);
            AddStay(form, "2");
            Call(form, "vistaButton_CheckIn_Click", null, EventArgs.Empty);
            // Reopened after check-in so the form reads the checked-in reservation, and shown so
            // the payment grid makes its rows.
            form = Open(1);
            form.Show();

            // Opens the payment panel, whose grid has a line for each payment mode.
            Call(form, "vistaButton_IncasareCazare_Click", null, EventArgs.Empty);
            var incasari = Field<DataGridView>(form, "extendedDataGridView_Incasari");
            foreach (var suma in sume)
            {
                incasari.CurrentCell = incasari.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["mODPLATADataGridViewTextBoxColumn"].Value.ToString() == suma.modPlata).Cells["vALOAREDataGridViewTextBoxColumn"];
                // Typing goes through the editing control as a user would, and EndEdit commits the
                // text into the bound row before the next line is edited.
                incasari.BeginEdit(true);
                incasari.EditingControl.Text = suma.suma;
                incasari.EndEdit();
            }
            Call(form, "vistaButton_AcceptIncasare_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void PayingTheStayPartlyInCashAndPartlyByCardStoresBoth()
        {
            // 300 typed on the cash line and 100 on the card line of the payment grid.
            PayStay(("NUMERAR", "300"), ("CARD", "100"));

            // 300 + 100 covers the 400 stay exactly.
            Assert.Empty(mesaje);
            Assert.Equal(2, Convert.ToInt32(Value("select count(*) from rezervari_incasari where id_rezervare = 1")));
            Assert.Equal(300m, Convert.ToDecimal(Value("select valoare from rezervari_incasari where id_rezervare = 1 and mod_plata = 'NUMERAR'")));
            Assert.Equal(100m, Convert.ToDecimal(Value("select valoare from rezervari_incasari where id_rezervare = 1 and mod_plata = 'CARD'")));
        }

        [Fact]
        public void PayingTheStayPartlyByChequeStoresInCashOnlyWhatIsLeft()
        {
            // 100 by cheque, and 350 handed over in cash for the 300 left: 50 goes back as change.
            PayStay(("NUMERAR", "350"), ("CEC", "100"));

            Assert.Empty(mesaje);
            // Cash stores as valoare only the 400 − 100 = 300 still owed after the cheque, and as
            // incasat the 350 handed over.
            Assert.Equal(300m, Convert.ToDecimal(Value("select valoare from rezervari_incasari where id_rezervare = 1 and mod_plata = 'NUMERAR'")));
            Assert.Equal(350m, Convert.ToDecimal(Value("select incasat from rezervari_incasari where id_rezervare = 1 and mod_plata = 'NUMERAR'")));
            Assert.Equal(100m, Convert.ToDecimal(Value("select valoare from rezervari_incasari where id_rezervare = 1 and mod_plata = 'CEC'")));
        }

        [Fact]
        public void TheStaysReceiptAndInvoiceLineCarriesThePriceAndTheNights()
        {
            Form_RESTAURANT form = Open(1);
            AddStay(form, "2");

            // The receipt and invoice lines of the reservation as a freshly opened form loads it;
            // the single stay line gives a single row.
            DataRow linie = Current(Open(1)).Rezervare.GetArticoleRezervareFactura().Rows.Cast<DataRow>().Single();

            // The whole stay is one unit at 400, so pret_tva equals the total.
            Assert.Equal(1m, (decimal)linie["cantitate"]);
            Assert.Equal(400m, (decimal)linie["total"]);
            Assert.Equal(400m, (decimal)linie["pret_tva"]);
            // One stay line of 2 nights: the unit price is the line's value without VAT.
            Assert.Equal((decimal)linie["valoare"], (decimal)linie["pret_unitar"]);
        }

        [Fact]
        public void BlockingARoomFromTheGridSavesTodaysBlock()
        {
            // The block form for room 102, shown so its controls have handles.
            var form = new Form_BlocheazaCamera("102");
            forme.Add(form);
            form.Show();
            var blocari = Field<ControlLibrary2005.UserControls.AMSControlEx>(form, "amsControlEx_Blocari");

            // A new row left at its defaults and saved: today's block.
            blocari.AddRow();
            blocari.SaveRow();

            // The block runs from today at 00:00 to today at 23:59:59.
            Assert.Equal(DateTime.Today, Convert.ToDateTime(Value("select data_i from camere_blocate where cod_camera = 102")));
            Assert.Equal(DateTime.Today.AddDays(1).AddSeconds(-1), Convert.ToDateTime(Value("select data_sf from camere_blocate where cod_camera = 102")));
            // Calendar rezervari (titled with the SAGA firm of the CONFIG row) marks today, the block's last day, with B.
            ConfigGlobal.Load();
            Form_Cazari grid = Grid();
            // The calendar fills ds_Hotel.rezervari and opens Form_Raport windows, which are added
            // to forme for disposal.
            Call(grid, "toolStripMenuItemCustomText_CalendarRezervari_Click", null, EventArgs.Empty);
            forme.AddRange(Application.OpenForms.OfType<BaseLine.Forms.Form_Raport>());
            // One row for each room and month, with a column named by each day's number.
            DataRow luna = Field<PubLine.Datasets.DS_Hotel>(grid, "ds_Hotel").rezervari.Rows.Cast<DataRow>().Single(r => r["cod_camera"].ToString() == "102" && r["luna"].ToString() == DateTime.Today.Month.ToString());
            Assert.Equal("B", luna[DateTime.Today.Day.ToString()]);
        }

        [Fact]
        public void TheKitchenMonitorListsSentLinesAndMarksThemPrepared()
        {
            // One order on reservation 1, at cod_masa -2 in state 'D', with one kitchen line sent
            // to the kitchen but not yet prepared or served; 27.52 plus 9% VAT of 2.48 makes the
            // 30.
            db.Execute("delete from comenzi_detalii");
            db.Execute("delete from comenzi");
            db.Execute("insert into comenzi (id, nr_comanda, nr_factura, data_comanda, valoare, valoare_tva, total, cod_ospatar, cod_masa, stare_comanda, cod_client, denumire_client, id_rezervare) " +
                       "values (1, 1, '', current_timestamp, 30, 0, 30, 0, -2, 'D', 'C1', 'Ion Popescu', 1)");
            db.Execute("insert into comenzi_detalii (id, id_comanda, cod_gestiune, denumire_gestiune, cod_articol, denumire_articol, denumire_tip, um, tva, cantitate, pret, pret_tva, valoare, valoare_tva, total, " +
                       "cont_ven, cont_che, specificatii, id_meniu, id_grup_meniu, nr_meniuri, comandat, anulat, servit, preparat, data_comanda) values (1, 1, 'BUC', 'BUCATARIE', 'P1', 'Pizza', 'Produs', 'BUC', 9, 1, " +
                       "27.52, 30, 27.52, 2.48, 30, '707', '', '', -1, -1, 0, 1, 0, 0, 0, current_timestamp)");
            var monitor = new Form_MonitorizareComenzi();
            forme.Add(monitor);
            try
            {
                // Showing the monitor starts its load and its server event listener.
                monitor.Show();
                // The server's first event notice reloads the lists on its own thread: let it pass.
                System.Threading.Thread.Sleep(500);
                // DoEvents runs the messages queued while the thread slept.
                Application.DoEvents();
                var produse = Field<DataGridView>(monitor, "extendedDataGridView_Produse");
                Assert.Equal(1, produse.Rows.Count);
                // The line shows its product, from the order's lines (the relation of the orders' list).
                Assert.Equal("Pizza", produse.Rows[0].Cells[produse.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "DENUMIRE_ARTICOL").Index].FormattedValue);

                // A click on the Preparat column of the only row marks that line prepared in the
                // database.
                Call(monitor, "extendedDataGridView_Produse_CellClick", produse, new DataGridViewCellEventArgs(Field<DataGridViewColumn>(monitor, "Column_Preparat").Index, 0));

                Assert.Equal(1, Convert.ToInt32(Value("select preparat from comenzi_detalii where id = 1")));
            }
            finally
            {
                monitor.Close();
                // Closing cancels the events but keeps their connection; the next test class copies
                // a fresh database over this file, so it is let go here.
                Field<FirebirdSql.Data.FirebirdClient.FbRemoteEvent>(monitor, "fbEvent").Dispose();
                // The order is on reservation 1, which the next tests open.
                db.Execute("delete from comenzi_detalii");
                db.Execute("delete from comenzi");
            }
        }

        [Fact]
        public void TheKitchenMonitorKeepsRefreshingOnceItsLastLineIsServed()
        {
            // The same order and line as in the test above.
            db.Execute("delete from comenzi_detalii");
            db.Execute("delete from comenzi");
            db.Execute("insert into comenzi (id, nr_comanda, nr_factura, data_comanda, valoare, valoare_tva, total, cod_ospatar, cod_masa, stare_comanda, cod_client, denumire_client, id_rezervare) " +
                       "values (1, 1, '', current_timestamp, 30, 0, 30, 0, -2, 'D', 'C1', 'Ion Popescu', 1)");
            db.Execute("insert into comenzi_detalii (id, id_comanda, cod_gestiune, denumire_gestiune, cod_articol, denumire_articol, denumire_tip, um, tva, cantitate, pret, pret_tva, valoare, valoare_tva, total, " +
                       "cont_ven, cont_che, specificatii, id_meniu, id_grup_meniu, nr_meniuri, comandat, anulat, servit, preparat, data_comanda) values (1, 1, 'BUC', 'BUCATARIE', 'P1', 'Pizza', 'Produs', 'BUC', 9, 1, " +
                       "27.52, 30, 27.52, 2.48, 30, '707', '', '', -1, -1, 0, 1, 0, 0, 0, current_timestamp)");
            var monitor = new Form_MonitorizareComenzi();
            forme.Add(monitor);
            try
            {
                monitor.Show();
                System.Threading.Thread.Sleep(500);
                Application.DoEvents();
                // The server's notices are stopped, so only the refreshes below run.
                Field<FirebirdSql.Data.FirebirdClient.FbRemoteEvent>(monitor, "fbEvent").CancelEvents();
                // The last line is marked served with SQL, as if done elsewhere.
                db.Execute("update comenzi_detalii set servit = 1 where id = 1");

                // Two refreshes in a row: the first drops the served line, and the second runs on
                // the emptied list.
                Call(monitor, "ActualizeazaDate");
                Call(monitor, "ActualizeazaDate");

                // No line is left to show.
                Assert.Equal(0, Field<DataGridView>(monitor, "extendedDataGridView_Produse").Rows.Count);
            }
            finally
            {
                monitor.Close();
                // Closing keeps the event connection, so it is let go here too.
                Field<FirebirdSql.Data.FirebirdClient.FbRemoteEvent>(monitor, "fbEvent").Dispose();
                // The order is on reservation 1, which the next tests open.
                db.Execute("delete from comenzi_detalii");
                db.Execute("delete from comenzi");
            }
        }

        [Fact]
        public void MovingTheReservationToAnotherRoomOfTheSameFloor()
        {
            // Client and check-in are set, so the reservation is active when moved.
            db.Execute("update camere_rezervari set cod_client = 'C1', denumire_client = 'Ion Popescu', checked_in = 1 where id = 1");
            Form_RESTAURANT form = Open(1);

            // The transfer menu fills flowLayoutPanel_LocatieDetalii with a tile for each room,
            // and room 102's tile is picked.
            Call(form, "toolStripMenuItem_TransferaRezervare_Click", null, EventArgs.Empty);
            VistaButtonRezervare camera = Field<FlowLayoutPanel>(form, "flowLayoutPanel_LocatieDetalii").Controls.OfType<VistaButtonRezervare>().Single(b => b.Rezervare.Camera.Cod == 102);
            Call(form, "btnRezervareTransfer_Click", camera, EventArgs.Empty);
            Call(form, "vistaButton_AcceptTransferRezervare_Click", null, EventArgs.Empty);

            // Both the room code and the room name stored on the reservation change.
            Assert.Equal(102, Convert.ToInt32(Value("select cod_camera from camere_rezervari where id = 1")));
            Assert.Equal("Camera 102", Value("select denumire_camera from camere_rezervari where id = 1").ToString());
        }

        [Fact]
        public void ARoomBookedOverTheWholeStayIsShownTakenAndTheMoveThereIsRefused()
        {
            // Room 102: a stay from yesterday to three days on, over all of reservation 1's nights,
            // and a later one, booked after it, next month.
            foreach (var (id, sosire, plecare) in new[] { (2, -0.5, 3.5), (3, 30.5, 32.5) })
                db.Execute("insert into camere_rezervari (id, id_grup, cod_camera, denumire_camera, cod_ospatar, data_rezervare, data_sosire, data_plecare, cod_client, denumire_client, cont_client, " +
                           "checked_in, checked_out, b_tiparit, anulat, confirmata) values (@p0, 0, 102, 'Camera 102', 0, current_timestamp, @p1, @p2, " +
                           "'', '', '', 0, 0, 0, 0, 0)", id, DateTime.Today.AddDays(sosire), DateTime.Today.AddDays(plecare));
            Form_RESTAURANT form = Open(1);

            Call(form, "toolStripMenuItem_TransferaRezervare_Click", null, EventArgs.Empty);
            VistaButtonRezervare camera = Field<FlowLayoutPanel>(form, "flowLayoutPanel_LocatieDetalii").Controls.OfType<VistaButtonRezervare>().Single(b => b.Rezervare.Camera.Cod == 102);
            // Room 102's tile carries reservation 2, which overlaps reservation 1's stay, not the
            // later reservation 3.
            Assert.Equal(2, camera.Rezervare.ID);
            Call(form, "btnRezervareTransfer_Click", camera, EventArgs.Empty);
            Call(form, "vistaButton_AcceptTransferRezervare_Click", null, EventArgs.Empty);

            Assert.Contains(mesaje, m => m.Contains("Camera aleasa este ocupata"));
            // The reservation stays in room 101.
            Assert.Equal(101, Convert.ToInt32(Value("select cod_camera from camere_rezervari where id = 1")));
        }
    }
}
