/*
 * Logs application users in and out on top of the shared UserAutentication status. LogOff marks
 * the session logged off. On first start it tries an automatic ADMIN log-in when that account has
 * a blank password; otherwise it shows the authentication dialog and, unless that is cancelled,
 * synchronises data. LogIn loads the configuration and the rights, refreshes the user menu item
 * and decides whether the user may enter. Each status change raises the static event that resets
 * the idle timer, and both methods can end by calling the matching method on
 * globalShare.customUserAutentication.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using BaseLine.Forms;
using ControlLibrary2005.Functions;

namespace BaseLine.Classes.User_Autentication
{
    public class BaseUserAutentication : UserAutentication, IUserAutentication
    {
        public BaseUserAutentication()
        {
            // The event is static, so every new instance adds another handler, which stays
            // subscribed for the life of the process.
            BaseUserAutentication.UserAutenticationStatusChanged += new EventHandler(this.BaseUserAutentication_UserAutenticationStatusChanged);
        }

        void BaseUserAutentication_UserAutenticationStatusChanged(object sender, EventArgs e)
        {
            // Any log-in or log-off counts as activity for the idle monitor.
            ApplicationIdleMonitor.ResetIdleTimer(); 
        }

        /// <summary>
        /// Returns true when the user is let in. The configuration is loaded and the rights are
        /// read before ConfigGlobal is checked for validity. CheckComputerDate queries the database
        /// with no exception handling here, so a connection failure reaches the caller.
        /// </summary>
        public bool LogIn (User user)
        {
            globalShare.PreloadCrystalReportsDll();
            globalShare.MainForm.MainMenuStrip.Items["toolStripMenuItem_User"].Image = user.Imagine;
            globalShare.MainForm.MainMenuStrip.Items["toolStripMenuItem_User"].Text = user.Denumire;
            bool configLoderOk = ConfigGlobal.Load();
            user.LoadDrepturi();
            user.LoadDrepturiMeniu();
            CheckComputerDate();

            // An invalid configuration lets in only an administrator, who gets the configuration
            // dialog and is logged in without ApplyUserRights, the update check or the custom
            // hook. Anyone else is told to log in as ADMIN and stays logged off.
            if (!ConfigGlobal.IsConfigValid() || configLoderOk == false)
            {
                if (user.Tip == TipUser.Administrator)
                {
                    globalShare.currentUser = user;
                    Form_Configurare form = new Form_Configurare();
                    form.ShowDialog(globalShare.MainForm);
                    form.Dispose();
                    UserAutentication.AutenticationStatus = AutenticationStatus.LoggedIn;
                    return true;
                }
                else
                {
                    Form_MessageBox.Show("Fisierul de configurare nu este valid!" + Environment.NewLine + "Va trebui sa va logati cu userul ADMIN si sa configurati programul!");
                    UserAutentication.AutenticationStatus = AutenticationStatus.LoggedOff;
                    return false;
                }
            }
            user.ApplyUserRights();
            // Reads globalShare.currentUser.Cod, so currentUser must already be set. When the same
            // user code logs in again, only the status is refreshed, and the update check and
            // custom hook are skipped.
            if (globalShare.currentUser.Cod == user.Cod)
            {
                UserAutentication.AutenticationStatus = AutenticationStatus.LoggedIn;
                return true;
            }
            globalShare.currentUser = user;
            // Updates are looked up only on first start, with the setting enabled and an internet
            // connection present.
            if (Properties.Settings.Default.CheckForUpdateAtStartup && globalShare.firstStart
                && CommonFunctions.IsConnectedToInternet())
            {
                DataTable taux = globalShare.GetUpdates();
                if (taux.Rows.Count > 0)
                {
                    // A single row with an "eroare" column counts as an error result rather than a
                    // list of updates, so no dialog opens.
                    if (!(taux.Rows.Count == 1 && taux.Columns.Contains("eroare")))
                    {
                        Form_ProgramUpdates f = new Form_ProgramUpdates(taux);
                        f.ShowDialog(globalShare.MainForm);
                        f.Dispose();
                    }
                }
            }

            // The status becomes LoggedIn before the custom hook runs, so it stays LoggedIn even
            // when the hook returns false.
            if (globalShare.customUserAutentication != null)
            {
                UserAutentication.AutenticationStatus = AutenticationStatus.LoggedIn;
                return globalShare.customUserAutentication.LogIn(user);
            }
            UserAutentication.AutenticationStatus = AutenticationStatus.LoggedIn;
            return true;
        }

        /// <summary>
        /// Warns when today's date is earlier than the latest data_comanda in comenzi. Both sides
        /// are compared as dates without time, so an order made later on the same day does not
        /// trigger it. An empty table gives DBNull or null and ends the check.
        /// </summary>
        void CheckComputerDate()
        {
            FirebirdSql.Data.FirebirdClient.FbCommand myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("", globalShare.GetDataConnectionServer());
            myCommand.CommandText = "select max(data_comanda) from comenzi";
            CommonFunctions.OpenConnection(myCommand.Connection);
            object max_date = myCommand.ExecuteScalar();
            CommonFunctions.CloseConnection(myCommand.Connection);
            myCommand.Dispose();
            if (max_date is System.DBNull || max_date == null) return;
            if (DateTime.Now.Date < DateTime.Parse(max_date.ToString()).Date)
                Form_MessageBox.Show("Atentie. Data calculatorului este mai mica decat data ultimei operatii!", System.Drawing.SystemIcons.Error);
        }

        /// <summary>
        /// The main form is shown first so the dialogs below have an owner. Setting LoggedOff fires
        /// the idle-timer reset before any database work.
        /// </summary>
        public void LogOff()
        {
            globalShare.MainForm.Show();
            globalShare.MainForm.BringToFront();
            UserAutentication.AutenticationStatus = AutenticationStatus.LoggedOff;
            Form_Autentificare form_autentificare;

            if (globalShare.firstStart == true)
            {
                try
                {
                    FirebirdSql.Data.FirebirdClient.FbCommand myCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("", globalShare.GetDataConnectionServer());
                    // Looks for an ADMIN account whose password is blank after trimming. Exactly
                    // one match logs that administrator in directly with code "0" and skips the
                    // authentication dialog.
                    myCommand.CommandText = "SELECT * FROM ospatari WHERE username='ADMIN' and trim(parola)=''";
                    CommonFunctions.OpenConnection(myCommand.Connection);

                    DataTable taux = new DataTable();
                    taux.Load(myCommand.ExecuteReader());
                    CommonFunctions.CloseConnection(myCommand.Connection);
                    myCommand.Dispose();
                    myCommand = null;

                    if (taux.Rows.Count == 1)
                    {
                        User user = new User(TipUser.Administrator);
                        user.Cod = "0";
                        user.UserName = "ADMIN";
                        user.Denumire = taux.Rows[0]["NUME"].ToString();
                        user.CNP = taux.Rows[0]["cnp"].ToString();
                        user.Buletin = taux.Rows[0]["buletin"].ToString();
                        user.Politie = taux.Rows[0]["politie"].ToString();
                        LogIn(user);
                        taux.Clear();
                        taux.Dispose();
                        taux = null;
                        globalShare.firstStart = false;
                        return;
                    }
                    else 
                    {
                        // Reached with zero or several matches. Several matches clear firstStart,
                        // while zero keeps it set, so the lookup runs again on the next LogOff.
                        if (taux.Rows.Count >= 1)
                            globalShare.firstStart = false;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure of the lookup, including the connection itself, is handled by
                    // access mode. A mode without a case goes straight on to the authentication
                    // dialog.
                    switch (globalShare.DataBaseAccesMode)
                    {
                        case DataBaseAccesModes.Localhost:
                            // Repeats the configuration dialog until ConfigGlobal accepts the
                            // settings. On Cancel the process is killed right after
                            // Application.Exit, because Exit alone returns and the loop would go
                            // on.
                            while (!ConfigGlobal.IsConfigValid())
                            {
                                Form_Configurare fconfig = new Form_Configurare();
                                fconfig.ShowDialog();
                                if (fconfig.DialogResult == DialogResult.Cancel)
                                {
                                    Application.Exit();
                                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                                }
                                fconfig.Dispose();
                            }
                            break;
                        case DataBaseAccesModes.NetworkShare:
                            globalShare._isServerConnectionValid = false;
                            // Names the first non-empty segment of the startup path, such as the
                            // host of a UNC share, as the machine that should run Firebird.
                            Form_MessageBox.Show("Nu se poate face conexiunea la baza de date!" + Environment.NewLine +
                                "Verificati daca serverul de Firebird este pornit pe calculatorul" + " " + Application.StartupPath.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries)[0] + "!" + Environment.NewLine +
                                "Aplicatia se va inchide!" + Environment.NewLine + ex.Message, System.Drawing.SystemIcons.Error);
                            Application.Exit();
                            return;
                        case DataBaseAccesModes.WorkStation:
                            globalShare._isServerConnectionValid = false;
                            // Ends only once _isServerConnectionValid is true, or on Cancel.
                            // Before each dialog the current user is replaced by a fresh
                            // administrator.
                            while (!globalShare._isServerConnectionValid)
                            {
                                globalShare.currentUser = new User(TipUser.Administrator);
                                Form_Configurare fconfig = new Form_Configurare();
                                fconfig.ShowDialog(globalShare.MainForm);
                                if (fconfig.DialogResult == DialogResult.Cancel)
                                {
                                    Application.Exit();
                                    return;
                                }
                                fconfig.Dispose();
                            }
                            break;
                    }
                }

                form_autentificare = new Form_Autentificare();
            }
            else
            {
                form_autentificare = new Form_Autentificare();
            }
            DialogResult drform_autentificare = form_autentificare.ShowDialog(globalShare.MainForm);
            form_autentificare.Dispose();
            // Any result but Cancel syncs data. A workstation syncs its own data. Other modes sync
            // SAGA data when the configuration is valid, and reopen the configuration if that sync
            // is cancelled.
            if (drform_autentificare != DialogResult.Cancel)
            {
                if (globalShare.DataBaseAccesMode == DataBaseAccesModes.WorkStation)
                {
                    globalShare.SincronizeazaDateWorkStation(false);
                }
                else
                {
                    if (ConfigGlobal.IsConfigValid())
                    {
                        if (globalShare.SincronizeazaDateSaga(false, false) == DialogResult.Cancel)
                        {
                            Form_Configurare form_config = new Form_Configurare();
                            form_config.ShowDialog();
                            form_config.Dispose();
                        }
                    }
                }

                if (globalShare.customUserAutentication != null)
                {
                    globalShare.customUserAutentication.LogOff();
                }
            }
        }
    }
}
