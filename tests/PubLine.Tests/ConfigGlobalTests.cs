/*
 * Checks that ConfigGlobal.Load reads the accounts of the CONFIG row with id 1. Load must return
 * true, and the account written padded as ' 623 ' must come back trimmed as "623".
 */
using BaseLine.Classes;
using Xunit;

namespace PubLine.Tests
{
    /// <summary>ConfigGlobal: the program's configuration read from the CONFIG row.</summary>
    public class ConfigGlobalTests : IClassFixture<TestDatabase>
    {
        private readonly TestDatabase db;
        public ConfigGlobalTests(TestDatabase db) { this.db = db; db.UseForProgram(); }

        [Fact]
        public void LoadReadsTheAccountsOfTheConfigRow()
        {
            // Only the row with id 1 is changed, so that is the row Load must read the two
            // accounts from.
            db.Execute("update config set cont_protocol = ' 623 ', cont_incasare_card = '5125' where id = 1");
            Assert.True(ConfigGlobal.Load());
            Assert.Equal("623", ConfigGlobal.cont_protocol);
            Assert.Equal("5125", ConfigGlobal.cont_incasare_card);
        }
    }
}
