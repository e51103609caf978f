/*
 * Runs more hotel screen jobs on the rows HotelJobsTests seeds. It builds one such instance in its
 * constructor and uses its Open, Value and mesaje, so message boxes are answered and logged the
 * same way. Each test opens a reservation in Form_RESTAURANT or a Form_Cazari grid and drives
 * private handlers through Reflect. It then checks the tables with SQL or, for printed reports,
 * the text file the report writes. Reports are sent to a fresh temp folder named in
 * PUBLINE_REPORT_OUT; the variable is cleared and the folder deleted after reading.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Forms;
using PubLine.Forms;
using PubLine.UserControls;
using Xunit;
using static PubLine.Tests.Reflect;
using static PubLine.Tests.HotelJobsTests;

namespace PubLine.Tests
{
    /// <summary>
    /// More hotel jobs on the reservations HotelJobsTests puts in (reservation 1 in room 101 with
    /// client C1, reservation 2 in room 102 without one), opened from their tile in Form_RESTAURANT.
    /// </summary>
    public class HotelMoreJobsTests : IClassFixture<TestDatabase>, IDisposable
    {
        private readonly TestDatabase db;
        /// <summary>
        /// Its constructor reseeds the shared tables and starts the message-answering timer.
        /// Dispose disposes it, with its forms.
        /// </summary>
        private readonly HotelJobsTests hotel;

        public HotelMoreJobsTests(TestDatabase db)
        {
            this.db = db;
            hotel = new HotelJobsTests(db);
            // What the program's start loads: the CONFIG row with the firm (its VAT on collection goes on each order).
            ConfigGlobal.Load();
            // The guests of the reservations are not among the tables the hotel seed empties, so
            // they are deleted here. The order tables are deleted again after ConfigGlobal.Load.
            db.Execute("delete from camere_rezervari_clienti");
            db.Execute("delete from comenzi_detalii");
            db.Execute("delete from comenzi");
        }

        public void Dispose() => hotel.Dispose();

        /// <summary>Puts the binding source on the row of the client with this code.</summary>
        private static void Choose(BindingSource clienti, string cod)
        {
            // Codes are trimmed before they are compared, so padding in the stored cod does not
            // stop the match.
            clienti.Position = clienti.Cast<DataRowView>().ToList().FindIndex(r => r["cod"].ToString().Trim() == cod);
        }

        [Fact]
        public void TheHolderAndAGuestAreSavedOnTheReservation()
        {
            // Reservation 2 has no holder yet. C1 is chosen in the client dialog and accepted,
            // which writes its code, name and account on the reservation.
            Form_RESTAURANT form = hotel.Open(2);
            Call(form, "vistaButton_ClientCazare_Click", null, EventArgs.Empty);
            Choose(Field<BindingSource>(form, "clientiBindingSource"), "C1");

            Call(form, "vistaButton_AcceptFactura_Click", null, EventArgs.Empty);
            // "Adauga turist": the list drops its grid of clients, and the Adauga button of C1's row is clicked.
            form.Show();
            var turisti = Field<ControlLibrary2005.ComboBoxes.MultiColumnComboboxEx>(form, "multiColumnComboboxEx_ClientiCazare");
            // Dropping the list down and pumping messages with DoEvents makes its grid show; the
            // assert checks it is visible and hosted.
            turisti.DroppedDown = true;
            Application.DoEvents();
            var grila = turisti.DataGridViewCombobox;
            Assert.True(grila.Visible && grila.TopLevelControl != null);
            int adauga = Field<DataGridViewColumn>(form, "Column_AdaugaClientiLaCazare").Index;
            // Finds C1's row by its bound data, not by its position, then clicks the cell of the
            // Adauga column in that row. That adds C1 to camere_rezervari_clienti.
            int rand = grila.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["cod"].ToString().Trim() == "C1").Index;
            grila.CurrentCell = grila[adauga, rand];
            // OnCellContentClick is protected, so it is raised through reflection after
            // CurrentCell is set to the same cell.
            Call(grila, "OnCellContentClick", new DataGridViewCellEventArgs(adauga, rand));

            Assert.Empty(hotel.mesaje);
            Assert.Equal("C1", hotel.Value("select cod_client from camere_rezervari where id = 2").ToString().Trim());
            Assert.Equal("Ion Popescu", hotel.Value("select denumire_client from camere_rezervari where id = 2").ToString().Trim());
            Assert.Equal("4111.C1", hotel.Value("select cont_client from camere_rezervari where id = 2").ToString().Trim());
            Assert.Equal("Ion Popescu", hotel.Value("select denumire from camere_rezervari_clienti where id_rezervare = 2 and cod = 'C1'").ToString().Trim());
        }

        [Fact]
        public void ARoomServiceOrderIsOpenedOnTheReservationForItsClient()
        {
            // The guest of another stay of room 101, checked in, whose reservation is switched to on the screen of reservation 1.
            db.Execute("insert into camere_rezervari (id, id_grup, cod_camera, denumire_camera, cod_ospatar, data_rezervare, data_sosire, data_plecare, cod_client, denumire_client, cont_client, " +
                       "checked_in, checked_out, b_tiparit, anulat, confirmata, valoare, valoare_tva, total) values (3, 0, 101, 'Camera 101', 0, current_timestamp, @p0, @p1, 'C1', 'Ion Popescu', '4111.C1', 1, 0, 0, 0, 0, 0, 0, 0)",
                       DateTime.Today.AddHours(12), DateTime.Today.AddDays(1).AddHours(12));
            // Reservation 1 loses its client, so the order's client C1 can come only from
            // reservation 3.
            db.Execute("update camere_rezervari set cod_client = '', denumire_client = '' where id = 1");
            Form_RESTAURANT form = hotel.Open(1);
            form.Show();
            Call(form, "vistaButton_IstoricRezervari_Click", null, EventArgs.Empty);
            var istoric = Field<DataGridView>(form, "extendedDataGridView_Istoric");
            // Only the row of reservation 3 is selected before it is opened from the history.
            istoric.ClearSelection();
            istoric.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["id"].ToString() == "3").Selected = true;
            Call(form, "vistaButton_DeschideIstoric_Click", null, EventArgs.Empty);
            Call(form, "vistaRadioButton_ServiciiCamera_Click", null, EventArgs.Empty);
            VistaButtonArticol apa = Field<FlowLayoutPanel>(form, "flowLayoutPanel_Articole").Controls.OfType<VistaButtonArticol>().Single(b => b.Articol.Denumire == "APA PLATA");
            typeof(Form_RESTAURANT).GetProperty("SelectedArticol", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, apa);
            Field<TextBox>(form, "txt_Cantitate").Text = "2";

            // Two waters at 6 open an order on reservation 3 instead of a service line on the
            // stay.
            Call(form, "vistaButton_AdaugaLaComanda_Click", null, EventArgs.Empty);

            Assert.Empty(hotel.mesaje);
            // Value reads the first row only; the concatenation checks both the reservation and
            // the client of the order.
            Assert.Equal("3:C1", hotel.Value("select id_rezervare || ':' || trim(cod_client) from comenzi").ToString());
            Assert.Equal("D", hotel.Value("select stare_comanda from comenzi where id_rezervare = 3").ToString().Trim());
            Assert.Equal(12m, Convert.ToDecimal(hotel.Value("select total from comenzi where id_rezervare = 3")));
            Assert.Equal("APA PLATA", hotel.Value("select d.denumire_articol from comenzi_detalii d join comenzi c on c.id = d.id_comanda where c.id_rezervare = 3").ToString().Trim());
            // The stay itself is not charged with it: no service line on the reservation.
            Assert.Equal(0, Convert.ToInt32(hotel.Value("select count(*) from camere_rezervari_detalii where id_rezervare = 3 and tip = 'A'")));
        }

        [Fact]
        public void TheVoucherIsPrintedWithTheStayAndTheGuests()
        {
            // A fresh folder per run. The report writes into the folder named by
            // PUBLINE_REPORT_OUT, and the test expects exactly one file there.
            string reports = Path.Combine(Path.GetTempPath(), "publine-voucher-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("PUBLINE_REPORT_OUT", reports);
            // The room type gets a description, so its stay line prints as "Dubla - cu balcon".
            db.Execute("update camere_tipuri set descriere = 'cu balcon' where cod = 1");
            db.Execute("insert into camere_rezervari_clienti (id, id_rezervare, cod, denumire) values (1, 1, 'C1', 'Ion Popescu')");
            Form_RESTAURANT form = hotel.Open(1);

            Call(form, "toolStripMenuItem_VoucherCazare_Click", null, EventArgs.Empty);
            // Picking the voucher, then printing, writes the report file.
            Call(form, "vistaButton_TiparesteDocument_Click", null, EventArgs.Empty);

            Environment.SetEnvironmentVariable("PUBLINE_REPORT_OUT", null);
            string voucher = File.ReadAllText(Directory.GetFiles(reports).Single());
            Directory.Delete(reports, true);
            Assert.Empty(hotel.mesaje);
            Assert.Contains("Raport_VoucherCazare", voucher);
            // From the seed, the stay line has 2 adults and 0 children, tip T, um NOPTI and
            // quantity 1.
            Assert.Contains("1 | 0 | Ion Popescu", voucher);
            // The stay line under the room type's name and description, and the guest of the room.
            Assert.Contains("| 2 | 0 | T | Dubla - cu balcon | NOPTI | 1", voucher);
            // Only the text after "TuristiCamera" is searched, so C1 must show among the room's
            // guests. If that marker is missing, Substring throws.
            Assert.Contains("C1 | Ion Popescu | 1234 |", voucher.Substring(voucher.IndexOf("TuristiCamera")));
        }

        [Fact]
        public void TheFreeRoomsListLeavesOutTheConfirmedRoom()
        {
            string reports = Path.Combine(Path.GetTempPath(), "publine-lista-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("PUBLINE_REPORT_OUT", reports);
            // Room 103 has no reservation. Reservation 2 in room 102 is confirmed, and reservation
            // 1 in room 101 is not.
            db.Execute("insert into camere (cod, denumire, cod_tip, cod_locatie) values (103, 'Camera 103', 1, 1)");
            db.Execute("update camere_rezervari set confirmata = 1 where id = 2");
            var grid = new Form_Cazari();

            Call(grid, "toolStripMenuItem_ListaCamereLibere_Click", null, EventArgs.Empty);
            // The command opens a Form_Raport; its print button writes the report file.
            Form_Raport raport = Application.OpenForms.OfType<Form_Raport>().Single();
            Call(raport, "btn_Print_Click", null, EventArgs.Empty);

            Environment.SetEnvironmentVariable("PUBLINE_REPORT_OUT", null);
            string lista = File.ReadAllText(Directory.GetFiles(reports).Single());
            Directory.Delete(reports, true);
            // This grid is not added to hotel's forme, so it is disposed here.
            grid.Dispose();
            Assert.Empty(hotel.mesaje);
            Assert.Contains("nume_raport: Lista camere libere", lista);
            // Lines of today are found by the date as the report prints it, in the program
            // culture, at midnight.
            string azi = "| " + DateTime.Today.ToString("dd.MM.yyyy") + " 00:00:00 |";
            string[] linii = lista.Split('\n').Where(l => l.Contains(azi)).ToArray();
            // Today: the room with no reservation, the unconfirmed reservation's room with its client, not the confirmed one.
            Assert.Contains(linii, l => l.Contains("| 103 | Camera 103 |"));
            Assert.Contains(linii, l => l.Contains("| 101 | Camera 101 |") && l.Contains("| C1 | Ion Popescu |") && l.Contains("REZERVARE NECONFIRMATA"));
            Assert.DoesNotContain(linii, l => l.Contains("| 102 | Camera 102 |"));
        }

        [Fact]
        public void APastReservationOfTheRoomIsReopenedFromItsHistory()
        {
            // Reservation 3 in room 101 ran from ten days ago to nine days ago, checked in and out
            // and confirmed, with one stay line of 250.
            db.Execute("insert into camere_rezervari (id, id_grup, cod_camera, denumire_camera, cod_ospatar, data_rezervare, data_sosire, data_plecare, cod_client, denumire_client, cont_client, " +
                       "checked_in, checked_out, b_tiparit, anulat, confirmata, valoare, valoare_tva, total) values (3, 0, 101, 'Camera 101', 0, @p0, @p0, @p1, 'C1', 'Ion Popescu', '4111.C1', 1, 1, 0, 0, 1, 250, 0, 250)",
                       DateTime.Today.AddDays(-10).AddHours(12), DateTime.Today.AddDays(-9).AddHours(12));
            db.Execute("insert into camere_rezervari_detalii (id, id_rezervare, id_rezervari_detalii, data_sosire, data_plecare, nr_adulti, tip, cod_tarif, denumire_tarif, nr_nopti, um, tva, pret, pret_tva, cantitate, valoare, valoare_tva, total) " +
                       "values (3, 3, 3, @p0, @p1, 1, 'T', 1, 'Standard dubla', 1, 'NOPTI', 0, 250, 250, 1, 250, 0, 250)", DateTime.Today.AddDays(-10).AddHours(12), DateTime.Today.AddDays(-9).AddHours(12));
            Form_RESTAURANT form = hotel.Open(1);
            form.Show();

            Call(form, "vistaButton_IstoricRezervari_Click", null, EventArgs.Empty);
            var istoric = Field<DataGridView>(form, "extendedDataGridView_Istoric");
            // The history of room 101 lists reservation 3 first, so row 0 is the past stay.
            Assert.Equal(new[] { "3", "1" }, istoric.Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem)["id"].ToString()));
            istoric.ClearSelection();
            istoric.Rows[0].Selected = true;
            Call(form, "vistaButton_DeschideIstoric_Click", null, EventArgs.Empty);

            Assert.Empty(hotel.mesaje);
            // Opening from the history switches the current tile to reservation 3 and loads only
            // its stay line of 250.
            Assert.Equal(3, Field<VistaButtonRezervare>(form, "btnRezervareCurenta").Rezervare.ID);
            var linii = Field<BindingSource>(form, "camereRezervariDetaliiBindingSource");
            Assert.Equal(250m, Convert.ToDecimal(linii.Cast<DataRowView>().Single()["total"]));
        }
    }
}
