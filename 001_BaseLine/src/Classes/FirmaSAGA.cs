/*
 * Loads one company's identity, tax, address and bank data, either from its own database or from a
 * local Firebird copy, and hands out the next numbers and codes for that company's records.
 * GetDateFirma picks the source: the company database, which is a Firebird database when IsFb is 1
 * or more or a folder reached through an OLE DB connection when it is 0, or, when that source is
 * unreachable and AutoUpdateNomeclatoare is off, the local tables. After reading from the company
 * database it writes the rows back to the local tables. The lazy property getters call
 * GetDateFirma on demand. The numbering methods read the last stored value, increment it and keep
 * its text prefix and zero padding.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Linq;
using ControlLibrary2005.Functions;
using ControlLibrary2005;
using System.Data.Common;
using System.Data.OleDb;
using System.Data;
using System.IO;
using BaseLine.Forms;
using System.Resources;
using BaseLine.Properties;

namespace BaseLine.Classes
{
    public class FirmaSAGA
    {
        private string _caleFirmaSaga = string.Empty;
        private string _cod = string.Empty;
        private string _denumire = string.Empty;
        private string _codFiscal = string.Empty;
        private string _indiceFilialaClienti = string.Empty;
        private decimal _capitalSocial = 0;
        private string _registruComert = string.Empty;
        private int _tipEvaluare = 0;
        /// <summary>
        /// 0 sends every query to the folder named by _caleFirmaSaga; any value of 1 or more sends
        /// them to the Firebird database named by _caleFirmaSagaFirebird.
        /// </summary>
        private int _isFb = 0;
        private string _caleFirmaSagaFirebird = string.Empty;
        private Adresa _adresa = null;
        /// <summary>
        /// Null means not loaded yet, or not determined; IsPlatitorTVA uses it to decide whether it
        /// must call GetDateFirma.
        /// </summary>
        private bool? _isPlatitorTVA = null;
        /// <summary>
        /// caleFirmaSagaFirebird must not be null, since it is trimmed here; the remaining fields
        /// stay empty until GetDateFirma runs.
        /// </summary>
        public FirmaSAGA(string caleFirmaSaga, int isFb, string caleFirmaSagaFirebird)
        {
            _caleFirmaSaga = caleFirmaSaga;
            _isFb = isFb;
            _caleFirmaSagaFirebird = caleFirmaSagaFirebird.Trim();
            ContProtocol = "";
        }

        public string CaleFirmaSaga { get { return _caleFirmaSaga; } }
        public string Cod { get { return _cod; } }
        public string Denumire
        {
            // These getters reload all the company data whenever their field is empty, so a value
            // that is empty in the database triggers a fresh GetDateFirma, including its writes to
            // the local tables, on every read.
            get { if (_denumire == string.Empty) { GetDateFirma(); } return _denumire; }
        }
        public string CodFiscal { get { if (_codFiscal == string.Empty) { GetDateFirma(); } return _codFiscal; } }
        public string RegistruComert { get { if (_registruComert == string.Empty) { GetDateFirma(); } return _registruComert; } }
        public decimal CapitalSocial
        {
            get { if (_capitalSocial == 0) { GetDateFirma(); } return _capitalSocial; }
        }
        public string IndiceFilialaClienti { get { return _indiceFilialaClienti; } }
        public Int32 TipEvaluare { get { return _tipEvaluare; } }
        public string Banca { get; set; }
        public string Filiala { get; set; }
        public string IBAN { get; set; }
        /// <summary>
        /// Created on first access, so GetDateFirma can fill its fields without checking for null.
        /// </summary>
        public Adresa Adresa { get { if (_adresa == null) { _adresa = new Adresa(); } return _adresa; } set { _adresa = value; } }
        public int IsFb { get { return _isFb; } set { _isFb = value; } }//folosesc int pentru a putea vedea ce tip de baza de date e
        public string CaleFirmaSagaFirebird { get { return _caleFirmaSagaFirebird; } set { _caleFirmaSagaFirebird = value; } }
        public string ContProtocol { get; set; }


        /// <summary>
        /// Returns false only when the source is unreachable and AutoUpdateNomeclatoare is set, or
        /// when the societ query fails. Otherwise it returns true, even if no rows were found.
        /// updateLocal = false skips copying societ and c_conf to the local tables, but firme is
        /// still copied.
        /// </summary>
        public bool GetDateFirma(bool updateLocal = true)
        {
            bool mustLoadLocal = false;
            // Clearing first means a repeated call does not keep stale values or add a second "RO"
            // to _codFiscal. _cod, _registruComert, _capitalSocial and the address are not cleared
            // here.
            _denumire = string.Empty; _codFiscal = string.Empty; _indiceFilialaClienti = string.Empty; ContProtocol = string.Empty;
            _isPlatitorTVA = null;
            Banca = string.Empty; IBAN = string.Empty; Filiala = string.Empty;

            DataTable config = new DataTable();
            DataTable societ = new DataTable();
            DataTable cconf = new DataTable();

            // Unreachable source: with AutoUpdateNomeclatoare on, the method gives up at once;
            // with it off, it falls back to the local tables.
            if (IsFb >= 1)
            {
                if (!HasAccesToFirebirdDataBase())
                {
                    if (Settings.Default.AutoUpdateNomeclatoare)
                    {
                        return false; //nu am cum sa ma conectez la db-ul firebird, nu mai actualizez nomenclatoarele
                    }
                    else
                        mustLoadLocal = true;
                }
            }
            else //la vfp verificam daca exista directorul
            {
                if (!System.IO.Directory.Exists(_caleFirmaSaga))
                {
                    if (Settings.Default.AutoUpdateNomeclatoare)
                    {
                        return false; //nu am cum sa ma conectez la db-ul vfp, nu mai actualizez nomenclatoarele
                    }
                    else
                        mustLoadLocal = true;
                }
            }
            #region vfp
            if (!mustLoadLocal)
            {

                DbCommand vfpCommand;
                string unc = "";
                // A leading backslash marks a network path. Split drops the empty entries, so the
                // double backslash has to be added back after the join.
                if (_caleFirmaSaga.StartsWith("\\"))
                    unc = @"\\";
                // Example: @"C:\data\0005" splits into ["C:", "data", "0005"], numeDir becomes
                // "0005", and the join of ["C:", "data", ""] gives @"C:\data\", the parent folder,
                // where firme is queried for cod = '0005'.
                string[] cale = _caleFirmaSaga.Split(new[] { @"\" }, StringSplitOptions.RemoveEmptyEntries);
                string numeDir = cale[cale.Length - 1];
                cale[cale.Length - 1] = "";
                string calea = String.Join(@"\", cale);
                calea = unc + calea;
                // firme is always read through globalShare.GetVfpConnection on the parent folder,
                // even when IsFb selects Firebird for the other tables.
                vfpCommand = new OleDbCommand("", globalShare.GetVfpConnection(calea));
                //SAGA
                vfpCommand.CommandText = "SELECT cod,nume,cod_fiscal,reg_com FROM firme WHERE cod=?";
                AddParameter(vfpCommand, "@cod", numeDir);
                CommonFunctions.OpenConnection(vfpCommand.Connection);
                config.Load(vfpCommand.ExecuteReader());
                CommonFunctions.CloseConnection(vfpCommand.Connection);
                //save in local
                UpdateConfigLocal(config);

                // societ and c_conf come from the company's own database, Firebird or folder,
                // according to IsFb.
                DbConnection conn = GetDataBaseConnection();
                if (conn == null)
                    return false;
                vfpCommand = conn.CreateCommand();
                vfpCommand.CommandText = "SELECT * from societ";
                try
                {
                    CommonFunctions.OpenConnection(vfpCommand.Connection);
                    societ.Load(vfpCommand.ExecuteReader());
                    if (updateLocal)
                    {
                        // Gives the first row a PK value of 0. AcceptChanges returns it to
                        // Unchanged, which DataRow.SetAdded in UpdateSocietLocal and
                        // UpdateCConfLocal requires; a row left Modified would make SetAdded
                        // throw.
                        if (!societ.Columns.Contains("PK"))
                        {
                            societ.Columns.Add("PK", typeof(Int32));
                            if (societ.Rows.Count > 0)
                            {
                                societ.Rows[0]["PK"] = 0;
                                societ.AcceptChanges();
                            }
                        }
                        //save in local
                        UpdateSocietLocal(societ);
                    }
                }
                catch (Exception ex)
                {
                    // A failed societ read ends the whole load, so none of the fields cleared
                    // above are refilled.
                    return false;
                }
                finally
                {
                    CommonFunctions.CloseConnection(vfpCommand.Connection);
                }
                // c_conf is skipped for the sps variant. Any error while reading or saving it is
                // ignored, which leaves ContProtocol empty.
                if (!IsSagaPS)
                {
                    try
                    {
                        //la s.p.s. nu exista tabela c_conf
                        vfpCommand.CommandText = "SELECT cheltprot from c_conf";
                        CommonFunctions.OpenConnection(vfpCommand.Connection);
                        cconf.Load(vfpCommand.ExecuteReader());
                        if (updateLocal)
                        {
                            if (!cconf.Columns.Contains("PK"))
                            {
                                cconf.Columns.Add("PK", typeof(Int32));
                                if (cconf.Rows.Count > 0)
                                {
                                    cconf.Rows[0]["PK"] = 0;
                                    cconf.AcceptChanges();
                                }
                            }
                            //save in local
                            UpdateCConfLocal(cconf);
                        }
                    }
                    catch (Exception ex)
                    {
                        //nimic
                    }
                    finally
                    {
                        CommonFunctions.CloseConnection(vfpCommand.Connection);
                    }
                }
            }
            #endregion
            else
            {
                // Local fallback: the same three tables are read from the server connection, and
                // nothing is written back.
                config = LoadFirmaFromLocal();
                societ = LoadSocietFromLocal();
                if (!IsSagaPS)
                    cconf = LoadCConfFromLocal();
            }
            // Only the first row of each table is used.
            if (cconf.Rows.Count > 0)
                ContProtocol = cconf.Rows[0]["cheltprot"].ToString().Trim();
            if (config.Rows.Count > 0)
            {
                _cod = config.Rows[0]["cod"].ToString().Trim();
                _denumire = config.Rows[0]["nume"].ToString().Trim();
                _codFiscal = config.Rows[0]["cod_fiscal"].ToString().Trim();
                _registruComert = config.Rows[0]["reg_com"].ToString().Trim();
            }

            if (societ.Rows.Count > 0)
            {
                // Decimal.Parse throws if cap_soc is empty or not a number; that exception is not
                // caught here.
                _capitalSocial = Decimal.Parse(societ.Rows[0]["cap_soc"].ToString());
                try
                {
                    IsTvaIncasare = societ.Rows[0]["is_tvai"].ParseBoolObject();
                }
                catch (Exception ex)
                {
                    IsTvaIncasare = false;
                }
                // IsTvaIncasare is forced to false whenever the Firebird server's current date is
                // before the fixed cutoff date in this line.
                if (globalShare.GetCurrentTimeStampFirebirdServer(null).Date < new DateTime(2013, 1, 1))
                    IsTvaIncasare = false;
                // The filiala index is kept only when indice_cli is true; otherwise
                // _indiceFilialaClienti stays empty from the reset above.
                if (societ.Rows[0]["indice_cli"].ParseBoolObject())
                    _indiceFilialaClienti = societ.Rows[0]["indice"].ToString();
                Int32.TryParse(societ.Rows[0]["tip_eval"].ToString(), out _tipEvaluare);
                int platitor = 0;
                Int32.TryParse(societ.Rows[0]["plata_tva"].ToString(), out platitor);
                // plata_tva 1 or 2 marks the company as a VAT payer and prefixes the fiscal code
                // with "RO". Example: "123" becomes "RO123". Any other value, including one that
                // does not parse and so stays 0, gives false.
                switch (platitor)
                {
                    case 1:
                    case 2: _isPlatitorTVA = true; _codFiscal = "RO" + _codFiscal; break;
                    case 3: _isPlatitorTVA = false; break;
                    default: _isPlatitorTVA = false; break;

                }
                //adresa
                Adresa.Localitate = societ.Rows[0]["localitate"].ToString().Trim();
                Adresa.Judet = societ.Rows[0]["judet"].ToString().Trim();
                Adresa.Strada = societ.Rows[0]["strada"].ToString().Trim();
                Adresa.CodPostal = societ.Rows[0]["cod_post"].ToString().Trim();
                Adresa.Nr = societ.Rows[0]["nr"].ToString().Trim();
                Adresa.Bloc = societ.Rows[0]["bl"].ToString().Trim();
                Adresa.Scara = societ.Rows[0]["sc"].ToString().Trim();
                Adresa.Etaj = societ.Rows[0]["et"].ToString().Trim();
                Adresa.Sector = societ.Rows[0]["sect"].ToString().Trim();
                //BANCA
                Banca = societ.Rows[0]["B1"].ToString().Trim();
                IBAN = societ.Rows[0]["C1"].ToString().Trim();
                Filiala = societ.Rows[0]["F1"].ToString().Trim();

            }
            return true;
        }

        /// <summary>
        /// Tries to open and close the Firebird connection; any exception counts as no access.
        /// </summary>
        public bool HasAccesToFirebirdDataBase()
        {
            try
            {
                FbConnection conn = globalShare.GetDataConnectionSagaFirma(_caleFirmaSagaFirebird);
                CommonFunctions.OpenConnection(conn);
                CommonFunctions.CloseConnection(conn);
                conn.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Any error, such as the table being absent, is ignored and yields an empty table, so
        /// ContProtocol then stays empty.
        /// </summary>
        private DataTable LoadCConfFromLocal()
        {
            FbConnection conn = globalShare.GetDataConnectionServer();
            FbCommand masterCommand = conn.CreateCommand();
            DataTable cconf = new DataTable();
            try
            {
                //la s.p.s. nu exista tabela c_conf
                masterCommand.CommandText = "SELECT cheltprot from c_conf";
                CommonFunctions.OpenConnection(masterCommand.Connection);
                cconf.Load(masterCommand.ExecuteReader());
            }
            catch (Exception ex)
            {
                //nimic
            }
            finally
            {
                CommonFunctions.CloseConnection(masterCommand.Connection);
            }
            return cconf;
        }

        /// <summary>
        /// Replaces the local c_conf contents with the first row of dtCConf. An empty dtCConf makes
        /// Rows[0] throw, which the catch in GetDateFirma absorbs. The command builder derives the
        /// insert command from the select of cheltprot and pk.
        /// </summary>
        private void UpdateCConfLocal(DataTable dtCConf)
        {
            FbConnection conn = globalShare.GetDataConnectionServer();
            FbCommand firmaCommand = conn.CreateCommand();
            FbDataAdapter da = new FbDataAdapter();
            da.SelectCommand = firmaCommand.Connection.CreateCommand();
            da.SelectCommand.CommandText = "select cheltprot,pk from c_conf";
            da.AcceptChangesDuringUpdate = true;
            da.AcceptChangesDuringFill = true;
            FbCommandBuilder cmb = new FbCommandBuilder(da);
            cmb.ConflictOption = ConflictOption.OverwriteChanges;
            cmb.SetAllValues = true;
            cmb.RefreshSchema();
            da.InsertCommand = cmb.GetInsertCommand(true);
            da.UpdateCommand = cmb.GetUpdateCommand(true);
            da.DeleteCommand = cmb.GetDeleteCommand(true);
            DataTable modifiedCConf = new DataTable();
            modifiedCConf = dtCConf.Copy();
            modifiedCConf.TableName = "c_conf";
            // Marking the copied row as Added makes da.Update send an INSERT; an Unchanged row
            // would be skipped.
            modifiedCConf.Rows[0].SetAdded();
            // All existing rows are deleted first, so after the insert the table holds exactly
            // this one row.
            firmaCommand.CommandText = "DELETE FROM c_conf";
            CommonFunctions.OpenConnection(firmaCommand.Connection);
            firmaCommand.ExecuteNonQuery();
            CommonFunctions.CloseConnection(firmaCommand.Connection);
            da.Update(modifiedCConf);
        }

        /// <summary>
        /// Reads the local CONFIG row that UpdateConfigLocal keeps in step with firme.
        /// </summary>
        private DataTable LoadFirmaFromLocal()
        {
            FbConnection conn = globalShare.GetDataConnectionServer();
            FbCommand firmaCommand = conn.CreateCommand();
            firmaCommand.CommandText = "SELECT cod,nume,cod_fiscal,reg_com FROM CONFIG";
            CommonFunctions.OpenConnection(firmaCommand.Connection);
            DataTable punctLucru = new DataTable();
            punctLucru.Load(firmaCommand.ExecuteReader());
            CommonFunctions.CloseConnection(firmaCommand.Connection);
            return punctLucru;
        }

        /// <summary>
        /// An empty input leaves CONFIG as it is. Otherwise every CONFIG row is overwritten, since
        /// the UPDATE has no WHERE; if CONFIG has no rows, nothing is stored.
        /// </summary>
        private void UpdateConfigLocal(DataTable dtDateFirma)
        {
            if (dtDateFirma.Rows.Count <= 0)
                return;
            FbConnection conn = globalShare.GetDataConnectionServer();
            FbCommand firmaCommand = conn.CreateCommand();
            firmaCommand.CommandText = "UPDATE CONFIG SET COD=@COD,NUME=@NUME,COD_FISCAL=@COD_FISCAL,REG_COM=@REG_COM";
            firmaCommand.Parameters.Add("@cod", FbDbType.VarChar).Value = dtDateFirma.Rows[0]["cod"];
            firmaCommand.Parameters.Add("@NUME", FbDbType.VarChar).Value = dtDateFirma.Rows[0]["NUME"];
            firmaCommand.Parameters.Add("@COD_FISCAL", FbDbType.VarChar).Value = dtDateFirma.Rows[0]["COD_FISCAL"];
            firmaCommand.Parameters.Add("@REG_COM", FbDbType.VarChar).Value = dtDateFirma.Rows[0]["REG_COM"];
            CommonFunctions.OpenConnection(firmaCommand.Connection);
            firmaCommand.ExecuteNonQuery();
            CommonFunctions.CloseConnection(firmaCommand.Connection);
        }

        /// <summary>
        /// The column list matches the fields that GetDateFirma reads from societ, so the local
        /// fallback fills the same values.
        /// </summary>
        private DataTable LoadSocietFromLocal()
        {
            FbConnection conn = globalShare.GetDataConnectionServer();
            FbCommand firmaCommand = conn.CreateCommand();
            firmaCommand.CommandText = "SELECT cap_soc,is_tvai,indice_cli,indice,tip_eval,plata_tva,"
                                + "localitate,judet,strada,cod_post,nr,bl,sc,et,sect,B1,C1,F1 FROM SOCIET";
            CommonFunctions.OpenConnection(firmaCommand.Connection);
            DataTable societ = new DataTable();
            societ.Load(firmaCommand.ExecuteReader());
            CommonFunctions.CloseConnection(firmaCommand.Connection);
            return societ;
        }
        /// <summary>
        /// Deletes the local SOCIET rows, then inserts a copy of the first row of societ. Any
        /// error, including an empty societ at Rows[0], is swallowed. If the insert fails after the
        /// delete, SOCIET is left empty.
        /// </summary>
        private void UpdateSocietLocal(DataTable societ)
        {
            try
            {
                FbConnection conn = globalShare.GetDataConnectionServer();
                FbCommand firmaCommand = conn.CreateCommand();
                // The delete runs on its own connection open and close, before the adapter inserts
                // the copy.
                firmaCommand.CommandText = "DELETE FROM SOCIET";
                CommonFunctions.OpenConnection(firmaCommand.Connection);
                firmaCommand.ExecuteNonQuery();
                CommonFunctions.CloseConnection(firmaCommand.Connection);

                FbDataAdapter da = new FbDataAdapter();
                da.SelectCommand = firmaCommand.Connection.CreateCommand();
                da.SelectCommand.CommandText = "select * from societ";
                da.AcceptChangesDuringUpdate = true;
                da.AcceptChangesDuringFill = true;
                FbCommandBuilder cmb = new FbCommandBuilder(da);
                cmb.ConflictOption = ConflictOption.OverwriteChanges;
                cmb.SetAllValues = true;
                cmb.RefreshSchema();
                da.InsertCommand = cmb.GetInsertCommand(true);
                da.UpdateCommand = cmb.GetUpdateCommand(true);
                da.DeleteCommand = cmb.GetDeleteCommand(true);
                DataTable modifiedSocietate = new DataTable();
                modifiedSocietate = societ.Copy();
                modifiedSocietate.TableName = "SOCIET";
                // Same pattern as UpdateCConfLocal: SetAdded turns the Unchanged row into an
                // INSERT.
                modifiedSocietate.Rows[0].SetAdded();
                da.Update(modifiedSocietate);
            }
            catch (Exception err)
            {
               
            }
        }

        /// <summary>
        /// Returns a connection to the company's own data: the Firebird path when IsFb is 1 or
        /// more, otherwise the folder path itself rather than its parent.
        /// </summary>
        public DbConnection GetDataBaseConnection()
        {
            if (IsFb >= 1)
                return globalShare.GetDataConnectionSagaFirma(_caleFirmaSagaFirebird);
            else
                return globalShare.GetVfpConnection(_caleFirmaSaga);
        }

        /// <summary>
        /// A null value is stored as an empty string. OLE DB matches "?" placeholders by position,
        /// so parameters must be added in placeholder order.
        /// </summary>
        private static void AddParameter(DbCommand comm, string name, string value)
        {
            DbParameter param = comm.CreateParameter();
            param.ParameterName = name;
            param.Value = value ?? string.Empty;
            comm.Parameters.Add(param);
        }

        /// <summary>
        /// Reads the highest id_numar in societ, adds one and writes that value to every row of
        /// societ. Example: a maximum of 41 gives 42. When a connection is passed in, the command
        /// joins dbTrans if one is given; with closeConnectionAfter false the connection stays open
        /// for the caller.
        /// </summary>
        public int GetNextID(bool closeConnectionAfter, DbConnection dbConn, DbTransaction dbTrans)
        {
            DbCommand comm;
            if (dbConn == null)
            {
                comm = GetDataBaseConnection().CreateCommand();
            }
            else
            {
                comm = dbConn.CreateCommand();
                if (dbTrans != null)
                    comm.Transaction = dbTrans;
            }
            if (IsFb >= 1)
                comm.CommandText = "SELECT MAX(coalesce(ID_NUMAR,00000000)) as id_numar from societ";
            else
                comm.CommandText = "SELECT MAX(IIF(ISNULL(ID_NUMAR),00000000,ID_NUMAR)) as id_numar from societ";
            CommonFunctions.OpenConnection(comm.Connection);
            // The query maps null to 0, so an empty table yields 1; Int32.Parse throws if the
            // scalar is not an integer.
            int idSocietate = Int32.Parse(comm.ExecuteScalar().ToString());
            idSocietate++;
            // The UPDATE reuses the same command and its transaction, so it runs on the still-open
            // connection before any close.
            comm.CommandText = "UPDATE societ SET id_numar=" + idSocietate;
            comm.ExecuteNonQuery();
            if (closeConnectionAfter)
                CommonFunctions.CloseConnection(comm.Connection);
            return idSocietate;
        }
        /// <summary>
        /// Builds the next nr_iesire for the given tip from the row with the highest id_iesire,
        /// optionally restricted to numbers that start with serieFactura. The text prefix and the
        /// width of the digit part are kept.
        /// </summary>
        public string GetNrIesire(string tipFactura, bool closeConnectionAfter, DbConnection dbConn, DbTransaction dbTrans, string serieFactura = "")
        {
            DbCommand comm;
            if (dbConn == null)
            {
                comm = GetDataBaseConnection().CreateCommand();
            }
            else
            {
                comm = dbConn.CreateCommand();
                if (dbTrans != null)
                    comm.Transaction = dbTrans;
            }
            if (IsFb >= 1)
            {
                // With a series, LIKE matches numbers that start with it; the "%" is appended when
                // the parameter is added below.
                if (serieFactura != string.Empty)
                    comm.CommandText = "SELECT FIRST 1 COALESCE(nr_iesire,0) FROM iesiri WHERE iesiri.tip=@tip AND nr_iesire like @serie ORDER BY iesiri.id_iesire desc";
                else
                    comm.CommandText = "SELECT FIRST 1 COALESCE(nr_iesire,0) FROM iesiri WHERE iesiri.tip=@tip ORDER BY iesiri.id_iesire desc";
            }
            else
            {
                if (serieFactura != string.Empty)
                    comm.CommandText = "SELECT TOP 1 IIF(ISNULL(nr_iesire),0,nr_iesire) FROM iesiri WHERE iesiri.tip=? AND nr_iesire like ? ORDER BY iesiri.id_iesire desc";
                else
                    comm.CommandText = "SELECT TOP 1 IIF(ISNULL(nr_iesire),0,nr_iesire) FROM iesiri WHERE iesiri.tip=? ORDER BY iesiri.id_iesire desc";
            }
            // @tip is added before @serie so the two "?" placeholders in the folder queries line
            // up.
            AddParameter(comm, "@tip", tipFactura);
            if (serieFactura != string.Empty)
                AddParameter(comm, "@serie", serieFactura + "%");

            
            CommonFunctions.OpenConnection(comm.Connection);
            object lastNrIesireTmp = null;
            lastNrIesireTmp = comm.ExecuteScalar();
            // No matching row gives 0, so the loop below treats it as width 1 and the result ends
            // in "1".
            if (lastNrIesireTmp == null) lastNrIesireTmp = 0; else lastNrIesireTmp = lastNrIesireTmp.ToString().Trim();
            if (closeConnectionAfter)
                CommonFunctions.CloseConnection(comm.Connection);
            string patternNr = string.Empty;
            int nrAsInt = 0;
            int lastIndex = 0;

            // The series is removed from the number before parsing and added back at the end.
            // Example: serie "FV" and last "FVA0099" give "A0099".
            if (serieFactura != string.Empty)
            {
                lastNrIesireTmp = lastNrIesireTmp.ToString().Replace(serieFactura, "").Trim();
            }

            // Characters before the first digit form patternNr. The rest, from that digit on, is
            // parsed as the number, and its length becomes the pad width. Example: "A0099" gives
            // patternNr "A", lastIndex 4 and nrAsInt 99.
            for (int i = 0; i < lastNrIesireTmp.ToString().Length; i++)
            {
                if (!CommonFunctions.IsNumeric(lastNrIesireTmp.ToString()[i].ToString()))
                    patternNr += lastNrIesireTmp.ToString()[i].ToString();
                else
                {
                    lastIndex = lastNrIesireTmp.ToString().Substring(i).Length;
                    Int32.TryParse(lastNrIesireTmp.ToString().Substring(i), out nrAsInt);
                    break;
                }
            }
            // Continuing the example, 100 is padded to "0100", giving "FVA0100". If the
            // incremented number has more digits than before, say 999 becoming 1000, it is
            // appended unpadded.
            nrAsInt++;
            string nextNrIesire = serieFactura + patternNr;
            if (nrAsInt.ToString().Length > lastIndex)
                nextNrIesire += nrAsInt.ToString();
            else
                nextNrIesire += Extensions.PADL(nrAsInt.ToString(), lastIndex, '0');

            return nextNrIesire;
        }
        /// <summary>
        /// Same prefix scan as GetNrIesire, on the nr of the row with the highest id in tabela, but
        /// without a series or padding. Example: "PC007" gives "PC" and 7, so the result is "PC8".
        /// tabela is spliced into the SQL text.
        /// </summary>
        public string GetNextNr_Protocol_Consum(bool closeConnectionAfter, DbConnection dbConn, DbTransaction dbTrans, string tabela)
        {
            DbCommand comm;
            if (dbConn == null)
            {
                comm = GetDataBaseConnection().CreateCommand();
            }
            else
            {
                comm = dbConn.CreateCommand();
                if (dbTrans != null)
                    comm.Transaction = dbTrans;
            }
            if (IsFb >= 1)
                comm.CommandText = "SELECT first 1 coalesce(nr,0) FROM " + tabela + " ORDER BY id desc";
            else
                comm.CommandText = "SELECT TOP 1 IIF(ISNULL(nr),0,nr) FROM " + tabela + " ORDER BY id desc";
            CommonFunctions.OpenConnection(comm.Connection);
            object lastNrIesireTmp = comm.ExecuteScalar();
            if (lastNrIesireTmp == null) lastNrIesireTmp = 0;
            if (closeConnectionAfter)
                CommonFunctions.CloseConnection(comm.Connection);
            string patternNr = string.Empty;
            int nrAsInt = 0;
            for (int i = 0; i < lastNrIesireTmp.ToString().Length; i++)
            {
                if (!CommonFunctions.IsNumeric(lastNrIesireTmp.ToString()[i].ToString()))
                    patternNr += lastNrIesireTmp.ToString()[i].ToString();
                else
                {
                    Int32.TryParse(lastNrIesireTmp.ToString().Substring(i), out nrAsInt);
                    break;
                }
            }
            nrAsInt++;
            // An empty table gives 0, so the result is "1".
            return patternNr + nrAsInt; 
        }
        public bool IsSagaPS
        {
            get
            {
                // Looks for sps.exe one level above the folder that contains CaleFirmaSaga.
                // Example: @"C:\data\0005" gives @"C:\data", and the full path becomes
                // @"C:\sps.exe".
                return File.Exists(Path.GetFullPath(Path.GetDirectoryName(CaleFirmaSaga) + @"\..\sps.exe"));
            }
        }
        public bool IsTvaIncasare { get; internal set; }
        public bool IsPlatitorTVA
        {
            get
            {
                // Loads with updateLocal false so no societ or c_conf writes happen. If the value
                // is still null, the user is shown an error and false is returned.
                if (_isPlatitorTVA == null)
                    GetDateFirma(false);
                if (_isPlatitorTVA == null)
                {
                    Form_MessageBox.Show("Nu am putut determina daca firma este sau nu platitoare de TVA!", System.Drawing.SystemIcons.Error);
                }
                if (_isPlatitorTVA == null)
                    return false;
                else
                    return (bool)_isPlatitorTVA;
            }
        }
        /// <summary>
        /// Returns the next numeric code in column camp of tabela, prefixed with indice_filiala and
        /// zero-padded to lungime characters in total. camp, tabela and the index are spliced into
        /// the SQL text.
        /// </summary>
        public string GetNextCodSaga(string indice_filiala, string camp, string tabela, int lungime, bool closeConnection)
        {
            DbCommand codeCommand = GetDataBaseConnection().CreateCommand();
            if (IsFb >= 1)
            {
                // With no filiala index, Firebird only considers rows whose trimmed cod is all
                // digits; otherwise the index is stripped before casting. In both cases 'E' is
                // removed after upper-casing.
                if (indice_filiala == string.Empty)
                    codeCommand.CommandText = "SELECT MAX(CAST(REPLACE(UPPER(" + camp + "),'E','') as int)) as cod FROM " + tabela + " WHERE TRIM(cod) SIMILAR TO '[0-9]+'";
                else
                    codeCommand.CommandText = "SELECT MAX(CAST(REPLACE(UPPER(REPLACE(" + camp + ",'" + indice_filiala + "','')),'E','') as int)) as cod FROM " + tabela + " WHERE TRIM(cod) like '" + indice_filiala + "%'";
            }
            else
            {
                if (indice_filiala == string.Empty)
                    codeCommand.CommandText = "SELECT MAX(STR(VAL(STRTRAN(UPPER(STRTRAN(" + camp + ",'" + indice_filiala + "','')),'E','')))) as cod FROM " + tabela;
                else
                    codeCommand.CommandText = "SELECT MAX(STR(VAL(STRTRAN(UPPER(STRTRAN(" + camp + ",'" + indice_filiala + "','')),'E','')))) as cod FROM " + tabela + " WHERE ALLTRIM(cod) like '" + indice_filiala + "%'";
            }
            CommonFunctions.OpenConnection(codeCommand.Connection);
            string lastCode = codeCommand.ExecuteScalar().ToString();
            if (closeConnection)
                CommonFunctions.CloseConnection(codeCommand.Connection);
            // An empty table returns NULL, whose ToString is empty, so counting starts from 0. The
            // folder query returns a padded STR result, hence the Trim before parsing.
            if (lastCode == "")
                lastCode = "0";
            lastCode = lastCode.Trim();
            lastCode = (Int32.Parse(lastCode) + 1).ToString();
            // Example: index "F1", lungime 6 and a highest value of 41 give 42, padded to 4 digits
            // as "0042", so the result is "F10042".
            lastCode = indice_filiala + lastCode.PadLeft(lungime - indice_filiala.Length, '0');
            return lastCode;
        }
    }
}
