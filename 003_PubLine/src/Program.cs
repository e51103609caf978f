/*
 * Starts the desktop application by tagging the shared globals with this product and installing a
 * Romanian culture with dot decimals and space grouping on the main thread. It then applies the
 * instance policy through a named mutex. Next it checks settings, sets custom authentication and
 * builds the main form, saves the data path in local database mode, and runs the form's message
 * loop.
 */
using BaseLine.Classes;
using BaseLine.Forms;
using BaseLine.Settings;
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace PubLine
{
    public static class Program
    {
        /// <summary>
        /// Static so the mutex created in IsAlreadyRunning stays owned while the process lives,
        /// which lets later launches detect it.
        /// </summary>
        static System.Threading.Mutex mutex;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            globalShare.ProductName = "PubLine";
            globalShare.Product = PRODUCT.PubLine;
            ControlLibrary2005.UserControls.AMSControlEx.UseSounds = false;
            // Separators are overridden, so 1234.5 formats as "1 234.5" and short dates as
            // dd.MM.yyyy; the culture is stored in ConfigGlobal as well as set on the thread.
            CultureInfo myCI = new CultureInfo("ro-RO");
            myCI.NumberFormat.NumberDecimalSeparator = ".";
            myCI.NumberFormat.CurrencyDecimalSeparator = ".";
            myCI.NumberFormat.PercentDecimalSeparator = ".";
            myCI.NumberFormat.NumberGroupSeparator = " ";
            myCI.NumberFormat.CurrencyGroupSeparator = " ";
            myCI.NumberFormat.PercentGroupSeparator = " ";
            myCI.DateTimeFormat.DateSeparator = ".";
            myCI.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
            ConfigGlobal._currentCI = myCI;
            System.Threading.Thread.CurrentThread.CurrentCulture = myCI;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // A second copy continues only if multiple instances are allowed and Firebird is not
            // in embedded mode.
            if (IsAlreadyRunning())
            {
                if (BaseLine.Properties.Settings.Default.AllowOneInstance)
                {
                    Form_MessageBox.Show("Programul este deja deschis!", System.Drawing.SystemIcons.Information);
                    return;
                }
                else if (FirebirdServer.FirebirdConnectionMode == FirebirdSql.Data.FirebirdClient.FbServerType.Embedded)
                {
                    Form_MessageBox.Show("Pentru a rula mai multe instante ale aplicatiei trebuie sa va instalati un server de Firebird!", System.Drawing.SystemIcons.Error);
                    return;
                }
            }

            PubLine.Classes.global.CheckSettingsFile();
            globalShare.customUserAutentication = new PubLine.Classes.UserAutentication();
            
            PubLine.Classes.global.frmMain = new PubLine.Forms.Form_MAIN();

            if (globalShare.DataBaseAccesMode == DataBaseAccesModes.Localhost)
            {
                BaseLine.Properties.Settings.Default.DataBasePath = globalShare.GetDataDirectory();
                BaseLine.Properties.Settings.Default.Save();
                globalShare.GetBackupDirectory();
            }

            Application.Run(PubLine.Classes.global.frmMain);
        }
		
		private static bool IsAlreadyRunning()
        {
            bool aIsNewInstance = false;
            // aIsNewInstance comes back false when a mutex with this name already exists, which
            // means another copy is running.
            mutex = new Mutex(true, "SingleInstancePubLine", out aIsNewInstance);
            GC.KeepAlive(mutex);
            return !aIsNewInstance;
        }
    }
}
