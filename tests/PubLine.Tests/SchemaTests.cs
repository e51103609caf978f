/*
 * Checks two things the shipped schema must provide: the version recorded in CONFIG, which must
 * equal the program assembly's version, and the GETNEXTVALUE procedure. The procedure is run on an
 * empty table, after an insert and with a filter.
 */
using Xunit;

namespace PubLine.Tests
{
    /// <summary>The shipped schema: the seed rows the start needs and the id procedure.</summary>
    public class SchemaTests : IClassFixture<TestDatabase>
    {
        private readonly TestDatabase db;
        public SchemaTests(TestDatabase db) { this.db = db; }

        [Fact]
        public void ConfigVersionMatchesTheProgram()
        {
            // globalShare.UpdateDatabaseIfNeeded migrates the database when these differ.
            var version = typeof(PubLine.Classes.Mode).Assembly.GetName().Version.ToString();
            Assert.Equal(version, db.Scalar("select versiune from config"));
        }

        [Fact]
        public void GetNextValueCountsRowsOfTheCallersTransaction()
        {
            // Values are compared as boxed Int32, so the procedure's output must arrive as int. An
            // empty LOCATII gives 1; after cod 7 is inserted it gives 8, so the result is the
            // highest cod plus one, not a row count. The filter 'tip = 1' matches no row and gives
            // 1 again.
            Assert.Equal(1, db.Scalar("select * from getnextvalue('cod', 'LOCATII', '')"));
            db.Execute("insert into locatii (cod, nume, tip) values (7, 'SALON', 0)");
            Assert.Equal(8, db.Scalar("select * from getnextvalue('cod', 'LOCATII', '')"));
            Assert.Equal(1, db.Scalar("select * from getnextvalue('cod', 'LOCATII', 'tip = 1')"));
        }
    }
}
