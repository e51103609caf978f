/*
 * Reads a firm's identity, VAT and address data from one of several database back ends chosen by
 * IsFb, keeps copies in the tables reached through globalShare.GetDataConnectionServer, and hands
 * out next numbers for documents and codes. Setting CaleFirmaSaga, CaleFirmaSagaFirebird or IsFb
 * calls ResetConnection, which parses the connection text and clears the cached connection string
 * and error flag. GetDateFirma reads through GetDataBaseConnection, or from the local copies when
 * no connection is made and AutoUpdateNomeclatoare is on, and fills the fields that the lazy
 * getters read. The numbering methods use a caller's connection and transaction or open their own,
 * read the last value and return it incremented.
 */
using BaseLine.Properties;
using ControlLibrary2015.ANAF;
using ControlLibrary2015.Forms;
using FirebirdSql.Data.FirebirdClient;
using IxmeRen.Cloud;
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Linq;
using System.Resources;
using System.Web.UI.WebControls;

namespace BaseLine.Classes.SAGA
{
    /// <summary>
    /// Holds one firm's connection settings together with the company data read from it; the
    /// connection mode in IsFb decides both how the connection is built and which SQL dialect the
    /// queries use.
    /// </summary>
    public class FirmaSAGA
    {
        /// <summary>
        /// Zero means not loaded yet: the CapitalSocial getter reloads while this is 0, so a firm
        /// whose stored capital is 0 is re-read on every access.
        /// </summary>
        private decimal _capitalSocial = 0;
        /// <summary>
        /// Filled from societ.tip_eval by GetDateFirma; stays 0 when that value does not parse as
        /// an integer.
        /// </summary>
        private int _tipEvaluare = 0;
        /// <summary>
        /// Connection mode as the switches use it: -1 gives no connection, 0 the folder in
        /// CaleFirmaSaga over OLE DB, 1 and 2 a Firebird server, 3 Firebird through an SSH tunnel;
        /// any other value is treated as a connection error.
        /// </summary>
        private int _isFb = 0;

        /// <summary>
        /// These fields start as empty strings because the Denumire, CodFiscal and RegistruComert
        /// getters treat an empty value as not loaded and call GetDateFirma.
        /// </summary>
        private string _cod = string.Empty, _denumire = string.Empty, _codFiscal = string.Empty, _indiceFilialaClienti = string.Empty, _registruComert = string.Empty;
        /// <summary>
        /// Folder of the firm for mode 0; its last path segment is also used by GetDateFirma as the
        /// firm code looked up in the firme table.
        /// </summary>
        private string _caleFirmaSaga = "";
        /// <summary>
        /// Connection text for modes 1 to 3, parsed by ResetConnection; its format depends on IsFb.
        /// </summary>
        private string _caleFirmaSagaFirebird = "";
        /// <summary>
        /// ResetConnection restores these credentials to their defaults, and only mode 3 replaces
        /// them with values taken from CaleFirmaSagaFirebird.
        /// </summary>
        public string FirebirdUserId { get; private set; } = "sysdba";
        public string FirebirdPassword { get; private set; } = "mastersaga";
        /// <summary>
        /// Filled from c_conf.cheltprot by GetDateFirma and cleared at the start of each load.
        /// </summary>
        public string ContProtocol { get; set; } = "";
        /// <summary>
        /// Cached after the first connection that tests fine, so later GetDataBaseConnection calls
        /// only build a new connection object from it; cleared by ResetConnection.
        /// </summary>
        private string _connectionString = null;
        /// <summary>
        /// Kept between calls so that a new mode 3 connection can disconnect the previous tunnel
        /// before opening another.
        /// </summary>
        private SSHTunnel _sshTunnel = null;
        private Adresa _adresa = null;
        /// <summary>
        /// Once set, GetDataBaseConnection returns null straight away until ResetConnection clears
        /// it, so a failed connection is not retried (and its message not shown again) on every
        /// call.
        /// </summary>
        private bool _connectionError = false;
        /// <summary>
        /// Null means the VAT status has not been read; GetDateFirma resets it to null and sets it
        /// only when a societ row is found.
        /// </summary>
        private bool? _isPlatitorTVA = null;

        public FirmaSAGA() { }
        /// <summary>
        /// caleFirmaSagaFirebird must not be null, because Trim is called on it. Each assignment
        /// resets the connection, and IsFb is set last, so the final reset parses the connection
        /// text with the real mode; the earlier resets run with IsFb still 0 and parse nothing.
        /// </summary>
        public FirmaSAGA(string caleFirmaSaga, int isFb, string caleFirmaSagaFirebird)
        {
            CaleFirmaSaga = caleFirmaSaga;
            CaleFirmaSagaFirebird = caleFirmaSagaFirebird.Trim();
            IsFb = isFb;
        }

        public int IsFb
        {
            get
            {
                return _isFb;
            }
            set
            {
                _isFb = value;
                // Changing the mode invalidates any cached connection string and error, so the
                // next GetDataBaseConnection builds a connection for the new mode.
                ResetConnection();
            }
        }
        public string CaleFirmaSaga
        {
            get
            {
                return _caleFirmaSaga;
            }
            set
            {
                _caleFirmaSaga = value;
                ResetConnection();
            }
        }
        public string CaleFirmaSagaFirebird
        {
            get
            {
                return _caleFirmaSagaFirebird;
            }
            set
            {
                _caleFirmaSagaFirebird = value;
                ResetConnection();
            }
        }

