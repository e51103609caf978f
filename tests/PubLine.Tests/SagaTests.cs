/*
 * Exercises the exchange between the program's Firebird database and a firm database copied from a
 * seed file: the sync brings articles, groups, clients and recipes in, and invoices, their numbers
 * and their payments go out. SagaDatabase copies the seed into its own folder, sets the culture
 * the program uses, and runs queries on both databases. The sync tests build the sync window
 * through its non-public 11-flag constructor and show it modally under a ProgramWindow that
 * collects messages. The invoice tests write one paid order anew before each test and generate a
 * FacturaSAGA from it. The web test reaches another copy of the seed through an SSH tunnel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BaseLine.Classes;
using BaseLine.Classes.SAGA;
using BaseLine.Forms;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

namespace PubLine.Tests
{
    /// <summary>
    /// The fresh PubLine database, and a copy of the SAGA stand-in (stubs/SagaDatabase, built by
    /// setup as out/SagaSeed/CONT_BAZA.FDB) as the firm the program works with, reached the way the
    /// CONFIG row names it (IS_FB 1, "server/port:folder"), under the culture the program sets.
    /// </summary>
    public class SagaDatabase : TestDatabase
    {
        /// <summary>
        /// The folder that holds the firm database copy; Firma points the program at this folder.
        /// </summary>
        public readonly string SagaFolder = Path.Combine(Root, "out", "TestData", "Saga");
        /// <summary>
        /// The culture at construction time, put back in Dispose.
        /// </summary>
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;

        public SagaDatabase()
        {
            Directory.CreateDirectory(SagaFolder);
            File.Delete(Path.Combine(SagaFolder, "CONT_BAZA.FDB"));
            // Overwrites any copy left by an earlier run, so each fixture starts from the seed as
            // built.
            File.Copy(Path.Combine(Root, "out", "SagaSeed", "CONT_BAZA.FDB"), Path.Combine(SagaFolder, "CONT_BAZA.FDB"), true);
            UseForProgram();
            // ro-RO with '.' as the decimal separator and a space as the group separator. It is
            // set both for the thread and as the program's culture, so amounts parse and print the
            // same way in both places.
            var ro = new CultureInfo("ro-RO");
            ro.NumberFormat.NumberDecimalSeparator = ".";
            ro.NumberFormat.NumberGroupSeparator = " ";
            Thread.CurrentThread.CurrentCulture = ConfigGlobal._currentCI = ro;
            globalShare.ProductName = "PubLine";
        }

        /// <summary>
        /// Builds a new firm object on each call, so state kept by one object does not carry over
        /// to the next.
        /// </summary>
        public FirmaSAGA Firma() => new FirmaSAGA("", 1, "127.0.0.1/3060:" + SagaFolder);

        /// <summary>
        /// Opens and closes a connection for each statement. It also runs DDL such as the column
        /// renames, where the result is ignored.
        /// </summary>
        public object SagaScalar(string sql)
        {
            using (var c = Firma().GetDataBaseConnection())
            {
                c.Open();
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = sql;
                    return cmd.ExecuteScalar();
                }
            }
        }

        /// <summary>
        /// Loads every row of a query on the program's own database into a table, the way the
        /// screens read orders and lines.
        /// </summary>
        public DataTable Table(string sql)
        {
            var table = new DataTable();
            using (var c = Open())
            using (var cmd = new FbCommand(sql, c))
                table.Load(cmd.ExecuteReader());
            return table;
        }

        /// <summary>
        /// Puts back the culture captured at construction, then disposes the base.
        /// </summary>
        public new void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = culture;
            base.Dispose();
        }
    }

    public class SagaSyncTests : IClassFixture<SagaDatabase>
    {
        private readonly SagaDatabase db;
        public SagaSyncTests(SagaDatabase db) { this.db = db; }

        /// <summary>
        /// The synchronisation as globalShare.SincronizeazaDateSaga opens it after a forced sync:
        /// every section on, nothing deleted first.
        /// </summary>
        [Fact]
        public void SyncBringsArticlesGroupsAndClients()
        {
            globalShare.firmaSaga = db.Firma();
            // The sync window has no public constructor with these flags, so the one with 11
            // parameters is found by count and invoked.
            var constructor = typeof(Form_SincronizareDate).GetConstructors(BindingFlags.Instance | BindingFlags.NonPublic).Single(c => c.GetParameters().Length == 11);
            using (var window = new ProgramWindow())
            using (var sync = (Form)constructor.Invoke(new object[] { false, true, true, true, true, true, true, true, true, true, true }))
            {
                // The window runs modally under the ProgramWindow's form, whose message boxes are
                // collected rather than shown, so any error makes the assertion fail with its
                // text.
                var result = sync.ShowDialog(window.Form);
                Assert.True(window.Messages.Count == 0, string.Join("\n", window.Messages));
                Assert.Equal(DialogResult.OK, result);
            }

            // The raw material (not for sale) stays out; stock is the sum of its movements.
            Assert.Equal("00001,00002,00003,00004,00005", string.Join(",", db.Table("select cod from articole order by cod").AsEnumerable().Select(r => r[0])));
            Assert.Equal(76m, db.Scalar("select stoc from articole where cod = '00001' and cod_gestiune = '0001'"));
            Assert.Equal("701", db.Scalar("select cont_ven from articole where cod = '00002'"));
            Assert.Equal(2L, db.Scalar("select count(*) from articole_grupe"));
            Assert.Equal("EXEMPLU DISTRIBUTIE SRL|4111.00002", db.Scalar("select denumire || '|' || analitic from clienti where cod = '00002'"));
            Assert.Equal(2L, db.Scalar("select count(*) from clienti"));
        }

        [Fact]
        public void SyncWhoseSagaDatabaseDoesNotAnswerIsCancelledAndNotStamped()
        {
            // The firm's folder holds no CONT_BAZA.FDB: the connection test fails.
            globalShare.firmaSaga = new FirmaSAGA("", 1, "127.0.0.1/3060:" + Path.Combine(db.SagaFolder, "lipsa"));
            // The last-sync stamp is read before the run; a cancelled run must leave it unchanged.
            DateTime lastSync = BaseLine.Properties.Settings.Default.LastSyncSaga;
            var constructor = typeof(Form_SincronizareDate).GetConstructors(BindingFlags.Instance | BindingFlags.NonPublic).Single(c => c.GetParameters().Length == 11);
            using (var window = new ProgramWindow())
            using (var sync = (Form)constructor.Invoke(new object[] { false, true, true, true, true, true, true, true, true, true, true }))
            {
                Assert.Equal(DialogResult.Cancel, sync.ShowDialog(window.Form));
                Assert.NotEmpty(window.Messages);
            }
            Assert.Equal(lastSync, BaseLine.Properties.Settings.Default.LastSyncSaga);
        }

        /// <summary>
        /// A SAGA table the sync cannot read (a column missing): the rows already here stay, the
        /// run is cancelled and the error is shown.
        /// </summary>
        [Theory]
        [InlineData("art_ante", "den_gest", "articole_retete", "cod_articol", 7)]
        [InlineData("vanzator", "masina", "agenti", "cod", 8)]
        public void SyncOfATableSagaCannotGiveKeepsItsRowsAndSaysSo(string sursa, string coloana, string tabela, string cod, int sectiune)
        {
            globalShare.firmaSaga = db.Firma();
            db.Execute("delete from " + tabela);
            // One old row that a failed read must leave alone.
            db.Execute("insert into " + tabela + " (" + cod + ") values ('VECHI')");
            // Renaming a column the sync reads makes that table unreadable. The finally block
            // renames it back, so later tests find the seed schema.
            db.SagaScalar("alter table " + sursa + " alter column " + coloana + " to lipsa");
            var constructor = typeof(Form_SincronizareDate).GetConstructors(BindingFlags.Instance | BindingFlags.NonPublic).Single(c => c.GetParameters().Length == 11);
            try
            {
                using (var window = new ProgramWindow())
                using (var sync = (Form)constructor.Invoke(Enumerable.Range(0, 11).Select(i => (object)(i == sectiune)).ToArray()))
                {
                    Assert.Equal(DialogResult.Cancel, sync.ShowDialog(window.Form));
                    Assert.NotEmpty(window.Messages);
                }
            }
            finally
            {
                db.SagaScalar("alter table " + sursa + " alter column lipsa to " + coloana);
            }
            // list() joins every code still in the table, so "VECHI" alone proves that nothing was
            // deleted or added.
            Assert.Equal("VECHI", db.Scalar("select list(" + cod + ") from " + tabela));
        }

        [Fact]
        public void SyncWithoutASagaFirmIsCancelled()
        {
            // On the server (not a workstation) with no SAGA firm configured.
            globalShare.firmaSaga = null;
            // An empty server setting makes the program act as the server; the finally block
            // points the settings back at the test database for the rest of the class.
            BaseLine.Properties.Settings.Default.DataBaseServer = "";
            try
            {
                Assert.Equal(DialogResult.Cancel, globalShare.SincronizeazaDateSaga(true));
            }
            finally
            {
                db.UseForProgram();
            }
        }
    }

    public class SagaInvoiceTests : IClassFixture<SagaDatabase>
    {
        private readonly SagaDatabase db;

        /// <summary>
        /// Runs before each test: payments and lines are deleted before the orders, and order 1 is
        /// written anew with its client and the client's account.
        /// </summary>
        public SagaInvoiceTests(SagaDatabase db)
        {
            this.db = db;
            globalShare.firmaSaga = db.Firma();
            // An order of table 3, paid cash: 2 coffees and a water, a cancelled beer.
            db.Execute("delete from comenzi_detalii");
            db.Execute("delete from comenzi_incasari");
            db.Execute("delete from comenzi");
            db.Execute("insert into comenzi (id, nr_comanda, data_comanda, cod_masa, stare_comanda, cod_client, denumire_client, cont_client) values (1, 1, '2025-03-14 12:00', 3, 'I', @p0, @p1, @p2)",
                "00002", "EXEMPLU DISTRIBUTIE SRL", "4111.00002");
            // Parameters bind by position, @p0 to @p10. The order id is always 1, the store is
            // '0001' and the VAT rate is 21.
            Line(1, "00002", "CAFEA ESPRESSO", "Produse finite", 2, 8.2645m, 16.53m, 3.47m, 20, "701", 0);
            Line(2, "00001", "APA PLATA 0,5L", "Marfuri", 1, 4.9587m, 4.96m, 1.04m, 6, "707", 0);
            Line(3, "00003", "BERE 0,5L", "Marfuri", 1, 9.9174m, 9.92m, 2.08m, 12, "707", 1);
            db.Execute("insert into comenzi_incasari (id, id_comanda, data, mod_plata, valoare) values (1, 1, '2025-03-14 12:30', 'NUMERAR', 26)");
        }

        private void Line(int id, string cod, string denumire, string tip, decimal cantitate, decimal pret, decimal valoare, decimal tva, decimal total, string cont, int anulat) =>
            db.Execute("insert into comenzi_detalii (id, id_comanda, cod_gestiune, denumire_gestiune, cod_articol, denumire_articol, denumire_tip, um, tva, cantitate, pret, valoare, valoare_tva, total, cont_ven, cont_che, categorie, anulat) " +
                "values (@p0, 1, '0001', 'BAR', @p1, @p2, @p3, 'BUC', 21, @p4, @p5, @p6, @p7, @p8, @p9, '', '', @p10)",
                id, cod, denumire, tip, cantitate, pret, valoare, tva, total, cont, anulat);

        /// <summary>The order and its lines as the restaurant screen loads them.</summary>
        private FacturaSAGA Factura()
        {
            // data_incasare is the latest payment date of the order.
            var comanda = db.Table("select c.*, (select max(data) from comenzi_incasari ci where ci.id_comanda=c.id) as data_incasare FROM comenzi c where id=1");
            // The series is "PL", and the invoice starts with no payments; a test adds them when
            // needed.
            return new FacturaSAGA(comanda.Rows[0], db.Table("select * from comenzi_detalii where id_comanda=1 order by id")) { SerieFactura = "PL", Incasari = new List<Incasare>() };
        }

        [Fact]
        public void InvoiceWritesItsLinesTotalsAndNumber()
        {
            var firma = db.Firma();
            using (var c = firma.GetDataBaseConnection())
            {
                c.Open();
                var cmd = c.CreateCommand();
                cmd.CommandText = "delete from iesiri";
                cmd.ExecuteNonQuery();
                // Leaves PL0041 as the last number of the series, so the next one is PL0042.
                cmd.CommandText = "insert into iesiri (id_iesire, nr_iesire, cod, data, tip) values (50, 'PL0041', '00001', '2025-03-01', '')";
                cmd.ExecuteNonQuery();
            }
            // Read before generating: the invoice takes the counter plus one.
            int id = (int)db.SagaScalar("select id_numar from societ") + 1;
            var factura = Factura();
            using (new ProgramWindow())
                Assert.True(factura.GenereazaFactura(firma));

            // The totals come from the lines that are not cancelled; the id from SOCIET.ID_NUMAR.
            Assert.Equal(id, factura.ID);
            Assert.Equal("PL0042", factura.NrIesire);
            // Only the coffee and the water count, since the beer is cancelled. Base 16.53 + 4.96
            // = 21.49, VAT 3.47 + 1.04 = 4.51, total 20 + 6 = 26.00.
            Assert.Equal("PL0042|00002|21.49|4.51|26.00|4111.00002|", db.SagaScalar("select nr_iesire || '|' || cod || '|' || baza_tva || '|' || tva || '|' || total || '|' || cont_cli || '|' || tip from iesiri where id_iesire = " + id));
            // One ies_det row per counted line, in order of id_u, each with its sales account; the
            // beer has no row.
            Assert.Equal("00002 2.000 8.2645 16.53 20.00 701;00001 1.000 4.9587 4.96 6.00 707",
                db.SagaScalar("select list(cod || ' ' || cantitate || ' ' || pret_unitar || ' ' || valoare || ' ' || total || ' ' || cont, ';') from (select * from ies_det where id_iesire = " + id + " order by id_u)"));
            // The number and the id are written back on the order.
            Assert.Equal("PL0042|" + id, db.Scalar("select nr_factura || '|' || id_iesire from comenzi where id = 1"));

            // A second generation of the same order writes nothing.
            Assert.True(factura.GenereazaFactura(firma));
            // The call succeeds again, and the client still has a single invoice.
            Assert.Equal(1L, db.SagaScalar("select count(*) from iesiri where cod = '00002'"));
        }

        /// <summary>A series that also shows inside the number, like a year "25", is cut only in front.</summary>
        [Fact]
        public void TheNextNumberOfASeriesFoundInsideTheNumberFollowsTheLast()
        {
            var firma = db.Firma();
            using (var c = firma.GetDataBaseConnection())
            {
                c.Open();
                var cmd = c.CreateCommand();
                cmd.CommandText = "delete from iesiri";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "insert into iesiri (id_iesire, nr_iesire, cod, data, tip) values (50, '250025', '00001', '2025-03-01', '')";
                cmd.ExecuteNonQuery();
            }

            // Cutting "25" only at the front leaves 0025, so the next number is 0026 and the
            // result is "250026".
            Assert.Equal("250026", firma.GetNrIesire("", true, null, null, new DateTime(2025, 3, 14), "25"));
        }

        /// <summary>
        /// The payments of an invoice go to the cash register's account of their payment mode; a
        /// client account in 5xxx makes a receipt ("B"), whose payments are not transferred.
        /// </summary>
        [Fact]
        public void PaymentsAreTransferredToTheirAccount()
        {
            var firma = db.Firma();
            // Takes the first cash register whose payment modes include NUMERAR and sets that
            // mode's transfer account to 5311.
            var casa = CashRegisters.Classes.Case.BaseCashRegister.CashRegisters.First(r => r.BindingListModalitatiPlata.Any(m => m.Denumire == "NUMERAR"));
            casa.BindingListModalitatiPlata.First(m => m.Denumire == "NUMERAR").ContTransfer = "5311";
            globalShare.CasaMarcat = casa;

            var factura = Factura();
            // One cash payment of the full 26, carrying the order's payment rows so their note id
            // can be written back.
            factura.Incasari.Add(new Incasare { ModalitatePlata = "NUMERAR", Valoare = 26, Data = new DateTime(2025, 3, 14), Incasari = db.Table("select * from comenzi_incasari").AsEnumerable().ToList() });
            using (new ProgramWindow())
                Assert.True(factura.GenereazaFactura(firma));

            // The note debits 5311 and credits the client's account with 26.00, carries the
            // invoice's VAT of 4.51, and refers to the invoice number.
            Assert.Equal("5311|4111.00002|26.00|4.51|Casa|" + factura.NrIesire, db.SagaScalar("select cont_d || '|' || cont_c || '|' || suma || '|' || tva || '|' || fel_d || '|' || ndp from registru where id_nota = " + factura.Incasari[0].IDNota));
            Assert.Equal(factura.ID, db.SagaScalar("select id_factura from note_facturi where id_nota = " + factura.Incasari[0].IDNota));
            // The note id is stored on the order's payment row as well.
            Assert.Equal(factura.Incasari[0].IDNota, db.Scalar("select id_nota from comenzi_incasari where id = 1"));

            // Clears the number so the order is generated again, now with client account 5311. The
            // registry count is taken before, to show that the receipt adds no note.
            db.Execute("update comenzi set nr_factura = '', cont_client = '5311' where id = 1");
            var registru = db.SagaScalar("select count(*) from registru");
            var bon = Factura();
            bon.Incasari.Add(factura.Incasari[0]);
            using (new ProgramWindow())
                Assert.True(bon.GenereazaFactura(firma));
            Assert.Equal("B", db.SagaScalar("select tip from iesiri where id_iesire = " + bon.ID));
            Assert.Equal(registru, db.SagaScalar("select count(*) from registru"));
        }
    }
}

namespace PubLine.Tests
{
    /// <summary>
    /// The SAGA "WEB" mode (IS_FB 3, "key:tax code:user:password"): FirmaSAGA opens the SSH tunnel
    /// with the key (out/ssh/publine.key, for the loopback sshd that setup starts; the address
    /// page is the cloud stand-in's) and reaches the firm database /firebird/data/&lt;tax code&gt;
    /// on the Firebird server through the forwarded port (databases.conf maps that path to a copy
    /// of the SAGA stand-in under out/TestData/SagaWeb).
    /// </summary>
    public class SagaWebTests : IClassFixture<CloudApiServer>
    {

        [Fact]
        public void WebFirmIsReachedThroughTheTunnel()
        {
            // A fresh copy of the seed for the database path the tunnel leads to.
            string web = Path.Combine(TestDatabase.Root, "out", "TestData", "SagaWeb");
            Directory.CreateDirectory(web);
            File.Delete(Path.Combine(web, "CONT_BAZA.FDB"));
            File.Copy(Path.Combine(TestDatabase.Root, "out", "SagaSeed", "CONT_BAZA.FDB"), Path.Combine(web, "CONT_BAZA.FDB"), true);
            string key = Path.Combine(TestDatabase.Root, "out", "ssh", "publine.key");
            var firma = new FirmaSAGA("", 3, key + ":RO12345678:sysdba:mastersaga");
            try
            {
                using (new ProgramWindow())
                using (var connection = firma.GetDataBaseConnection())
                {
                    Assert.False(firma.ConnectionError);
                    var builder = new FbConnectionStringBuilder(connection.ConnectionString);
                    Assert.Equal("127.0.0.1", builder.DataSource);
                    // The connection goes to a local forwarded port, not to the direct port 3060
                    // that Firma uses.
                    Assert.NotEqual(3060, builder.Port);
                    // The "RO" prefix is dropped from the tax code, so RO12345678 gives the folder
                    // 12345678.
                    Assert.Equal("/firebird/data/12345678/CONT_BAZA.FDB", builder.Database);
                    connection.Open();
                    var cmd = connection.CreateCommand();
                    cmd.CommandText = "select count(*) from articole";
                    // The copied seed table holds 6 articles, one more than the 5 that the sync
                    // keeps after leaving the raw material out.
                    Assert.Equal(6L, cmd.ExecuteScalar());
                }
            }
            finally
            {
                // The program keeps the tunnel open until it ends.
                FbConnection.ClearAllPools();
                ((IxmeRen.Cloud.SSHTunnel)typeof(FirmaSAGA).GetField("_sshTunnel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(firma))?.Disconnect();
            }
        }
    }
}
