using System;
using System.Windows.Forms;
using PubLine.Forms;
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
        public void J24_TheTicketsTheWaiterSeesInThePreviewGoToTheirPrinters()
        {
            using (var layouts = new ReportLayoutTests(db))
            {
                layouts.SaveLayouts();
                Form_RESTAURANT form = layouts.OpenOrder(0, 0);
                // Shown as the table map opens it; the test catalogue is empty, and the screen
                // opens without an error all the same.
                form.Show();
                ReportLayoutTests.Call(form, "vistaRadioButton_ComandaPartiala_Click", null, EventArgs.Empty);
                // The preview draws the ticket of the tab in front, as on screen.
                form.Refresh();
                Application.DoEvents();

                ReportLayoutTests.Call(form, "vistaButton_TiparesteComanda_Click", null, EventArgs.Empty);

                Assert.Empty(layouts.messages);
                Assert.Contains("Bere Ursus", HelperAppTests.Printed(start, "BAR", "Bere Ursus"));
                Assert.Contains("Ciorba de burta", HelperAppTests.Printed(start, "BUCATARIE", "Ciorba de burta"));
            }
        }
    }
}