        /// <summary>
        /// Clears the cached connection state and derives FirebirdServer, FirebirdPort,
        /// DataBasePath, credentials and RSAKey from CaleFirmaSagaFirebird for the current IsFb.
        /// When the text is empty or malformed the method returns early, leaving the server and
        /// path null, which GetDataBaseConnection then reports as invalid connection data.
        /// </summary>
        public void ResetConnection()
        {
            _connectionError = false;
            _connectionString = null;



            // Cleared first so that values parsed for a previous mode or path cannot survive a
            // return on malformed input.
            FirebirdServer = null;
            FirebirdPort = null;
            DataBasePath = null;

            FirebirdUserId = "sysdba";
            FirebirdPassword = "mastersaga";
            RSAKey = null;

            switch (IsFb)
            {
                case -1:
                case 0:
                    break;
                case 1:
                case 2:
                    if (ControlLibrary2015.Functions.IsNullOrEmpty(CaleFirmaSagaFirebird)) { return; }

                    // Splits at the first colon only, so a drive letter in the path stays in the
                    // path: "host/3050:D:\data\0001" gives "host/3050" and "D:\data\0001".
                    string[] fbSplit1 = CaleFirmaSagaFirebird.Split(new string[] { ":" }, 2, StringSplitOptions.None);
                    if (fbSplit1.Count() < 2) { return; }

                    // The server part may carry a port after a slash: "host/3050" gives server
                    // "host" and port 3050, while "host" alone leaves the port null so
                    // GetDataBaseConnection tries its default ports. int.Parse throws if the text
                    // after the slash is not an integer.
                    string[] fbSplit2 = fbSplit1[0].Split(new char[] { '/' });
                    string firebirdServer = fbSplit2[0];
                    int? firebirdPort = null;
                    if (fbSplit2.Count() > 1)
                    {
                        firebirdPort = int.Parse(fbSplit2[1]);
                    }

                    string dataBasePath = fbSplit1[1].Trim();

                    FirebirdServer = firebirdServer;
                    FirebirdPort = firebirdPort;
                    DataBasePath = dataBasePath;

                    FirebirdUserId = "sysdba";
                    FirebirdPassword = "mastersaga";
                    break;
                case 3:
                    if (ControlLibrary2015.Functions.IsNullOrEmpty(CaleFirmaSagaFirebird)) { return; }
                    // Mode 3 expects exactly four colon-separated parts: key, fiscal code, user
                    // and password; any other count returns with the server and path cleared.
                    string[] fb2Split = CaleFirmaSagaFirebird.Split(new string[] { ":" }, StringSplitOptions.None);
                    if (fb2Split.Count() != 4) { return; }
                    RSAKey = fb2Split[0];
                    // The database is reached through a local SSH tunnel, so the server is the
                    // loopback address and the actual port comes from the tunnel at connect time.
                    FirebirdServer = "127.0.0.1";
                    // Sets CodFiscal through its private setter, so the fiscal code is known
                    // before any query; GetDateFirma later clears and re-reads it.
                    CodFiscal = ControlLibrary2015.Functions.GetOnlyNumber(fb2Split[1]);
                    // The remote database folder is named after the GetOnlyNumber form of the
                    // fiscal code; GetDateFirma falls back to the last segment of this path when
                    // societ has no fiscal code.
                    DataBasePath = "/firebird/data/" + ControlLibrary2015.Functions.GetOnlyNumber(fb2Split[1]);
                    FirebirdUserId = fb2Split[2];
                    FirebirdPassword = fb2Split[3];
                    break;
            }

        }
        public string RSAKey { get; private set; }
        public string FirebirdServer { get; private set; }
        /// <summary>
        /// Unlike the other connection properties this one can be set from outside, and setting it
        /// does not clear the cached connection string.
        /// </summary>
        public int? FirebirdPort { get; set; }
        public string DataBasePath { get; private set; }

        public string Cod
        {
            get
            {
                return _cod;
            }
            private set
            {
                _cod = value;
            }
        }
        /// <summary>
        /// Lazy getter: an empty name triggers a full GetDateFirma load, including writing the
        /// local copies; if the firm still has no name, every later access reloads again.
        /// </summary>
        public string Denumire
        {
            get
            {
                if (_denumire == string.Empty)
                {
                    GetDateFirma(true);
                }
                return _denumire;
            }
            private set
            {
                _denumire = value;
            }
        }
        public string CodFiscal
        {
            get
            {
                if (_codFiscal == string.Empty)
                {
                    GetDateFirma(true);
                }
                return _codFiscal;
            }
            private set
            {
                _codFiscal = value;
            }
        }

        public string RegistruComert
        {
            get
            {
                if (_registruComert == string.Empty)
                {
                    GetDateFirma(true);
                }
                return _registruComert;
            }
            private set
            {
                _registruComert = value;
            }
        }
        /// <summary>
        /// Lazy getter keyed on zero rather than on a separate loaded flag, so a zero capital
        /// causes a reload on each read.
        /// </summary>
        public decimal CapitalSocial
        {
            get
            {
                if (_capitalSocial == 0)
                {
                    GetDateFirma(true);
                }
                return _capitalSocial;
            }
        }
        /// <summary>
        /// Set only when societ.indice_cli is true; used as the branch prefix for new codes.
        /// </summary>
        public string IndiceFilialaClienti
        {
            get
            {
                return _indiceFilialaClienti;
            }
            private set
            {
                _indiceFilialaClienti = value;
            }
        }
        public int TipEvaluare
        {
            get
            {
                return _tipEvaluare;
            }
        }
        public string Banca { get; set; }
        public string Filiala { get; set; }
        public string IBAN { get; set; }



        /// <summary>
        /// Created on first access so callers and GetDateFirma can assign address parts without a
        /// null check.
        /// </summary>
        public Adresa Adresa
        {
            get
            {
                if (_adresa == null) { _adresa = new Adresa(); }
                return _adresa;
            }
            set
            {
                _adresa = value;
            }
        }

