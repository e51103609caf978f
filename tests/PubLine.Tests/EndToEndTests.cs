using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PubLine.Forms;
using PubLine.UserControls;
using Xunit;

namespace PubLine.Tests
{
    /// <summary>
    /// The jobs as a user runs them on screen, where the tests that call the handlers of a hidden
    /// form take another path.
    /// </summary>
    public class EndToEndTests : IClassFixture<TestDatabase>
    {
        private readonly TestDatabase db;
        private readonly DateTime start = DateTime.Now.AddSeconds(-1);

        public EndToEndTests(TestDatabase db)
        {
            this.db = db;
        }

        [Fact]
        public void TheTicketsTheWaiterSeesInThePreviewGoToTheirPrinters()
        {
            using (var layouts = new ReportLayoutTests(db))
            {
                layouts.SaveLayouts();
                Form_RESTAURANT form = layouts.OpenOrder(0, 0);
                // Shown as the table map opens it; the test catalogue is empty, and the screen
                // opens without an error all the same.
                form.Show();
                Reflect.Call(form, "vistaRadioButton_ComandaPartiala_Click", null, EventArgs.Empty);
                // The preview draws the ticket of the tab in front, as on screen.
                form.Refresh();
                Application.DoEvents();

                Reflect.Call(form, "vistaButton_TiparesteComanda_Click", null, EventArgs.Empty);

                Assert.Empty(layouts.messages);
                Assert.Contains("Bere Ursus", HelperAppTests.Printed(start, "BAR", "Bere Ursus"));
                Assert.Contains("Ciorba de burta", HelperAppTests.Printed(start, "BUCATARIE", "Ciorba de burta"));
                // Mono's preview leaves its hidden printing status dialog open, where the next screens
                // look for the main window first.
                foreach (Form hidden in Application.OpenForms.Cast<Form>().Where(f => !f.Visible).ToList())
                    hidden.Dispose();
            }
        }

        [Fact]
        public void TheOccupancyGridShowsTheTileOfAReservationInItsDays()
        {
            using (new HotelTests(db))
            {
                // Reservation 1 of room 101, from today to the day after tomorrow: the grid opens on today.
                DateTime first = DateTime.Today.AddDays(-1);
                db.Execute("update camere_rezervari set data_sosire = @p0, data_plecare = @p1 where id = 1", first.AddDays(1.5), first.AddDays(3.5));
                using (var grid = new Form_Cazari())
                {
                    grid.Show();
                    Application.DoEvents();

                    VistaButtonRezervare tile = grid.Controls.Find("extendedDataGridView_Rezervari", true)[0].Controls.OfType<VistaButtonRezervare>().Single();
                    Assert.True(tile.Visible);
                    Assert.True(tile.Left > 0 && tile.Width > 0);
                }
            }
        }

        [Fact]
        public void TheNewWaitersRowTakesInputWhenTheUserMovesOntoIt()
        {
            using (var admin = new AdministrationTests(db))
            {
                var form = admin.Show(new BaseLine.Forms.Form_ConfigurareOspatari());
                var grid = Reflect.Field<DataGridView>(form, "extendedDataGridView_Ospatari");
                Reflect.Field<ControlLibrary2015.UserControlsOld.AMSControlEx_Old>(form, "amsControlEx_Operatori").Add();
                DataGridViewRow added = grid.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem).IsNew);

                // A click on its user name cell: the operator's check boxes follow the new row.
                grid.CurrentCell = added.Cells["usernameColumn"];

                Assert.False(added.ReadOnly);
                Assert.False(Reflect.Field<CheckBox>(form, "checkBox52").Checked);
            }
        }
    }
}
