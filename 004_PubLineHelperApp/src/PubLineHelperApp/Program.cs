/*
 * Starts the desktop app as a single instance: a named mutex gates startup, then the thread
 * culture and a Startup-folder shortcut are set up. In local database mode the data directory is
 * saved to settings before the main form runs.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using BaseLine.Classes;
using System.Threading;
using System.IO;
using ControlLibrary2015.Forms;

namespace PubLineHelperApp {
	internal static class Program {
		/// <summary>
		/// Kept in a static field so the named mutex stays owned for the life of the process.
		/// </summary>
		static Mutex mutex;

		[STAThread]
		static void Main(string[] args) {
			// A second launch exits here, before any UI or settings work.
			if (!ContinueRunning()) {
				return;
			}

			if (args.Length > 0 && args[0] == "DEVENV") {
				ControlLibrary2015.Functions.RunFromVisualStudio = true;
			}

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			globalShare.SetSkin();
			globalShare.ProductName = "PubLineHelperApp";
			globalShare.Product = PRODUCT.PubLine;

			CultureInfo Culture = new CultureInfo("ro-RO");
			// With this change, 1234.5 formatted with "N" shows as "1 234.50".
			Culture.NumberFormat.NumberDecimalSeparator = ".";
			Culture.NumberFormat.NumberGroupSeparator = " ";
			Culture.DateTimeFormat.DateSeparator = ".";
			Thread.CurrentThread.CurrentCulture = Culture;

			try {
				String path = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
				String startupFolderPath = Path.Combine(path, "PubLineHelperApp.lnk");

				// The shortcut is made only once, and any error just shows a message while startup
				// goes on.
				if (!System.IO.File.Exists(startupFolderPath)) {
					IWshRuntimeLibrary.WshShellClass shell = new IWshRuntimeLibrary.WshShellClass();
					IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(startupFolderPath);
					shortcut.TargetPath = Application.ExecutablePath;
					shortcut.Description = "Lanseaza PubLineHelperApp";
					shortcut.IconLocation = Application.StartupPath + "\\PubLineHelperApp.exe";
					shortcut.Save();
				}
			} catch (Exception ex) {
				Form_MessageBox.Show(ex.Message);
			}



			if (globalShare.DataBaseAccesMode == DataBaseAccesModes.Localhost) {
				BaseLine.Properties.Settings.Default.DataBasePath = globalShare.GetDataDirectory();
				BaseLine.Properties.Settings.Default.Save();
			}

			Classes.global.frmMain = new Forms.Form_MAIN();
			Application.Run(Classes.global.frmMain);
		}

		static bool ContinueRunning() {
			try {
				bool ok;
				// ok is true only when this call created the mutex, and any exception is treated
				// as another instance running.
				mutex = new System.Threading.Mutex(true, "SingleInstancePubLineHelperApp", out ok);
				GC.KeepAlive(mutex);
				return ok;
			} catch  {
				return false;
			}
		}
	}

}