        /// <summary>
        /// Loads firm data through GetDataBaseConnection or, when that gives no connection and
        /// AutoUpdateNomeclatoare is on, from the local copies; with updateLocal true the remote
        /// societ and c_conf rows are also copied locally. Returns false when the connection fails
        /// with the setting off, when reading societ throws, or when mode 3 cannot derive a fiscal
        /// code; otherwise true, even if no societ row was found.
        /// </summary>
        public bool GetDateFirma(bool updateLocal = true)
        {
            bool connectionOk = true;
            #region Variabile locale

            /* PRIMA DATA SE INCEARCA CONECTAREA LA DATA DE UPDATE
             * DACA REUSESTE SI SI UPDATE ISTE
             */
            Denumire = "";
            // All output values are cleared before reading, so a partial read never leaves data
            // from an earlier load mixed with the new one.
            IndiceFilialaClienti = "";
            ContProtocol = "";

            Banca = "";
            IBAN = "";
            Filiala = "";
            _isPlatitorTVA = null;

            DataTable dtDateFirma = new DataTable();
            DataTable dtSocietate = new DataTable();
            DataTable dtContProtocol = new DataTable();

            // Backing fields are cleared directly; going through the getters would start another
            // load.
            _codFiscal = "";
            _denumire = "";
            _registruComert = "";
            #endregion

            // Null here means no connection could be made for the current mode; the reason has
            // already been shown by GetDataBaseConnection.
            DbConnection saga_data_conn = GetDataBaseConnection();
            if (saga_data_conn == null)
            {
                connectionOk = false;
                if (!BaseLine.Properties.Settings.Default.AutoUpdateNomeclatoare) { return false; }
            }

            if (connectionOk)
            {
                // The same command object is reused later for the c_conf query, which keeps that
                // query on this connection.
                DbCommand command = saga_data_conn.CreateCommand();
                command.CommandText = "SELECT * from societ";

                try
                {
                    ControlLibrary2015.Functions.LoadUsingDataAdapter(dtSocietate, command, LoadOption.Upsert);
                    if (updateLocal)
                    {
                        // A PK column set to 0 is added to the first row so the copy matches the
                        // local table's columns, and AcceptChanges leaves the row Unchanged, which
                        // the SetAdded call in UpdateSocietLocal requires.
                        if (!dtSocietate.Columns.Contains("PK"))
                        {
                            dtSocietate.Columns.Add("PK", typeof(Int32));
                            if (dtSocietate.Rows.Count > 0)
                            {
                                dtSocietate.Rows[0]["PK"] = 0;
                                dtSocietate.AcceptChanges();
                            }
                        }

                        UpdateSocietLocal(dtSocietate);
                    }

                    // An empty societ table makes Rows[0] throw here; the catch shows the message
                    // and the method returns false.
                    _codFiscal = dtSocietate.Rows[0]["CODF_S"].ToString().Trim();
                    // For mode 3 an empty fiscal code is taken from the last segment of
                    // DataBasePath: "/firebird/data/123" gives "123".
                    if (_codFiscal == "" && IsFb == 3)
                    {
                        string[] split = DataBasePath.Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
                        _codFiscal = split[split.Count() - 1];

                    }
                }
                catch (Exception ex)
                {
                    ControlLibrary2015.Forms.Form_MessageBox.Show(ex.Message);
                    return false;
                }

                // A Firebird mode with no folder path has no firme table to read, so name and
                // trade register number come from MFinante.GetInfoTert by fiscal code. dtDateFirma
                // stays empty, so the later block that reads it does not overwrite these values,
                // and _cod is left empty.
                if (IsFb >= 1 && ControlLibrary2015.Functions.IsNullOrEmpty(CaleFirmaSaga))
                {
                    Tert tert = MFinante.GetInfoTert(_codFiscal, false);
                    if (tert.Found)
                    {
                        _denumire = tert.DateGenerale.Denumire;
                        _registruComert = tert.DateGenerale.NrRegCom;
                    }
                }
                else if (!ControlLibrary2015.Functions.IsNullOrEmpty(CaleFirmaSaga))
                {
                    // The firm code is the last folder segment and the firme table lives in the
                    // parent folder. "\\srv\share\Firme\0001" gives code "0001" and parent
                    // "\\srv\share\Firme\"; the leading backslashes are put back because
                    // RemoveEmptyEntries drops them.
                    string firstPart = "";
                    if (CaleFirmaSaga.StartsWith("\\")) { firstPart = "\\\\"; }

                    string[] calefirma = CaleFirmaSaga.Split(new char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
                    string codDefirma = calefirma[calefirma.Length - 1];
                    calefirma[calefirma.Length - 1] = "";
                    string saga_data_path = string.Join("\\", calefirma);
                    saga_data_path = firstPart + saga_data_path;
                    OleDbConnection vfp_saga_data_conn = globalShare.GetVfpConnection(saga_data_path);

                    // TestConnection returns the exception on failure and null on success; on
                    // failure the method returns false when AutoUpdateNomeclatoare is set and
                    // otherwise continues with no firme row.
                    if (globalShare.TestConnection(vfp_saga_data_conn) != null)
                    {
                        if (BaseLine.Properties.Settings.Default.AutoUpdateNomeclatoare) { return false; }
                    }
                    else
                    {
                        // A separate command is used here, so the c_conf query below runs against
                        // the firm database rather than the VFP shared folder connection.
                        DbCommand firmeCommand = new OleDbCommand("", vfp_saga_data_conn);
                        // The firm code is quoted through EscapeSqlText so a quote in the folder
                        // name cannot end the string literal.
                        firmeCommand.CommandText = "SELECT cod,nume,cod_fiscal,reg_com FROM firme WHERE cod='" + EscapeSqlText(codDefirma) + "'";

                        ControlLibrary2015.Functions.OpenConnection(firmeCommand.Connection);
                        dtDateFirma.Load(firmeCommand.ExecuteReader());
                        ControlLibrary2015.Functions.CloseConnection(firmeCommand.Connection);
                        // Mirrors the firm row into the local CONFIG table; an empty result leaves
                        // CONFIG unchanged.
                        UpdateConfigLocal(dtDateFirma);
                    }
                }

                // c_conf is read only when IsSagaPS is false, both here and in the local fallback
                // below.
                if (!IsSagaPS)
                {
                    try
                    {
                        // Any failure of this query is ignored by the empty catch, so ContProtocol
                        // stays empty; the finally block still closes the connection.
                        command.CommandText = "SELECT cheltprot from c_conf";
                        ControlLibrary2015.Functions.OpenConnection(command.Connection);
                        dtContProtocol.Load(command.ExecuteReader());
                        if (updateLocal)
                        {
                            if (!dtContProtocol.Columns.Contains("PK"))
                            {
                                dtContProtocol.Columns.Add("PK", typeof(Int32));
                                if (dtContProtocol.Rows.Count > 0)
                                {
                                    dtContProtocol.Rows[0]["PK"] = 0;
                                    dtContProtocol.AcceptChanges();
                                }
                            }

                            UpdateCConfLocal(dtContProtocol);
                        }
                    }
                    catch { }
                    finally
                    {
                        ControlLibrary2015.Functions.CloseConnection(command.Connection);
                    }
                }
            }
            else
            {
                // Local fallback: firm, societ and c_conf data come from the copies written by
                // earlier successful loads, so values may be older than the source database.
                dtDateFirma = LoadFirmaFromLocal();
                dtSocietate = LoadSocietFromLocal();

                if (!IsSagaPS)
                {
                    dtContProtocol = LoadCConfFromLocal();
                }
            }

            if (dtContProtocol.Rows.Count > 0)
            {
                ContProtocol = dtContProtocol.Rows[0]["cheltprot"].ToString().Trim();
            }

            if (dtDateFirma.Rows.Count > 0)
            {
                _cod = dtDateFirma.Rows[0]["cod"].ToString().Trim();
                _denumire = dtDateFirma.Rows[0]["nume"].ToString().Trim();
                _registruComert = dtDateFirma.Rows[0]["reg_com"].ToString().Trim();
            }

            if (dtSocietate.Rows.Count > 0)
            {
                // Read again here because the local fallback path has not set it yet; on the
                // remote path this repeats the earlier read.
                _codFiscal = dtSocietate.Rows[0]["CODF_S"].ToString().Trim();
                if (_codFiscal == "" && IsFb == 3)
                {
                    try
                    {
                        // An exception here, for example a null DataBasePath, makes the method
                        // return false before capital, VAT and address are filled.
                        string[] split = DataBasePath.Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
                        _codFiscal = split[split.Count() - 1];
                    }
                    catch
                    {
                        return false;
                    }
                }
                // decimal.Parse uses the current culture and throws on an empty or non-numeric
                // value; that exception is not caught here and leaves the method.
                _capitalSocial = decimal.Parse(dtSocietate.Rows[0]["cap_soc"].ToString());
                try
                {
                    // A missing is_tvai column or an unparsable value falls back to false through
                    // the catch.
                    IsTvaIncasare = ControlLibrary2015.Functions.ParseBoolObject(dtSocietate.Rows[0]["is_tvai"]);
                }
                catch
                {
                    IsTvaIncasare = false;
                }
                // Cash-basis VAT is forced off whenever the Firebird server's current date is
                // earlier than the fixed cutoff in this comparison.
                if (globalShare.GetCurrentTimeStampFirebirdServer(null).Date < new DateTime(2013, 01, 01))
                {
                    IsTvaIncasare = false;
                }
                if (ControlLibrary2015.Functions.ParseBoolObject(dtSocietate.Rows[0]["indice_cli"]))
                {
                    _indiceFilialaClienti = dtSocietate.Rows[0]["indice"].ToString().Trim();
                }
                // TryParse leaves 0 in _tipEvaluare when tip_eval is empty or not an integer.
                int.TryParse(dtSocietate.Rows[0]["tip_eval"].ToString(), out _tipEvaluare);
                int plataTVA = 0;
                int.TryParse(dtSocietate.Rows[0]["plata_tva"].ToString(), out plataTVA);
                // plata_tva 1 and 2 mark the firm as a VAT payer; 3, 0 and any unparsable value
                // mark it as not a payer. For a payer outside mode 3 the fiscal code becomes "RO"
                // plus the GetCFWithoutRO form of it.
                switch (plataTVA)
                {
                    case 1:
                    case 2:
                        _isPlatitorTVA = true;
                        if (IsFb != 3)
                        {
                            CodFiscal = "RO" + ControlLibrary2015.Functions.GetCFWithoutRO(_codFiscal);
                        }
                        break;
                    case 3:
                        _isPlatitorTVA = false;
                        break;
                    default:
                        _isPlatitorTVA = false;
                        break;
                }


                // Address and bank details are taken from the first societ row only; these column
                // names must exist in both the remote and the local table.
                this.Adresa.Localitate = dtSocietate.Rows[0]["localitate"].ToString().Trim();
                this.Adresa.Judet = dtSocietate.Rows[0]["judet"].ToString().Trim();
                this.Adresa.Strada = dtSocietate.Rows[0]["strada"].ToString().Trim();
                this.Adresa.CodPostal = dtSocietate.Rows[0]["cod_post"].ToString().Trim();
                this.Adresa.Nr = dtSocietate.Rows[0]["nr"].ToString().Trim();
                this.Adresa.Bloc = dtSocietate.Rows[0]["bl"].ToString().Trim();
                this.Adresa.Scara = dtSocietate.Rows[0]["sc"].ToString().Trim();
                this.Adresa.Etaj = dtSocietate.Rows[0]["et"].ToString().Trim();
                this.Adresa.Sector = dtSocietate.Rows[0]["sect"].ToString().Trim();
                Banca = dtSocietate.Rows[0]["B1"].ToString().Trim();
                IBAN = dtSocietate.Rows[0]["C1"].ToString().Trim();
                Filiala = dtSocietate.Rows[0]["F1"].ToString().Trim();



            }
            return true;
        }
        /// <summary>
        /// Reads the local c_conf copy; any error is swallowed and an empty table is returned, so
        /// callers see no ContProtocol rather than an exception.
        /// </summary>
        private DataTable LoadCConfFromLocal()
        {
            DbCommand saga_data_local = globalShare.GetDataConnectionServer(true, null).CreateCommand();
            DataTable dtContProtocol = new DataTable();
            try
            {
                saga_data_local.CommandText = "SELECT cheltprot from c_conf";
                ControlLibrary2015.Functions.OpenConnection(saga_data_local.Connection);
                dtContProtocol.Load(saga_data_local.ExecuteReader());
            }
            catch
            {

            }
            finally
            {
                ControlLibrary2015.Functions.CloseConnection(saga_data_local.Connection);
            }
            return dtContProtocol;
        }
        /// <summary>
        /// Replaces the local c_conf content with the first row of dtCConf: all rows are deleted,
        /// then an adapter with builder-generated commands inserts the copy. An empty dtCConf makes
        /// Rows[0] throw after the delete, and nothing here catches it.
        /// </summary>
        private void UpdateCConfLocal(DataTable dtCConf)
        {
            FbCommand saga_data_conn = globalShare.GetDataConnectionServer(true, null).CreateCommand();
            saga_data_conn.CommandText = "DELETE FROM c_conf";
            ControlLibrary2015.Functions.OpenConnection(saga_data_conn.Connection);
            saga_data_conn.ExecuteNonQuery();
            ControlLibrary2015.Functions.CloseConnection(saga_data_conn.Connection);

            // The select command only gives the command builder the table schema; the adapter is
            // used for Update, not to fill data.
            FbDataAdapter da_saga_data_conn = new FbDataAdapter
            {
                SelectCommand = saga_data_conn.Connection.CreateCommand(),

            };
            da_saga_data_conn.SelectCommand.CommandText = "select cheltprot,pk from c_conf";
            da_saga_data_conn.AcceptChangesDuringUpdate = true;
            da_saga_data_conn.AcceptChangesDuringFill = true;
            // OverwriteChanges makes the generated update and delete match on the key only; the
            // insert command is the one that runs here.
            FbCommandBuilder cmdBuilder_saga_data_conn = new FbCommandBuilder(da_saga_data_conn)
            {
                ConflictOption = ConflictOption.OverwriteChanges,
                SetAllValues = true,// To Refresh all column values in DB
            };
            cmdBuilder_saga_data_conn.RefreshSchema();
            da_saga_data_conn.InsertCommand = cmdBuilder_saga_data_conn.GetInsertCommand(true);
            da_saga_data_conn.UpdateCommand = cmdBuilder_saga_data_conn.GetUpdateCommand(true);
            da_saga_data_conn.DeleteCommand = cmdBuilder_saga_data_conn.GetDeleteCommand(true);

            DataTable dataTable = new DataTable();
            // Copy keeps the rows' states, so the first row must be Unchanged (set by
            // AcceptChanges in GetDateFirma) for SetAdded to succeed; SetAdded makes Update send
            // it as an INSERT.
            dataTable = dtCConf.Copy();
            dataTable.TableName = "c_conf";
            dataTable.Rows[0].SetAdded();
            da_saga_data_conn.Update(dataTable);
        }
        private DataTable LoadFirmaFromLocal()
        {
            DbCommand saga_data_local = globalShare.GetDataConnectionServer(true, null).CreateCommand();
            // Reads the firm identity stored by UpdateConfigLocal; an empty CONFIG table yields an
            // empty result, which GetDateFirma handles by leaving name and code empty.
            saga_data_local.CommandText = "SELECT cod, nume, cod_fiscal, reg_com FROM CONFIG";
            ControlLibrary2015.Functions.OpenConnection(saga_data_local.Connection);
            DataTable dtDateFirma = new DataTable();
            dtDateFirma.Load(saga_data_local.ExecuteReader());
            ControlLibrary2015.Functions.CloseConnection(saga_data_local.Connection);
            return dtDateFirma;
        }
        /// <summary>
        /// Copies the first firme row into the local CONFIG table. The UPDATE has no WHERE clause,
        /// so every CONFIG row gets these values, and a CONFIG table with no rows is left empty.
        /// </summary>
        private void UpdateConfigLocal(DataTable dtDateFirma)
        {
            if (dtDateFirma.Rows.Count <= 0) { return; }
            FbCommand saga_data_local = globalShare.GetDataConnectionServer(true, null).CreateCommand();
            saga_data_local.CommandText = "UPDATE CONFIG SET COD=@COD, NUME=@NUME, COD_FISCAL=@COD_FISCAL, REG_COM=@REG_COM";
            saga_data_local.Parameters.Add("@cod", FbDbType.VarChar).Value = dtDateFirma.Rows[0]["cod"];
            saga_data_local.Parameters.Add("@NUME", FbDbType.VarChar).Value = dtDateFirma.Rows[0]["NUME"];
            saga_data_local.Parameters.Add("@COD_FISCAL", FbDbType.VarChar).Value = dtDateFirma.Rows[0]["COD_FISCAL"];
            saga_data_local.Parameters.Add("@REG_COM", FbDbType.VarChar).Value = dtDateFirma.Rows[0]["REG_COM"];

            ControlLibrary2015.Functions.OpenConnection(saga_data_local.Connection);
            saga_data_local.ExecuteNonQuery();
            ControlLibrary2015.Functions.CloseConnection(saga_data_local.Connection);
        }
        private DataTable LoadSocietFromLocal()
        {
            DbCommand saga_data_local = globalShare.GetDataConnectionServer(true, null).CreateCommand();
            // The column list matches every societ column GetDateFirma reads, so the local
            // fallback can fill the same fields as the remote read.
            saga_data_local.CommandText = "SELECT cap_soc,is_tvai,indice_cli,indice,tip_eval,plata_tva,localitate,judet,strada,cod_post,nr,bl,sc,et,sect,B1,C1,F1,CODF_S FROM SOCIET";
            ControlLibrary2015.Functions.OpenConnection(saga_data_local.Connection);
            DataTable infoSocietate = new DataTable();
            infoSocietate.Load(saga_data_local.ExecuteReader());
            ControlLibrary2015.Functions.CloseConnection(saga_data_local.Connection);
            return infoSocietate;
        }
        /// <summary>
        /// Replaces the local SOCIET content with the first row of the given table, in the same way
        /// as UpdateCConfLocal, but any exception, including one on an empty table, is swallowed.
        /// Because the delete runs before the insert, a failing insert leaves SOCIET empty.
        /// </summary>
        private void UpdateSocietLocal(DataTable societ)
        {
            try
            {
                FbCommand saga_data_conn = globalShare.GetDataConnectionServer(true, null).CreateCommand();
                saga_data_conn.CommandText = "DELETE FROM SOCIET";
                ControlLibrary2015.Functions.OpenConnection(saga_data_conn.Connection);
                saga_data_conn.ExecuteNonQuery();
                ControlLibrary2015.Functions.CloseConnection(saga_data_conn.Connection);

                FbDataAdapter da_saga_data_conn = new FbDataAdapter
                {
                    SelectCommand = saga_data_conn.Connection.CreateCommand(),

                };
                // select * means the generated insert uses every column of the local SOCIET table,
                // so the copied table must have matching column names, including the PK added in
                // GetDateFirma.
                da_saga_data_conn.SelectCommand.CommandText = "select * from societ";
                da_saga_data_conn.AcceptChangesDuringUpdate = true;
                da_saga_data_conn.AcceptChangesDuringFill = true;
                FbCommandBuilder cmdBuilder_saga_data_conn = new FbCommandBuilder(da_saga_data_conn)
                {
                    ConflictOption = ConflictOption.OverwriteChanges,
                    SetAllValues = true,// To Refresh all column values in DB
                };
                cmdBuilder_saga_data_conn.RefreshSchema();
                da_saga_data_conn.InsertCommand = cmdBuilder_saga_data_conn.GetInsertCommand(true);
                da_saga_data_conn.UpdateCommand = cmdBuilder_saga_data_conn.GetUpdateCommand(true);
                da_saga_data_conn.DeleteCommand = cmdBuilder_saga_data_conn.GetDeleteCommand(true);

                DataTable dataTable = new DataTable();
                dataTable = societ.Copy();
                dataTable.TableName = "SOCIET";
                dataTable.Rows[0].SetAdded();
                da_saga_data_conn.Update(dataTable);
            }
            catch (Exception)
            {

            }
        }

        public bool ConnectionError
        {
            get
            {
                return _connectionError;
            }
        }
        /// <summary>
        /// Returns a new, unopened connection for the current mode, or null with a message when the
        /// connection data are invalid or the test fails. The first successful test caches the
        /// connection string; later calls skip the test and only build a new connection from it.
        /// Failures set _connectionError, except a failed OLE DB test in mode 0, which returns null
        /// and allows a retry on the next call.
        /// </summary>
        public DbConnection GetDataBaseConnection()
        {
            if (IsFb == -1 || _connectionError) { return null; }
            else
            {
                switch (IsFb)
                {
                    case 0:
                        #region VFP

                        if (ControlLibrary2015.Functions.IsNullOrEmpty(CaleFirmaSaga))
                        {
                            _connectionError = true;
                            return null;
                        }
                        else
                        {
                            // A missing folder is reported once and latched as an error, so later
                            // calls return null without showing the message again.
                            if (!ControlLibrary2015.Functions.DirectoryExists(CaleFirmaSaga))
                            {
                                ControlLibrary2015.Forms.Form_MessageBox.Show("Datele de conectare la programul SAGA sunt invalide." + Environment.NewLine + "Cale firma SAGA: " + CaleFirmaSaga, "Conexiune esuata.", ControlLibrary2015.Forms.Form_MessageBox.MessageBoxButtons.OK, ESVGImage.DMSSAGA);
                                _connectionError = true;
                                return null;

                            }
                            else
                            {
                                if (!ControlLibrary2015.Functions.IsNullOrEmpty(_connectionString))
                                {
                                    _connectionError = false;
                                    return new OleDbConnection(_connectionString);
                                }
                                else
                                {
                                    DbConnection con = new OleDbConnection(globalShare.GetVfpConnectionString(CaleFirmaSaga));
                                    if (globalShare.TestConnection(con) == null)
                                    {
                                        _connectionError = false;
                                        _connectionString = con.ConnectionString;
                                        return con;
                                    }
                                    else
                                    {
                                        return null;
                                    }
                                }
                            }
                        }
                    #endregion
                    case 1:
                    case 2:
                        #region Firebird
                        if (ControlLibrary2015.Functions.IsNullOrEmpty(FirebirdServer) || ControlLibrary2015.Functions.IsNullOrEmpty(DataBasePath))
                        {
                            // Messages go through MainForm.Invoke so they show on the UI thread
                            // even when this method runs on a worker thread.
                            globalShare.MainForm.Invoke(new Action(delegate
                            {
                                Form_MessageBox.Show("Datele de conectare la programul SAGA sunt invalide." + Environment.NewLine + "Firebird server: " + FirebirdServer, "Conexiune esuata.", Form_MessageBox.MessageBoxButtons.OK, ESVGImage.DMSSAGA);
                            }));

                            _connectionError = true;
                            return null;
                        }
                        else
                        {
                            if (!ControlLibrary2015.Functions.IsNullOrEmpty(_connectionString))
                            {
                                _connectionError = false;
                                return new FbConnection(_connectionString);
                            }
                            else
                            {
                                // The database file CONT_BAZA.FDB is expected inside DataBasePath.
                                string dataBasePath = globalShare.CombinePath(DataBasePath, "CONT_BAZA.FDB");
                                this.FirebirdPassword = "mastersaga";
                                // First attempt: the configured port or 3060 when none is set,
                                // with the default password. The password property keeps whichever
                                // value was tried last.
                                FbConnection connSaga25 = globalShare.GetDataConnection(FirebirdServer, dataBasePath, "sysdba", FirebirdPassword, FirebirdPort ?? 3060, true, true, 2, false, null);
                                Exception exFB3 = globalShare.TestConnection(connSaga25);
                                if (exFB3 == null)
                                {
                                    _connectionError = false;
                                    _connectionString = connSaga25.ConnectionString;
                                    return connSaga25;
                                }
                                else
                                {
                                    // Second attempt, only when no port was configured: the other
                                    // password on port 3050. With a configured port there is no
                                    // second attempt, and the message shows the first attempt's
                                    // error.
                                    this.FirebirdPassword = "masterkey";
                                    if (FirebirdPort == null)
                                    {
                                        FbConnection connSaga30_3050 = globalShare.GetDataConnection(FirebirdServer, dataBasePath, "sysdba", FirebirdPassword, 3050, true, true, 2, false, null);
                                        if (globalShare.TestConnection(connSaga30_3050) == null)
                                        {
                                            _connectionError = false;
                                            _connectionString = connSaga30_3050.ConnectionString;
                                            return connSaga30_3050;
                                        }
                                    }
                                    globalShare.MainForm.Invoke(new Action(delegate
                                    {
                                        // The connection string is shown with user and password
                                        // removed by GetConnectionStringWithoutUserAndPassword.
                                        ControlLibrary2015.Forms.Form_MessageBox.Show("ConnectionString: " + (connSaga25 == null ? null : globalShare.GetConnectionStringWithoutUserAndPassword(connSaga25)) + Environment.NewLine + ControlLibrary2015.Functions.GetFullErrorMessage(exFB3, true), "Conexiune esuata.", ControlLibrary2015.Forms.Form_MessageBox.MessageBoxButtons.OK, ESVGImage.DMSSAGA);
                                    }));
                                    _connectionError = true;
                                    return null;
                                }
                            }
                        }
                    #endregion                        

                    case 3:
                        #region WEB
                        if (
                               ControlLibrary2015.Functions.IsNullOrEmpty(FirebirdServer)
                               || ControlLibrary2015.Functions.IsNullOrEmpty(DataBasePath)
                               || ControlLibrary2015.Functions.IsNullOrEmpty(FirebirdUserId)
                               || ControlLibrary2015.Functions.IsNullOrEmpty(FirebirdPassword)
                           )
                        {
                            globalShare.MainForm.Invoke(new Action(delegate
                            {
                                Form_MessageBox.Show("Datele de conectare la WEB sunt invalide." + Environment.NewLine + "Fisier conectare: " + RSAKey, "Conexiune esuata.", Form_MessageBox.MessageBoxButtons.OK, ESVGImage.DMSSAGA);
                            }));

                            _connectionError = true;
                            return null;
                        }
                        else
                        {
                            if (!ControlLibrary2015.Functions.IsNullOrEmpty(_connectionString))
                            {
                                _connectionError = false;
                                return new FbConnection(_connectionString);
                            }
                            else
                            {
                                // Any previous tunnel is disconnected before a new one is opened,
                                // so only one tunnel per instance stays open.
                                _sshTunnel?.Disconnect();
                                _sshTunnel = new SSHTunnel();
                                _sshTunnel.RSAKey = RSAKey;
                                _sshTunnel.Connect();
                                FbConnection connSaga25 = null;
                                string dataBasePath = globalShare.CombinePath(DataBasePath, "CONT_BAZA.FDB");
                                if (_sshTunnel.IsConnected)
                                {
                                    // The database is reached at the loopback address on the
                                    // tunnel's local port; int.Parse throws if the tunnel reports
                                    // a non-numeric port.
                                    connSaga25 = globalShare.GetDataConnection("127.0.0.1", dataBasePath, FirebirdUserId, FirebirdPassword, int.Parse(_sshTunnel.Port), true, true, 5, true, "rdb$saga");
                                    Exception exFB3 = globalShare.TestConnection(connSaga25);
                                    if (exFB3 != null)
                                    {
                                        globalShare.MainForm.Invoke(new Action(delegate
                                        {
                                            ControlLibrary2015.Forms.Form_MessageBox.Show("ConnectionString: " + (connSaga25 == null ? null : globalShare.GetConnectionStringWithoutUserAndPassword(connSaga25)) + Environment.NewLine + ControlLibrary2015.Functions.GetFullErrorMessage(exFB3, true), "Conexiune web esuata.", ControlLibrary2015.Forms.Form_MessageBox.MessageBoxButtons.OK, ESVGImage.DMSSAGA);
                                        }));
                                        _connectionError = true;
                                        return null;
                                    }
                                }
                                else
                                {
                                    globalShare.MainForm.Invoke(new Action(delegate
                                    {
                                        Form_MessageBox.Show(_sshTunnel.LastError, "Conexiune web esuata.", Form_MessageBox.MessageBoxButtons.OK, ESVGImage.DMSSAGA);
                                    }));
                                    _connectionError = true;
                                    return null;
                                }
                                _connectionString = connSaga25?.ConnectionString;
                                // The error flag follows whether a connection string was obtained,
                                // so a null connection is still latched as an error.
                                _connectionError = ControlLibrary2015.Functions.IsNullOrEmpty(_connectionString);
                                return connSaga25;
                            }
                        }
                    #endregion  
                    default:
                        _connectionError = true;
                        return null;
                }
            }
        }
        /// <summary>
        /// Increments the counter kept in societ.id_numar and returns the new value: a stored
        /// maximum of 41 gives 42, which is written back. Returns -1 when no connection can be
        /// made. The UPDATE has no WHERE clause, so every societ row receives the new value.
        /// </summary>
        public int GetNextID(bool closeConnectionAfter, DbConnection dbConn, DbTransaction dbTrans)
        {
            DbCommand command;
            if (dbConn is null)
            {
                // GetDataBaseConnection returns null when no connection can be made (and says why);
                // no ID is taken then, -1 as on a document that has none yet.
                command = GetDataBaseConnection()?.CreateCommand();
                if (command == null) { return -1; }
            }
            else
            {
                command = dbConn.CreateCommand();
                if (dbTrans != null) { command.Transaction = dbTrans; }
            }

            // Modes 1 to 3 use Firebird's COALESCE; mode 0 uses the IIF/ISNULL form of the OLE DB
            // provider. Both turn a null counter into 0.
            if (IsFb >= 1)
            {
                command.CommandText = "SELECT MAX(coalesce(ID_NUMAR,00000000)) as id_numar from societ";
            }
            else
            {
                command.CommandText = "SELECT MAX(IIF(ISNULL(ID_NUMAR),00000000,ID_NUMAR)) as id_numar from societ";
            }

            ControlLibrary2015.Functions.OpenConnection(command.Connection);
            // MAX over an empty societ returns a null result whose ToString is empty, and
            // int.Parse throws on it.
            int id_nir = int.Parse(command.ExecuteScalar().ToString());
            id_nir++;

            //UPDATE 
            command.CommandText = "UPDATE societ SET id_numar=" + id_nir.ToString();

            command.ExecuteNonQuery();
            // With closeConnectionAfter false the connection stays open for the caller; when the
            // method opened its own connection, closing is then up to the caller's handling of
            // that connection object.
            if (closeConnectionAfter)
            {
                ControlLibrary2015.Functions.CloseConnection(command.Connection);
            }
            return id_nir;
        }
        /// <summary>
        /// Builds the next output document number for a document type and optional series from the
        /// latest matching iesiri row. The series is stripped, leading non-numeric characters are
        /// kept as a prefix, and the numeric tail is incremented and left-padded to its old width.
        /// Returns an empty string when no connection can be made.
        /// </summary>
        public string GetNrIesire(string tipFactura, bool closeConnectionAfter, DbConnection dbConn, DbTransaction dbTrans, DateTime data, string serieFactura = "")
        {
            DbCommand command;
            if (dbConn is null)
            {
                command = GetDataBaseConnection()?.CreateCommand();
                if (command == null) { return string.Empty; }
            }
            else
            {
                command = dbConn.CreateCommand();
                if (dbTrans != null) { command.Transaction = dbTrans; }
            }
            ControlLibrary2015.Functions.OpenConnection(command.Connection);
            object data_max = null;
            object id_iesire = null;
            if (IsFb >= 1)
            {
                // The latest document date is read first to decide how to choose the last number
                // for the requested date.
                command.CommandText = "SELECT MAX(data) as max_data FROM iesiri  WHERE iesiri.tip='" + EscapeSqlText(tipFactura) + "'" + (serieFactura == string.Empty ? "" : " AND nr_iesire like '" + EscapeSqlText(serieFactura) + "%'");
                data_max = command.ExecuteScalar();
                // With a series, only numbers that start with it and whose remainder after the
                // series is all digits are considered; the remainder starts at series length plus
                // one because SUBSTRING is 1-based.
                command.CommandText = "SELECT FIRST 1 COALESCE(nr_iesire,0) FROM iesiri WHERE iesiri.tip='" + EscapeSqlText(tipFactura) + "'" + (serieFactura == string.Empty ? "" : " AND nr_iesire like '" + EscapeSqlText(serieFactura) + "%'") + (serieFactura == string.Empty ? "" : " AND TRIM(SUBSTRING(NR_IESIRE FROM " + (serieFactura.Length + 1).ToString() + ")) not similar to '%[^[:DIGIT:]]%'");
                if (!ControlLibrary2015.Functions.IsNullOrEmpty(data_max))
                {
                    // When documents already exist on or after the requested date, the newest by
                    // id is taken; otherwise the newest by date, then by id. For example, with a
                    // latest date after the requested one, the most recently inserted number is
                    // used.
                    if (DateTime.Parse(data_max.ToString()).Date >= data.Date)
                    {
                        command.CommandText += " ORDER BY iesiri.id_iesire desc";
                    }
                    else
                    {
                        command.CommandText += " ORDER BY iesiri.data desc, iesiri.id_iesire desc";
                    }
                }
                else
                {
                    command.CommandText += " ORDER BY iesiri.data desc, iesiri.id_iesire desc";

                }
                id_iesire = command.ExecuteScalar();
            }
            else
            {
                // Mode 0 form of the same query: VAL of the text after the series must be
                // non-zero, and ordering is always by date, then id.
                command.CommandText = "SELECT TOP 1 IIF(ISNULL(nr_iesire),0,nr_iesire) FROM iesiri WHERE iesiri.tip=='" + EscapeSqlText(tipFactura) + "'" + (serieFactura == string.Empty ? "" : " AND nr_iesire like '" + EscapeSqlText(serieFactura) + "%'") + (serieFactura == string.Empty ? "" : " AND val(substr(nr_iesire," + (serieFactura.Length + 1) + "))!=0") + " ORDER BY iesiri.data desc, iesiri.id_iesire desc";
                id_iesire = command.ExecuteScalar();
            }
            // No matching document gives 0, so the first number becomes 1, plus the series: series
            // "FA" with no prior documents gives "FA1".
            if (id_iesire == null)
            {
                id_iesire = 0;
            }
            else
            {
                id_iesire = id_iesire.ToString().Trim();
            }

            if (closeConnectionAfter)
            {
                ControlLibrary2015.Functions.CloseConnection(command.Connection);
            }

            string prefix = string.Empty;
            int next_id_iesire = 0;
            int length_nr_iesire = 0;
            if (serieFactura != string.Empty)
            {
                // Only the leading series text is removed, so a series that also appears inside
                // the number leaves the parsed tail intact.
                if (id_iesire.ToString().StartsWith(serieFactura, StringComparison.Ordinal)) { id_iesire = id_iesire.ToString().Substring(serieFactura.Length).Trim(); }
            }

            // Characters that IsNumeric rejects are collected as the prefix; at the first one it
            // accepts, the rest of the string is parsed and its length kept as the padding width.
            // With digits as numeric, "000123" gives prefix "", width 6 and 123; if the tail is
            // not a pure integer, TryParse leaves 0 and the number restarts at 1.
            for (int i = 0; i < id_iesire.ToString().Length; i++)
            {
                if (!ControlLibrary2015.Functions.IsNumeric(id_iesire.ToString()[i].ToString()))
                {
                    prefix += id_iesire.ToString()[i].ToString();
                }
                else
                {
                    length_nr_iesire = id_iesire.ToString().Substring(i).Length;
                    int.TryParse(id_iesire.ToString().Substring(i), out next_id_iesire);
                    break;
                }
            }
            next_id_iesire++;
            string noua_id_iesire;
            noua_id_iesire = serieFactura + prefix;
            // A number that outgrows the old width is appended unpadded: "999" becomes "1000";
            // otherwise PADL fills with zeros, so "FA000123" becomes "FA000124".
            if (next_id_iesire.ToString().Length > length_nr_iesire)
            {
                noua_id_iesire += next_id_iesire.ToString();
            }
            else
            {
                noua_id_iesire += ControlLibrary2015.VFP.PADL(next_id_iesire.ToString(), length_nr_iesire, '0');
            }
            return noua_id_iesire;
        }
        /// <summary>
        /// Returns the next nr value of the given table, taken from its row with the highest id.
        /// Leading characters that IsNumeric rejects form a prefix that is trimmed; the rest is
        /// parsed and incremented with no padding, so "PC 0099" gives "PC100". An empty table gives
        /// "1", and no connection gives an empty string.
        /// </summary>
        public string GetNextNr_Protocol_Consum(bool closeConnectionAfter, DbConnection dbConn, DbTransaction dbTrans, string tabela)
        {
            DbCommand command;
            if (dbConn is null)
            {
                command = GetDataBaseConnection()?.CreateCommand();
                if (command == null) { return string.Empty; }
            }
            else
            {
                command = dbConn.CreateCommand();
                if (dbTrans != null) { command.Transaction = dbTrans; }
            }

            if (IsFb >= 1)
            {
                // tabela is inserted into the SQL text as it stands, so it must be a table name
                // from the calling code.
                command.CommandText = "SELECT first 1 coalesce(nr,0) FROM " + tabela + " ORDER BY id desc";
            }
            else
            {
                command.CommandText = "SELECT TOP 1 IIF(ISNULL(nr),0,nr) FROM " + tabela + " ORDER BY id desc";
            }
            ControlLibrary2015.Functions.OpenConnection(command.Connection);

            object id_iesire = command.ExecuteScalar();
            if (id_iesire == null)
            {
                id_iesire = 0;
            }
            if (closeConnectionAfter)
            {
                ControlLibrary2015.Functions.CloseConnection(command.Connection);
            }
            string prefix = string.Empty;
            int next_id_iesire = 0;
            for (int i = 0; i < id_iesire.ToString().Length; i++)
            {
                if (!ControlLibrary2015.Functions.IsNumeric(id_iesire.ToString()[i].ToString()))
                {
                    prefix += id_iesire.ToString()[i].ToString();
                }
                else
                {
                    int.TryParse(id_iesire.ToString().Substring(i), out next_id_iesire);
                    break;
                }
            }
            next_id_iesire++;
            return prefix.Trim() + next_id_iesire.ToString();
        }

        /// <summary>
        /// True when an sps.exe file sits one level above the folder containing CaleFirmaSaga:
        /// "D:\X\Firme\0001" checks "D:\X\sps.exe". When true, GetDateFirma skips c_conf.
        /// </summary>
        public bool IsSagaPS
        {
            get
            {
                return !ControlLibrary2015.Functions.IsNullOrEmpty(CaleFirmaSaga) && System.IO.File.Exists(System.IO.Path.GetFullPath(System.IO.Path.GetDirectoryName(CaleFirmaSaga) + @"\..\sps.exe"));
            }
        }

        /// <summary>
        /// Set by GetDateFirma from societ.is_tvai and forced to false when that value cannot be
        /// parsed.
        /// </summary>
        public bool IsTvaIncasare { get; internal set; }

        /// <summary>
        /// Loads firm data once without writing local copies; if the status is still unknown after
        /// that, a message is shown and false is returned, and the next read tries the load again.
        /// </summary>
        public bool IsPlatitorTVA
        {
            get
            {
                if (_isPlatitorTVA == null)
                {
                    GetDateFirma(false);
                }
                if (_isPlatitorTVA == null)//In caz ca mai e null => problema cu citirea datelor
                {
                    ControlLibrary2015.Forms.Form_MessageBox.Show("Nu am putut determina daca firma este sau nu platitoare de TVA.", ESVGImage.DMSSAGA);
                }
                if (_isPlatitorTVA == null) { return false; }
                return _isPlatitorTVA.Value;
            }
            private set
            {
                _isPlatitorTVA = value;
            }
        }

        /// <summary>
        /// Builds the next code for column camp of table tabela: the numeric value of existing
        /// codes, with the branch index and letter E removed, is maximised, incremented and padded
        /// to lungime. Index "B", length 5 and maximum 41 give "B0042"; no index gives "00042".
        /// indice_filiala must be non-null, as its Length is used for the padding.
        /// </summary>
        public string GetNextCodSaga(string indice_filiala, string camp, string tabela, int lungime = 5, bool closeConnection = true)
        {
            DbCommand command = GetDataBaseConnection()?.CreateCommand();
            if (command == null) { return string.Empty; }
            if (IsFb >= 1)
            {
                if (ControlLibrary2015.Functions.IsNullOrEmpty(indice_filiala))
                {
                    // Without an index, only rows whose trimmed cod column is all digits are
                    // counted; the filter uses the column named cod, not camp.
                    command.CommandText = "SELECT MAX(CAST(COALESCE(NULLIF(TRIM(REPLACE(UPPER(" + camp + "),'E','')),''),'0') as int)) as cod FROM " + tabela + " WHERE TRIM(cod) SIMILAR TO '[0-9]+'";
                }
                else
                {
                    command.CommandText = "SELECT MAX(CAST(COALESCE(NULLIF(TRIM(REPLACE(UPPER(REPLACE(" + camp + ",'" + EscapeSqlText(indice_filiala) + "','')),'E','')),''),'0') as int)) as cod FROM " +
                                          tabela + " WHERE TRIM(cod) like '" + EscapeSqlText(indice_filiala) + "%'";
                }
            }
            else
            {
                if (ControlLibrary2015.Functions.IsNullOrEmpty(indice_filiala))
                {
                    // The mode 0 forms use STR and VAL; the Trim below removes the spaces STR adds
                    // around the number.
                    command.CommandText = "SELECT MAX(STR(VAL(STRTRAN(UPPER(STRTRAN(" + camp + ",'" + EscapeSqlText(indice_filiala) + "','')),'E','')))) as cod FROM " + tabela;
                }
                else
                {
                    command.CommandText = "SELECT MAX(STR(VAL(STRTRAN(UPPER(STRTRAN(" + camp + ",'" + EscapeSqlText(indice_filiala) + "','')),'E','')))) as cod FROM " + tabela + " WHERE ALLTRIM(cod) like '" + EscapeSqlText(indice_filiala) + "%'";
                }
            }
            ControlLibrary2015.Functions.OpenConnection(command.Connection);
            // MAX over no matching rows returns a null value whose ToString is empty, which
            // becomes "0" below, so the first code is 1.
            string cod_tipvam = command.ExecuteScalar().ToString();
            if (closeConnection)
            {
                ControlLibrary2015.Functions.CloseConnection(command.Connection);
            }
            if (cod_tipvam == "") { cod_tipvam = "0"; }
            cod_tipvam = cod_tipvam.Trim();
            cod_tipvam = (int.Parse(cod_tipvam) + 1).ToString();
            cod_tipvam = indice_filiala + cod_tipvam.PadLeft(lungime - indice_filiala.Length, '0');
            return cod_tipvam;
        }

        /// <summary>
        /// Doubles single quotes for use inside a SQL string literal: "a'b" becomes "a''b"; null
        /// stays null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value?.Replace("'", "''");
        }

    }
}
