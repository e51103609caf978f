/*
 * Runs the sign-in and sign-off flow against a Firebird database and the main window. LogIn labels
 * the user menu, loads the configuration and rights, and warns when the clock is behind the newest
 * order. It lets only an administrator continue with an invalid configuration, then stores the
 * current user, may offer updates on first start, and can hand over to
 * globalShare.customUserAutentication. LogOff marks the session logged off, may sign in a
 * blank-password ADMIN automatically on first start or handle a database failure by access mode,
 * then shows the sign-in dialog until LogIn accepts a user or the dialog is left, and synchronises
 * data afterwards. Every status change resets the idle timer through the static event.
 */
using BaseLine.Forms;
using Form_MessageBox = BaseLine.Forms.Form_MessageBox;
using ControlLibrary2015;
using ControlLibrary2015.Forms;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace BaseLine.Classes.User_Autentication
{
    public class BaseUserAuthentication : UserAuthentication, IUserAuthentication
    {
        public BaseUserAuthentication()
        {
            // The event is static, so each status change in the process reaches this handler.
            UserAuthentication.UserAuthenticationStatusChanged += BaseUserAutentication_UserAutenticationStatusChanged;
        }

        private void BaseUserAutentication_UserAutenticationStatusChanged(object sender, EventArgs e)
        {
            // Signing in or out counts as activity for the idle monitor.
            ApplicationIdleMonitor.ResetIdleTimer();
        }

        public bool LogIn(User user, bool leaveCurrentScreen = true)
        {
            globalShare.MainForm.MainMenuStrip.Items["toolStripMenuItem_User"].Image = user.Imagine;
            globalShare.MainForm.MainMenuStrip.Items["toolStripMenuItem_User"].Text = user.Denumire;

            globalShare.PreloadCrystalReportsDll();

            // The load result is kept so that a failed load and an invalid configuration both take
            // the branch below.
            bool configLoaded = ConfigGlobal.Load();

            user.LoadDrepturi();
            user.LoadDrepturiMeniu();

            // The clock check runs before the configuration test, so even a refused user sees the
            // warning.
            CheckComputerDate();

            // If the configuration is invalid or failed to load, an administrator opens the
            // configuration dialog and is logged in, skipping menu rights, the update check and
            // the custom hook. Any other user is refused and set to LoggedOff.
            if (ConfigGlobal.IsConfigValid() == false || configLoaded == false)
            {
                if (user.Tip == TipUser.Administrator)
                {
                    globalShare.currentUser = user;
                    Form_Configurare ConfigForm = new Form_Configurare();
                    ConfigForm.ShowDialog(globalShare.MainForm);
                    ConfigForm.Dispose();
                    UserAuthentication.AuthenticationStatus = AuthenticationStatus.LoggedIn;
                    return true;
                }
                else
                {
                    Form_MessageBox.Show("Fisierul de configurare nu este valid." + Environment.NewLine + "Va trebui sa va logati cu userul ADMIN si sa configurati programul.", ESVGImage.Warning);
                    UserAuthentication.AuthenticationStatus = AuthenticationStatus.LoggedOff;
                    return false;
                }
            }

            user.ApplyMenuRights();

            // Signing in again with the current user's Cod only restores LoggedIn, with no update
            // check or custom hook; globalShare.currentUser must already be set here.
            if (globalShare.currentUser.Cod == user.Cod)
            {
                UserAuthentication.AuthenticationStatus = AuthenticationStatus.LoggedIn;
                return true;
            }
            else
            {
                globalShare.currentUser = user;
            }

            // Updates are checked only outside Visual Studio, when the setting is on, on the first
            // start and with an internet connection.
            if (ControlLibrary2015.Functions.RunFromVisualStudio == false
                && Properties.Settings.Default.CheckForUpdateAtStartup == true
                && globalShare.firstStart == true
                && ControlLibrary2015.Functions.IsConnectedToInternet() == true)
            {
                DataTable dtVersiuni = globalShare.GetUpdates();
                if (dtVersiuni.Rows.Count > 0)
                {
                    // A single row carrying an "eroare" column is treated as a failed lookup and
                    // shows nothing; any other non-empty table opens the updates dialog.
                    if (dtVersiuni.Rows.Count != 1 || !dtVersiuni.Columns.Contains("eroare"))
                    {
                        Form_ProgramUpdates ProgramUpdatesForm = new Form_ProgramUpdates(dtVersiuni);
                        ProgramUpdatesForm.ShowDialog(globalShare.MainForm);
                        ProgramUpdatesForm.Dispose();
                    }
                }
            }
            if (globalShare.customUserAutentication != null)
            {
                // The status is set to LoggedIn before handing over, so it stays LoggedIn even
                // when the custom LogIn returns false.
                UserAuthentication.AuthenticationStatus = AuthenticationStatus.LoggedIn;
                return globalShare.customUserAutentication.LogIn(user, leaveCurrentScreen);
            }
            UserAuthentication.AuthenticationStatus = AuthenticationStatus.LoggedIn;
            return true;
        }

        private void CheckComputerDate()
        {
            // The newest data_comanda in comenzi is read with one scalar query, opening and
            // closing the connection around it.
            using (FbCommand sqlCmd = new FbCommand("", globalShare.GetDataConnectionServer()))
            {
                sqlCmd.CommandText = "select max(data_comanda) from comenzi";
                ControlLibrary2015.Functions.OpenConnection(sqlCmd.Connection);
                object dataultimacomanda = sqlCmd.ExecuteScalar();
                ControlLibrary2015.Functions.CloseConnection(sqlCmd.Connection);
                // An empty comenzi table yields DBNull, which ends the check.
                if ((dataultimacomanda is DBNull || dataultimacomanda == null) == true) return;
                // Only the day parts are compared, so a clock one day behind the last order's day
                // triggers the warning, while an earlier hour on the same day does not.
                if (DateTime.Now.Date < DateTime.Parse(dataultimacomanda.ToString()).Date)
                {
                    Form_MessageBox.Show("Atentie. Data calculatorului " + DateTime.Now.Date.ToString("dd.MM.yyyy HH:mm") + " este mai mica decat data ultimei operatii " + DateTime.Parse(dataultimacomanda.ToString()).ToString("dd.MM.yyyy HH:mm"), ESVGImage.Warning);
                }
            }
        }

        public void LogOff(bool leaveCurrentScreen = true)
        {
            // The main form is shown and brought forward first, because the dialogs below use it
            // as their owner.
            globalShare.MainForm.Show();
            globalShare.MainForm.BringToFront();
            UserAuthentication.AuthenticationStatus = AuthenticationStatus.LoggedOff;
            // On first start, a query looks for an ADMIN account whose password is blank after
            // trimming.
            if (globalShare.firstStart == true)
            {
                try
                {
                    FbCommand sqlCmd = new FbCommand("", globalShare.GetDataConnectionServer())
                    {
                        CommandText = "SELECT * FROM ospatari WHERE username='ADMIN' and trim(parola)=''"
                    };
                    ControlLibrary2015.Functions.OpenConnection(sqlCmd.Connection);
                    DataTable dt = new DataTable();
                    dt.Load(sqlCmd.ExecuteReader());
                    ControlLibrary2015.Functions.CloseConnection(sqlCmd.Connection);
                    sqlCmd.Dispose(); sqlCmd = null;
                    // Exactly one match signs that ADMIN in with Cod "0" and returns without
                    // showing the sign-in dialog. Two or more matches only clear firstStart. No
                    // match leaves firstStart true, so the next LogOff probes again.
                    if (dt.Rows.Count == 1)
                    {
                        User user = new User(TipUser.Administrator);
                        user.Cod = "0";
                        user.UserName = "ADMIN";
                        user.Denumire = dt.Rows[0]["NUME"].ToString();
                        user.CNP = dt.Rows[0]["cnp"].ToString();
                        user.Buletin = dt.Rows[0]["buletin"].ToString();
                        user.Politie = dt.Rows[0]["politie"].ToString();
                        LogIn(user, leaveCurrentScreen);
                        dt.Clear(); dt.Dispose(); dt = null;
                        globalShare.firstStart = false;
                        return;
                    }
                    else if (dt.Rows.Count >= 1) globalShare.firstStart = false;
                }
                catch (Exception ex)
                {
                    switch (globalShare.DataBaseAccesMode)
                    {
                        // The message names the first segment of StartupPath: "\\server\share\app"
                        // gives "server", and "C:\app" gives "C:".
                        case DataBaseAccesModes.NetworkShare:
                            globalShare._isServerConnectionValid = false;
                            Form_MessageBox.Show("Nu se poate face conexiunea la baza de date." + Environment.NewLine + "Verificati daca serverul de Firebird este pornit pe calculatorul " + Application.StartupPath.Split(new[] { "\\" }, StringSplitOptions.RemoveEmptyEntries)[0] + "." + Environment.NewLine + "Aplicatia se va inchide." + Environment.NewLine + ex.Message, ESVGImage.Warning);
                            Application.Exit();
                            return;
                        case DataBaseAccesModes.Localhost:
                            // The configuration dialog repeats until the configuration is valid;
                            // Cancel also kills the process, because Application.Exit alone would
                            // return to this loop.
                            while (ConfigGlobal.IsConfigValid() == false)
                            {
                                Form_Configurare configForm = new Form_Configurare();
                                configForm.ShowDialog();
                                if (configForm.DialogResult == DialogResult.Cancel)
                                {
                                    Application.Exit();
                                    Process.GetCurrentProcess().Kill();
                                }
                                configForm.Dispose();
                            }
                            break;
                        case DataBaseAccesModes.WorkStation:
                            // The flag is forced false, so the configuration dialog repeats, under
                            // a fresh administrator user, until something sets the connection as
                            // valid; Cancel exits.
                            globalShare._isServerConnectionValid = false;
                            while (globalShare._isServerConnectionValid == false)
                            {
                                globalShare.currentUser = new User(TipUser.Administrator);
                                Form_Configurare configForm = new Form_Configurare();
                                configForm.ShowDialog(globalShare.MainForm);
                                if (configForm.DialogResult == DialogResult.Cancel)
                                {
                                    Application.Exit();
                                    return;
                                }
                                configForm.Dispose();
                            }
                            break;
                    }
                }
            }

            // The operator is signed in once the dialog has closed, so that his start mode can close
            // the previous user's windows; a refused sign-in shows the dialog again.
            Form_Autentificare loginForm;
            DialogResult result;
            do
            {
                // Cancel, or any result other than OK, ends the loop without calling LogIn.
                loginForm = new Form_Autentificare(leaveCurrentScreen);
                result = loginForm.ShowDialog(globalShare.MainForm);
                loginForm.Dispose();
            }
            while (result == DialogResult.OK && !LogIn(loginForm.SelectedUser, leaveCurrentScreen));
            // Any result other than Cancel leads to data synchronisation: WorkStation mode uses
            // its own sync, and other modes sync only with a valid configuration, opening the
            // configuration dialog if that sync returns Cancel.
            if (result != DialogResult.Cancel)
            {
                if (globalShare.DataBaseAccesMode == DataBaseAccesModes.WorkStation) globalShare.SincronizeazaDateWorkStation(false);
                else
                {
                    bool _interfataInchisaSaga = true;
                    if (ConfigGlobal.IsConfigValid() == true)
                    {
                        if (_interfataInchisaSaga == true)
                        {
                            if (globalShare.SincronizeazaDateSaga(false) == DialogResult.Cancel)
                            {
                                Form_Configurare cFrm = new Form_Configurare();
                                cFrm.ShowDialog();
                                cFrm.Dispose();
                            }
                        }
                    }
                }
                if (globalShare.customUserAutentication != null)
                {
                    // The custom LogOff is called without leaveCurrentScreen, so its own default
                    // applies.
                    globalShare.customUserAutentication.LogOff();
                }
            }
        }
    }
}
