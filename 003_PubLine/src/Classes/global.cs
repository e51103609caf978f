/*
 * Shared static entry points for the main MDI window. Each Start method closes the open child
 * windows, hides the main menu and shows one maximized child for the chosen mode; the
 * accommodation form is cached and reused across calls. Two methods build Crystal Reports layouts
 * from rapoarte_setari rows read over the Firebird connection, applying field and section settings
 * row by row. A settings check detects a corrupt per-user configuration file and either deletes it
 * or ends the process.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using BaseLine.Classes;
using PubLine.Forms;
using ControlLibrary2005.CrystalReports;


namespace PubLine.Classes
{
    public static class global
    {
        /// <summary>
        /// Main MDI window that every Start method works against; it must be assigned before those
        /// methods run.
        /// </summary>
        public static Form_MAIN frmMain = null;
        /// <summary>
        /// Cached accommodation form that is kept between mode switches so that StartModCazare can
        /// show it again instead of building a new one.
        /// </summary>
        public static Form_Cazari frmCazare = null;

        public static Mode _currentMode;
        
        internal static void StartModRestaurant()
        {

            // MdiChildren returns a new array, so closing forms inside the loop does not disturb
            // the iteration.
            foreach (Form frm in frmMain.MdiChildren)
            {

                frm.Close();

            }

            // A child can cancel its own closing. The user is then warned, but the switch goes
            // ahead with those windows left open.
            if (frmMain.MdiChildren.Count() != 0)
            {

                MessageBox.Show("Nu au putut fi inchise toate ferestrele!", globalShare.messageBoxTitle);

            }

            // The menu stays hidden after the switch; none of these methods shows it again.
            frmMain.mainMenuStrip.Visible = false;

            Form_AlegeMasa frmAlegeMasa = new Form_AlegeMasa();

            frmAlegeMasa.MdiParent = frmMain;
            frmAlegeMasa.WindowState = FormWindowState.Maximized;

            frmAlegeMasa.Show();

        }

        /// <summary>
        /// Follows the same sequence as StartModRestaurant, but opens the deliveries form.
        /// </summary>
        internal static void StartModLivrari()
        {

            foreach (Form frm in frmMain.MdiChildren)
            {

                frm.Close();

            }

            if (frmMain.MdiChildren.Count() != 0)
            {

                MessageBox.Show("Nu au putut fi inchise toate ferestrele!", globalShare.messageBoxTitle);

            }

            frmMain.mainMenuStrip.Visible = false;

            Form_Livrari frmLivrari = new Form_Livrari();

            frmLivrari.MdiParent = frmMain;
            frmLivrari.WindowState = FormWindowState.Maximized;

            frmLivrari.Show();

        }

        internal static void StartModCazare()
        {

            foreach (Form frm in frmMain.MdiChildren)
            {

                // The cached form is skipped so that it survives the switch.
                if (frm != frmCazare)
                {

                    frm.Close();

                }

            }

            if (frmMain.MdiChildren.Count() != 0)
            {

                // A live cached form is still a child, so the count is never zero while it exists.
                // The warning therefore appears only when no live cached form exists, even if
                // other windows refused to close.
                if (frmCazare == null || frmCazare.IsDisposed == true)
                {

                    MessageBox.Show("Nu au putut fi inchise toate ferestrele!", globalShare.messageBoxTitle);

                }

            }

            frmMain.mainMenuStrip.Visible = false;

            // A form the user closed is disposed, so a new one is built. Otherwise the existing
            // instance is shown and RefreshDisplay is called on it.
            if (frmCazare == null || frmCazare.IsDisposed == true)
            {

                frmCazare = new Form_Cazari();

                frmCazare.MdiParent = frmMain;
                frmCazare.WindowState = FormWindowState.Maximized;

                frmCazare.Show();

            }
            else
            {

                frmCazare.Show();
                frmCazare.RefreshDisplay();

            }

        }

        /// <summary>
        /// Builds the order report only when rptComanda is null; an existing report makes the
        /// method return at once. The parameter is passed by value, so the configured layout leaves
        /// this method only through comanda.rpt in the local application data folder.
        /// </summary>
        public static void CitesteSetariRaportComanda(CrystalDecisions.CrystalReports.Engine.ReportClass rptComanda)
        {

            if (rptComanda != null)
            {

                return;

            }

            rptComanda = new BaseLine.CommonReports.Raport_ComandaFerma();

            DataTable dt = new DataTable();
            // The connection is opened only for the read. The rows are buffered in dt, so the loop
            // below runs after the connection is closed.
            FirebirdSql.Data.FirebirdClient.FbCommand command = new FirebirdSql.Data.FirebirdClient.FbCommand("", globalShare.GetDataConnectionServer());

            command.CommandText = "SELECT * FROM rapoarte_setari where REPORT_NAME=@reportName";
            command.Parameters.AddWithValue("@reportName", ReportType.Comanda.ToString());

            ControlLibrary2005.Functions.CommonFunctions.OpenConnection(command.Connection);

            dt.Load(command.ExecuteReader());

            ControlLibrary2005.Functions.CommonFunctions.CloseConnection(command.Connection);

            // Each row describes either one report object, looked up by its field_name column, or
            // a section. Rows of any other type are ignored.
            foreach (DataRow dr in dt.Rows)
            {

                try
                {

                    // The try covers one row at a time. A row that fails is shown in a message
                    // box, and the remaining rows are still applied.
                    ReportField Field = new ReportField(dr);

                    switch (Field.Type)
                    {

                        case ReportFieldType.Field:

                            var selectedField = rptComanda.ReportDefinition.ReportObjects[dr["field_name"].ToString()];

                            if (selectedField == null)
                            {

                                // Moves on to the next row when the report has no object with that
                                // name.
                                continue;

                            }

                            ControlLibrary2005.CrystalReports.Functions.ConfigureReportObject(selectedField, Field);

                            break;

                        case ReportFieldType.Section:

                            ControlLibrary2005.CrystalReports.Functions.ConfigureReportSection(rptComanda, Field);

                            break;

                    }

                }
                catch (Exception ex)
                {

                    BaseLine.Forms.Form_MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace);

                }



            }

            try
            {

                // The old file is deleted first. A failed delete is shown to the user but does not
                // stop the save attempt.
                System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\comanda.rpt");

            }
            catch (Exception ex)
            {

                BaseLine.Forms.Form_MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, BaseLine.Classes.globalShare.messageBoxTitle);

            }

            try
            {

                // A failed save is shown to the user, not thrown, so the caller gets no error
                // back.
                rptComanda.SaveAs(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\comanda.rpt");

            }
            catch (Exception ex)
            {

                BaseLine.Forms.Form_MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, BaseLine.Classes.globalShare.messageBoxTitle);

            }

        }

        /// <summary>
        /// Same as the order layout, for the bill report, without writing a local file: the new
        /// report is handed back in rptNota.
        /// </summary>
        public static void CitesteSetariRaportNota(ref CrystalDecisions.CrystalReports.Engine.ReportClass rptNota)
        {

            if (rptNota != null)
            {

                return;

            }

            rptNota = new BaseLine.CommonReports.Raport_Nota();

            DataTable dt = new DataTable();
            FirebirdSql.Data.FirebirdClient.FbCommand command = new FirebirdSql.Data.FirebirdClient.FbCommand("", globalShare.GetDataConnectionServer());

            command.CommandText = "SELECT * FROM rapoarte_setari where REPORT_NAME=@reportName";
            command.Parameters.AddWithValue("@reportName", ReportType.NotaPlata.ToString());

            ControlLibrary2005.Functions.CommonFunctions.OpenConnection(command.Connection);

            dt.Load(command.ExecuteReader());

            ControlLibrary2005.Functions.CommonFunctions.CloseConnection(command.Connection);

            foreach (DataRow dr in dt.Rows)
            {

                try
                {

                    ReportField Field = new ReportField(dr);

                    switch (Field.Type)
                    {

                        case ReportFieldType.Field:

                            var selectedField = rptNota.ReportDefinition.ReportObjects[dr["field_name"].ToString()];

                            if (selectedField == null)
                            {

                                continue;

                            }

                            // A field that carries an image first binds the
                            // PubLine_Classes_ReportField table to that field's data, and only
                            // then is the object configured.
                            if (Field.AllowImage == true && Field.Image != null)
                            {

                                rptNota.Database.Tables["PubLine_Classes_ReportField"].SetDataSource(Field.AsDataSource());

                            }

                            ControlLibrary2005.CrystalReports.Functions.ConfigureReportObject(selectedField, Field);

                            break;

                        case ReportFieldType.Section:

                            ControlLibrary2005.CrystalReports.Functions.ConfigureReportSection(rptNota, Field);

                            break;

                    }

                }
                catch (Exception ex)
                {

                    BaseLine.Forms.Form_MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace);

                }



            }

        }

        /// <summary>
        /// Fixed to true; no setting or state is read.
        /// </summary>
        public static bool EnableRezervariGrup
        {

            get
            {

                return true;

            }

        }

        /// <summary>
        /// Opening the per-user roaming-and-local configuration parses user.config and throws
        /// ConfigurationErrorsException when that file is malformed. Calling this before
        /// Properties.Settings.Default is used lets a corrupt file be handled here.
        /// </summary>
        public static void CheckSettingsFile()
        {

            try
            {

                ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);

            }
            catch (ConfigurationErrorsException ex)
            {

                // ex.Filename is the path of the file that failed to parse, and it is the file
                // deleted on Yes.
                string errorFile = ex.Filename;

                if (BaseLine.Forms.Form_MessageBox.Show(BaseLine.Classes.globalShare.ProductName + " a detectat ca fisierul de setari a devenit corupt. Acest aspect poate duce la o functionare defectuoasa a programului." + Environment.NewLine +
                                    BaseLine.Classes.globalShare.ProductName + " trebuie sa reseteze fisierul de setari pentru a putea continua." + Environment.NewLine +
                                    "Apasati Da pentru a reseta fisierul de setari si Nu pentru a incerca o reparare manuala.", "Fisier de setari corupt!",
                                    BaseLine.Forms.Form_MessageBox.MessageBoxButtons.YesNo, System.Drawing.SystemIcons.Error) == DialogResult.Yes)
                {

                    System.IO.File.Delete(errorFile);

                    // With the file gone, Reload reads the settings again, so they return to their
                    // defaults.
                    Properties.Settings.Default.Reload();

                }
                else
                {

                    // On No, the process is killed at once, with no normal shutdown, and the file
                    // is left in place for manual repair.
                    System.Diagnostics.Process.GetCurrentProcess().Kill();

                }

            }

        }

    }

}
