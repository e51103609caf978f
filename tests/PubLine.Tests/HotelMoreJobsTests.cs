using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PubLine.Forms;
using Xunit;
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
        private readonly HotelJobsTests hotel;

        public HotelMoreJobsTests(TestDatabase db)
        {
            this.db = db;
            hotel = new HotelJobsTests(db);
            db.Execute("delete from camere_rezervari_clienti");
            db.Execute("delete from comenzi_detalii");
            db.Execute("delete from comenzi");
        }

        public void Dispose() => hotel.Dispose();

        /// <summary>Puts the binding source on the row of the client with this code.</summary>
        private static void Choose(BindingSource clienti, string cod)
        {
            clienti.Position = clienti.Cast<DataRowView>().ToList().FindIndex(r => r["cod"].ToString().Trim() == cod);
        }

        [Fact]
        public void J59_TheHolderAndAGuestAreSavedOnTheReservation()
        {
            Form_RESTAURANT form = hotel.Open(2);
            Call(form, "vistaButton_ClientCazare_Click", null, EventArgs.Empty);
            Choose(Field<BindingSource>(form, "clientiBindingSource"), "C1");

            Call(form, "vistaButton_AcceptFactura_Click", null, EventArgs.Empty);
            Choose(Field<BindingSource>(form, "clientiCazareBindingSource"), "C1");
            int adauga = Field<DataGridViewColumn>(form, "Column_AdaugaClientiLaCazare").Index;
            Call(form, "extendedDataGridView_ClientiCombobox_CellContentClick", null, new DataGridViewCellEventArgs(adauga, 0));

            Assert.Empty(hotel.mesaje);
            Assert.Equal("C1", hotel.Value("select cod_client from camere_rezervari where id = 2").ToString().Trim());
            Assert.Equal("Ion Popescu", hotel.Value("select denumire_client from camere_rezervari where id = 2").ToString().Trim());
            Assert.Equal("4111.C1", hotel.Value("select cont_client from camere_rezervari where id = 2").ToString().Trim());
            Assert.Equal("Ion Popescu", hotel.Value("select denumire from camere_rezervari_clienti where id_rezervare = 2 and cod = 'C1'").ToString().Trim());
        }
    }
}
