/*
 * Starts the app as a single instance, then sets a Romanian culture with dot decimals, adds a
 * Windows startup-folder shortcut if none exists, saves the local database path to settings, and
 * runs the main form hidden. ContinueRunning must come first so a second copy exits before
 * touching settings or the shortcut.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using IWshRuntimeLibrary;
using System.IO;
using System.Globalization;

namespace PublineHelperApp
{
    static class Program
    {
        /// <summary>
        /// Kept in a static field so the owned mutex stays referenced for the whole process.
        /// </summary>
        private static Mutex mutex;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {


            if (!ContinueRunning())
                return;

            BaseLine.Classes.globalShare.ProductName = "PubLineHelperApp";

            CultureInfo ci = new CultureInfo("ro-RO");
            // With these separators, 1234.5 formatted as N2 reads "1 234.50".
            ci.NumberFormat.NumberDecimalSeparator = ".";
            ci.NumberFormat.NumberGroupSeparator = " ";
            ci.DateTimeFormat.DateSeparator = ".";

            System.Threading.Thread.CurrentThread.CurrentCulture = ci;


            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            try
            {
                string startupFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
                string shortcutPath = Path.Combine(startupFolderPath, "PubLineHelperApp" + ".lnk");
                if (!File.Exists(shortcutPath))
                {
                    var shell = new WshShellClass();
                    IWshShortcut shortcut = (IWshShortcut)shell.CreateShortcut(startupFolderPath + "/" + "PublineHelperApp" + ".lnk");
                    shortcut.TargetPath = Application.ExecutablePath;
                    shortcut.Description = "Lanseaza " + "PubLineHelperApp";
                    shortcut.IconLocation = Application.StartupPath + @"\PubLineHelperApp.exe";
                    shortcut.Save();
                }
            }
            catch (Exception ex) { BaseLine.Forms.Form_MessageBox.Show(ex.Message); }


            // Only in local access mode is the data directory written into the persisted settings.
            if (BaseLine.Classes.globalShare.DataBaseAccesMode == BaseLine.Classes.DataBaseAccesModes.Local)
            {

                BaseLine.Properties.Settings.Default.DataBasePath = BaseLine.Classes.globalShare.GetDataDirectory();
                BaseLine.Properties.Settings.Default.Save();
            }


            Classes.global.frmMain = new Forms.Form_MAIN();


            // The form is flagged hidden before the message loop starts; the loop ends when this
            // form closes.
            Classes.global.frmMain.ShowInTaskbar = false;
            Classes.global.frmMain.Visible = false;
            Classes.global.frmMain.Hide();
                Application.Run(Classes.global.frmMain);



        }


        private static bool ContinueRunning()
        {
            try
            {
                bool isNewMutexCreated;
                // The caller requests initial ownership; isNewMutexCreated is false when another
                // process already created this name, so Main returns.
                mutex = new Mutex(true, "SingleInstancePubLineHelperApp", out isNewMutexCreated);
                System.GC.KeepAlive(mutex);
                return isNewMutexCreated;
            }
            catch
            {
                // Any error creating the mutex also stops startup.
                return false;
            }
        }
        
    }
}
