/*
 * Checks that the occupancy grid, shown 900 pixels wide, scrolls so that today's column is on
 * screen, reusing HotelTests for its data and its message-box timer.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PubLine.Forms;
using Xunit;

namespace PubLine.Tests
{
    /// <summary>The occupancy grid as the user opens it.</summary>
    public class OccupancyGridTests : IClassFixture<TestDatabase>
    {
        private readonly TestDatabase db;

        public OccupancyGridTests(TestDatabase db)
        {
            this.db = db;
        }

        [Fact]
        public void TheGridOpensOnToday()
        {
            // The HotelTests built here seeds the rooms and reservation and starts its timer; its
            // Dispose stops the timer at the end of the using.
            using (new HotelTests(db))
            using (var form = new Form_Cazari { Width = 900 })
            {
                form.Show();
                Application.DoEvents();

                DataGridView grid = (DataGridView)form.Controls.Find("extendedDataGridView_Rezervari", true)[0];
                grid.Refresh();
                Assert.True(grid.Columns[DateTime.Today.ToString("dd.MM.yyyy")].Displayed);
                // On the 1st or 2nd the first of the month may still be in view beside today, so
                // the check only bites from the 3rd on.
                Assert.True(DateTime.Today.Day < 3 || !grid.Columns[new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).ToString("dd.MM.yyyy")].Displayed);
            }
        }
    }
}
