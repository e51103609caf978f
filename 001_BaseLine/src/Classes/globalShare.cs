/*
 * Holds the program-wide shared state and helper routines of a point-of-sale program that runs on
 * a Firebird database. The static constructor fills in the defaults. The connection helpers work
 * out the server, port and database path from the access mode (local, network share or
 * workstation), which comes from the settings and the startup path. At start-up,
 * UpdateDatabaseIfNeeded uses those helpers to start or install the server, migrate the database
 * and align it with the bundled clone, stamp the program version and encrypt stored passwords.
 * Other routines sync data from SAGA files, ask a web service for program updates, build report
 * objects from order rows and convert colors to and from their database text. Several members are
 * filled lazily (FbServer, cash register, scale, report settings, VFP connection) and keep their
 * first value until they are reassigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Management;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.ServiceProcess;
using System.Security.Principal;

using FirebirdSql.Data.FirebirdClient;

using BaseLine.Forms;
using Form_MessageBox = ControlLibrary2015.Forms.Form_MessageBox;
using BaseLine.Classes;
using BaseLine.Classes.SAGA;
using BaseLine.Classes.Rapoarte;
using BaseLine.Classes.DataTables;

using ControlLibrary2015;
using ControlLibrary2015.Firebird;
using ControlLibrary2015.IO;
using ControlLibrary2015.SVG;

using Microsoft.Win32;

using System.Web;

using CashRegisters.Classes.Case;
using CashRegisters;
using CrystalDecisions.CrystalReports.Engine;
using BaseLine.CommonReports;
using ControlLibrary2015.Forms;

namespace BaseLine.Classes
{
    public static partial class globalShare
    {
        /// <summary>
        /// Built once in the static constructor as a gray 24x24 bitmap rendered from an embedded
        /// SVG, so every caller shares the same Image instance and none of them should dispose it.
        /// </summary>
        public static readonly Image NO_IMAGE_PLACEHOLDER;

        /// <summary>
        /// Romanian coin and banknote denominations, listed from smallest to largest; the decimal
        /// value pairs with the label shown to the user, for example 0.50M with "50 bani".
        /// </summary>
        public static List<Bancnota> Bancnote { get; } = new List<Bancnota>
        {
            new Bancnota(0.01M, "1 ban"),
            new Bancnota(0.05M, "5 bani"),
            new Bancnota(0.10M, "10 bani"),
            new Bancnota(0.50M, "50 bani"),
            new Bancnota(1M, "1 leu"),
            new Bancnota(5M, "5 lei"),
            new Bancnota(10M, "10 lei"),
            new Bancnota(50M, "50 lei"),
            new Bancnota(100M, "100 lei"),
            new Bancnota(200M, "200 lei"),
            new Bancnota(500M, "500 lei"),
        };

        public static User currentUser;
        /// <summary>
        /// Assigned in the static constructor to the base authentication implementation; LogOff
        /// forwards to it, so replacing it changes how every log-off in the program behaves.
        /// </summary>
        internal static User_Autentication.IUserAuthentication userAutentication;
        public static User_Autentication.IUserAuthentication customUserAutentication;
        public static List<string> backupLines;
        /// <summary>
        /// Produsul care se executa
        /// </summary>
        public static PRODUCT Product;
        public static string ProductName;
        public static string ProductFullName;
        private static Version _versiuneProgram;
        public static  bool firstStart = true;

        /// <summary>
        /// Filled by the static constructor with one Color for every KnownColor value, which
        /// includes the system UI colors as well as the named web colors.
        /// </summary>
        public static List<Color> colors;

        #region Obiecte "globale"

        /// <summary>
        /// Created lazily by InitFBServer on the first connection request and reused after that.
        /// UpdateDatabaseIfNeeded sets it to null and rebuilds it after a migration, so the next
        /// connection picks up the new server object.
        /// </summary>
        public static FirebirdServer FbServer { get; set; } = null; 
        /// <summary>
        /// Document-type lookup with columns "cod" and "descriere"; the static constructor adds its
        /// six rows, one of which has an empty code that stands for an ordinary invoice.
        /// </summary>
        public static DataTable dtTipDocumente;
        /// <summary>
        /// Backing field of CasaMarcat; it stays null until the getter first resolves the
        /// configured register, and code that sets it directly skips that lookup.
        /// </summary>
        internal static BaseCashRegister _casaMarcat;
        public static bool _connectionError = false;

        internal static Classes.Cantare.ElectronicScale _cantarElectronic;
        public static BaseLine.Classes.AfisajClient.CustomerDisplay _customerDisplay;
        #endregion

        #region Variabile mod server-workstation

        /// <summary>
        /// Written only by CheckServerConnection: the message of the last failed open attempt, left
        /// unchanged when a later attempt succeeds.
        /// </summary>
        public static string _serverConnectionError;
        /// <summary>
        /// Result of the last CheckServerConnection call; EnsureServerConnection keeps showing the
        /// configuration dialog while this stays false.
        /// </summary>
        public static bool _isServerConnectionValid;

        #endregion

        public static bool forceEmbedded = false;

        #region Fisier de helper pentru butonul Help
        /// <summary>
        /// Cache for GetHelpNamespace; null means the path to the .chm file has not been built yet.
        /// </summary>
        private static string helpNamespace = null;
        #endregion

        public static FbTransaction currentTransaction = null;

        #region VFP firma SAGA
        /// <summary>
        /// Conexiune VFP pentru a accesa datele firmei SAGA
        /// </summary>
        public static OleDbConnection vfpConn = null;

        public static FirmaSAGA firmaSaga = null;
        #endregion

        #region Titlul ferestrelor de dialog
        /// <summary>
        /// Title passed to several error message boxes in this class; it stays empty unless other
        /// code sets it.
        /// </summary>
        public static string messageBoxTitle = "";
        /// <summary>The stock icons of the article buttons, loaded once for all of them.</summary>
        public static readonly Bitmap icon_info = Properties.Resources.icon_info;
        public static readonly Bitmap icon_negative = Properties.Resources.icon_negative;
        /// <summary>
        /// Width read once from the shared info icon, so layout code can use the number without
        /// touching the Bitmap again.
        /// </summary>
        public static readonly int icon_info_Width = icon_info.Width;
        #endregion

        /// <summary>
        /// The single on-screen keyboard window; ShowVirtualKeyboard closes any live instance
        /// before it opens a new one, so at most one is shown.
        /// </summary>
        public static ControlLibrary2015.Forms.Form_VirtualKeyboard frmVirtualKeyboard = null;

        public static string eroarePerformanceCounter = "";
        /// <summary>
        /// Rate starts at 24; the static constructor lowers it from the current clock year, and
        /// because the later check runs second, the value ends at 19 when both year checks pass.
        /// </summary>
        public static int tvaMare = 24;

        /// <summary>
        /// Set once the blank Crystal report has been created and disposed, so
        /// PreloadCrystalReportsDll does the loading work at most once per process.
        /// </summary>
        private static bool _crystalReportsDllLoaded = false;
        /// <summary>
        /// Minimum runtime version for IsCrystalReportsInstalled, compared after the dots are
        /// removed: this value becomes the integer 130303805.
        /// </summary>
        public static string crMinimumVersion2019 = "13.0.30.3805";

        /// <summary>
        /// Key handed to EncryptStringAES in DoPostUpdateOperations when stored waiter passwords
        /// are encrypted; a different key would not match passwords already encrypted under this
        /// one.
        /// </summary>
        internal static string passSecret = "ENCRYPTION_KEY_PLACEHOLDER";

        static globalShare()
        {
            // Static field initializers (Bancnote, the icons, the icon width) have already run
            // when this body starts, because C# runs initializers before the static constructor
            // body.
            NO_IMAGE_PLACEHOLDER = new SVGImage
            {
                SVGPath = "BaseLine.Resources.SVG.no_image.svg",
                FillColor = System.Drawing.Color.Gray
            }.GetImage(24, 24);

            // The relative path resolves against the working directory, so starting the process
            // from a folder that contains devenv.txt switches the data and clone folders to the
            // development layout used by GetDataDirectory and GetClonaDirectory.
            if (System.IO.File.Exists("devenv.txt"))
            {
                Functions.RunFromVisualStudio = true;
            }

            Form_VirtualKeyboard.AlwaysShowKeyboard = Properties.Settings.Default.FolosesteTastaturaVirtuala;
            // These settings apply process-wide to every later HttpWebRequest, including the one
            // in GetUpdates: Expect100Continue is turned on and only TLS 1.1 and 1.2 are offered.
            ServicePointManager.Expect100Continue = true;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            if (DateTime.Now.Year >= 2016)
            {
                globalShare.tvaMare = 20;
            }

            if (DateTime.Now.Year >= 2017)
            {
                globalShare.tvaMare = 19;
            }

            // Fixed lookup table built in memory. Its codes are single letters, "NA" or empty, so
            // code that binds to it must treat the empty "cod" as a real value and not as a
            // missing one.
            dtTipDocumente = new DataTable();

            dtTipDocumente.Columns.Add("cod");
            dtTipDocumente.Columns.Add("descriere");

            dtTipDocumente.Rows.Add("NA", "Automat");
            dtTipDocumente.Rows.Add("", "Factura");
            dtTipDocumente.Rows.Add("B", "Bon de casa");
            dtTipDocumente.Rows.Add("C", "Bon de casa cu cod fiscal");
            dtTipDocumente.Rows.Add("M", "Factura simplificata");
            dtTipDocumente.Rows.Add("T", "Taxare inversa");

            // Read from the assembly version, so VersiuneProgram.ToString() yields the four-part
            // form that UpdateVersiune writes into CONFIG and the start-up check compares against.
            _versiuneProgram = new Version(Application.ProductVersion);
            userAutentication = new User_Autentication.BaseUserAuthentication();
            customUserAutentication = null;

            // Known gbak output lines from a Firebird backup run, listed in the order the tool
            // prints them; keep the wording exact if other code matches output lines against these
            // strings.
            backupLines = new List<string>
            {
                "gbak:readied database",
                "gbak:creating file",
                "gbak:starting transaction",
                "gbak:database", "gbak:writing domains",
                "gbak:writing shadow files",
                "gbak:writing character sets",
                "gbak:writing collations",
                "gbak:writing tables",
                "gbak:writing functions",
                "gbak:writing types",
                "gbak:writing filters",
                "gbak:writing id generators",
                "gbak:writing stored procedures",
                "gbak:writing exceptions",
                "gbak:writing triggers",
                "gbak:writing trigger messages",
                "gbak:writing table constraints",
                "gbak:writing referential constraints",
                "gbak:writing check constraints",
                "gbak:writing SQL roles",
                "gbak:closing file"
            };

            // Library-wide defaults for every later Form_MessageBox call: small buttons, and the
            // product name as title when a call gives none.
            Form_MessageBox.DefaultMessageBoxButtonSize = Form_MessageBox.MessageBoxButtonSize.Small;
            Form_MessageBox.DefaultMessageBoxTitle = Application.ProductName;

            // Example: a product version of 5.2.7.1345 gives ProductFullName "Name 5.2.7 rev.
            // 1345", where Name is Application.ProductName.
            Version vCurent = new Version(Application.ProductVersion);
            ProductFullName = Application.ProductName + " " + vCurent.Major.ToString() + "." + vCurent.Minor.ToString() + "." + vCurent.Build.ToString();
            ProductFullName = ProductFullName + " rev. " + vCurent.Revision.ToString();

            _customerDisplay = new BaseLine.Classes.AfisajClient.CustomerDisplay();

            // Enumerates every KnownColor value once at start-up; later code can pick from this
            // list without enumerating again.
            colors = Enum.GetValues(typeof(KnownColor)).Cast<KnownColor>().Select(color => Color.FromKnownColor(color)).ToList();
        }

        public static bool ReloadArticole { get; set; } = true;

        public static Version VersiuneProgram
        {
            get { return _versiuneProgram; }
        }

        /// <summary>
        /// Parent of the startup folder with a trailing separator; for a startup path of
        /// C:\Prog\bin the result is C:\Prog\.
        /// </summary>
        public static string InstallPath
        {
            get
            {
                return Path.GetFullPath(Application.StartupPath + "\\..\\");
            }
        }

        /// <summary>
        /// Checked in order: workstation mode when both server settings are non-empty, then network
        /// share when the startup path begins with "//" or a backslash (a UNC path such as
        /// \\server\share\bin), otherwise local. Any exception while reading the settings also
        /// falls back to local.
        /// </summary>
        public static DataBaseAccesModes DataBaseAccesMode
        {
            get
            {
                try
                {
                    if (Properties.Settings.Default.DataBaseServer != string.Empty && Properties.Settings.Default.DataBaseServerPath != string.Empty)
                    {
                        return DataBaseAccesModes.WorkStation;
                    }
                    if (Application.StartupPath.StartsWith("//") || Application.StartupPath.StartsWith("\\"))
                    {
                        return DataBaseAccesModes.NetworkShare;
                    }
                    else
                    {
                        return DataBaseAccesModes.Localhost;
                    }

                }
                catch
                {
                    // Reached only when reading the settings throws, so a broken settings file
                    // still leaves the program in local mode.
                    return DataBaseAccesModes.Localhost;
                }
            }
        }

        /// <summary>
        /// Builds the message, then the stack trace under a "STACK TRACE" header when one exists,
        /// then only the first inner exception's message; deeper inner exceptions are not included.
        /// </summary>
        internal static string GetExceptionText(Exception ex)
        {
            string exceptionText = ex.Message;
            if (!(ex.StackTrace).IsNullOrEmpty())
            {
                exceptionText +=  Environment.NewLine + "STACK TRACE" + Environment.NewLine + ex.StackTrace;
            }
            if (ex.InnerException != null)
            {
                exceptionText += Environment.NewLine + ex.InnerException.Message;
            }
            return exceptionText;
        }

        /// <summary>
        /// Returneaza calea catre baza de date in functie de modul de acces la baza de date (rulare de pe partajare, rulare pe workstation-aceeasi statie, rulare pe workstation-statie diferita)
        /// </summary>
        public static string DatabasePath
        {
            // The result depends on DataBaseAccesMode on every read, so a settings change takes
            // effect at the next call. In workstation mode the path is composed as seen by the
            // server (ServerPath\..\Data\data.fdb) and is not checked locally.
            get
            {
                string dbFullName = "";
                switch (DataBaseAccesMode)
                {
                    case DataBaseAccesModes.NetworkShare:
                        dbFullName = Properties.Settings.Default.DataBasePath + "\\data.fdb";
                        break;
                    case DataBaseAccesModes.WorkStation:
                        dbFullName = Properties.Settings.Default.DataBaseServerPath + "\\..\\Data\\data.fdb";
                        break;
                    case DataBaseAccesModes.Localhost:
                        dbFullName = globalShare.GetDataDirectory() + "\\data.fdb";
                        break;
                    default:
                        break;
                }
                return dbFullName;
            }
        }

        /// <summary>
        /// Always under the local clone folder whatever the access mode; GetClonaDirectory does not
        /// create that folder, so the file may be absent.
        /// </summary>
        public static string ClonaPath
        {
            get
            {
                return Path.Combine(globalShare.GetClonaDirectory(), "clona.fdb");
            }
        }

        /// <summary>
        /// Returneaza adresa computerului (sursa de date) in fucntie de modul de acces la baza de date (rulare de pe partajare, rulare pe workstation-aceeasi statie, rulare pe workstation-statie diferita)
        /// </summary>
        public static string DataSource
        {
            // On a network share the server name is the first non-empty part of the startup path:
            // \\server\share\bin splits on backslashes into server, share and bin, and gives
            // "server".
            get
            {
                string dataSource = "127.0.0.1";
                switch (globalShare.DataBaseAccesMode)
                {
                    case DataBaseAccesModes.NetworkShare:
                        dataSource = Application.StartupPath.Split( new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries)[0];
                        break;
                    case DataBaseAccesModes.WorkStation:
                        dataSource = Properties.Settings.Default.DataBaseServer;
                        break;
                    case DataBaseAccesModes.Localhost:
                        dataSource = "127.0.0.1";
                        break;
                    default:
                        break;
                }
                return dataSource;
            }
        }

        /// <summary>
        /// When a transaction is passed, its own connection comes back untouched, so commands built
        /// on it take part in that transaction; the connect flag and the server setup are skipped
        /// in that case.
        /// </summary>
        public static FbConnection GetDataConnectionServer(bool useCompression = true, FbTransaction fbTransaction = null, bool connect = false)
        {
            if (fbTransaction != null)
            {
                return fbTransaction.Connection;
            }
            InitFBServer();
            // Compression is forced off for the local server whatever the caller asked for; only
            // remote modes honour useCompression.
            if (DataBaseAccesMode == DataBaseAccesModes.Localhost)
            {
                useCompression = false;
            }
            FbConnection connection = FbServer.GetFirebirdConnection(DatabasePath,
                                                    true,
                                                    15,
                                                    null,
                                                    null,
                                                    useCompression);
            // Connections are returned closed unless connect is true; callers otherwise open them
            // through OpenConnection and close them afterwards.
            if (connect)
            {
                Functions.OpenConnection(connection);
            }
            return connection;
        }

        /// <summary>
        /// Runs only while FbServer is null, so the server object reflects the access mode at the
        /// moment of the first call; later mode changes need FbServer reset to null, which
        /// UpdateDatabaseIfNeeded does after a migration.
        /// </summary>
        private static void InitFBServer()
        {
            if (FbServer == null)
            {
                // Network-share and workstation modes connect to DataSource on this port with the
                // fixed password, while local mode lets FirebirdServer.GetLocalServer choose the
                // server for the database file.
                int port = 3060;
                string password = "FIREBIRD_PASSWORD";

                switch (globalShare.DataBaseAccesMode)
                {
                    case DataBaseAccesModes.NetworkShare:
                        FbServer = new FirebirdServer(globalShare.DataSource, port, password);
                        break;
                    case DataBaseAccesModes.WorkStation:
                        FbServer = new FirebirdServer(globalShare.DataSource, port, password);
                        break;
                    case DataBaseAccesModes.Localhost:
                        FbServer = FirebirdServer.GetLocalServer(DatabasePath);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Returneaza conexiunea fb catre baza de date freetab.fdb
        /// </summary>
        public static FbConnection GetDataConnectionServerFreeTab()
        {
            // The defaults describe a local freetab.fdb beside the configured data folder; each
            // access mode then replaces the host and path, and only local mode looks at the file's
            // ODS.
            string computer = "localhost";
            string cale = Path.GetFullPath(Properties.Settings.Default.DataBasePath + "\\..\\FreeTab\\freetab.fdb");
            int port = 3060;
            string pass = "FIREBIRD_PASSWORD";
            switch (globalShare.DataBaseAccesMode)
            {
                case DataBaseAccesModes.NetworkShare:
                    computer = Application.StartupPath.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries)[0];
                    cale = Properties.Settings.Default.DataBasePath + "\\..\\FreeTab\\freetab.fdb";
                    break;
                case DataBaseAccesModes.WorkStation:
                    computer = Properties.Settings.Default.DataBaseServer;
                    cale = Properties.Settings.Default.DataBaseServerPath + "\\..\\FreeTab\\freetab.fdb";
                    break;
                case DataBaseAccesModes.Localhost:
                    // A local file whose ODS, as reported by GetODS, is below 120 is reached on
                    // port 3050 with the alternate credentials instead of port 3060.
                    if (FirebirdServer.GetODS(cale) < 120)
                    {
                        port = 3050;
                        pass = "masterkey";
                    }
                    break;
                default:
                    break;
            }
            return GetDataConnection(computer, cale, password: pass, port: port, pooling: false, useCharset: false, useCompression: false); 
        }

        /// <summary>
        /// Same ODS rule as the FreeTab connection: files below 120 go through port 3050 with the
        /// alternate credentials and pooling, and all others use the GetDataConnection defaults on
        /// this machine.
        /// </summary>
        public static FbConnection GetDataConnectionLocal(string cale)
        {
            if (FirebirdServer.GetODS(cale) < 120)
            {
                return GetDataConnection(System.Environment.MachineName, cale, "sysdba", "masterkey", 3050, true); 
            }
            return GetDataConnection(System.Environment.MachineName, cale);
        }

        /// <summary>
        /// Builds an FbConnectionStringBuilder and returns an unopened connection. Optional
        /// settings are applied only when they are meaningful: the charset when useCharset is true,
        /// the role when it is non-empty, and the timeout when it is above zero.
        /// </summary>
        public static FbConnection GetDataConnection(string computer, string cale, string userID = "sysdba", string password = "FIREBIRD_PASSWORD", int port = 3060,
                bool pooling = true, bool useCharset = true, int connectionTimeout = -1, bool useCompression = true, string role = null)
        {
            FbConnectionStringBuilder csb = new FbConnectionStringBuilder();
            csb.DataSource = computer;
            csb.Database = cale;
            csb.ServerType = FbServerType.Default;
            csb.UserID = userID;
            // The password passes through VFP.LEFT with 20 before it goes into the connection
            // string.
            csb.Password = VFP.LEFT(password, 20);
            if (useCharset)
            {
                csb.Charset = "WIN1252";
            }
            if(!role.IsNullOrEmpty())
            {
                csb.Role = role;
            }
            if (connectionTimeout > 0)
            {
                csb.ConnectionTimeout = connectionTimeout;
            }
            csb.Port = port;
            csb.Pooling = pooling;
            csb.Compression = useCompression;
            // With compression on, packet and fetch size are raised to 32767 and the page cache to
            // 4096; without compression the provider defaults stay in place.
            if (useCompression)
            {
                csb.PacketSize = 32767;
                csb.FetchSize = 32767;
                csb.DbCachePages = 4096;
            }
            return new FbConnection(csb.ConnectionString);
        }

        /// <summary>
        /// Composes the path to fbclient.dll in the FbClient folder next to the startup folder; the
        /// file itself is not checked.
        /// </summary>
        private static string GetFbClientPath()
        {
            return Path.GetFullPath(Application.StartupPath + "\\..\\FbClient\\fbclient.dll");
        }

        /// <summary>
        /// Returneaza null daca test reusit
        /// </summary>
        public static Exception TestConnection(DbConnection dbConn)
        {
            try
            {
                // Open and close run on a pool thread, and the wait is bounded by the connection's
                // own timeout or 5 seconds when that is zero. A timeout throws "Conexiune
                // esuata."; a failure inside the task reaches the catch wrapped in an
                // AggregateException from Wait, so the returned exception may be that wrapper.
                if (Task.Run(() => { dbConn.OpenConnection(); dbConn.CloseConnection(); }).Wait(TimeSpan.FromSeconds(dbConn.ConnectionTimeout > 0 ? dbConn.ConnectionTimeout : 5)))
                {
                    return null;
                }
                throw new Exception("Conexiune esuata.");
            }
            catch (Exception e)
            {
                return e;
            }
        }

        /// <summary>
        /// Cached on the first call from firmaSaga.CaleFirmaSaga, so firmaSaga must already be set;
        /// later changes to the company path are not picked up while vfpConn is non-null.
        /// </summary>
        public static OleDbConnection GetVfpConnectionFirmaSaga()
        {
            if (vfpConn == null)
            {
                vfpConn = GetVfpConnection(firmaSaga.CaleFirmaSaga);
            }
            return vfpConn;
        }

        /// <summary>
        /// Builds a VFPOLEDB connection string. When the path is a UNC path that names this
        /// machine, it is first turned into the local folder behind the share, so the provider
        /// reads the files directly.
        /// </summary>
        public static string GetVfpConnectionString(string caleBD)
        {
            OleDbConnectionStringBuilder connSb = new OleDbConnectionStringBuilder();
            connSb.Provider = "VFPOLEDB.1";
            string[] numeComputer = caleBD.Split(new char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
            string anotherLoc = caleBD.Clone().ToString();
            // The computer name is compared without regard to case: \\PC1\Saga\Firma on machine
            // pc1 splits into PC1, Saga and Firma, and the first part matches.
            if(numeComputer != null && numeComputer.Length > 0 && numeComputer[0].ToLower() == Environment.MachineName.ToLower())
            {
                TryGetLocalPathFromUncPath(anotherLoc, out anotherLoc);
            }
            connSb.DataSource = anotherLoc;
            // Provider options: MACHINE collation, Deleted set to True, and shared mode that
            // denies nothing, so other programs can keep the same DBF files open.
            connSb.Add("Collating Sequence", "MACHINE");
            connSb.Add("Deleted", "True");
            connSb.Add("Mode", "Share Deny None");

            return connSb.ToString();
        }

        public static OleDbConnection GetVfpConnection(string caleBD)
        {            
            return new OleDbConnection(GetVfpConnectionString(caleBD));
        }

        /// <summary>
        /// Turns a local folder into a UNC path by finding the deepest-first shared ancestor on
        /// this machine through the Win32_Share WMI class (type 0, disk shares). Any exception
        /// yields false with an empty sharePath.
        /// </summary>
        public static bool TryGetUncFromLocalPath(string localPath, out string sharePath)
        {
            try
            {
                if (string.IsNullOrEmpty(localPath))
                {
                    sharePath = String.Empty;
                    return false;
                }
                // Example: C:\Saga\Firma1 splits into C:, Saga and Firma1. The loop builds C:\,
                // then C:\Saga, and stops at the first prefix equal to a share's path; a share
                // named saga gives \\MACHINE\saga\, and the remaining Firma1 is appended to make
                // \\MACHINE\saga\Firma1\.
                string[] foldere = localPath.Split(new char[] { '\\' });
                System.Management.ManagementObjectSearcher ManagementObjectSearcherObj = new System.Management.ManagementObjectSearcher("SELECT Name,Path,* FROM Win32_share WHERE type=0");
                ManagementObjectSearcherObj.Get();

                List<KeyValuePair<string, string>> dicFoldere = new List<KeyValuePair<string, string>>();
                foreach (System.Management.ManagementObject ManagementObject in ManagementObjectSearcherObj.Get())
                {
                    dicFoldere.Add(new KeyValuePair<string, string>(
                        ManagementObject["Name"].ToString().ToLower(),
                        ManagementObject["Path"].ToString()));
                }

                string existFolder = string.Empty;
                sharePath = string.Empty;

                // The comparison with share paths is exact and case-sensitive, while share names
                // are lowercased before they are stored, so the UNC result always uses the
                // lowercase share name.
                int i = 0;
                do
                {
                    if (existFolder == string.Empty)
                    {
                        existFolder = foldere[i];
                    }
                    if (existFolder.EndsWith(":"))
                    {
                        existFolder = existFolder + "\\";
                    }
                    else if (existFolder.EndsWith("\\"))
                    {
                        existFolder = existFolder + foldere[i];
                    }
                    else
                    {
                        existFolder = existFolder + "\\" + foldere[i];
                    }
                    for (int j = 0; j < dicFoldere.Count; j++)
                    {
                        if (dicFoldere[j].Value == existFolder)
                        {
                            sharePath = "\\\\" + Environment.MachineName + "\\" + dicFoldere[j].Key + "\\";
                            break;
                        }
                    }

                    i++;
                } while (i < foldere.Length && sharePath == String.Empty);

                // True comes back only when at least one folder remains after the matched share;
                // each remaining folder is appended followed by a backslash.
                if (i < foldere.Length)
                {
                    for (int j = i; j < foldere.Length; j++)
                    {
                        sharePath = sharePath + foldere[j] + "\\";
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                sharePath = "";
                return false;
            }
        }

        /// <summary>
        /// Turns a UNC path on this machine into the local folder behind the share. A null or empty
        /// input throws ArgumentNullException, and a path with fewer than two parts throws
        /// ArgumentException.
        /// </summary>
        public static bool TryGetLocalPathFromUncPath(string uncPath, out string localPath)
        {
            localPath = string.Empty;
            if (string.IsNullOrEmpty(uncPath))
            {
                throw new ArgumentNullException("uncDirectory");
            }
            // Removing every double backslash leaves PC1\saga\Firma1 from \\PC1\saga\Firma1, so
            // the parts are PC1, saga and Firma1, and the first part is the server name.
            uncPath = uncPath.Replace("\\\\", "");
            string[] foldere = uncPath.Split(new char[] { '\\' });
            if (foldere.Length <2 )
            {
                throw new ArgumentException("unc");
            }
            else
            {
                System.Management.ManagementObjectSearcher ManagementObjectSearcherObj = new System.Management.ManagementObjectSearcher("SELECT Path,Name FROM Win32_share WHERE type=0");
                ManagementObjectSearcherObj.Get();

                Dictionary<string, string> dicFoldere = new Dictionary<string, string>();
                foreach (System.Management.ManagementObject ManagementObject in ManagementObjectSearcherObj.Get())
                {
                    dicFoldere.Add( ManagementObject["Name"].ToString().ToLower(), ManagementObject["Path"].ToString());
                }

                // Each part is looked up as a lowercase share name, and a later match overwrites
                // an earlier one. With the share saga at D:\Saga, the example yields
                // D:\Saga\Firma1.
                for (int i = 0; i < foldere.Length ; i++)
                {
                    if (dicFoldere.ContainsKey(foldere[i].ToLower()))
                    {
                        localPath = dicFoldere[foldere[i].ToLower()];
                        for (int j = i + 1; j < foldere.Length; j++)
                        {
                            localPath = localPath + "\\" + foldere[j];
                        }
                    }
                }
                
            }
            return false;
           
        }

        /// <summary>
        /// Returneaza calea catre directorul pentru backup
        /// </summary>
        public static string GetBackupDirectory()
        {
            // In workstation mode the folder comes from the database file name the server itself
            // reports, so the result is a path on the server's disk and is not created here. In
            // the other modes the local Backup folder is created when missing.
            string dir = Application.StartupPath + "\\..\\Backup";
            if (DataBaseAccesMode == DataBaseAccesModes.WorkStation)
            {
                FbCommand cmd = new FbCommand("", GetDataConnectionServer()) { CommandText = "select rdb$get_context('SYSTEM', 'DB_NAME') from rdb$database" };
                cmd.Connection.OpenConnection();
                string dbPath = cmd.ExecuteScalar().ToString();
                cmd.Connection.CloseConnection();
                dir = Path.GetDirectoryName(dbPath) + "\\..\\Backup";
            }
            else
            {
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
            }           
            return Path.GetFullPath(dir);
        }

        /// <summary>
        /// Reads the server-side database file name for the given connection, which opens and
        /// closes that connection, and derives the backup folder from it.
        /// </summary>
        public static string GetBackupDirectoryForFirebirdConnection(FbConnection fbConn)
        {
            globalShare.GetBackupDirectory();
            FbCommand cmd = new FbCommand("select rdb$get_context('SYSTEM', 'DB_NAME') from rdb$database", fbConn);
            fbConn.OpenConnection();
            object numeBD = cmd.ExecuteScalar();
            fbConn.CloseConnection();
            if (numeBD != null)
            {
                // The name is lowercased before the data-folder suffix is removed:
                // c:\prog\data\data.fdb becomes c:\prog\Backup. A file with any other name keeps
                // its full path, and the Backup segment is appended after it.
                return numeBD.ToString().Trim().ToLower().Replace("\\data\\data.fdb", "") + "\\Backup";
            }
            else
            {
                return "";
            }
            
        }

        /// <summary>
        /// Returneaza calea catre directorul unde se afla fisierul clona.fdb (nu ia in vedere modul de rulare = worktation, server)
        /// </summary>
        public static string GetClonaDirectory()
        {
            // In the development layout (devenv.txt present) the clone comes from the project's
            // BaseLine\Clona folder two levels up; the folder is never created here.
            string dir = Path.GetFullPath(Application.StartupPath + "\\..\\Clona");
            if (ControlLibrary2015.Functions.RunFromVisualStudio)
            {
                dir = Path.GetFullPath(Application.StartupPath + "\\..\\..\\BaseLine\\Clona");
            }

            return dir;
        }
        
        /// <summary>
        /// Returneaza calea catre directorul unde se afla fisierul data.fdb (nu ia in vedere modul de rulare = worktation, server)
        /// </summary>
        public static string GetDataDirectory()
        {
            // Same development-layout switch as the clone folder, but this one also creates the
            // Data folder, because the local database file is copied into it on the first start.
            string dir = Path.GetFullPath(Application.StartupPath + "\\..\\Data");
            if (Functions.RunFromVisualStudio)
            {
                dir = Path.GetFullPath(Application.StartupPath + "\\..\\..\\BaseLine\\Data");
            }
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            return dir;
        }

        /// <summary>
        /// Returneaza calea catre directorul SM100
        /// </summary>
        public static string GetSM100Directory()
        {
            // Each of these folder getters creates its folder when it is missing and returns the
            // full path, so callers can write into it right away.
            string dir = Path.GetFullPath(Application.StartupPath + "\\..\\SM100");
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            return dir;
        }

        /// <summary>
        /// Returneaza calea catre directorul unde se afla fisierele descarcate prin intermediul programului (update, etc)
        /// </summary>
        public static string GetDownloadDirectory()
        {
            string dir = Application.StartupPath + "\\..\\Download";
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            return Path.GetFullPath(dir);
        }

        /// <summary>
        /// Returneaza calea catre directorul unde se afla fisierele de setari ale programului
        /// </summary>
        public static string GetSettingsDirectory()
        {
            string dir = Application.StartupPath + "\\..\\Settings";
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            return Path.GetFullPath(dir);
        }

        /// <summary>
        /// Returneaza calea catre directorul unde se afla fisierele de setari  ale programului pentru masina locala
        /// </summary>
        public static string GetLocalSettingsDirectory()
        {
            // Per-machine settings live in a subfolder named after this computer under the shared
            // Settings folder; stations that share one install therefore keep separate files.
            string dir = globalShare.GetSettingsDirectory() + "\\" + Environment.MachineName;
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            return Path.GetFullPath(dir);
        }


        /// <summary>
        /// Calea catre fisierul de ajutor (helper)
        /// </summary>
        public static string GetHelpNamespace()
        {
            // Built once from the startup folder and product name, for example Prog.chm next to
            // the executable; the file itself is not checked.
            if (helpNamespace == null)
            {
                helpNamespace = Path.GetFullPath(Application.StartupPath + "\\" + Application.ProductName + ".chm");
                
            }
            return helpNamespace;
        }

        /// <summary>
        /// Returneaza imprimanta default pentru Windows
        /// </summary>
        public static string DefaultPrinterName
        {
            get
            {
                try
                {
                    //Retrieve the desired Printer name if the "default printer"
                    ManagementObjectSearcher searcher = new ManagementObjectSearcher(new ObjectQuery("SELECT * FROM Win32_Printer"));

                    // Asks WMI for every printer and returns the first one flagged Default; an
                    // empty string means WMI answered but no printer is flagged.
                    foreach (ManagementObject printer in searcher.Get())
                    {
                        if ((bool?)printer["Default"] == true)
                        {
                            return printer["Name"] as string;
                        }
                    }
                    return "";
                }
                catch
                {
                    // Reached only when the WMI query throws; PrinterSettings' printer name is
                    // used as the fallback, and an empty string if that fails too.
                    try
                    {
                        PrinterSettings prnt = new PrinterSettings();
                        return prnt.PrinterName;
                    }
                    catch
                    {
                        return string.Empty;
                    }
                }

            }
        }
        
        /// <summary>
        /// Apeleaza SP GetNextValue
        /// </summary>
        /// <param name="camp">Nume PK (Primary Key)</param>
        /// <param name="tabela">Numele tabelei</param>
        public static int GetNextValue(string camp, string tabela)
        {
            return GetNextValue(camp, tabela, "", null);
        }

        /// <summary>
        /// Apeleaza SP GetNextValue
        /// </summary>
        /// <param name="camp">Nume PK (Primary Key)</param>
        /// <param name="tabela">Numele tabelei</param>
        /// <param name="fbTrans">FbTransation-ul curent</param>
        public static int GetNextValue(string camp, string tabela, FbTransaction fbTrans)
        {
            return GetNextValue(camp, tabela, "", fbTrans);
        }

        /// <summary>
        /// Apeleaza SP GetNextValue
        /// </summary>
        /// <param name="camp">Nume PK (Primary Key)</param>
        /// <param name="tabela">Numele tabelei</param>
        /// <param name="conditie">ex: id_comanda=123 AND denumire_tip='ALIMENTE'</param>
        /// <param name="fbTrans">FbTransation-ul curent</param>
        public static int GetNextValue(string camp, string tabela, string conditie, FbTransaction fbTrans)
        {
            // Takes the transaction's connection when fbTrans is given, so the stored procedure
            // sees that transaction's uncommitted rows. The connection is closed afterwards only
            // if it was closed on entry.
            FbCommand cmd = globalShare.GetDataConnectionServer(true, fbTrans).CreateCommand();
            cmd.Transaction = fbTrans;
            cmd.CommandText = "GetNextValue";

            bool inchideConexiune = false;
            if (cmd.Connection.State != ConnectionState.Open)
            {
                inchideConexiune = true;
            }

            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@cod", FbDbType.VarChar);
            cmd.Parameters.Add("@tabela", FbDbType.VarChar);
            cmd.Parameters.Add("@conditie", FbDbType.VarChar);

            cmd.Parameters["@cod"].Value = camp;
            cmd.Parameters["@tabela"].Value = tabela;
            cmd.Parameters["@conditie"].Value = conditie;

            // The scalar is parsed with int.Parse from its string form, so a null result from the
            // procedure throws.
            cmd.Connection.OpenConnection();
            int nextVal = int.Parse(cmd.ExecuteScalar().ToString());

            if (inchideConexiune)
            {
                cmd.Connection.CloseConnection();
            }
            return nextVal;
        }

        /// <summary>
        /// Returneaza data si ora de pe server
        /// </summary>
        public static DateTime GetCurrentTimeStampFirebirdServer(FbTransaction fbTrans = null)
        {
            #region select CURRENT_TIMESTAMP
            // Same open and close rule as GetNextValue: a connection that was already open, such
            // as a transaction's, stays open. The server's CURRENT_TIMESTAMP is converted to text
            // and parsed back, so the round trip depends on the current culture.
            FbCommand cmd = globalShare.GetDataConnectionServer(true, fbTrans).CreateCommand();
            cmd.Transaction = fbTrans;
            cmd.CommandText = "SELECT CURRENT_TIMESTAMP from RDB$DATABASE";
            cmd.Transaction = fbTrans;

            bool inchideConexiune = true;
            if (cmd.Connection.State == ConnectionState.Open)
            {
                inchideConexiune = false;
            }

            cmd.Connection.OpenConnection();
            DateTime dtCurServer = DateTime.Parse(cmd.ExecuteScalar().ToString());
            if (inchideConexiune)
            {
                cmd.Connection.CloseConnection();
            }
            #endregion

            return dtCurServer;
        }

        /// <summary>
        /// Lists user tables only: system tables and views are filtered out. The given connection
        /// is opened with Open and closed with Close, so it has to be closed when passed in.
        /// </summary>
        public static DataTable GetTableNames(FbConnection fbConn)
        {
            DataTable _dt = new DataTable();
            FbCommand _cmd = new FbCommand("", fbConn);
            _cmd.CommandText = @"SELECT TRIM(rdb$relation_name) AS TABLE_NAME FROM  rdb$relations WHERE rdb$system_flag=0 and rdb$view_source IS NULL";
            
            fbConn.Open();
            _dt.Load(_cmd.ExecuteReader());
            fbConn.Close();
            return _dt;
        }

        public static DataTable GetAllFields(FbConnection fbConn)
        {
            DataTable _dt = new DataTable();

            FbCommand _cmd = new FbCommand("", fbConn);
            // For the character types handled in the size CASE, the size is the byte length
            // divided by the bytes per character of the field's charset, so a 40-byte field in a
            // 4-byte charset reports 10. DEFAULT_VALUE removes the default keyword from the stored
            // default source.
            _cmd.CommandText = @"SELECT TRIM(RF.RDB$RELATION_NAME) as TABLE_NAME, 
	TRIM(RF.RDB$FIELD_NAME) AS FIELD_NAME, 
	TRIM(F.rdb$field_type) as FIELD_TYPE, 
	TRIM(F.rdb$field_sub_type) as FIELD_SUB_TYPE, 
	CASE 
		WHEN f.RDB$FIELD_PRECISION > 0 THEN 'NUMERIC' 
		WHEN t.RDB$TYPE_NAME = 'LONG' THEN 'INTEGER' 
		WHEN t.RDB$TYPE_NAME = 'SHORT' THEN 'SMALLINT' 
		WHEN t.RDB$TYPE_NAME = 'INT64' THEN 'NUMERIC' 
		WHEN t.RDB$TYPE_NAME = 'VARYING' THEN 'VARCHAR' 
		WHEN t.RDB$TYPE_NAME = 'TEXT' THEN 'CHAR' 
		WHEN t.RDB$TYPE_NAME = 'BLOB' THEN 'BLOB SUB_TYPE' 
		ELSE t.RDB$TYPE_NAME 
	END AS FIELD_TYPE_HUMAN, 
	CASE rf.RDB$NULL_FLAG
		WHEN 1 THEN 0
		ELSE 1 END AS IS_NULLABLE, 
	CASE f.RDB$FIELD_TYPE
		WHEN 7 THEN
			CASE f.RDB$FIELD_SUB_TYPE
				WHEN 0 THEN 0
				WHEN 1 THEN f.RDB$FIELD_PRECISION
				WHEN 2 THEN 0
			END
		WHEN 8 THEN
			CASE f.RDB$FIELD_SUB_TYPE
				WHEN 0 THEN 0
				WHEN 1 THEN f.RDB$FIELD_PRECISION
				WHEN 2 THEN 0
			END		
		WHEN 9 THEN 0
		WHEN 10 THEN 0
		WHEN 12 THEN 0
		WHEN 13 THEN 0
		WHEN 14 THEN(TRUNC(f.RDB$FIELD_LENGTH / CH.RDB$BYTES_PER_CHARACTER))
		WHEN 16 THEN 		
			CASE f.RDB$FIELD_SUB_TYPE
				WHEN 0 THEN 0
				WHEN 1 THEN f.RDB$FIELD_PRECISION
				WHEN 2 THEN 0
			END
		WHEN 27 THEN 0 
		WHEN 35 THEN 0
		WHEN 37 THEN(TRUNC(f.RDB$FIELD_LENGTH / CH.RDB$BYTES_PER_CHARACTER))
		WHEN 40 THEN(TRUNC(f.RDB$FIELD_LENGTH / CH.RDB$BYTES_PER_CHARACTER))
		WHEN 45 THEN 0
		WHEN 261 THEN 0
		ELSE 0
	END as FIELD_SIZE, 
	ABS(f.RDB$FIELD_SCALE) AS FIELD_SCALE, 
      TRIM(replace(REPLACE(RF.RDB$DEFAULT_SOURCE,'default',''),'DEFAULT','')) AS DEFAULT_VALUE
FROM 
	RDB$RELATIONS R 
	JOIN RDB$RELATION_FIELDS rf ON R.RDB$RELATION_NAME = rf.RDB$RELATION_NAME 
	JOIN RDB$FIELDS f ON f.RDB$FIELD_NAME = rf.RDB$FIELD_SOURCE 
	JOIN RDB$TYPES t ON f.RDB$FIELD_TYPE = t.RDB$TYPE 
	LEFT OUTER JOIN RDB$CHARACTER_SETS CH ON CH.RDB$CHARACTER_SET_ID = f.RDB$CHARACTER_SET_ID
WHERE 
	R.RDB$SYSTEM_FLAG=0 
	AND t.RDB$FIELD_NAME = 'RDB$FIELD_TYPE' 
	AND R.RDB$VIEW_SOURCE IS NULL";

            // Unlike GetTableNames, this one goes through the OpenConnection and CloseConnection
            // helpers.
            _cmd.Connection.OpenConnection();
            _dt.Load(_cmd.ExecuteReader());
            _cmd.Connection.CloseConnection();
            return _dt;
        }

        #region Tastatura virtuala
        /// <summary>
        /// A closed form is disposed, so the old reference is only closed when it is still live; a
        /// new keyboard window is then always created and shown without an owner.
        /// </summary>
        public static void ShowVirtualKeyboard()
        {
            if (frmVirtualKeyboard != null && !frmVirtualKeyboard.IsDisposed)
            {
                frmVirtualKeyboard.Close();
            }
            frmVirtualKeyboard = new Form_VirtualKeyboard();
            frmVirtualKeyboard.Show();
        }
        #endregion

        #region Verificare structura DataBase daca se actualizeaza si se realizeaza o copie a acesteia

        /// <summary>
        /// Start-up path: in local mode the server is installed or started first, and a missing
        /// data file is copied from the clone and stamped with the version. Then the code either
        /// compares the clone's write time (development layout) or compares the CONFIG version, and
        /// migrates and aligns the structure with the clone when needed. Failures show a message
        /// through MainForm and end the process.
        /// </summary>
        public static async Task UpdateDatabaseIfNeeded()
        {
            TaskResult tResult;
            FirebirdServer localFbServer;
            if (DataBaseAccesMode == DataBaseAccesModes.Localhost)
            {

                // First start on this machine: the clone copy becomes the working database, the
                // u.txt and uu.txt markers are removed, and the version is written before
                // ConfigGlobal loads. The structure comparison further down is skipped because the
                // copy already matches the clone.
                if (!File.Exists(DatabasePath))
                {
                    FileInfo fiClona = new FileInfo(ClonaPath);
                    fiClona.CopyTo(DatabasePath);
                    File.Delete(Application.StartupPath + "\\u.txt");
                    File.Delete(Application.StartupPath + "\\uu.txt");
                    localFbServer = FirebirdServer.GetLocalServer(DatabasePath);
                    await InstallFbServerOrExit(localFbServer);
                    UpdateVersiune();
                    BaseLine.Classes.ConfigGlobal.Load();
                    return;
                }
                else
                {
                    localFbServer = FirebirdServer.GetLocalServer(DatabasePath);
                    await InstallFbServerOrExit(localFbServer);
                }
            }
            else
            {
                InitFBServer();
                localFbServer = FbServer;
            }

            // An uu.txt file next to the executable forces the update even when the version
            // already matches, and it also overrides the debug.txt short-cut.
            bool forceUpdate = File.Exists(Application.StartupPath + "\\uu.txt");

            // A debug.txt in the working directory skips every check below unless an update is
            // forced.
            if (File.Exists("debug.txt") && !forceUpdate)
            {
                return;
            }

            // The database is brought online before any command runs against it.
            localFbServer.OnlineDB(DatabasePath);

            FbCommand cmd = globalShare.GetDataConnectionServer().CreateCommand();

            string currentVersion;

            if (Functions.RunFromVisualStudio)
            {
                #region Verificare ca baza de date este up-to-date
                FileInfo fiClona = new FileInfo(ClonaPath);
                // Nothing happens when the seconds component of the gap between the clone's write
                // time and LastClonaUpdate is zero and no update is forced.
                if ((fiClona.LastWriteTime - BaseLine.Properties.Settings.Default.LastClonaUpdate).Seconds == 0 && !forceUpdate)
                {
                    return;
                }

                // A network-share station cannot update a database it does not host, so it tells
                // the user and exits.
                if (DataBaseAccesMode == DataBaseAccesModes.NetworkShare)
                {
                    MainForm.Invoke(new Action(delegate { Form_MessageBox.Show("Baza de date nu este actualizata. Actualizati programul pe server." + Environment.NewLine); }));
                    Environment.Exit(-1);
                }

                bool updateDatabase = true;

                // When the charsets of the database and the clone differ, the conversion dialog
                // runs first, and the structure update below runs only if that dialog did not
                // report success.
                string targetDbCharset = await localFbServer.GetDatabaseCharset(DatabasePath);
                string clonaDbCharset = await localFbServer.GetDatabaseCharset(ClonaPath);
                if (targetDbCharset != clonaDbCharset)
                {
                    Form_DataBaseUpdate frm_UpdateDataBase = new Form_DataBaseUpdate();
                    frm_UpdateDataBase.ShowDialog(MainForm);
                    updateDatabase = !frm_UpdateDataBase.DataBaseUpdateSucces;
                    frm_UpdateDataBase.Dispose();
                }
                if (updateDatabase)
                {
                    // In this branch no backup is taken before the structure is aligned with the
                    // clone; the production branch below sets a backup folder instead.
                    FirebirdUpdate updater = new FirebirdUpdate(localFbServer, DatabasePath, ClonaPath);
                    updater.CreateBackup = false;
                    
                    tResult = await updater.UpdateDatabaseAsync();
                    if(!tResult.Success)
                    {
                        MainForm.Invoke(new Action(delegate { Form_MessageBox.Show("A aparut o eroare la actualizarea bazei de date." + Environment.NewLine +
                      "Baza de date: " + DatabasePath + Environment.NewLine + "Clona:" + ClonaPath);
                        }));
                        Environment.Exit(-1);

                    }
                }
                // Refresh re-reads the clone's write time, which is then saved as LastClonaUpdate
                // so the next start can skip this work.
                fiClona.Refresh();
                BaseLine.Properties.Settings.Default.LastClonaUpdate = fiClona.LastWriteTime;
                BaseLine.Properties.Settings.Default.Save();
                UpdateVersiune();
                DoPostUpdateOperations();
            #endregion
            }
            else
            {
                #region Verificare versiune din baza de date
                // The production path compares the version stored in CONFIG with the running
                // program version.
                cmd.CommandText = @"SELECT versiune FROM CONFIG";

                currentVersion = null;

                try
                {
                    cmd.Connection.OpenConnection();
                    currentVersion = cmd.ExecuteScalar().ToString();
                }
                catch (Exception ex)
                {
                    // A database that does not open is left to LogOff, which offers the
                    // configuration or ends the program by access mode.
                    if (cmd.Connection.State != ConnectionState.Open) return;
                    // Reached when the connection opened but the query failed, for example when
                    // CONFIG has no row and ExecuteScalar returns null; the program cannot go on
                    // without a version.
                    MainForm.Invoke(new Action(delegate { Form_MessageBox.Show("Tabela config nu contine date. Luati legatura cu furnizorul programului." + Environment.NewLine + Functions.GetFullErrorMessage(ex, true), messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, ESVGImage.Error); }));
                    Environment.Exit(-1);
                }
                finally
                {
                    cmd.Connection.CloseConnection();
                }
                #endregion

                #region Verificare structura DataBase daca se actualizeaza si se realizeaza o copie a acesteia

                bool startPubLineHelperAppAfterUpdate = false;
                // Any mismatch, older or newer, or an uu.txt marker sends the database through
                // migration and the clone comparison.
                if (currentVersion != VersiuneProgram.ToString()|| forceUpdate)
                {
                    if (DataBaseAccesMode == DataBaseAccesModes.NetworkShare)
                    {
                        MainForm.Invoke(new Action(delegate { Form_MessageBox.Show("Baza de date nu este actualizata. Actualizati programul pe server." + Environment.NewLine); }));
                        Environment.Exit(-1);
                    }
                    // Running PubLineHelperApp processes are killed before migration and started
                    // again at the end, so nothing else holds the database while it changes.
                    Process[] procs = Process.GetProcessesByName("PubLineHelperApp");
                    if (procs.Length > 0)
                    {
                        startPubLineHelperAppAfterUpdate = true;
                        foreach (Process p in procs)
                        {
                            p.Kill();
                        }
                    }
                    // A stored version starting with "1" creates rapid.txt next to the executable
                    // before migration; the handle File.Create returns is not closed here.
                    if (currentVersion.StartsWith("1"))
                    {
                        System.IO.File.Create(Path.Combine(Application.StartupPath, "rapid.txt"));
                    }
                    tResult = await FirebirdServer.Firebird3.MigrateDatabaseAsync(DatabasePath, GetBackupDirectory(), true);
                    if (!tResult.Success)
                    {
                        MainForm.Invoke(new Action(delegate { Form_MessageBox.Show("Eroare la migrarea bazei de date." + Environment.NewLine + tResult.Message, messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, ESVGImage.Error); }));
                        Environment.Exit(-1);
                    }
                    // The old server object is dropped and a local one is built for the migrated
                    // file, so later connections go through the new object.
                    FbServer = null;
                    FbServer = FirebirdServer.GetLocalServer(DatabasePath);
                    #region Compara structura bazei de date cu clona
                    bool updateDatabase = true;

                    string targetDbCharset = await localFbServer.GetDatabaseCharset(DatabasePath);
                    string clonaDbCharset = await localFbServer.GetDatabaseCharset(ClonaPath);
                    if (targetDbCharset != clonaDbCharset)
                    {
                        Form_DataBaseUpdate frm_UpdateDataBase = new Form_DataBaseUpdate();
                        frm_UpdateDataBase.ShowDialog(MainForm);
                        updateDatabase = !frm_UpdateDataBase.DataBaseUpdateSucces;
                        frm_UpdateDataBase.Dispose();
                    }
                    if (updateDatabase)
                    {
                        // The structure update uses FirebirdServer.Firebird3 and writes its backup
                        // into GetBackupDirectory before the clone's structure is applied.
                        FirebirdUpdate updater = new FirebirdUpdate(FirebirdServer.Firebird3, DatabasePath,ClonaPath);
                        updater.BackupFolder = GetBackupDirectory();
                        tResult = await updater.UpdateDatabaseAsync();
                        if (!tResult.Success)
                        {
                            MainForm.Invoke(new Action(delegate { Form_MessageBox.Show("Eroare la actualizarea bazei de date." + Environment.NewLine + tResult.Message, messageBoxTitle, Form_MessageBox.MessageBoxButtons.OK, ESVGImage.Error); }));
                            Environment.Exit(-1);
                        }
                    }
                    #endregion
                }
                #endregion
                // The markers are removed only after a successful run, because every failure above
                // exits the process first.
                File.Delete(Application.StartupPath + "\\u.txt");
                File.Delete(Application.StartupPath + "\\uu.txt");
                UpdateVersiune();
                DoPostUpdateOperations();
                
                // The helper app is started again only when this run killed it.
                if (startPubLineHelperAppAfterUpdate)
                {
                        Process.Start(Path.Combine(Application.StartupPath, "PubLineHelperApp.exe"));
                }
            }

        }

        /// <summary>
        /// Starts or installs the local server components for DatabasePath and ends the process on
        /// failure, so callers never continue without a server.
        /// </summary>
        private static async Task InstallFbServerOrExit(FirebirdServer fbServer)
        {
            fbServer = FirebirdServer.GetLocalServer(DatabasePath);
            TaskResult tResult = await fbServer.StartOrInstallServerComponents();
            if (!tResult.Success)
            {
                Environment.Exit(-1);
            }
        }
        /// <summary>
        /// Finds every waiter password that is neither empty nor already prefixed with "#",
        /// encrypts the trimmed lowercase text with passSecret, and stores it with a "#" prefix.
        /// Running it again touches nothing, because the filter skips prefixed rows.
        /// </summary>
        private static void DoPostUpdateOperations()
        {
            FbCommand cmd = globalShare.GetDataConnectionServer().CreateCommand();
            cmd.CommandText = @"SELECT cod, parola FROM ospatari where parola not like '#%' AND parola !=''";
            DataTable dtOspatari = new DataTable();
            Functions.LoadUsingDataAdapter(dtOspatari, cmd);
            cmd.CommandText = "UPDATE ospatari SET parola=@parola WHERE cod=@cod";
            cmd.Parameters.Add("@parola", FbDbType.VarChar);
            cmd.Parameters.Add("@cod", FbDbType.Integer);

            cmd.Connection.OpenConnection();
            foreach (DataRow dr in dtOspatari.Rows)
            {
                // Example: a stored " Abc " becomes "#" followed by the encrypted form of "abc",
                // so checks that compare against this value have to lowercase and trim the input
                // the same way.
                cmd.Parameters["@parola"].Value = "#" + EncryptionHelper.EncryptStringAES(dr["parola"].ToString().Trim().ToLower(), passSecret);
                cmd.Parameters["@cod"].Value = dr["cod"];
                cmd.ExecuteNonQuery();
            }
            cmd.Connection.CloseConnection();
        }

        /// <summary>
        /// Writes the running program version into CONFIG row 1. Any failure is shown and ends the
        /// process, because a wrong version would start the migration again on the next run.
        /// </summary>
        private static void UpdateVersiune()
        {
            FbCommand cmd = globalShare.GetDataConnectionServer(true, null).CreateCommand();
            cmd.CommandText = "UPDATE config SET versiune=@versiune WHERE ID=1";
            cmd.Parameters.Add("@versiune", FbDbType.VarChar).Value = VersiuneProgram.ToString();
            try
            {
                cmd.Connection.OpenConnection();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MainForm.Invoke(new Action(delegate { Form_MessageBox.Show("Eroare la actualizarea fisierului de configurare." + Environment.NewLine + Functions.GetFullErrorMessage(ex, true), ESVGImage.Error); }));
                Environment.Exit(-1);
            }
            finally
            {
                cmd.Connection.CloseConnection();
            }
        }
        #endregion
        
        /// <summary>
        /// Verifica daca exista copie pentru ziua de azi
        /// </summary>
        /// <returns>Adevarat (true) daca exista data de azi</returns>
        public static bool CheckForBackupToday()
        {
            // Backup names are expected to start with "data_" plus today's date in dd.MM.yyyy
            // form. The top-level scan stops at the first match, and CancellationPending also
            // tells SafeFileWalk to stop.
            string backupFound = "data_" + DateTime.Now.ToString("dd.MM.yyyy");
            SafeFileWalk sfw = new SafeFileWalk();
            foreach (string file in sfw.EnumerateFiles(GetBackupDirectory(), "*.*", SearchOption.TopDirectoryOnly))
            {
                if (Path.GetFileName(file).StartsWith(backupFound))
                {
                    sfw.CancellationPending = true;
                    return true;
                }
            }

            return false;
        }
        #region Functii pentru imprimare in format DOT din PubLine
        /// <summary>
        /// Actualizeaza stocul real (articole.stoc_tmp)
        /// </summary>
        public static void ActualizareStocTemporarArticoleSiGestiuniLipsa()
        {
            // Three separate statements run in order on one connection, each opened and closed
            // around itself: pending sold quantity, missing stock location, and a 30-day sales
            // count.
            FbCommand cmd = globalShare.GetDataConnectionServer().CreateCommand();
            #region Stoc temporar articole
            cmd.CommandText = @"update articole a set a.stoc_tmp =
                                (SELECT coalesce(sum(cd.CANTITATE), 0) as cantitate_vanduta
                                        from COMENZI_DETALII cd
                                        JOIN comenzi c on cd.ID_COMANDA = c.ID
                                        WHERE cd.ANULAT = 0
                                        AND cd.cod_articol != ''
                                        AND c.NR_FACTURA = ''
                                        and cd.COD_ARTICOL = a.COD
                                        and cd.COD_GESTIUNE = a.COD_GESTIUNE)";
            cmd.Connection.OpenConnection();
            cmd.ExecuteNonQuery();
            cmd.Connection.CloseConnection();
            #endregion

            #region Actualizare gestiuni articole
            // For articles with no location, the MERGE copies the location from the latest order
            // line of that article that has one, matched on its DATA_ADAUGARE, and stores that
            // time in data_last.
            cmd.CommandText = @"merge into articole a using (select cd.COD_ARTICOL,cd.COD_GESTIUNE,cd.DENUMIRE_GESTIUNE, b.data from comenzi_detalii cd join (select cd.COD_ARTICOL, max(cd.DATA_ADAUGARE) as data from COMENZI_DETALII cd group by cd.COD_ARTICOL) b on cd.COD_ARTICOL = b.cod_articol where cd.DATA_ADAUGARE = b.data and cd.COD_ARTICOL != '' and cd.COD_GESTIUNE != '') b 
   on a.cod = b.cod_articol when matched and a.cod_gestiune = '' then update set a.cod_gestiune = b.cod_gestiune,a.denumire_gestiune = b.denumire_gestiune,a.data_last = b.data";

            cmd.Connection.OpenConnection();
            cmd.ExecuteNonQuery();
            cmd.Connection.CloseConnection();
            #endregion

            #region Actualizare prioritate
            // Priority is the number of active order lines for the article and location added in
            // the last 30 days, so often-sold articles rank higher.
            cmd.CommandText = @"UPDATE articole a set prioritate=(select count(cd.cod_articol) 
                                        from comenzi_detalii cd
                                        where cd.ANULAT = 0
                                        and cd.COD_ARTICOL = a.COD
                                        and cd.COD_GESTIUNE = a.COD_GESTIUNE
                                        and cd.DATA_ADAUGARE >= current_date - 30)";
            cmd.Connection.OpenConnection();
            cmd.ExecuteNonQuery();
            cmd.Connection.CloseConnection();
            #endregion
        }
        #endregion

        /// <summary>
        /// Returneaza fereastra (Formularul) principal al aplicatiei
        /// </summary>
        public static System.Windows.Forms.Form MainForm
        {
            get
            {
                // The first form in Application.OpenForms, which normally is the main window; it
                // is null before any form opens, and callers that Invoke on it need a form to be
                // open.
                if (Application.OpenForms.Count > 0)
                {
                    return Application.OpenForms[0];
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Porneste un alt program preinstalat (daca acesta exista)
        /// </summary>
        public static bool StartRemoteApp(string remoteAppFolder, string remoteAppName=null)
        {
            if( remoteAppName.IsNullOrEmpty())
            {
                remoteAppName = remoteAppFolder;
            }
            // Looks first under the 64-bit Program Files folder and then under the 32-bit one,
            // each as folder\name.exe; the name defaults to the folder name, so
            // StartRemoteApp("X") runs X\X.exe.
            string remoteApp = Path.Combine(Environment.ExpandEnvironmentVariables("%ProgramW6432%"), remoteAppFolder, remoteAppName + ".exe");
            if (File.Exists(remoteApp))
            {
                Process.Start(remoteApp);
                return true;
            }

            remoteApp = Path.Combine(Environment.ExpandEnvironmentVariables("%ProgramFiles(x86)%"), remoteAppFolder, remoteAppName + ".exe");
            if (File.Exists(remoteApp))
            {
                Process.Start(remoteApp);
                return true;
            }

            return false;
        }

        #region Sincronizare date
        /// <summary>
        /// Sincronizeaza anumite tabele din firma SAGA cu baza de date din Baseline
        /// </summary>
        /// <returns>OK daca sincronizarea s-a realizat sau nu a fost nevoie de ea, Cancel daca a esuat</returns>
        public static DialogResult SincronizeazaDateSaga(bool forceSync,bool deleteAllBeforeSync = false)
        {
            DialogResult result = DialogResult.OK;
            #region Sincronizare Articole, Clienti, Furnizori, Gestiuni, Gestiuni - preturi, Vanzatori din SAGA
            // Syncing never runs in workstation mode. Otherwise it needs forceSync or the
            // auto-update setting, and an invalid ConfigGlobal makes the call return Cancel.
            if ((forceSync || BaseLine.Properties.Settings.Default.AutoUpdateNomeclatoare) && DataBaseAccesMode != DataBaseAccesModes.WorkStation)
            {
                if (ConfigGlobal.IsConfigValid())
                {
                    bool updateArticole = true;
                    bool updateArticoleGrupe = true;
                    bool updateArticoleAnterioare = true;
                    bool updatePredari = true;
                    bool updateClienti = true;
                    bool updateFurnizori = true;
                    bool updateGestiuni = true;
                    bool updateVanzatori = true;
                    bool updateConturi = true;
                    bool updateCategorii = true;
                    #region Verificare daca tabelele sunt modificate in firma SAGA
                    // Staleness is checked only for a DBF-based company (IsFb 0) with a known
                    // path. Each table is skipped when its file was not written after
                    // LastSyncSaga; for Firebird-based companies every flag stays true.
                    if (firmaSaga.IsFb == 0 && !firmaSaga.CaleFirmaSaga.IsNullOrEmpty())
                    {
                        FileInfo fiArticole = new FileInfo(Path.GetFullPath(firmaSaga.CaleFirmaSaga + "\\articole.dbf"));
                        if (fiArticole.LastWriteTime <= BaseLine.Properties.Settings.Default.LastSyncSaga)
                        {
                            updateArticole = false;
                        }
                        FileInfo fiArtGr = new FileInfo(Path.GetFullPath(firmaSaga.CaleFirmaSaga + "\\art_gr.dbf"));
                        if (fiArtGr.LastWriteTime <= BaseLine.Properties.Settings.Default.LastSyncSaga)
                        {
                            updateArticoleGrupe = false;
                        }
                        FileInfo fiArtAnte = new FileInfo(Path.GetFullPath(firmaSaga.CaleFirmaSaga + "\\art_ante.dbf"));
                        if (fiArtAnte.LastWriteTime <= BaseLine.Properties.Settings.Default.LastSyncSaga)
                        {
                            updateArticoleAnterioare = false;
                        }
                        FileInfo fiPredari = new FileInfo(Path.GetFullPath(firmaSaga.CaleFirmaSaga + "\\predari.dbf"));
                        if (fiPredari.LastWriteTime <= BaseLine.Properties.Settings.Default.LastSyncSaga)
                        {
                            updatePredari = false;
                        }
                        // Paired files share one flag, so predari and pred_det (and gestiuni and
                        // gestiuni_gv) are synced only when both files changed after the last
                        // sync.
                        FileInfo fiPredariDet = new FileInfo(Path.GetFullPath(firmaSaga.CaleFirmaSaga + "\\pred_det.dbf"));
                        if (fiPredariDet.LastWriteTime <= BaseLine.Properties.Settings.Default.LastSyncSaga)
                        {
                            updatePredari = false;
                        }
                        FileInfo fiClienti = new FileInfo(Path.GetFullPath(firmaSaga.CaleFirmaSaga + "\\clienti.dbf"));
                        if (fiClienti.LastWriteTime <= BaseLine.Properties.Settings.Default.LastSyncSaga)
                        {
                            updateClienti = false;
                        }
                        FileInfo fiFurnizori = new FileInfo(Path.GetFullPath(firmaSaga.CaleFirmaSaga + "\\furnizori.dbf"));
                        if (fiFurnizori.LastWriteTime <= BaseLine.Properties.Settings.Default.LastSyncSaga)
                        {
                            updateFurnizori = false;
                        }
                        FileInfo fiGestiuni = new FileInfo(Path.GetFullPath(firmaSaga.CaleFirmaSaga + "\\gestiuni.dbf"));
                        if (fiGestiuni.LastWriteTime <= BaseLine.Properties.Settings.Default.LastSyncSaga)
                        {
                            updateGestiuni = false;
                        }
                        FileInfo fiGestiuniPreturi = new FileInfo(Path.GetFullPath(firmaSaga.CaleFirmaSaga + "\\gestiuni_gv.dbf"));
                        if (fiGestiuniPreturi.LastWriteTime <= BaseLine.Properties.Settings.Default.LastSyncSaga)
                        {
                            updateGestiuni = false;
                        }
                        FileInfo fiVanzatori = new FileInfo(Path.GetFullPath(firmaSaga.CaleFirmaSaga + "\\vanzator.dbf"));
                        if (fiVanzatori.LastWriteTime <= BaseLine.Properties.Settings.Default.LastSyncSaga)
                        {
                            updateVanzatori = false;
                        }

                        FileInfo fiConturi = new FileInfo(Path.GetFullPath(firmaSaga.CaleFirmaSaga + "\\conturi.dbf"));
                        if (fiConturi.LastWriteTime <= BaseLine.Properties.Settings.Default.LastSyncSaga)
                        {
                            updateConturi = false;
                        }

                        FileInfo fiCategorii = new FileInfo(Path.GetFullPath(firmaSaga.CaleFirmaSaga + "\\bug_categorii.dbf"));
                        if (fiCategorii.LastWriteTime <= BaseLine.Properties.Settings.Default.LastSyncSaga)
                        {
                            updateCategorii = false;
                        }
                    }
                    #endregion
                    // forceSync turns every flag back on, so a forced run syncs all tables
                    // whatever the file times say.
                    updateArticole |= forceSync;
                    updateArticoleGrupe |= forceSync;
                    updateClienti |= forceSync;
                    updateFurnizori |= forceSync;
                    updatePredari |= forceSync;
                    updateArticoleAnterioare |= forceSync;
                    updateVanzatori |= forceSync;
                    updateConturi |= forceSync;
                    updateCategorii |= forceSync;
                    updateGestiuni |= forceSync;

                    // The sync dialog opens only when something needs syncing or a full delete was
                    // asked for; if nothing qualifies, the result stays OK.
                    if (updateArticole || updateArticoleGrupe || updatePredari || updateClienti || updateGestiuni || updateVanzatori || updateConturi || updateCategorii || forceSync || deleteAllBeforeSync)
                    {
                        Form_SincronizareDate frmSync = new Form_SincronizareDate(deleteAllBeforeSync, updateArticole, updateArticoleGrupe, updatePredari, updateClienti, updateFurnizori,updateGestiuni, updateArticoleAnterioare, updateVanzatori, updateConturi, updateCategorii);
                        result = frmSync.ShowDialog(MainForm);
                        frmSync.Dispose();
                    }
                }
                else
                {
                    result = DialogResult.Cancel;
                }
            }
            #endregion

            return result;
        }
        #endregion

        #region Sincronizare date pentru workstation
        /// <summary>
        /// Sincronizeaza anumite tabele cu baza de date
        /// </summary>
        /// <returns>OK daca sincronizarea s-a realizat, Cancel daca a fost anulata sau a esuat</returns>
        internal static DialogResult SincronizeazaDateWorkStation(bool preiaDateInitiale)
        {
            // The workstation sync always uses the two-argument dialog with true first;
            // preiaDateInitiale is passed through to it.
            Form_SincronizareDate frmSync = new Form_SincronizareDate(true, preiaDateInitiale);
            DialogResult result = frmSync.ShowDialog(MainForm);
            frmSync.Dispose();
            return result;
        }

        #endregion

        #region Verificare actualizari program
        /// <summary>
        /// Afiseaza actualizari pentru program daca acestea exista
        /// </summary>
        public static void ShowUpdates(IWin32Window owner)
        {
            // Internet access is checked first; GetUpdates then returns either the update rows, an
            // empty table, or a one-row table with an "eroare" column, which is shown as an error.
            if (!Functions.IsConnectedToInternet())
            {
                Form_MessageBox.Show(owner, "Trebuie sa fiti conectat la internet pentru a utiliza aceasta functionalitate.", ESVGImage.Information);
                return;
            }
            DataTable dtUpdates = GetUpdates();
            if (dtUpdates.Rows.Count == 0)
            {
                Form_MessageBox.Show(owner, "Aveti instalata ultima versiune.", ESVGImage.OK);
            }
            else if (dtUpdates.Rows.Count == 1 && dtUpdates.Columns.Contains("eroare"))
            {
                Form_MessageBox.Show(owner, dtUpdates.Rows[0]["eroare"].ToString(), ESVGImage.Error);
            }
            else
            {
                Form_ProgramUpdates frmUpdates = new Form_ProgramUpdates(dtUpdates);
                frmUpdates.ShowDialog(owner);
                frmUpdates.Dispose();
            }
        }

        /// <summary>
        /// Returneaza actualizarile pentru program daca acestea exista
        /// </summary>
        public static DataTable GetUpdates()
        {

            DataSet ds = new DataSet();


            HttpWebRequest wb;
            try
            {
                // The base address comes from an environment variable, with a fixed default when
                // it is unset; a malformed address is reported as a one-row "eroare" table and not
                // thrown.
                wb = (HttpWebRequest)WebRequest.Create(new Uri((Environment.GetEnvironmentVariable("IXMEREN_CLOUD_SITE_URL") ?? "https://www.vendor.example/") + "GetLatestVersionPosLine.php"));
            }
            catch (Exception ex)
            {
                DataTable dtEroare = new DataTable();
                dtEroare.Columns.Add("eroare");
                dtEroare.Rows.Add(ex.Message);
                return dtEroare;
            }
            wb.Method = "POST";
            wb.AllowAutoRedirect = false;
            wb.ContentType = "application/x-www-form-urlencoded";
            wb.Credentials = CredentialCache.DefaultCredentials;

            StringBuilder postData = new StringBuilder();
            // The server is told which product is asking: "M" for BaseLine and "P" otherwise,
            // along with the trimmed current version.
            string prog = "P";
            if (Product == PRODUCT.BaseLine)
            {
                prog = "M";
            }
            postData.Append("program=" + HttpUtility.UrlEncode(prog));
            postData.Append("&versiuneCurenta=" + HttpUtility.UrlEncode(globalShare.VersiuneProgram.ToString().Trim()));
            // The form body is encoded in Windows-1252, and ContentLength is set from those bytes
            // before the request stream is opened, as HttpWebRequest requires.
            Encoding win1252 = Encoding.GetEncoding(1252);

            byte[] postBytes = win1252.GetBytes(postData.ToString());
            wb.ContentLength = postBytes.Length;
            wb.Timeout = 5000;

            Stream requestStream;
            try
            {
                requestStream = wb.GetRequestStream();
            }
            catch(Exception ex)
            {
                DataTable dtEroare = new DataTable();
                dtEroare.Columns.Add("eroare");
                dtEroare.Rows.Add(ex.Message);
                return dtEroare;
            }
            requestStream.Write(postBytes, 0, postBytes.Length);
            requestStream.Close();
            HttpWebResponse response;
            try
            {
                response = wb.GetResponse() as HttpWebResponse;

            }
            catch(Exception ex)
            {
                DataTable dtEroare = new DataTable();
                dtEroare.Columns.Add("eroare");
                dtEroare.Rows.Add(ex.Message);
                return dtEroare;
            }
       

            StreamReader sr = new StreamReader(response.GetResponseStream());
            string xmlResponse = sr.ReadToEnd();
            sr.Close();
            response.Close();
            wb = null;


            // The response is read as XML into a DataSet; parse errors become an "eroare" table,
            // and a document without tables gives an empty one, which ShowUpdates reports as up to
            // date.
            StringReader reader = new StringReader(xmlResponse);
            try
            {
                ds.ReadXml(reader);
            }
            catch (Exception ex)
            {
                DataTable dtEroare = new DataTable();
                dtEroare.Columns.Add("eroare");
                dtEroare.Rows.Add(ex.Message);
                return dtEroare;
            }
            reader.Close();
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            else
            {
                return new DataTable();
            }
        }

        #endregion

        #region Casa de marcat
        public static BaseCashRegister CasaMarcat
        {
            get
            {
                if (_casaMarcat == null)
                {
                    // Resolved once from the class name stored in ConfigGlobal.casa_marcat; with
                    // no match, a plain BaseCashRegister named "Fara casa de marcat" is used.
                    // Later configuration changes need the setter or a null reset.
                    _casaMarcat = BaseCashRegister.CashRegisters.Where(casaMarcat => casaMarcat.ClassName == ConfigGlobal.casa_marcat).DefaultIfEmpty(new BaseCashRegister() { Nume = "Fara casa de marcat" }).FirstOrDefault();
                }
                return _casaMarcat;
            }
            set
            {
                _casaMarcat = value;
            }
        }

        public static Classes.Cantare.ElectronicScale CantarElectronic
        {
            get
            {
                if (_cantarElectronic == null)
                {
                    // Same lazy lookup by scale code; the second null check returns a new scale
                    // object each time without caching it.
                    _cantarElectronic = BaseLine.Classes.Cantare.ElectronicScale.ElectronicScales.Where(cantarElectronic => cantarElectronic.CodCantar == ConfigGlobal.cantar_electronic).DefaultIfEmpty(new Classes.Cantare.ElectronicScale()).FirstOrDefault();
                }
                if(_cantarElectronic==null)
                {
                    return new Classes.Cantare.ElectronicScale();
                }
                return _cantarElectronic;
            }
        }
        #endregion

        #region Functii start
        /// <summary>
        /// Porneste aplicatia dupa apasarea butonului de admin
        /// </summary>
        public static void StartAdmin()
        {
            // Closes every MDI child of the main window and then shows its menu strip.
            foreach (System.Windows.Forms.Form f in MainForm.MdiChildren)
            {
                f.Close();
            }
            MainForm.MainMenuStrip.Visible = true;        
        }
        #endregion

        /// <summary>
        /// Log off user
        /// </summary>
        public static void LogOff(bool leaveCurrentScreen=true)
        {
            // Forwards to the authentication object set in the static constructor.
            userAutentication.LogOff(leaveCurrentScreen);
        }

        
        public static bool CheckServerConnection()
        {
            try
            {
                // Opens and closes two separate connection objects; with pooling on, the second
                // one may reuse the first physical connection.
                globalShare.GetDataConnectionServer().OpenConnection();
                globalShare.GetDataConnectionServer().CloseConnection();
                _isServerConnectionValid = true;
            }
            catch (Exception ex)
            {
                _serverConnectionError = ex.Message;
                _isServerConnectionValid = false;
                Form_MessageBox.Show(ex.Message, "Eroare la verificarea conexiunii cu serverul.", Form_MessageBox.MessageBoxButtons.OK, ESVGImage.Error);
            }
            return _isServerConnectionValid;
        }

        public static void EnsureServerConnection()
        {
            globalShare.CheckServerConnection();

            // The dialog keeps reopening while _isServerConnectionValid stays false, which this
            // loop itself never rechecks; Cancel exits the application and kills the process.
            while (!globalShare._isServerConnectionValid)
            {
                Form_Configurare frmConfig = new Form_Configurare();
                frmConfig.ShowDialog(globalShare.MainForm);
                if (frmConfig.DialogResult == DialogResult.Cancel)
                {
                    System.Windows.Forms.Application.Exit();
                    Process.GetCurrentProcess().Kill();
                    return;
                }
                frmConfig.Dispose();
            }
        }

        /// <summary>
        /// Paths that contain "/" are joined as URLs with a single slash, so "a/b/" and "c" give
        /// "a/b/c"; all other paths go through Path.Combine.
        /// </summary>
        public static string CombinePath(string path1, string path2)
        {
            if (path1.Contains("/"))
            {
                path1 = path1.TrimEnd(new char[] { '/' });
                return path1 + "/" + path2;
            }
            return Path.Combine(path1, path2);
        }

        /// <summary>
        /// Adds maximize and minimize buttons to the main window's title bar; any failure is
        /// ignored, so the window still works without them.
        /// </summary>
        public static void ConfigureMButtons()
        {
            try
            {
                TheCodeKing.ActiveButtons.Controls.IActiveMenu activeMenu = TheCodeKing.ActiveButtons.Controls.ActiveMenu.GetInstance(MainForm);
                TheCodeKing.ActiveButtons.Controls.TitleBarButton buttonMaximize = new TheCodeKing.ActiveButtons.Controls.TitleBarButton();
                buttonMaximize.Image = BaseLine.Properties.Resources.max;
                buttonMaximize.Click += buttonMaximize_Click;
                activeMenu.Items.Add(buttonMaximize);
                TheCodeKing.ActiveButtons.Controls.TitleBarButton buttonMinimize = new TheCodeKing.ActiveButtons.Controls.TitleBarButton();
                buttonMinimize.Image = BaseLine.Properties.Resources.min;
                buttonMinimize.Click += buttonMinimize_Click;
                activeMenu.Items.Add(buttonMinimize);

            }
            catch
            {

            }
        }
        /// <summary>
        /// Toggles between maximized and normal, so the same button restores the window.
        /// </summary>
        static void buttonMaximize_Click(object sender, EventArgs e)
        {
            if (globalShare.MainForm.WindowState == System.Windows.Forms.FormWindowState.Maximized)
            {
                globalShare.MainForm.WindowState = System.Windows.Forms.FormWindowState.Normal;
            }
            else
            {
                globalShare.MainForm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            }
        }

        static void buttonMinimize_Click(object sender, EventArgs e)
        {
            globalShare.MainForm.WindowState = System.Windows.Forms.FormWindowState.Minimized;
        }

        /// <summary>
        /// Escapes text for a DataView RowFilter LIKE pattern and doubles single quotes; for
        /// example " a*b% " becomes "a[*]b[%]" after the final trim.
        /// </summary>
        public static string GetFormatedFilter(string filterToFormat)
        {
            return filterToFormat.Replace("]", "[]]").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]").Replace("'","''").Trim();
        }

        public static DataTable GetPrinters()
        {
            DataTable formatPrinter = new DataTable("imprimante");

            formatPrinter.Columns.Add("nume");

            String[] printers = PrinterSettings.InstalledPrinters.Cast<String>().ToArray();
            // The empty first row lets a combo box bound to this table offer "no printer".
            formatPrinter.Rows.Add("");
            foreach (String printer in printers)
            {
                formatPrinter.Rows.Add(printer);
            }
            return formatPrinter;
        }

        /// <summary>
        /// Each installed printer name as a string, read again on every access;
        /// GetRapoarteComandaFerma uses it to check configured printers.
        /// </summary>
        public static List<string> InstalledPrinters
        {
            get
            {
                List<string> availablePrinters = new List<string>();
                {
                    foreach (object printer in PrinterSettings.InstalledPrinters)
                    {
                        availablePrinters.Add(printer.ToString());
                    }
                }
                return availablePrinters;
            }
        }

        #region Check Crystal Report Runtime
        private static bool IsVCRedist2015Installed()
        {
            // When the key exists but the value does not, GetValue returns the "0" default; when
            // the key is missing it returns null. Both count as not installed, and only "1" counts
            // as installed.
            object flag = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\DevDiv\vc\Servicing\14.0\RuntimeMinimum\", "Install", "0");
            if (flag == null || flag == DBNull.Value)
            {
                return false;
            }
            if (flag.ToString() == "1")
            {
                return true;
            }
            return false;
        }

        private static bool IsCrystalReportsInstalled()
        {
            try
            {
                // Loads the runtime by strong name and compares the product version with its dots
                // removed; for example 13.0.30.3805 becomes 130303805. A load failure or a parse
                // failure counts as not installed.
                var v = Assembly.Load("CrystalDecisions.CrystalReports.Engine, Version=13.0.4000.0, Culture=neutral,PublicKeyToken=692fbea5521e1304");
                string currentVersion = FileVersionInfo.GetVersionInfo(v.Location).ProductVersion.Replace(".", "");
                if (int.Parse(currentVersion) >= int.Parse(crMinimumVersion2019.Replace(".", "")))
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }

        public static void PreloadCrystalReportsDll()
        {
            if (_crystalReportsDllLoaded)
            {
                return;
            }
            try
            {
                // Desenam raportul fara note pentru incarcarea DLL-urilor - Crystal Reports
                Report_Blank report = new Report_Blank();
                // Creating and disposing a blank report pulls the Crystal assemblies into the
                // process ahead of time; any failure leaves the flag false, so a later call tries
                // again.
                report.Dispose();
                _crystalReportsDllLoaded = true;
                GC.Collect();
            }
            catch (Exception)
            {
            }
            
        }
        /// <summary>
        /// Flow: ask the user, make sure the VC++ 2015 runtime is present, download the MSI, remove
        /// older runtimes, then run the installer and wait for it.
        /// </summary>
        public static void CheckCrystalReports()
        {
            if (IsCrystalReportsInstalled())
            {
                return;
            }
            DialogResult dr = Form_MessageBox.Show(ProductName + " are nevoie de Crystal Reports pentru a putea functiona corect." + Environment.NewLine +
                "Doriti sa descarcati si sa instalati acum Crystal Reports?", ProductName, Form_MessageBox.MessageBoxButtons.YesNo, ESVGImage.Question);
            if (dr != DialogResult.Yes)
            {
                return;
            }
            if (!CheckVCRedist())
            { 
                return;
            }

            string linkDownload = "https://www.vendor.example/programe/CRRuntime_32bit_13_0_30.msi";
            Form_Download frm_Download = new Form_Download(linkDownload);
            dr = frm_Download.ShowDialog();
            frm_Download.Dispose();
            string numeMsi = "CRRuntime_32bit_13_0_30.msi";
            
            if (dr != DialogResult.Cancel)
            {
                try
                {
                    // Older runtimes are removed before the new MSI runs; any error in this step
                    // is ignored.
                    UninstallOldCrystalReports();
                    Process installCr = Process.Start(globalShare.GetDownloadDirectory() + "\\" + numeMsi);
                    installCr.WaitForExit();
                }
                catch
                {
                }
            }
        }

        public static void UninstallOldCrystalReports()
        {
            // Old version - 8.5
            try
            {
                // Runs msiexec with /x on a fixed product code in passive mode and waits; if the
                // product is not installed, msiexec reports that itself and the step moves on.
                Process unInstallCrOld = Process.Start("msiexec.exe", "/x {FA2DBC64-D232-4999-87AF-D2A75780024D} /passive");
                unInstallCrOld.WaitForExit();
            }
            catch
            {
            }

            // Old version - 13
            try
            {
                Process unInstallCrOld = Process.Start("msiexec.exe", "/x {96AB3A2A-49AC-47AF-A4A5-3A2F3162E55B} /passive");
                unInstallCrOld.WaitForExit();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true at once when the runtime is present; otherwise it offers a download, runs
        /// the installer, and checks the registry again so that the result reflects the state after
        /// installation.
        /// </summary>
        public static bool CheckVCRedist()
        {
            // Check Microsoft Visual C++ 2015
            if(IsVCRedist2015Installed())
            {
                return true;
            }
            DialogResult dr = Form_MessageBox.Show(ProductName + " are nevoie de Microsoft Visual C++ 2015 Runtime pentru a putea functiona corect." + Environment.NewLine +
                "Doriti sa descarcati si sa instalati acum Microsoft Visual C++ 2015 Runtime?", ProductName, Form_MessageBox.MessageBoxButtons.YesNo, ESVGImage.Question);
            if (dr == DialogResult.No)
            {
                return false;
            }

            string linkDownload = "https://www.vendor.example/programe/vc_redist_x86_2015.exe";
            Form_Download frm_Download = new Form_Download(linkDownload);
            dr = frm_Download.ShowDialog();
            frm_Download.Dispose();
            if (dr == DialogResult.Cancel)
            {
                return false;
            }
            try
            {
                Process setup = Process.Start(globalShare.GetDownloadDirectory() + "\\vc_redist_x86_2015.exe");
                setup.WaitForExit();
            }
            catch (Exception)
            {
            }
            if(IsVCRedist2015Installed())
            {
                return true;
            }
            return false;
        }
        #endregion

        #region Rapoarte setari

        private static Dictionary<ReportType, CustomReport> _rapoarteSetari = null;
        public static Dictionary<ReportType, CustomReport> RapoarteSetari
        {
            get
            {
                try
                {
                    // Rebuilt when null or empty. FacturaValidare gets its own CustomReportFactura
                    // instance, so its settings are separate from Factura's.
                    if (_rapoarteSetari == null || _rapoarteSetari.Count == 0)
                    {
                        _rapoarteSetari = new Dictionary<ReportType, CustomReport>();
                        _rapoarteSetari.Add( ReportType.ComandaFerma, new CustomReportComandaFerma());
                        _rapoarteSetari.Add(ReportType.NotaPlata, new CustomReportNota());
                        _rapoarteSetari.Add(ReportType.Factura, new CustomReportFactura());
                        _rapoarteSetari.Add(ReportType.FacturaValidare, new CustomReportFactura());
                        _rapoarteSetari.Add(ReportType.Eticheta, new CustomReportEticheta());
                    }
                }
                catch(Exception ex)
                {
                    Form_MessageBox.Show(ex.Message);
                }
                return _rapoarteSetari;
            }
            set
            {
                _rapoarteSetari = value;
            }
        }

        #endregion

        public static DataTable CitesteDetaliiMeniu(string idMeniu)
        {
            DataTable dtReCalculat = new DataTable(); ;
            // An empty menu id returns an empty table with no columns.
            if (idMeniu == string.Empty)
            {
                return dtReCalculat;
            }

            
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            cmd.Connection.OpenConnection();
            // The LEFT JOIN keeps menu lines whose article no longer exists, and coalesce fills
            // the article fields with empty strings or zeros.
            cmd.CommandText = @"select md.id, md.id_meniu, md.cod_articol, md.cod_gestiune, md.cantitate, md.denumire_articol, md.denumire_articol as denumire, md.denumire_gestiune, coalesce(a.tip,'') as cod_tip, coalesce(a.den_tip,'') as denumire_tip, coalesce(a.cont_ven,'') as cont_ven, coalesce(a.cont_che,'') as cont_che, coalesce(a.um,'') as um, coalesce(a.tva,0) as tva, coalesce(a.pret,0) as pret, coalesce(a.pret_tva,0) as pret_tva from meniuri_detalii md LEFT JOIN articole a ON a.cod=md.cod_articol WHERE md.id_meniu=@id_meniu";
            cmd.Parameters.Add("@id_meniu", FbDbType.Integer).Value = idMeniu;
            dtReCalculat.Load(cmd.ExecuteReader());
            cmd.Connection.CloseConnection();

            return dtReCalculat;
        }

       

        /// <summary>
        /// Returneaza datele pentru raportul Detalii incasari
        /// </summary>
        /// <param name="data_inceput">Data inceput</param>
        /// <param name="data_sfarsit">Data sfarsit</param>
        /// <param name="cod_ospatar">Cod Ospatar</param>
        /// <param name="nume">Nume Ospatar</param>
        /// <param name="cod_masa">Cod masa (id comanda)</param>
        public static DataTable CitesteIncasari(DateTime data_inceput, DateTime data_sfarsit, string cod_ospatar, string nume, string cod_masa)
        {
            string locatie = "";
            if (globalShare.ProductName == "PubLine")
            {
                // Both location literals are 20 characters long ("hotel" and "restaurant" padded
                // with spaces), so the UNION branches give that column the same length; other
                // products use an empty location.
                locatie = "restaurant          ";//fb bug
            }
            string numeOspatarSters = Product == PRODUCT.PubLine ? "Ospatar sters" : "Casier sters";
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            // Three branches: hotel payments in the period; restaurant payments whose order date
            // is also in the period; and payments in the period for orders outside it, grouped by
            // the order's date so they show up separately.
            cmd.CommandText = "select 'hotel               ' as locatie, null as data_document, ri.COD_OSPATAR, coalesce(o.NUME,'"+numeOspatarSters+ "') as nume, ri.MOD_PLATA, sum(ri.valoare) as incasari from REZERVARI_INCASARI ri left join ospatari o on o.COD=ri.COD_OSPATAR where " + (cod_ospatar == "-1" ? "" : "ri.COD_OSPATAR=@cod_ospatar and") + " ri.DATA between @data_i and @data_sf group by ri.COD_OSPATAR,o.NUME,ri.MOD_PLATA" +
                            " UNION " +
                            " select '" + locatie + "' as locatie, null as data_document, ci.COD_OSPATAR, coalesce(o.NUME,'" + numeOspatarSters + "') as nume, ci.MOD_PLATA, sum(ci.valoare) as incasari from COMENZI_INCASARI ci left join ospatari o on o.COD=ci.COD_OSPATAR left join comenzi c on c.ID = ci.ID_COMANDA where " + (cod_masa != string.Empty ? " c.cod_masa=@cod_masa and " : "")
                            + (cod_ospatar == "-1" ? "" : "ci.COD_OSPATAR=@cod_ospatar and") + " ci.DATA between @data_i and @data_sf and c.DATA_COMANDA between @data_i and @data_sf group by ci.COD_OSPATAR,o.NUME,ci.MOD_PLATA" +
                            " UNION " +
                            " select '" + locatie + "' as locatie, cast(c.data_comanda as date) as data_document, ci.COD_OSPATAR, coalesce(o.NUME,'" + numeOspatarSters + "') as nume, ci.MOD_PLATA, sum(ci.valoare) as incasari from COMENZI_INCASARI ci left join ospatari o on o.COD=ci.COD_OSPATAR left join comenzi c on c.ID = ci.ID_COMANDA where " + (cod_masa != string.Empty ? " c.cod_masa=@cod_masa and " : "")
                            + (cod_ospatar == "-1" ? "" : "ci.COD_OSPATAR=@cod_ospatar and") + " ci.DATA between @data_i and @data_sf and c.DATA_COMANDA NOT between @data_i and @data_sf group by cast(c.data_comanda as date),ci.COD_OSPATAR,o.NUME,ci.MOD_PLATA";

            string totalOspatar = Product == PRODUCT.PubLine ? "Total ospatari" : "Total casieri";
            // A code of "-1" means all waiters; the same three branches are then repeated per
            // payment method with code -1 and the totals label, which adds total rows.
            if (cod_ospatar == "-1")
            {
                cmd.CommandText += " UNION select 'hotel' as locatie, null as data_document, -1 as cod_ospatar, '" + totalOspatar + "' as nume, ri.MOD_PLATA, sum(ri.valoare) as incasari from REZERVARI_INCASARI ri left join ospatari o on o.COD=ri.COD_OSPATAR where  ri.DATA between @data_i and @data_sf group by ri.MOD_PLATA" +
                            " UNION " +
                            " select '" + locatie.Trim() + "' as locatie, null as data_document, -1 as cod_ospatar, '" + totalOspatar + "' as nume, ci.MOD_PLATA," +
                            "sum(ci.valoare) as incasari from COMENZI_INCASARI ci left join ospatari o on o.COD=ci.COD_OSPATAR left join comenzi c on c.ID = ci.ID_COMANDA where " +
                            " ci.DATA between @data_i and @data_sf and c.DATA_COMANDA between @data_i and @data_sf group by ci.MOD_PLATA" +
                            " UNION " +
                            " select '" + locatie.Trim() + "' as locatie, cast(c.data_comanda as date) as data_document, -1 as cod_ospatar, '" + totalOspatar + "' as nume, ci.MOD_PLATA," +
                            "sum(ci.valoare) as incasari from COMENZI_INCASARI ci left join ospatari o on o.COD=ci.COD_OSPATAR left join comenzi c on c.ID = ci.ID_COMANDA where " +
                            " ci.DATA between @data_i and @data_sf and c.DATA_COMANDA NOT between @data_i and @data_sf group by cast(c.data_comanda as date),ci.MOD_PLATA";
            }
            cmd.Parameters.Add("@data_i", FbDbType.TimeStamp).Value = data_inceput;
            cmd.Parameters.Add("@data_sf", FbDbType.TimeStamp).Value = data_sfarsit;
            // Parameters are added only for the filters that were put into the SQL, so the
            // parameter list matches the placeholders used.
            if (cod_ospatar != "-1")
            {
                cmd.Parameters.Add("@cod_ospatar", FbDbType.VarChar).Value = cod_ospatar;
            }
            if (cod_masa != string.Empty)
            {
                cmd.Parameters.Add("@cod_masa", FbDbType.VarChar).Value = cod_masa;
            }
            DataTable dt = new DataTable("incasari");
            cmd.Connection.OpenConnection();
            dt.Load(cmd.ExecuteReader());
            cmd.Connection.CloseConnection();

            // An empty result gets one zero row labeled "Incasari", so reports still show the
            // waiter and location.
            if (dt.Rows.Count == 0)
            {
                if (Properties.Settings.Default.EnableHotelModule)
                {
                    dt.Rows.Add("hotel+restaurant", null, cod_ospatar, nume, "Incasari", "0");
                }
                else
                {
                    dt.Rows.Add(locatie.Trim(), null, cod_ospatar, nume, "Incasari", "0");
                }
            }
            return dt;
        }

        public static decimal CitesteTotalBonuriDeschise(DateTime data_inceput, DateTime data_sfarsit, string cod_ospatar = null)
        {
            FbCommand cmd = globalShare.GetDataConnectionServer().CreateCommand();
            cmd.CommandText = "SELECT coalesce(sum(total),0) as total FROM comenzi WHERE stare_comanda='D' AND data_comanda between @data_i and @data_sf";
            cmd.Parameters.Add("@data_i", FbDbType.TimeStamp).Value = data_inceput;
            cmd.Parameters.Add("@data_sf", FbDbType.TimeStamp).Value = data_sfarsit;
            // Only open orders (state 'D') in the range are summed. A null code, "-1" or "0001"
            // leaves out the waiter filter, and coalesce makes an empty range return 0.
            if (cod_ospatar != null && cod_ospatar != "0001" && cod_ospatar != "-1")
            {
                cmd.CommandText += " AND cod_ospatar=@cod_ospatar";
                cmd.Parameters.Add("@cod_ospatar", FbDbType.VarChar).Value = cod_ospatar;
            }
            cmd.Connection.OpenConnection();
            object totalBonuri = cmd.ExecuteScalar();
            cmd.Connection.CloseConnection();
            if (totalBonuri != null)
            {
                return Convert.ToDecimal(totalBonuri);
            }
            else
            {
                return 0;
            }
        }

        public static DataTable CitesteTotalBacsis(DateTime data_inceput, DateTime data_sfarsit, string cod_ospatar = null)
        {
            FbCommand cmd = globalShare.GetDataConnectionServer().CreateCommand();
            // Sums order lines named 'BACSIS' on orders in state 'I'; the LEFT JOIN keeps orders
            // without such a line, with a total of 0.
            cmd.CommandText = @"SELECT c.COD_OSPATAR,coalesce(sum(cd.total), 0) as total
                                        FROM comenzi c
                                        LEFT JOIN comenzi_detalii cd on cd.ID_COMANDA = c.ID and cd.DENUMIRE_ARTICOL = 'BACSIS'
                                        WHERE c.stare_comanda = 'I'
                                        AND c.data_comanda between @data_i and @data_sf";

            cmd.Parameters.Add("@data_i", FbDbType.TimeStamp).Value = data_inceput;
            cmd.Parameters.Add("@data_sf", FbDbType.TimeStamp).Value = data_sfarsit;
            if (cod_ospatar != null && cod_ospatar != "0001" && cod_ospatar != "-1")
            {
                cmd.CommandText += " AND c.cod_ospatar=@cod_ospatar";
                cmd.Parameters.Add("@cod_ospatar", FbDbType.VarChar).Value = cod_ospatar;
            }
            cmd.CommandText += " group by c.COD_OSPATAR";
            DataTable daBacsis = new DataTable();
            Functions.LoadUsingDataAdapter(daBacsis, cmd);

            // A "-1" row with the grand total is appended; for example, waiters with 10 and 15
            // give a -1 row with 25.
            decimal totalBacsis = daBacsis.AsEnumerable().Select(drBacsis => decimal.Parse(drBacsis["total"].ToString())).DefaultIfEmpty(0).Sum();

            daBacsis.Rows.Add("-1", totalBacsis);

            return daBacsis;

        }
        /// <summary>
        /// One column per public property of T, in descriptor order; a property whose type is
        /// Nullable&lt;T&gt; makes Columns.Add throw, because DataColumn does not accept nullable
        /// types.
        /// </summary>
        public static DataTable ToDataTable<T>(this IList<T> data)
        {
            PropertyDescriptorCollection props =
                TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new DataTable();
            for (int i = 0; i < props.Count; i++)
            {
                PropertyDescriptor prop = props[i];
                table.Columns.Add(prop.Name, prop.PropertyType);
            }
            object[] values = new object[props.Count];
            foreach (T item in data)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = props[i].GetValue(item);
                }
                table.Rows.Add(values);
            }
            return table;
        }

        public static void LoadArticole(this BaseCashRegister casaMarcat, DataTable dtArticole)
        {
            casaMarcat.Articole = new List<CashRegisters.Classes.Articol>();
            foreach(DataRow drArticol in dtArticole.Rows)
            {
                // Cancelled lines are skipped, so the register's list holds only active lines.
                if (Functions.ParseBoolObject(drArticol["anulat"]))
                {
                    continue;
                }
                CashRegisters.Classes.Articol art = new CashRegisters.Classes.Articol();
                art.Cod = drArticol["cod_articol"].ToString();
                art.Denumire = drArticol["denumire_articol"].ToString();
                art.UnitateMasura = drArticol["um"].ToString();
                // Numbers are parsed from their string form with the current culture, and tva must
                // be a whole number.
                art.TVA = int.Parse(drArticol["tva"].ToString());
                art.PretUnitar = decimal.Parse(drArticol["pret"].ToString());
                art.PretTVA = decimal.Parse(drArticol["pret_tva"].ToString());
                art.Cantitate = decimal.Parse(drArticol["cantitate"].ToString());
                art.Valoare = decimal.Parse(drArticol["valoare"].ToString());
                art.ValoareTVA = decimal.Parse(drArticol["valoare_tva"].ToString());
                art.Total = decimal.Parse(drArticol["total"].ToString());
                // Line breaks in the specifications become spaces, so the extra text fits on one
                // register line.
                art.InformatiiSuplimentare = drArticol["specificatii"].ToString().Replace('\n', ' ').Replace('\r', ' ').Trim();
                casaMarcat.Articole.Add(art);
            }
        }

        public static DataTable GetArticoleRezervareFactura(int idRezervare, int idGrup)
        {
            FbCommand cmd = new FbCommand("", GetDataConnectionServer());
            // Picks one reservation when idGrup is 0 and every reservation of the group otherwise.
            // For type 'T' rows the article comes from the tariff, then from the accommodation
            // config; for 'H' rows it comes from the config tax article.
            cmd.CommandText = @"SELECT crd.id,crd.ID_REZERVARE,crd.ID_REZERVARI_DETALII,crd.DATA_SOSIRE,crd.DATA_PLECARE,crd.NR_ADULTI,crd.NR_COPII,crd.TIP,crd.COD_TARIF,crd.DENUMIRE_TARIF,crd.UM,crd.CANTITATE,crd.tva,crd.pret,crd.pret_tva,crd.valoare,crd.valoare_tva,crd.total,(case crd.TIP when 'T' then coalesce(t.cod_articol,cc.cod_articol_tarif,'')
              when 'H' then coalesce(cc.cod_articol_taxa,'')
              else crd.cod_articol end) as cod_articol,(case crd.TIP when 'T' then coalesce(NULLIF(t.denumire_articol,''),NULLIF(cc.denumire_articol_tarif,''),crd.denumire_tarif)
              when 'H' then coalesce(NULLIF(cc.denumire_articol_taxa,''),crd.denumire_tarif)
              else crd.denumire_articol end) as denumire_articol,(case crd.TIP when 'T' then coalesce(NULLIF(t.denumire_tip,''),'Nedefinit')
              when 'H' then 'Nedefinit'
              else crd.denumire_tip end) as denumire_tip_articol,(case crd.TIP when 'T' then coalesce(t.cod_gestiune,'')
              when 'H' then ''
              else crd.cod_gestiune end) as cod_gestiune,(case crd.TIP when 'T' then coalesce(t.denumire_gestiune,'')
              when 'H' then ''
              else crd.denumire_gestiune end) as denumire_gestiune,ct.DENUMIRE as denumire_tip_camera,crd.cont_ven as cont_ven,cr.cod_camera FROM camere_rezervari_detalii crd JOIN CAMERE_REZERVARI cr on cr.ID=crd.ID_REZERVARE left join CAMERE c on c.COD=cr.COD_CAMERA left join CAMERE_TIPURI ct on ct.COD=c.COD_TIP left join tarife t on t.COD=crd.cod_tarif AND t.COD_TIP_CAMERA=c.COD_TIP left join config_cazare cc on 1=1"
                + (idGrup == 0 ? " WHERE cr.ID=" + idRezervare.ToString() : " WHERE cr.ID_GRUP=" + idGrup.ToString()) + " order by crd.id_rezervari_detalii,crd.id asc";
            DataTable dt = new DataTable();
            cmd.Connection.OpenConnection();
            dt.Load(cmd.ExecuteReader());
            cmd.Connection.CloseConnection();
            // Rows are grouped by stay dates, type, article, stock location, VAT, prices, account
            // and room, so identical charges of the same stay merge into one invoice line.
            var articoleRezervari = dt.AsEnumerable().
                GroupBy(articol => new
                {
                    DataSosire = Convert.ToDateTime(articol["data_sosire"]),
                    DataPlecare = Convert.ToDateTime(articol["data_plecare"]),
                    TipTarif = articol["tip"].ToString(),
                    CodArticol = articol["cod_articol"].ToString(),
                    DenumireArticol = articol["denumire_articol"].ToString(),
                    DenumireTipArticol = articol["denumire_tip_articol"].ToString(),
                    CodGestiune = articol["cod_gestiune"].ToString(),
                    DenumireGestiune = articol["denumire_gestiune"].ToString(),
                    Tva = articol.Field<int>("tva"),
                    Pret = articol.Field<decimal>("pret"),
                    PretTVA = articol.Field<decimal>("pret_tva"),
                    ContVen = articol["cont_ven"].ToString(),
                    Camera = articol["cod_camera"].ToString()
                })
                    .Select(groupResult => groupResult).ToList();

            Datasets.DS_Tables.facturi_detaliiDataTable facturaDetalii = new Datasets.DS_Tables.facturi_detaliiDataTable();

            foreach (var grp in articoleRezervari)
            {
                // Groups of type 'P' or 'S' produce no invoice line.
                if (grp.Key.TipTarif != "P" && grp.Key.TipTarif != "S")
                {
                    #region Continut tabel facturi_detalii
                    // For 'T' the quantity is 1 and the prices are summed over the rows, while
                    // other types sum the quantity and keep the key price. The id is the row count
                    // plus one, and idGrup fills id_comanda.
                    DataRow drFactura = facturaDetalii.Addfacturi_detaliiRow(
                    facturaDetalii.Rows.Count + 1, //id
                    idGrup, //id_comanda
                    grp.Key.CodArticol, //cod_articol
                    grp.Key.DenumireArticol, //denumire_articol
                    grp.Key.DenumireTipArticol, //denumire_tip_articol
                    grp.Key.CodGestiune, //cod_gestiune
                    grp.Key.DenumireGestiune, //denumire_gestiune
                    grp.Key.Tva,//tva
                    grp.FirstOrDefault()["um"].ToString(), //um
                    grp.Key.TipTarif[0] == 'T' ? 1:grp.Sum(p => decimal.Parse(p["cantitate"].ToString())), //cantitate
                    grp.Key.TipTarif[0] == 'T' ? grp.Sum(p => decimal.Parse(p["pret"].ToString())) : grp.Key.Pret, //pret
                    grp.Key.TipTarif[0] == 'T' ? grp.Sum(p => decimal.Parse(p["pret_tva"].ToString())) : grp.Key.PretTVA, //pret_tva
                     grp.Sum(p => decimal.Parse(p["valoare"].ToString())), //valoare
                    grp.Sum(p => decimal.Parse(p["valoare_tva"].ToString())),//valoare_tva
                    grp.Sum(p => decimal.Parse(p["total"].ToString())),//total
                    grp.Key.TipTarif[0] == 'T'? grp.Sum(p => (DateTime.Parse(p["data_plecare"].ToString()) - DateTime.Parse(p["data_sosire"].ToString())).Days).ToString():"",
                    grp.Key.ContVen // cont_ven
                );

                    if (grp.Key.TipTarif == "T")
                    {
                        List<string> textSuplimentar = new List<string>();
                        if(ConfigGlobal.include_nopti)
                        {
                            int noapte = 0;
                            // text_supl holds the summed nights of a 'T' line: a stay from the 1st
                            // to the 4th gives 3, so the text reads "3 nopti", and exactly 1 reads
                            // "1 noapte".
                            int.TryParse(drFactura["text_supl"].ToString(), out noapte);
                            if(noapte !=0)
                            {
                                if (noapte == 1)
                                {
                                    textSuplimentar.Add(noapte + " noapte");
                                }
                                else
                                {
                                    textSuplimentar.Add(noapte + " nopti");
                                }
                            }
                        }
                        // The extra lines are added in a fixed order (nights, stay period, room)
                        // and joined with line breaks, replacing the night count.
                        if(ConfigGlobal.include_perioada_cazare)
                        {
                            textSuplimentar.Add(grp.Key.DataSosire.ToString("dd.MM.yyyy") + " - " + grp.Key.DataPlecare.ToString("dd.MM.yyyy"));
                        }
                        if (ConfigGlobal.include_camera)
                        {
                            textSuplimentar.Add("Camera "+grp.Key.Camera);
                        }
                        drFactura["text_supl"] = String.Join(Environment.NewLine, textSuplimentar);
                    }
                    #endregion
                }
            }

            return facturaDetalii;
        }

        public static List<CustomReportComandaFerma> GetRapoarteComandaFerma(string nrComanda, int codMasa, string denumireMasa, string denumireOspatar, List<DataRow> articoleComanda, List<DataRow> gestiuniSetari)
        {
            List<Gestiuni> articoleComandaGrupateDupaGestiune;
            //grupare dupa imprimanta cu totul
            if (ConfigGlobal.mod_cumulare_comanda_ferma == ModCumulareComandaFerma.Imprimanta)
            {
                // Printer mode: each article's stock location is matched to its settings, the
                // printer falls back to the default kitchen printer when unset, and articles are
                // grouped by printer, each report listing the distinct location codes and names.
                articoleComandaGrupateDupaGestiune = articoleComanda.GroupJoin(gestiuniSetari,
                articolComanda => articolComanda["COD_GESTIUNE"].ToString().Trim(),
                gestiuneSetare => gestiuneSetare["COD_GESTIUNE"].ToString().Trim(),
                (articolComanda, joinGestiuniSetari) => new { articolComanda, joinGestiuniSetari })
                .SelectMany(a => a.joinGestiuniSetari.DefaultIfEmpty(),
                (a, gestiuneSetare) => new
                {
                    gi = a,
                    imprimanta = gestiuneSetare == null || gestiuneSetare["IMPRIMANTA"].IsNullOrEmpty() ? ConfigGlobal.ImprimantaImplicitaComandaFerma : gestiuneSetare["IMPRIMANTA"].ToString()
                })
                .GroupBy(a => a.imprimanta, a => a.gi.articolComanda)
                .Select(groupArticole => new Gestiuni
                    {
                        Imprimanta = groupArticole.Key,
                        CodGestiune = String.Join(",", groupArticole.Select(a => a["COD_GESTIUNE"].ToString()).Distinct()),
                        DenumireGestiune = String.Join(",", groupArticole.Select(a => a["DENUMIRE_GESTIUNE"].ToString()).Distinct()),
                        Articole = groupArticole.ToList()
                    })
                .ToList();
            }
            else //grupare dupa gestiune, cu posibilitate de a indica mai multe imprimante de tiparire
            {
                // Location mode: articles are grouped by location and then joined to its settings,
                // so a location with several settings rows yields one report per row, each for its
                // own printer.
                articoleComandaGrupateDupaGestiune = articoleComanda
                        .GroupBy(articolComanda => new { CodGestiune = articolComanda["COD_GESTIUNE"].ToString(), DenumireGestiune = articolComanda["DENUMIRE_GESTIUNE"].ToString().Trim() })
                        .GroupJoin(gestiuniSetari,
                        groupArticole => groupArticole.Key.CodGestiune.Trim(),
                        gestiuneSetare => gestiuneSetare["COD_GESTIUNE"].ToString().Trim(),
                        (groupArticole, joinGestiuniSetari) => new { groupArticole, joinGestiuniSetari })
                        .SelectMany(a => a.joinGestiuniSetari.DefaultIfEmpty(),
                        (a, gestiuneSetare) => new Gestiuni
                        {
                            Imprimanta = gestiuneSetare == null || gestiuneSetare["IMPRIMANTA"].IsNullOrEmpty() ? ConfigGlobal.ImprimantaImplicitaComandaFerma : gestiuneSetare["IMPRIMANTA"].ToString(),
                            CodGestiune = a.groupArticole.Key.CodGestiune,
                            DenumireGestiune = a.groupArticole.Key.DenumireGestiune,
                            Articole = a.groupArticole.ToList()
                        }
                    )
                    .ToList();
            }
            List<CustomReportComandaFerma> rapoarteComanda = new List<CustomReportComandaFerma>();
            switch (codMasa)
            {
                case -2: //comanda la domiciliu
                    break;
                case -1: //comanda la pachet
                    break;
                case 0: //comanda la sala
                    break;
            }
            //grupam articolele in functie de gestiune

            foreach (var grupGestiune in articoleComandaGrupateDupaGestiune)
            {
                // A group whose printer is "Fara tiparire" gets no report.
                if (grupGestiune.Imprimanta == "Fara tiparire")
                {
                    continue;
                }
                CustomReportComandaFerma report = new CustomReportComandaFerma();
                report.DtSetari = BaseLine.Classes.globalShare.RapoarteSetari[ReportType.ComandaFerma].DtSetari;
                report.Details = grupGestiune.Articole.ToList();
                report.Parameters["gestiune"] = grupGestiune.DenumireGestiune;
                report.Parameters["masa"] = denumireMasa;
                report.Parameters["ospatar"] = denumireOspatar;
                report.Parameters["denumireFirma"] = firmaSaga.Denumire;
                report.Parameters["codFiscal"] = firmaSaga.CodFiscal;
                report.Parameters["nr_comanda"] = nrComanda;
                // Printer fallback: the group's printer if it is installed, then the default
                // kitchen printer, then the Windows default.
                if (InstalledPrinters.Contains(grupGestiune.Imprimanta))
                {
                    report.PrintDocument.PrinterSettings.PrinterName = grupGestiune.Imprimanta;
                }
                else if (InstalledPrinters.Contains(ConfigGlobal.ImprimantaImplicitaComandaFerma))
                {
                    report.PrintDocument.PrinterSettings.PrinterName = ConfigGlobal.ImprimantaImplicitaComandaFerma;
                }
                else
                {
                    report.PrintDocument.PrinterSettings.PrinterName = DefaultPrinterName;
                }
                rapoarteComanda.Add(report);
            }
            return rapoarteComanda;
        }

        /// <summary>
        /// One printable group: the location codes and names, the target printer, and the order
        /// rows printed on it.
        /// </summary>
        public class Gestiuni
        {
            public string CodGestiune;
            public string DenumireGestiune;
            public string Imprimanta;
            public List<DataRow> Articole;
        }

        public static CustomReportNota GetRaportNotaPlata(string nrComanda,
                                                        int codMasa,
                                                        string denumireMasa,
                                                        string denumireOspatar,
                                                        List<DataRow> articoleNotaPlata,
                                                        DataRow drClient = null,
                                                        int idRezervare = 0,
                                                        int codCamera = 0)
        {
            List<DataRow> dataSource;
            // With cumulation on, lines with the same article, prices, account, location and order
            // merge: their quantities and values are summed, the earliest dates are kept, and each
            // merged row has a running ID starting at 0.
            if (ConfigGlobal.cumuleaza_articole_nota)
            {
                int contor = 0;
                dataSource = articoleNotaPlata.GroupBy(articol => new
                {
                    DENUMIRE_TIP = articol["DENUMIRE_TIP"].ToString(),
                    COD_ARTICOL = articol["COD_ARTICOL"].ToString(),
                    DENUMIRE_ARTICOL = articol["DENUMIRE_ARTICOL"].ToString(),
                    CONT_VEN = articol["CONT_VEN"].ToString(),
                    CONT_CHE = articol["CONT_CHE"].ToString(),
                    UM = articol["UM"].ToString(),
                    TVA = Convert.ToDecimal(articol["TVA"]),
                    PRET = Convert.ToDecimal(articol["PRET"]),
                    PRET_TVA = Convert.ToDecimal(articol["PRET_TVA"]),
                    COD_GESTIUNE = articol["COD_GESTIUNE"].ToString(),
                    DENUMIRE_GESTIUNE = articol["DENUMIRE_GESTIUNE"].ToString(),
                    ID_COMANDA = int.Parse(articol["ID_COMANDA"].ToString())
                })
                .Select(groupResult => new
                {
                    ID = contor++,
                    groupResult.Key.ID_COMANDA,
                    COD_GESTIUNE = groupResult.Key.COD_GESTIUNE,
                    DENUMIRE_GESTIUNE = groupResult.Key.DENUMIRE_GESTIUNE,
                    groupResult.Key.COD_ARTICOL,
                    groupResult.Key.DENUMIRE_ARTICOL,
                    groupResult.Key.DENUMIRE_TIP,
                    groupResult.Key.UM,
                    groupResult.Key.TVA,
                    CANTITATE = groupResult.Sum(a => Convert.ToDecimal(a["CANTITATE"])),
                    groupResult.Key.PRET,
                    groupResult.Key.PRET_TVA,
                    VALOARE = groupResult.Sum(a => Convert.ToDecimal(a["VALOARE"])),
                    VALOARE_TVA = groupResult.Sum(a => Convert.ToDecimal(a["VALOARE_TVA"])),
                    TOTAL = groupResult.Sum(a => Convert.ToDecimal(a["TOTAL"])),
                    groupResult.Key.CONT_VEN,
                    groupResult.Key.CONT_CHE,
                    DATA_ADAUGARE = groupResult.Min(p => Convert.ToDateTime(p["DATA_ADAUGARE"])),
                    DATA_COMANDA = Convert.ToInt32(1),
                    DATA_CHECKOUT = groupResult.Min(p => Convert.ToDateTime(p["DATA_COMANDA"] == DBNull.Value ? p["DATA_ADAUGARE"] : p["DATA_COMANDA"])),
                    DATA_SERVIRE = Convert.ToInt32(1),
                    DATA_FACTURARE = groupResult.Min(p => Convert.ToDateTime(p["DATA_SERVIRE"] == DBNull.Value ? DateTime.Now : p["DATA_SERVIRE"])),
                    COD_TARA = "",
                    Detalii = groupResult.Select(a => a).ToList()
                }).ToList().CopyToDataTable().Select().ToList();
            }
            else
            {
                dataSource = articoleNotaPlata;
            }
            switch (codMasa)
            {
                case -2: //comanda la domiciliu
                    break;
                case -1: //comanda la pachet
                    break;
                case 0: //comanda la sala
                    break;
            }

            string informatiiSuplimentare = string.Empty;
            // Client name, phone and address go into the extra text only for codMasa 0 and when a
            // client row is given.
            if (codMasa == 0 && drClient != null)
            {
                informatiiSuplimentare = drClient["denumire"].ToString().Trim() + Environment.NewLine + drClient["telefon"].ToString().Trim() + ", " + drClient["adresa"].ToString();
            }
            CustomReportNota report = new CustomReportNota();
            report.DtSetari = BaseLine.Classes.globalShare.RapoarteSetari[ReportType.NotaPlata].DtSetari;

            report.Details = dataSource;

            report.Parameters["ospatar"] = denumireOspatar;
            report.Parameters["masa"] = denumireMasa;
            report.Parameters["comanda"] = nrComanda;
            report.Parameters["denumireFirma"] = firmaSaga.Denumire;
            report.Parameters["codFiscal"] = firmaSaga.CodFiscal;
            report.Parameters["camera"] = codCamera;
            report.Parameters["informatiiSuplimentare"] = informatiiSuplimentare;
            // The room fields are shown only for notes tied to a reservation.
            if (idRezervare != 0)
            {
                report.FieldSettings["camera_text"].Supress = false;
                report.FieldSettings["camera_valoare"].Supress = false;
            }
            else
            {
                report.FieldSettings["camera_text"].Supress = true;
                report.FieldSettings["camera_valoare"].Supress = true;
            }
            report.PrintDocument.PrinterSettings.PrinterName = ConfigGlobal.ImprimantaImplicitaNotaPlata;
            return report;
        }
        public static void ChangeTriggerState(string triggerName, bool active)
        {
            FbCommand cmd = globalShare.GetDataConnectionServer().CreateCommand();
            // The trigger name goes into the DDL as given. With true the space before ACTIVE gives
            // two spaces, which Firebird accepts.
            cmd.CommandText = "ALTER TRIGGER " + triggerName + " " + (active ? " ACTIVE" : "INACTIVE");
            cmd.Connection.OpenConnection();
            cmd.ExecuteNonQuery();
            cmd.Connection.CloseConnection();
        }
        /// <summary>
        /// The ALTER_TRIGGERS procedure changes all triggers at once; errors are shown through
        /// MainForm and make the call return false.
        /// </summary>
        public static bool ChangeAllTriggersState(bool activateAll)
        {
            FbCommand cmd = globalShare.GetDataConnectionServer().CreateCommand();

            try
            {
                cmd.CommandText = "ALTER_TRIGGERS";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@newstate", FbDbType.VarChar).Value = (activateAll ? "ACTIVE" : "INACTIVE");
                cmd.Connection.OpenConnection();
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                MainForm.Invoke(new Action(delegate { Form_MessageBox.Show(ex.Message, "Eroare la " + (activateAll ? "activarea" : "dezactivarea") + " trigger-ilor.", Form_MessageBox.MessageBoxButtons.OK, ESVGImage.Information); }));
                return false;
            }
            finally
            {
                cmd.Connection.CloseConnection();
            }
        }
        /// <summary>
        /// Moves each channel toward 255 by the given factor: (100, 50, 0) at 0.5 gives (177, 152,
        /// 127) after truncation, and alpha is kept.
        /// </summary>
        public static Color GetLighterColor(Color color, float correctionFactor = 0.5f)
        {
            float red = (float)(255 - color.R) * correctionFactor + color.R;
            float green = (float)(255 - color.G) * correctionFactor + color.G;
            float blue = (float)(255 - color.B) * correctionFactor + color.B;

            return Color.FromArgb(color.A, (int)red, (int)green, (int)blue);
        }
        /// <summary>
        /// Weighted luminance divided by 256, so white gives about 0.996 and black gives 0.
        /// </summary>
        public static float GetBrightnessEx(this Color c)
        {
            return (c.R * 0.299f + c.G * 0.587f + c.B * 0.114f) / 256;
        }
        /// <summary>
        /// "#RRGGBB" goes through ColorTranslator. Any other "#" string is read as #AARRGGBB, so
        /// "#80FF0000" is red at alpha 128, and other text is taken as a color name.
        /// </summary>
        public static Color ColorFromDatabaseFormat(string strColor)
        {
            if (strColor.StartsWith("#"))
            {
                if (strColor.Length == 7)
                {
                    return ColorTranslator.FromHtml(strColor);
                }
                else
                {
                    return Color.FromArgb(
                        int.Parse(strColor.Substring(1, 2), NumberStyles.HexNumber),
                        int.Parse(strColor.Substring(3, 2), NumberStyles.HexNumber),
                        int.Parse(strColor.Substring(5, 2), NumberStyles.HexNumber),
                        int.Parse(strColor.Substring(7, 2), NumberStyles.HexNumber)
                        );
                }
            }
            else
            {
                return Color.FromName(strColor);
            }
        }
        public static Color GetColorFromDataBase(string strColor, Color defaultColor)
        {
            try
            {
                System.Drawing.Color col = ColorFromDatabaseFormat(strColor);
                // A result whose RGB is all zero is treated as missing, so black and any unknown
                // name (which FromName returns with zero channels) give the default.
                if (col.R == 0 && col.G == 0 && col.B == 0)
                {
                    return defaultColor;
                }
                return col;
            }
            catch
            {
                return defaultColor;
            }
        }
        public static string ColorToDatabaseFormat(this Color c)
        {
            if (c.IsKnownColor)
            {
                return c.Name;
            }
            else
            {
                // Unnamed colors are written as lowercase ARGB hex: (255, 3, 115, 161) gives
                // "#ff0373a1", which ColorFromDatabaseFormat reads back through its eight-digit
                // branch.
                return "#" + c.ToArgb().ToString("x");
            }
        }
        /// <summary>
        /// Backgrounds at 0.55 brightness or above get black text, darker ones white.
        /// </summary>
        public static Color GetVisibleForeColor(Color backGroundColor)
        {
            if (backGroundColor.GetBrightnessEx() >= 0.55)
            {
                return Color.Black;
            }
            else
            {
                return Color.White;
            }
        }
        public static Color GetVisibleNuance(Color backGroundColor, Color baseColor)
        {
            float differenceBrightness = backGroundColor.GetBrightnessEx() - baseColor.GetBrightnessEx();
            // Darkens the base color to 80% per step until its brightness differs from the
            // background by at least 0.5 or it reaches black; a white base on a white background
            // ends after several steps at a mid gray.
            while (Math.Abs(differenceBrightness) < 0.5f && (baseColor.R > 0 || baseColor.G > 0 || baseColor.B > 0))
            {
                baseColor = Color.FromArgb(baseColor.A, (int)(baseColor.R * 0.8), (int)(baseColor.G * 0.8), (int)(baseColor.B * 0.8));
                differenceBrightness = backGroundColor.GetBrightnessEx() - baseColor.GetBrightnessEx();
            }
            return baseColor;
        }

        /// <summary>
        /// Background colors paired with a readable text color for each.
        /// </summary>
        public static List<DistinctColor> DistinctColors = new List<DistinctColor>()
        {
            new DistinctColor(Color.FromArgb(121, 218, 242), Color.Black),
            new DistinctColor(Color.FromArgb(166, 108, 41), Color.White),
            new DistinctColor(Color.FromArgb(255, 34, 0), Color.White),
            new DistinctColor(Color.FromArgb(0, 0, 217), Color.White),
            new DistinctColor(Color.FromArgb(242, 182, 182), Color.Black),
            new DistinctColor(Color.FromArgb(242, 121, 137), Color.White),
            new DistinctColor(Color.FromArgb(38, 69, 153), Color.White),
            new DistinctColor(Color.FromArgb(255, 170, 0), Color.Black),
            new DistinctColor(Color.FromArgb(0, 0, 204), Color.White),
            new DistinctColor(Color.FromArgb(191, 169, 143), Color.Black),
            new DistinctColor(Color.FromArgb(123, 217, 108), Color.Black),
            new DistinctColor(Color.FromArgb(140, 35, 77), Color.White),
            new DistinctColor(Color.FromArgb(0, 102, 255), Color.White),
            new DistinctColor(Color.FromArgb(0, 0, 191), Color.White),
            new DistinctColor(Color.FromArgb(176, 134, 179), Color.White),
            new DistinctColor(Color.FromArgb(153, 97, 77), Color.White),
            new DistinctColor(Color.FromArgb(32, 96, 128), Color.White),
            new DistinctColor(Color.FromArgb(238, 0, 255), Color.White),
            new DistinctColor(Color.FromArgb(166, 0, 133), Color.White),
            new DistinctColor(Color.FromArgb(102, 77, 90), Color.White),
            new DistinctColor(Color.FromArgb(115, 103, 57), Color.White),
            new DistinctColor(Color.FromArgb(76, 19, 27), Color.White),
            new DistinctColor(Color.FromArgb(255, 0, 68), Color.White),
            new DistinctColor(Color.FromArgb(61, 0, 115), Color.White),
            new DistinctColor(Color.FromArgb(57, 73, 77), Color.White),
            new DistinctColor(Color.FromArgb(51, 102, 85), Color.White),
            new DistinctColor(Color.FromArgb(16, 41, 64), Color.White),
            new DistinctColor(Color.FromArgb(242, 0, 129), Color.White),
            new DistinctColor(Color.FromArgb(24, 89, 0), Color.White),
            new DistinctColor(Color.FromArgb(255, 162, 128), Color.Black),
            new DistinctColor(Color.FromArgb(57, 149, 230), Color.White),
            new DistinctColor(Color.FromArgb(64, 16, 61), Color.White),
            new DistinctColor(Color.FromArgb(32, 242, 0), Color.Black),
            new DistinctColor(Color.FromArgb(14, 0, 51), Color.White),
            new DistinctColor(Color.FromArgb(196, 128, 255), Color.White),
            new DistinctColor(Color.FromArgb(191, 67, 48), Color.White),
            new DistinctColor(Color.FromArgb(13, 51, 33), Color.White),
            new DistinctColor(Color.FromArgb(0, 0, 242), Color.White),
            new DistinctColor(Color.FromArgb(255, 128, 213), Color.Black),
            new DistinctColor(Color.FromArgb(45, 179, 152), Color.White),
            new DistinctColor(Color.FromArgb(51, 33, 13), Color.White),
            new DistinctColor(Color.FromArgb(217, 202, 0), Color.Black),
        };
        /// <summary>
        /// Sets the shared default looks that ControlLibrary2015 controls use: buttons, check
        /// boxes, grids and menu icons all take the same blue, gray borders and a selection color
        /// made from SteelBlue.
        /// </summary>
        public static void SetSkin()
        {
            Color selectorColor = Functions.ChangeColorBrightness(Color.SteelBlue, 0.5f);
            Color hoverColor = Color.FromArgb(unchecked((int)(0xFFF5F5F5)));

            Form_MessageBox.DefaultSvgFillColor = Color.FromArgb(unchecked((int)(0xFF0373A1)));
            #region Setari default button
            DESIGN.DEFAULT_VALUES.DefaultButtonLook.ForeColor = Color.Black;
            DESIGN.DEFAULT_VALUES.DefaultButtonLook.SVGImage.FillColor = Color.FromArgb(unchecked((int)(0xFF0373A1)));
            DESIGN.DEFAULT_VALUES.DefaultButtonLook.Font = new Font("Arial", 9f, FontStyle.Regular);

            DESIGN.DEFAULT_VALUES.DefaultButtonLook.LookAndFeel.DrawBorder = ControlLibrary2015.Buttons.EDrawBorder.Always;
            DESIGN.DEFAULT_VALUES.DefaultButtonLook.LookAndFeel.BorderColor = Color.Gray;
            DESIGN.DEFAULT_VALUES.DefaultButtonLook.LookAndFeel.ButtonColor = Color.Gainsboro;
            DESIGN.DEFAULT_VALUES.DefaultButtonLook.LookAndFeel.HoverColor = Color.LightGray;

            DESIGN.DEFAULT_VALUES.DefaultButtonLook.TextCustom.ForeColor = Color.Black;
            #endregion

            #region Setari default CheckBox
            DESIGN.DEFAULT_VALUES.DefaultCheckBoxLook.ForeColor = Color.Black;
            DESIGN.DEFAULT_VALUES.DefaultCheckBoxLook.Font = new Font("Arial", 9f, FontStyle.Regular);

            DESIGN.DEFAULT_VALUES.DefaultCheckBoxLook.LookAndFeel.HoverColor = Color.LightGray;
            DESIGN.DEFAULT_VALUES.DefaultCheckBoxLook.LookAndFeel.ButtonColor = Color.Gainsboro;
            DESIGN.DEFAULT_VALUES.DefaultCheckBoxLook.LookAndFeel.CheckColor = Color.FromArgb(unchecked((int)(0xFF0373A1)));
            DESIGN.DEFAULT_VALUES.DefaultCheckBoxLook.LookAndFeel.ForeColorWhenChecked = Color.White;
            DESIGN.DEFAULT_VALUES.DefaultCheckBoxLook.LookAndFeel.BorderColor = Color.Gray;
            DESIGN.DEFAULT_VALUES.DefaultCheckBoxLook.LookAndFeel.DrawBorder = ControlLibrary2015.Buttons.EDrawBorder.Always;

            DESIGN.DEFAULT_VALUES.DefaultCheckBoxLook.TextCustom.ForeColor = Color.Black;
            #endregion

            #region Setari default DataGridView
            DESIGN.DEFAULT_VALUES.DefaultDataGridViewLook.LookAndFeel.CurrentCellColor = selectorColor;
            DESIGN.DEFAULT_VALUES.DefaultDataGridViewLook.LookAndFeel.CurrentRowColor = selectorColor;
            DESIGN.DEFAULT_VALUES.DefaultDataGridViewLook.LookAndFeel.HoverEffect.HoverColor = hoverColor;
            DESIGN.DEFAULT_VALUES.DefaultDataGridViewLook.LookAndFeel.DrawColor = Color.White;
            DESIGN.DEFAULT_VALUES.DefaultDataGridViewLook.BackgroundColor = Color.White;
            #endregion

            #region Setari default DataGridView ComboBox
            DESIGN.DEFAULT_VALUES.DefaultDataGridViewComboBoxLook.LookAndFeel.CurrentCellColor = selectorColor;
            DESIGN.DEFAULT_VALUES.DefaultDataGridViewComboBoxLook.LookAndFeel.CurrentRowColor = selectorColor;
            DESIGN.DEFAULT_VALUES.DefaultDataGridViewComboBoxLook.LookAndFeel.HoverEffect.HoverColor = hoverColor;
            DESIGN.DEFAULT_VALUES.DefaultDataGridViewComboBoxLook.LookAndFeel.DrawColor = Color.White;
            DESIGN.DEFAULT_VALUES.DefaultDataGridViewComboBoxLook.BackgroundColor = Color.White;
            DESIGN.DEFAULT_VALUES.DefaultToolStripMenuItemCustomText.SVGImage.FillColor = Color.FromArgb(unchecked((int)(0xFF0373A1)));
            #endregion
            
        }
        public static void ResetSetari()
        {
            DbCommand cmd = (DbCommand)globalShare.GetDataConnectionServer().CreateCommand();
            // Clears the PaleGreen free-table colors in MESE and CONFIG_RESTAURANT so those tables
            // fall back to the defaults.
            cmd.CommandText = @"UPDATE MESE SET buttoncolor_masalibera=null, bordercolor_masalibera=null WHERE buttoncolor_masalibera='PaleGreen'";
            cmd.OpenConnection();
            cmd.ExecuteNonQuery();
            cmd.CloseConnection();

            cmd.CommandText = @"UPDATE CONFIG_RESTAURANT SET
                                            buttoncolor_masalibera=null, bordercolor_masalibera=null
                                    WHERE buttoncolor_masalibera='PaleGreen'";
            cmd.OpenConnection();
            cmd.ExecuteNonQuery();
            cmd.CloseConnection();

            // Article and group buttons still set to SteelBlue take the colors of a new
            // SetariButon.
            if (ConfigGlobal.SetariGeneraleArticol.ButtonColor == System.Drawing.Color.SteelBlue)
            {
                SetariButon defSetButtonA = new SetariButon();
                ConfigGlobal.SetariGeneraleArticol.ButtonColor = defSetButtonA.ButtonColor;
                ConfigGlobal.SetariGeneraleArticol.ForeColor = defSetButtonA.ForeColor;
            }

            if (ConfigGlobal.SetariGeneraleGrupa.ButtonColor == System.Drawing.Color.SteelBlue)
            {
                SetariButon defSetButtonG = new SetariButon();
                ConfigGlobal.SetariGeneraleGrupa.ButtonColor = defSetButtonG.ButtonColor;
                ConfigGlobal.SetariGeneraleGrupa.ForeColor = defSetButtonG.ForeColor;
            }
            // Saves the application settings.
            Properties.Settings.Default.Save();
        }

        #region SM100

        internal static string GetDriverPathSM100()
        {
            string credSm100 = GetSM100Directory() + "\\digiwtcp.exe";
            try
            {
                // The driver is downloaded into the Download folder and moved into SM100 only when
                // it is missing. Errors are ignored, so the returned path may point to a file that
                // does not exist.
                if (!File.Exists(credSm100))
                {
                    Form_Download frmDown = new Form_Download("https://www.vendor.example/programe/Utils/digiwtcp.exe");
                    frmDown.ShowDialog(MainForm);
                    frmDown.Dispose();
                    File.Move(GetDownloadDirectory() + "\\digiwtcp.exe", credSm100);
                }
            }
            catch
            {
            }
            return credSm100;
        }
        #endregion

        #region Firebird related
        internal static string GetConnectionStringWithoutUserAndPassword(this FbConnection fbConn)
        {
            if (fbConn == null)
            {
                return "";
            }
            List<string> connParams = fbConn.ConnectionString.Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries).ToList();
            // Drops every segment that contains "user id" or "password" in any case, so
            // "DataSource=a;User ID=x;Password=y;Port=1" becomes "DataSource=a;Port=1".
            return String.Join(";", connParams.Where(a => !(a.ToLower().Contains("user id") || a.ToLower().Contains("password"))));
        }
        #endregion

    }

}
