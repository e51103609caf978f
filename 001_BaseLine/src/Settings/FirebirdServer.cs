/*
 * Decides whether the program talks to a running Firebird server or to the embedded engine. It
 * also prepares the server: a login account for the program and an alias line pointing at the
 * program's database file. FirebirdConnectionMode checks the guardian service and its program file
 * and falls back to embedded at the first failure. It sets globalShare.forceEmbedded, so later
 * reads return embedded while the flag stays set. The configuring methods report success as a bool
 * rather than throwing.
 */
using System;
using BaseLine.Classes;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Services;
using BaseLine.Forms;
using System.ServiceProcess;

namespace BaseLine.Settings
{
    public static class FirebirdServer
    {
        #region Proprietati Firebird

        public static FbServerType FirebirdConnectionMode
        {
            get
            {
                // A stopped or missing guardian service gives embedded without touching the flag.
                if (FirebirdGuardian.Status() == ServiceControllerStatus.Running && !globalShare.forceEmbedded)
                {
                    // Where there are no Windows services the server that answers is the program's
                    // server: the guardian's program and account checks below are Windows ones.
                    if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                        return FbServerType.Default;

                    string imagePath = string.Empty;

                    try
                    {
                        imagePath = FirebirdGuardian.GetImagePath();

                        if (imagePath == string.Empty)
                        {
                            globalShare.forceEmbedded = true;
                            return FbServerType.Embedded;
                        }

                        // Cuts the service command line down to the program path. A quoted line
                        // keeps the text between the first two quotes. An unquoted one keeps
                        // everything through fbguard.exe, e.g. C:\FB\bin\fbguard.exe -forever
                        // keeps the first 10 + 11 = 21 characters.
                        if (imagePath.Contains("\""))
                            imagePath = imagePath.Substring(1, imagePath.Substring(1).IndexOf("\""));
                        else
                            imagePath = imagePath.Substring(0, imagePath.Substring(0).IndexOf("fbguard.exe") + 11);

                        if (!System.IO.File.Exists(imagePath))
                        {
                            globalShare.forceEmbedded = true;
                            return FbServerType.Embedded;
                        }

                        // Compares the product version against 2.5.0.26074, e.g. 2.5.2.26074
                        // passes.
                        if (new Version(System.Diagnostics.FileVersionInfo.GetVersionInfo(imagePath).ProductVersion) < new Version(2, 5, 0, 26074))
                        {
                            globalShare.forceEmbedded = true;
                            return FbServerType.Embedded;
                        }

                        // Server mode is chosen only when the program's login account exists or
                        // can be created on this machine.
                        if (ConfigFirebirdUser(System.Environment.MachineName))
                        {
                            return FbServerType.Default;
                        }
                        else
                        {
                            return FbServerType.Embedded;
                        }

                    }
                    catch (Exception ex)
                    {
                        // Any exception, such as a version string that Version cannot parse, is
                        // shown with its stack trace and the path reached so far before falling
                        // back to embedded.
                        Form_MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine + imagePath,
                            "Eroare FirebirdConnectionMode", Form_MessageBox.MessageBoxButtons.Accept, System.Drawing.SystemIcons.Error);

                        globalShare.forceEmbedded = true;
                        return FbServerType.Embedded;
                    }
                }
                else
                {
                    return FbServerType.Embedded;
                }
            }
        }

        /// <summary>
        /// First connects as the program's own account and looks it up; success ends the method
        /// without touching the flag. Otherwise it retries as the administrator and adds the
        /// account if the lookup returns null. Success clears globalShare.forceEmbedded, and any
        /// failure sets it and returns false.
        /// </summary>
        public static bool ConfigFirebirdUser(string computer)
        {
            FbSecurity fs = new FbSecurity();
            FbConnectionStringBuilder cs = new FbConnectionStringBuilder();

            cs.DataSource = computer;
            cs.UserID = "melvidex";
            cs.Password = "melvidex";
            fs.ConnectionString = cs.ConnectionString;

            FbUserData fud;

            try
            {
                fud = fs.DisplayUser("melvidex");
                return true;
            }
            catch
            {
            }

            try
            {
                cs.UserID = "sysdba";
                cs.Password = "masterkey";
                fs.ConnectionString = cs.ConnectionString;

                fud = fs.DisplayUser("melvidex");
                if (fud == null)
                {
                    cs.UserID = "sysdba";
                    cs.Password = "masterkey";
                    fs.ConnectionString = cs.ConnectionString;
                    fud = new FbUserData();
                    fud.UserName = "melvidex";
                    fud.UserPassword = "melvidex";
                    fs.AddUser(fud);
                }
                globalShare.forceEmbedded = false;
                return true;
            }
            catch (Exception)
            {
                globalShare.forceEmbedded = true;
                return false;
            }
        }

        /// <summary>
        /// Points the alias at data.fdb in the configured database folder. A matching line is
        /// rewritten only when its right side differs, e.g. db = D:\Old\data.fdb becomes db =
        /// D:\New\data.fdb. A match returns true whether or not it wrote, and no match appends a
        /// new line. A missing install path or any file error returns false.
        /// </summary>
        public static bool ConfigureFirebirdAlias(string aliasName)
        {
            try
            {
                //Indicate the instance install path
                if (InstallPath == null) return false;
                string aliasFile = InstallPath + "aliases.conf";
                System.IO.StreamReader file = new System.IO.StreamReader(aliasFile);

                // Lines are split on CRLF and joined back with CRLF, so untouched lines are
                // written as read.
                string[] res = System.Text.RegularExpressions.Regex.Split(file.ReadToEnd(), "\r\n");
                file.Close();

                for (int i = 0; i < res.Length; i++)
                {
                    if (res[i].Contains("=") && res[i].Split('=')[0].Trim() == aliasName)
                    {
                        if (res[i].Split('=')[1].Trim() != Properties.Settings.Default.DataBasePath + "\\data.fdb")
                        {
                            res[i] = aliasName + " = " + Properties.Settings.Default.DataBasePath + "\\data.fdb";

                            System.IO.StreamWriter fileW = new System.IO.StreamWriter(aliasFile);

                            fileW.Write(string.Join("\r\n", res));

                            fileW.Close();
                        }
                        return true;
                    }
                }

                //In cazul acesta aliasul nu este definit si se va adauga liniuta ceruta de aliasul indicat
                System.IO.File.AppendAllText(aliasFile, Environment.NewLine + aliasName + " = " + Properties.Settings.Default.DataBasePath + "\\data.fdb");
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static string InstallPath
        {
            get
            {
                // Returns null when the registry key or value is missing. The value is joined to
                // aliases.conf with nothing added, so it is used exactly as stored.
                Microsoft.Win32.RegistryKey keyInstance = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Firebird Project\Firebird Server\Instances");
                if (keyInstance != null)
                {
                    object oInstallPath = keyInstance.GetValue("DefaultInstance");
                    if (oInstallPath != null)
                    {
                        return oInstallPath.ToString();
                    }
                }

                return null;
            }
        }

        #endregion

        #region Proprietati Firewall
        internal static bool ConfigureFirewall()
        {
            return false;
        }

        #endregion;

    }
}
