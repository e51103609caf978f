// Stands in for the maker's ControlLibrary2015.Firebird (server connection and database upgrade): written from the callers, see the README.
namespace ControlLibrary2015.Firebird
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using FirebirdSql.Data.FirebirdClient;
    using FirebirdSql.Data.Services;

    /// <summary>
    /// A Firebird server the program talks to: address, port and the SYSDBA password. The local
    /// server is the program's own Firebird 3 on port 3060; databases of an older on-disk structure
    /// (ODS below 12, Firebird 2.5) are served by a legacy server on port 3050.
    /// </summary>
    public class FirebirdServer
    {
        public FirebirdServer(string dataSource, int port, string password)
        {
            DataSource = string.IsNullOrWhiteSpace(dataSource) ? "localhost" : dataSource;
            Port = port;
            Password = password;
        }

        public string DataSource { get; }
        public int Port { get; }
        public string Password { get; }
        public string UserID { get; set; } = "sysdba";

        /// <summary>Default: TCP to DataSource:Port. Embedded opens the file in-process (tests).</summary>
        public FbServerType ServerType { get; set; } = FbServerType.Default;

        /// <summary>Port and password of the program's local Firebird 3.</summary>
        public static int LocalPort { get; set; } = 3060;
        public static string LocalPassword { get; set; } = "FIREBIRD_PASSWORD";

        /// <summary>Port and password of the legacy local server for ODS 11 databases.</summary>
        public static int LegacyPort { get; set; } = 3050;
        public static string LegacyPassword { get; set; } = "masterkey";

        private static FirebirdServer _firebird3;

        /// <summary>The local Firebird 3 server.</summary>
        public static FirebirdServer Firebird3
        {
            get => _firebird3 ?? (_firebird3 = new FirebirdServer("localhost", LocalPort, LocalPassword));
            set => _firebird3 = value;
        }

        /// <summary>The local server able to open this database: Firebird 3 for ODS 12 and newer, the legacy one below.</summary>
        public static FirebirdServer GetLocalServer(string databasePath)
        {
            int ods = GetODS(databasePath);
            return ods > 0 && ods < 120 ? new FirebirdServer("localhost", LegacyPort, LegacyPassword) : Firebird3;
        }

        /// <summary>
        /// The on-disk structure version of a database file, read from its header page, as major*10 +
        /// minor: 112 for a Firebird 2.5 file (ODS 11.2), 120 for Firebird 3 (ODS 12.0). 0 when the
        /// file does not exist or is no Firebird database; 120 when it exists but cannot be read
        /// (a running server holds it).
        /// </summary>
        public static int GetODS(string databasePath)
        {
            if (string.IsNullOrWhiteSpace(databasePath) || !File.Exists(databasePath))
                return 0;
            var header = new byte[72];
            try
            {
                using (var fs = new FileStream(databasePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                {
                    if (fs.Read(header, 0, header.Length) < header.Length)
                        return 0;
                }
            }
            catch (IOException) { return 120; }
            catch (UnauthorizedAccessException) { return 120; }
            if (header[0] != 1)
                return 0;
            int major = BitConverter.ToUInt16(header, 18) & 0x7FFF;
            int minor = BitConverter.ToUInt16(header, major >= 12 ? 64 : 62);
            return major * 10 + minor;
        }

        /// <summary>Connection string for a database on this server (WIN1252 unless another charset is given).</summary>
        public string GetConnectionString(string databasePath, bool pooling = true, int connectionTimeout = 15, string role = null, string charset = null, bool useCompression = false)
        {
            var csb = new FbConnectionStringBuilder
            {
                ServerType = ServerType,
                Database = databasePath,
                UserID = UserID,
                Password = VFP.LEFT(Password, 20),
                Charset = charset ?? "WIN1252",
                Pooling = pooling,
                ConnectionTimeout = connectionTimeout,
            };
            if (ServerType == FbServerType.Default)
            {
                csb.DataSource = DataSource;
                csb.Port = Port;
            }
            if (!string.IsNullOrEmpty(role))
                csb.Role = role;
            if (useCompression)
            {
                csb.Compression = true;
                csb.PacketSize = 32767;
                csb.FetchSize = 32767;
                csb.DbCachePages = 4096;
            }
            return csb.ToString();
        }

        /// <summary>A new (closed) connection to the database on this server.</summary>
        public FbConnection GetFirebirdConnection(string databasePath, bool pooling = true, int connectionTimeout = 15, string role = null, string charset = null, bool useCompression = false)
            => new FbConnection(GetConnectionString(databasePath, pooling, connectionTimeout, role, charset, useCompression));

        private string ServiceConnectionString(string databasePath) => GetConnectionString(databasePath, false, 15, null, "NONE");

        /// <summary>Checks that the server answers; the stand-in does not install a server.</summary>
        public async Task<TaskResult> StartOrInstallServerComponents()
        {
            try
            {
                var properties = new FbServerProperties { ConnectionString = ServiceConnectionString(null) };
                string version = await properties.GetServerVersionAsync().ConfigureAwait(false);
                return new TaskResult(true) { Message = version };
            }
            catch (Exception ex)
            {
                return new TaskResult("Serverul Firebird de pe " + DataSource + ":" + Port + " nu raspunde." + Environment.NewLine + ex.GetFullErrorMessage());
            }
        }

        /// <summary>Brings a database that was shut down back on line; an on-line database is left as it is.</summary>
        public TaskResult OnlineDB(string databasePath)
        {
            try
            {
                new FbConfiguration { ConnectionString = ServiceConnectionString(databasePath) }.DatabaseOnline();
                return new TaskResult(true);
            }
            catch (FbException ex) when (ex.Message.IndexOf("shutdown mode is invalid", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                // The database is on line already.
                return new TaskResult(true);
            }
            catch (Exception ex)
            {
                return new TaskResult(ex.GetFullErrorMessage());
            }
        }

        /// <summary>The default character set of the database (e.g. "WIN1252").</summary>
        public async Task<string> GetDatabaseCharset(string databasePath)
        {
            using (var conn = new FbConnection(GetConnectionString(databasePath, false, 15, null, "NONE")))
            {
                await conn.OpenAsync().ConfigureAwait(false);
                using (var cmd = new FbCommand("SELECT TRIM(RDB$CHARACTER_SET_NAME) FROM RDB$DATABASE", conn))
                    return (await cmd.ExecuteScalarAsync().ConfigureAwait(false))?.ToString().Trim() ?? "";
            }
        }

        /// <summary>"data_dd.MM.yyyy_HH.mm.ss.fbk" in the folder (created when missing).</summary>
        internal static string BackupFileName(string databasePath, string backupFolder)
        {
            string folder = string.IsNullOrWhiteSpace(backupFolder)
                ? Path.Combine(Path.GetDirectoryName(Path.GetFullPath(databasePath)) ?? ".", "..", "Backup")
                : backupFolder;
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, Path.GetFileNameWithoutExtension(databasePath) + "_" + DateTime.Now.ToString("dd.MM.yyyy_HH.mm.ss", CultureInfo.InvariantCulture) + ".fbk");
        }

        /// <summary>A gbak backup of the database made by this server.</summary>
        public async Task<string> BackupAsync(string databasePath, string backupFolder)
        {
            string file = BackupFileName(databasePath, backupFolder);
            var backup = new FbBackup { ConnectionString = ServiceConnectionString(databasePath) };
            backup.BackupFiles.Add(new FbBackupFile(file));
            await backup.ExecuteAsync().ConfigureAwait(false);
            return file;
        }

        /// <summary>
        /// Brings a database to this server's on-disk structure. An older file (ODS below 12) is
        /// backed up by the legacy server and restored by this one in its place; the old file stays
        /// next to it as "*.ods&lt;n&gt;". A current file is only backed up when asked.
        /// </summary>
        public async Task<TaskResult> MigrateDatabaseAsync(string databasePath, string backupFolder, bool createBackup)
        {
            try
            {
                int ods = GetODS(databasePath);
                if (ods == 0 || ods >= 120)
                {
                    if (createBackup)
                        await BackupAsync(databasePath, backupFolder).ConfigureAwait(false);
                    return new TaskResult(true);
                }
                var legacy = new FirebirdServer("localhost", LegacyPort, LegacyPassword);
                string fbk = await legacy.BackupAsync(databasePath, backupFolder).ConfigureAwait(false);
                string restored = databasePath + ".migrare";
                if (File.Exists(restored))
                    File.Delete(restored);
                var restore = new FbRestore { ConnectionString = ServiceConnectionString(restored), Options = FbRestoreFlags.Create };
                restore.BackupFiles.Add(new FbBackupFile(fbk));
                await restore.ExecuteAsync().ConfigureAwait(false);
                FbConnection.ClearAllPools();
                string old = databasePath + ".ods" + ods;
                if (File.Exists(old))
                    File.Delete(old);
                File.Move(databasePath, old);
                File.Move(restored, databasePath);
                return new TaskResult(true);
            }
            catch (Exception ex)
            {
                return new TaskResult(ex.GetFullErrorMessage());
            }
        }
    }

    /// <summary>
    /// Brings a database's structure up to that of the reference database (Clona/clona.fdb): every
    /// domain, sequence, exception, table, column, key, index, view, procedure and trigger of the
    /// reference that the database lacks is created, and views, procedures and triggers whose source
    /// differs are replaced. Nothing is dropped. A backup is made first unless CreateBackup is off.
    /// </summary>
    public class FirebirdUpdate
    {
        private readonly FirebirdServer _server;
        private readonly string _databasePath;
        private readonly string _clonePath;

        public FirebirdUpdate(FirebirdServer server, string databasePath, string clonePath)
        {
            _server = server ?? FirebirdServer.Firebird3;
            _databasePath = databasePath;
            _clonePath = clonePath;
        }

        public bool CreateBackup { get; set; } = true;

        /// <summary>Where the backup goes; "..\Backup" next to the database when not set.</summary>
        public string BackupFolder { get; set; }

        public async Task<TaskResult> UpdateDatabaseAsync()
        {
            try
            {
                if (CreateBackup)
                    await _server.BackupAsync(_databasePath, BackupFolder).ConfigureAwait(false);
                Schema reference, target;
                using (var conn = _server.GetFirebirdConnection(_clonePath, false, 15, null, "UTF8"))
                    reference = await Schema.ReadAsync(conn).ConfigureAwait(false);
                using (var conn = _server.GetFirebirdConnection(_databasePath, false, 15, null, "UTF8"))
                    target = await Schema.ReadAsync(conn).ConfigureAwait(false);

                List<string> statements = Schema.Difference(reference, target);
                var errors = new StringBuilder();
                using (var conn = _server.GetFirebirdConnection(_databasePath, false, 15, null, "UTF8"))
                {
                    await conn.OpenAsync().ConfigureAwait(false);
                    foreach (string sql in statements)
                    {
                        using (FbTransaction tr = conn.BeginTransaction())
                        using (var cmd = new FbCommand(sql, conn, tr))
                        {
                            try
                            {
                                await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);
                                await tr.CommitAsync().ConfigureAwait(false);
                            }
                            catch (FbException ex)
                            {
                                await tr.RollbackAsync().ConfigureAwait(false);
                                errors.AppendLine(ex.Message.Trim()).AppendLine(sql).AppendLine();
                            }
                        }
                    }
                }
                FbConnection.ClearAllPools();
                return errors.Length == 0 ? new TaskResult(true) : new TaskResult(errors.ToString().Trim());
            }
            catch (Exception ex)
            {
                return new TaskResult(ex.GetFullErrorMessage());
            }
        }
    }

    /// <summary>The user metadata of a database, read from its system tables.</summary>
    internal class Schema
    {
        internal class Column
        {
            public string Name, Type, Default, Computed;
            public bool NotNull;
            public int Position;
        }

        internal class Constraint
        {
            public string Name, Table, Kind, Index, RefTable, UpdateRule, DeleteRule;
            public List<string> Columns = new List<string>(), RefColumns = new List<string>();
        }

        internal class Index
        {
            public string Name, Table, Expression;
            public bool Unique, Descending;
            public List<string> Columns = new List<string>();
        }

        internal class Routine
        {
            public string Name, Source, Header, Table;
            public int Type, Position;
            public bool Active;
        }

        public readonly Dictionary<string, string> Domains = new Dictionary<string, string>();
        public readonly List<string> Sequences = new List<string>();
        public readonly Dictionary<string, string> Exceptions = new Dictionary<string, string>();
        public readonly Dictionary<string, List<Column>> Tables = new Dictionary<string, List<Column>>();
        public readonly Dictionary<string, Routine> Views = new Dictionary<string, Routine>();
        public readonly Dictionary<string, Constraint> Constraints = new Dictionary<string, Constraint>();
        public readonly Dictionary<string, Index> Indices = new Dictionary<string, Index>();
        public readonly Dictionary<string, Routine> Procedures = new Dictionary<string, Routine>();
        public readonly Dictionary<string, Routine> Triggers = new Dictionary<string, Routine>();

        private static string Q(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

        private static string S(object v) => v == null || v is DBNull ? null : v.ToString().Trim();

        private static int I(object v) => v == null || v is DBNull ? 0 : Convert.ToInt32(v, CultureInfo.InvariantCulture);

        private static async Task<DataTable> Query(FbConnection conn, string sql, string name = null)
        {
            var table = new DataTable();
            using (var cmd = new FbCommand(sql, conn))
            {
                if (name != null)
                    cmd.Parameters.AddWithValue("@name", name);
                using (var reader = await cmd.ExecuteReaderAsync().ConfigureAwait(false))
                    table.Load(reader);
            }
            return table;
        }

        private const string FieldTypeColumns = "f.RDB$FIELD_TYPE FT, f.RDB$FIELD_SUB_TYPE FST, f.RDB$FIELD_PRECISION FP, f.RDB$FIELD_SCALE FS, " +
            "f.RDB$CHARACTER_LENGTH CL, f.RDB$FIELD_LENGTH FL, f.RDB$SEGMENT_LENGTH SL, cs.RDB$CHARACTER_SET_NAME CS";

        /// <summary>The SQL type of a field row (FieldTypeColumns), with its character set when it is not the database's.</summary>
        private static string TypeOf(DataRow r, string dbCharset)
        {
            int type = I(r["FT"]), sub = I(r["FST"]), prec = I(r["FP"]), scale = -I(r["FS"]);
            string charset = S(r["CS"]);
            string cs = charset != null && charset != dbCharset && charset != "NONE" ? " CHARACTER SET " + charset : "";
            string Exact(string plain, int defaultPrecision)
                => sub == 1 ? "NUMERIC(" + prec + "," + scale + ")"
                 : sub == 2 ? "DECIMAL(" + prec + "," + scale + ")"
                 : scale > 0 ? "NUMERIC(" + defaultPrecision + "," + scale + ")" : plain;
            switch (type)
            {
                case 7: return Exact("SMALLINT", 4);
                case 8: return Exact("INTEGER", 9);
                case 16: return Exact("BIGINT", 18);
                case 10: return "FLOAT";
                case 27: return scale > 0 ? "NUMERIC(15," + scale + ")" : "DOUBLE PRECISION";
                case 12: return "DATE";
                case 13: return "TIME";
                case 35: return "TIMESTAMP";
                case 23: return "BOOLEAN";
                case 14: return "CHAR(" + (r["CL"] is DBNull ? I(r["FL"]) : I(r["CL"])) + ")" + cs;
                case 37: return "VARCHAR(" + (r["CL"] is DBNull ? I(r["FL"]) : I(r["CL"])) + ")" + cs;
                case 261: return "BLOB SUB_TYPE " + sub + (sub == 1 ? cs : "") + (I(r["SL"]) > 0 ? " SEGMENT SIZE " + I(r["SL"]) : "");
                default: return "BLOB";
            }
        }

        public static async Task<Schema> ReadAsync(FbConnection conn)
        {
            var s = new Schema();
            await conn.OpenAsync().ConfigureAwait(false);
            string dbCharset = S((await Query(conn, "SELECT RDB$CHARACTER_SET_NAME FROM RDB$DATABASE").ConfigureAwait(false)).Rows[0][0]) ?? "NONE";
            string fieldJoin = " LEFT JOIN RDB$CHARACTER_SETS cs ON cs.RDB$CHARACTER_SET_ID = f.RDB$CHARACTER_SET_ID";

            foreach (DataRow r in (await Query(conn, "SELECT f.RDB$FIELD_NAME NAME, f.RDB$DEFAULT_SOURCE DS, f.RDB$NULL_FLAG NF, f.RDB$VALIDATION_SOURCE VS, " + FieldTypeColumns +
                " FROM RDB$FIELDS f" + fieldJoin + " WHERE f.RDB$FIELD_NAME NOT STARTING WITH 'RDB$' AND f.RDB$FIELD_NAME NOT STARTING WITH 'MON$' AND f.RDB$FIELD_NAME NOT STARTING WITH 'SEC$' AND COALESCE(f.RDB$SYSTEM_FLAG, 0) = 0").ConfigureAwait(false)).Rows)
            {
                s.Domains[S(r["NAME"])] = "CREATE DOMAIN " + Q(S(r["NAME"])) + " AS " + TypeOf(r, dbCharset)
                    + (S(r["DS"]) != null ? " " + S(r["DS"]) : "") + (I(r["NF"]) == 1 ? " NOT NULL" : "") + (S(r["VS"]) != null ? " " + S(r["VS"]) : "");
            }

            foreach (DataRow r in (await Query(conn, "SELECT RDB$GENERATOR_NAME FROM RDB$GENERATORS WHERE COALESCE(RDB$SYSTEM_FLAG, 0) = 0").ConfigureAwait(false)).Rows)
                s.Sequences.Add(S(r[0]));

            foreach (DataRow r in (await Query(conn, "SELECT RDB$EXCEPTION_NAME, RDB$MESSAGE FROM RDB$EXCEPTIONS WHERE COALESCE(RDB$SYSTEM_FLAG, 0) = 0").ConfigureAwait(false)).Rows)
                s.Exceptions[S(r[0])] = S(r[1]) ?? "";

            foreach (DataRow r in (await Query(conn, "SELECT rf.RDB$RELATION_NAME TBL, rf.RDB$FIELD_NAME NAME, rf.RDB$FIELD_SOURCE SRC, rf.RDB$FIELD_POSITION POS, " +
                "COALESCE(rf.RDB$DEFAULT_SOURCE, f.RDB$DEFAULT_SOURCE) DS, COALESCE(rf.RDB$NULL_FLAG, 0) NF, f.RDB$COMPUTED_SOURCE CMP, r.RDB$VIEW_BLR VB, " + FieldTypeColumns +
                " FROM RDB$RELATION_FIELDS rf JOIN RDB$RELATIONS r ON r.RDB$RELATION_NAME = rf.RDB$RELATION_NAME JOIN RDB$FIELDS f ON f.RDB$FIELD_NAME = rf.RDB$FIELD_SOURCE" + fieldJoin +
                " WHERE COALESCE(r.RDB$SYSTEM_FLAG, 0) = 0 AND r.RDB$VIEW_BLR IS NULL AND r.RDB$RELATION_TYPE IN (0, 4, 5) ORDER BY rf.RDB$RELATION_NAME, rf.RDB$FIELD_POSITION").ConfigureAwait(false)).Rows)
            {
                string table = S(r["TBL"]), source = S(r["SRC"]);
                if (!s.Tables.TryGetValue(table, out List<Column> columns))
                    s.Tables[table] = columns = new List<Column>();
                columns.Add(new Column
                {
                    Name = S(r["NAME"]),
                    Type = source.StartsWith("RDB$") ? TypeOf(r, dbCharset) : Q(source),
                    Default = S(r["DS"]),
                    Computed = S(r["CMP"]),
                    NotNull = I(r["NF"]) == 1,
                    Position = I(r["POS"]),
                });
            }

            foreach (DataRow r in (await Query(conn, "SELECT r.RDB$RELATION_NAME, r.RDB$VIEW_SOURCE FROM RDB$RELATIONS r WHERE r.RDB$VIEW_BLR IS NOT NULL AND COALESCE(r.RDB$SYSTEM_FLAG, 0) = 0").ConfigureAwait(false)).Rows)
            {
                string view = S(r[0]);
                var cols = (await Query(conn, "SELECT RDB$FIELD_NAME FROM RDB$RELATION_FIELDS WHERE RDB$RELATION_NAME = @name ORDER BY RDB$FIELD_POSITION", view).ConfigureAwait(false))
                    .Rows.Cast<DataRow>().Select(c => Q(S(c[0])));
                s.Views[view] = new Routine { Name = view, Header = "(" + string.Join(", ", cols) + ")", Source = S(r[1]) ?? "" };
            }

            foreach (DataRow r in (await Query(conn, "SELECT rc.RDB$CONSTRAINT_NAME CN, rc.RDB$RELATION_NAME TBL, rc.RDB$CONSTRAINT_TYPE CT, rc.RDB$INDEX_NAME IX, " +
                "refc.RDB$CONST_NAME_UQ UQ, refc.RDB$UPDATE_RULE UR, refc.RDB$DELETE_RULE DR FROM RDB$RELATION_CONSTRAINTS rc " +
                "LEFT JOIN RDB$REF_CONSTRAINTS refc ON refc.RDB$CONSTRAINT_NAME = rc.RDB$CONSTRAINT_NAME " +
                "WHERE rc.RDB$CONSTRAINT_TYPE IN ('PRIMARY KEY', 'UNIQUE', 'FOREIGN KEY') AND rc.RDB$RELATION_NAME NOT STARTING WITH 'RDB$' AND rc.RDB$RELATION_NAME NOT STARTING WITH 'MON$' AND rc.RDB$RELATION_NAME NOT STARTING WITH 'SEC$'").ConfigureAwait(false)).Rows)
            {
                var c = new Constraint { Name = S(r["CN"]), Table = S(r["TBL"]), Kind = S(r["CT"]), Index = S(r["IX"]), UpdateRule = S(r["UR"]), DeleteRule = S(r["DR"]) };
                c.Columns = await IndexColumns(conn, c.Index).ConfigureAwait(false);
                if (c.Kind == "FOREIGN KEY" && S(r["UQ"]) != null)
                {
                    DataTable refRow = await Query(conn, "SELECT RDB$RELATION_NAME, RDB$INDEX_NAME FROM RDB$RELATION_CONSTRAINTS WHERE RDB$CONSTRAINT_NAME = @name", S(r["UQ"])).ConfigureAwait(false);
                    if (refRow.Rows.Count > 0)
                    {
                        c.RefTable = S(refRow.Rows[0][0]);
                        c.RefColumns = await IndexColumns(conn, S(refRow.Rows[0][1])).ConfigureAwait(false);
                    }
                }
                s.Constraints[c.Name] = c;
            }

            var constraintIndices = new HashSet<string>(s.Constraints.Values.Select(c => c.Index).Where(i => i != null));
            foreach (DataRow r in (await Query(conn, "SELECT RDB$INDEX_NAME, RDB$RELATION_NAME, COALESCE(RDB$UNIQUE_FLAG, 0), COALESCE(RDB$INDEX_TYPE, 0), RDB$EXPRESSION_SOURCE FROM RDB$INDICES " +
                "WHERE COALESCE(RDB$SYSTEM_FLAG, 0) = 0").ConfigureAwait(false)).Rows)
            {
                string name = S(r[0]);
                if (constraintIndices.Contains(name))
                    continue;
                var ix = new Index { Name = name, Table = S(r[1]), Unique = I(r[2]) == 1, Descending = I(r[3]) == 1, Expression = S(r[4]) };
                ix.Columns = await IndexColumns(conn, name).ConfigureAwait(false);
                s.Indices[name] = ix;
            }

            foreach (DataRow r in (await Query(conn, "SELECT RDB$PROCEDURE_NAME, RDB$PROCEDURE_SOURCE, COALESCE(RDB$PROCEDURE_TYPE, 1) FROM RDB$PROCEDURES WHERE COALESCE(RDB$SYSTEM_FLAG, 0) = 0 AND RDB$PACKAGE_NAME IS NULL").ConfigureAwait(false)).Rows)
            {
                string name = S(r[0]);
                DataTable ps = await Query(conn, "SELECT p.RDB$PARAMETER_NAME PN, p.RDB$PARAMETER_TYPE PT, p.RDB$FIELD_SOURCE SRC, p.RDB$DEFAULT_SOURCE PDS, " + FieldTypeColumns +
                    " FROM RDB$PROCEDURE_PARAMETERS p JOIN RDB$FIELDS f ON f.RDB$FIELD_NAME = p.RDB$FIELD_SOURCE" + fieldJoin +
                    " WHERE p.RDB$PROCEDURE_NAME = @name AND p.RDB$PACKAGE_NAME IS NULL ORDER BY p.RDB$PARAMETER_TYPE, p.RDB$PARAMETER_NUMBER", name).ConfigureAwait(false);
                string Params(int kind) => string.Join(", ", ps.Rows.Cast<DataRow>().Where(p => I(p["PT"]) == kind)
                    .Select(p => Q(S(p["PN"])) + " " + (S(p["SRC"]).StartsWith("RDB$") ? TypeOf(p, dbCharset) : Q(S(p["SRC"]))) + (kind == 0 && S(p["PDS"]) != null ? " " + S(p["PDS"]) : "")));
                string inputs = Params(0), outputs = Params(1);
                s.Procedures[name] = new Routine
                {
                    Name = name,
                    Type = I(r[2]),
                    Header = (inputs.Length > 0 ? " (" + inputs + ")" : "") + (outputs.Length > 0 ? " RETURNS (" + outputs + ")" : ""),
                    Source = S(r[1]) ?? "BEGIN END",
                };
            }

            foreach (DataRow r in (await Query(conn, "SELECT RDB$TRIGGER_NAME, RDB$RELATION_NAME, RDB$TRIGGER_TYPE, COALESCE(RDB$TRIGGER_SEQUENCE, 0), COALESCE(RDB$TRIGGER_INACTIVE, 0), RDB$TRIGGER_SOURCE " +
                "FROM RDB$TRIGGERS WHERE COALESCE(RDB$SYSTEM_FLAG, 0) = 0 AND RDB$RELATION_NAME IS NOT NULL").ConfigureAwait(false)).Rows)
            {
                s.Triggers[S(r[0])] = new Routine { Name = S(r[0]), Table = S(r[1]), Type = I(r[2]), Position = I(r[3]), Active = I(r[4]) == 0, Source = S(r[5]) ?? "AS BEGIN END" };
            }
            return s;
        }

        private static async Task<List<string>> IndexColumns(FbConnection conn, string index)
        {
            if (index == null)
                return new List<string>();
            return (await Query(conn, "SELECT RDB$FIELD_NAME FROM RDB$INDEX_SEGMENTS WHERE RDB$INDEX_NAME = @name ORDER BY RDB$FIELD_POSITION", index).ConfigureAwait(false))
                .Rows.Cast<DataRow>().Select(r => S(r[0])).ToList();
        }

        private static string ColumnDefinition(Column c, bool newTable)
        {
            if (c.Computed != null)
                return Q(c.Name) + " COMPUTED BY " + c.Computed;
            // A NOT NULL column added to a filled table needs a default for the existing rows.
            bool notNull = c.NotNull && (newTable || c.Default != null);
            return Q(c.Name) + " " + c.Type + (c.Default != null ? " " + c.Default : "") + (notNull ? " NOT NULL" : "");
        }

        private static string Cols(IEnumerable<string> cols) => string.Join(", ", cols.Select(Q));

        /// <summary>BEFORE/AFTER and the events of a table trigger type (1 = BEFORE INSERT ... 17 = BEFORE INSERT OR UPDATE).</summary>
        private static string TriggerEvents(int type)
        {
            bool before = (type & 1) == 1;
            int suffix = before ? type + 1 : type;
            string[] names = { null, "INSERT", "UPDATE", "DELETE" };
            var actions = new[] { (suffix >> 1) & 3, (suffix >> 3) & 3, (suffix >> 5) & 3 }.Where(a => a != 0).Select(a => names[a]);
            return (before ? "BEFORE " : "AFTER ") + string.Join(" OR ", actions);
        }

        private static string Normalize(string source) => string.Join(" ", (source ?? "").Split((char[])null, StringSplitOptions.RemoveEmptyEntries));

        /// <summary>The statements that give the target everything the reference has, in an order that satisfies dependencies.</summary>
        public static List<string> Difference(Schema reference, Schema target)
        {
            var sql = new List<string>();
            foreach (var d in reference.Domains.Where(d => !target.Domains.ContainsKey(d.Key)))
                sql.Add(d.Value);
            foreach (string g in reference.Sequences.Where(g => !target.Sequences.Contains(g)))
                sql.Add("CREATE SEQUENCE " + Q(g));
            foreach (var e in reference.Exceptions.Where(e => !target.Exceptions.ContainsKey(e.Key)))
                sql.Add("CREATE EXCEPTION " + Q(e.Key) + " '" + e.Value.Replace("'", "''") + "'");

            foreach (var t in reference.Tables)
            {
                if (!target.Tables.TryGetValue(t.Key, out List<Column> existing))
                {
                    sql.Add("CREATE TABLE " + Q(t.Key) + " (" + string.Join(", ", t.Value.OrderBy(c => c.Position).Select(c => ColumnDefinition(c, true))) + ")");
                    continue;
                }
                foreach (Column c in t.Value.OrderBy(c => c.Position))
                {
                    Column old = existing.FirstOrDefault(x => x.Name == c.Name);
                    if (old == null)
                        sql.Add("ALTER TABLE " + Q(t.Key) + " ADD " + ColumnDefinition(c, false));
                    else if (c.Computed == null && old.Computed == null && old.Type != c.Type)
                        sql.Add("ALTER TABLE " + Q(t.Key) + " ALTER COLUMN " + Q(c.Name) + " TYPE " + c.Type);
                }
            }

            foreach (Constraint c in reference.Constraints.Values.Where(c => c.Kind != "FOREIGN KEY").Concat(reference.Constraints.Values.Where(c => c.Kind == "FOREIGN KEY")))
            {
                bool exists = target.Constraints.ContainsKey(c.Name)
                    || (c.Kind == "PRIMARY KEY" && target.Constraints.Values.Any(x => x.Kind == "PRIMARY KEY" && x.Table == c.Table));
                if (exists)
                    continue;
                string def = "ALTER TABLE " + Q(c.Table) + " ADD CONSTRAINT " + Q(c.Name) + " " + c.Kind + " (" + Cols(c.Columns) + ")";
                if (c.Kind == "FOREIGN KEY")
                {
                    def += " REFERENCES " + Q(c.RefTable) + " (" + Cols(c.RefColumns) + ")";
                    if (c.UpdateRule != null && c.UpdateRule != "RESTRICT")
                        def += " ON UPDATE " + c.UpdateRule;
                    if (c.DeleteRule != null && c.DeleteRule != "RESTRICT")
                        def += " ON DELETE " + c.DeleteRule;
                }
                if (c.Index != null && !c.Index.StartsWith("RDB$"))
                    def += " USING INDEX " + Q(c.Index);
                sql.Add(def);
            }

            foreach (Index ix in reference.Indices.Values.Where(i => !target.Indices.ContainsKey(i.Name)))
            {
                sql.Add("CREATE " + (ix.Unique ? "UNIQUE " : "") + (ix.Descending ? "DESCENDING " : "") + "INDEX " + Q(ix.Name) + " ON " + Q(ix.Table)
                    + (ix.Expression != null ? " COMPUTED BY " + ix.Expression : " (" + Cols(ix.Columns) + ")"));
            }

            // New procedures get an empty body first, so views and procedures may call one another.
            var changedProcedures = reference.Procedures.Values.Where(p => !target.Procedures.TryGetValue(p.Name, out Routine old)
                || Normalize(old.Source) != Normalize(p.Source) || Normalize(old.Header) != Normalize(p.Header)).ToList();
            foreach (Routine p in changedProcedures.Where(p => !target.Procedures.ContainsKey(p.Name)))
                sql.Add("CREATE PROCEDURE " + Q(p.Name) + p.Header + " AS BEGIN " + (p.Type == 1 ? "SUSPEND; " : "") + "END");

            foreach (Routine v in reference.Views.Values.Where(v => !target.Views.TryGetValue(v.Name, out Routine old) || Normalize(old.Source) != Normalize(v.Source)))
                sql.Add("CREATE OR ALTER VIEW " + Q(v.Name) + " " + v.Header + " AS " + v.Source);

            foreach (Routine p in changedProcedures)
                sql.Add("CREATE OR ALTER PROCEDURE " + Q(p.Name) + p.Header + " AS " + p.Source);

            foreach (Routine t in reference.Triggers.Values.Where(t => !target.Triggers.TryGetValue(t.Name, out Routine old)
                || Normalize(old.Source) != Normalize(t.Source) || old.Type != t.Type || old.Position != t.Position || old.Table != t.Table))
            {
                string source = t.Source.TrimStart();
                if (!source.StartsWith("AS", StringComparison.OrdinalIgnoreCase))
                    source = "AS " + source;
                sql.Add("CREATE OR ALTER TRIGGER " + Q(t.Name) + " FOR " + Q(t.Table) + (t.Active ? " ACTIVE " : " INACTIVE ")
                    + TriggerEvents(t.Type) + " POSITION " + t.Position + " " + source);
            }
            return sql;
        }
    }
}
