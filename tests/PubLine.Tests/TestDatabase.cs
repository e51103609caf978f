using System;
using System.IO;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PubLine.Tests
{
    /// <summary>
    /// A fresh database per test class, copied from Clona/clona.fdb that tools/setup.sh builds from
    /// the shipped schema, served by the Firebird server on 127.0.0.1:3060.
    /// </summary>
    public class TestDatabase : IDisposable
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(
            Path.GetDirectoryName(typeof(TestDatabase).Assembly.Location), "..", "..", "..", ".."));

        public string FilePath { get; }
        public string ConnectionString { get; }

        public TestDatabase() : this("data") { }

        protected TestDatabase(string name)
        {
            FbConnection.ClearAllPools();
            FilePath = Path.Combine(Root, "out", "TestData", name + ".fdb");
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            ConnectionString = new FbConnectionStringBuilder
            {
                DataSource = "127.0.0.1", Port = 3060, Database = FilePath, UserID = "sysdba",
                Password = "FIREBIRD_PASSWORD", Charset = "WIN1252", Pooling = false
            }.ConnectionString;
            // The server may still hold the previous class's database open for a connection or an
            // event listener the code left open: shut it down first, then copy a new file.
            if (File.Exists(FilePath))
            {
                try { new FirebirdSql.Data.Services.FbConfiguration(ConnectionString).DatabaseShutdown2(FirebirdSql.Data.Services.FbShutdownOnlineMode.Full, FirebirdSql.Data.Services.FbShutdownType.ForceShutdown, 0); }
                catch (FbException) { }
                File.Delete(FilePath);
            }
            File.Copy(Path.Combine(Root, "out", "Clona", "clona.fdb"), FilePath, true);
        }

        public FbConnection Open()
        {
            var c = new FbConnection(ConnectionString);
            c.Open();
            return c;
        }

        public object Scalar(string sql)
        {
            using (var c = Open())
            using (var cmd = new FbCommand(sql, c))
                return cmd.ExecuteScalar();
        }

        /// <summary>Runs the statement with its values as parameters @p0, @p1, ...</summary>
        public void Execute(string sql, params object[] values)
        {
            using (var c = Open())
            using (var cmd = new FbCommand(sql, c))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Points the program (globalShare, WorkStation mode) at this database: the server path
        /// out/TestBin, which databases.conf maps to out/TestData/data.fdb.
        /// </summary>
        public void UseForProgram()
        {
            BaseLine.Properties.Settings.Default.DataBaseServer = "127.0.0.1";
            BaseLine.Properties.Settings.Default.DataBaseServerPath = Path.Combine(Root, "out", "TestBin");
        }

        public void Dispose() => FbConnection.ClearAllPools();
    }
}
