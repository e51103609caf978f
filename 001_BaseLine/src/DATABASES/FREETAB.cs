/*
 * Lazily loads the judete, nationalitati, localitati and um lookup tables from the FreeTab
 * connection and keeps them in static fields. Later calls get the same DataTable instance. A table
 * is reloaded only while its field is null or has no rows; each load opens the connection, fills
 * the table from a reader and closes it. GetCodJudet resolves a county against the cached judete
 * table.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using ControlLibrary2015;
using BaseLine.Datasets;
using BaseLine.Classes;

namespace BaseLine.DATABASES
{
    public static class FREETAB
    {
        /// <summary>
        /// These are shared across the process; callers get these instances directly, so any edits
        /// they make are seen by every later caller.
        /// </summary>
        private static DS_FREETAB.JUDETEDataTable dtJudete;
        private static DS_FREETAB.NATIONALITATIDataTable dtNationalitati;
        private static DS_FREETAB.LOCALITATIDataTable dtLocalitati;
        private static DS_FREETAB.UMDataTable dtUM;
        public static DataTable GetJudete()
        {
            if (dtJudete == null || dtJudete.Rows.Count == 0)
            {
                dtJudete = new DS_FREETAB.JUDETEDataTable();
                FbCommand sqlCmdJudete = globalShare.GetDataConnectionServerFreeTab().CreateCommand();
                sqlCmdJudete.CommandText = "SELECT * from judete";
                // The blank row is added before loading, so it comes first and the cached table is
                // never empty afterwards; even a query that returns no rows is not retried.
                dtJudete.AddJUDETERow("", "");//added blank line
                Functions.OpenConnection(sqlCmdJudete.Connection);
                dtJudete.Load(sqlCmdJudete.ExecuteReader());
                Functions.CloseConnection(sqlCmdJudete.Connection);
            }
            return dtJudete;
        }
        public static DataTable GetNationalitati()
        {
            // No blank row is added here, so an empty result leaves Rows.Count at 0 and the query
            // runs again on the next call.
            if (dtNationalitati == null || dtNationalitati.Rows.Count == 0)
            {
                dtNationalitati = new DS_FREETAB.NATIONALITATIDataTable();
                FbCommand sqlCmdJudete = globalShare.GetDataConnectionServerFreeTab().CreateCommand();
                sqlCmdJudete.CommandText = "SELECT * from nationalitati";
                Functions.OpenConnection(sqlCmdJudete.Connection);
                dtNationalitati.Load(sqlCmdJudete.ExecuteReader());
                Functions.CloseConnection(sqlCmdJudete.Connection);
            }
            return dtNationalitati;
        }
        internal static DataTable GetLocalitati()
        {
            if (dtLocalitati == null || dtLocalitati.Rows.Count == 0)
            {
                dtLocalitati = new DS_FREETAB.LOCALITATIDataTable();
                FbCommand sqlCmdJudete = globalShare.GetDataConnectionServerFreeTab().CreateCommand();
                sqlCmdJudete.CommandText = "SELECT cod_judet,denumire_judet,denumire from localitati";

                dtLocalitati.AddLOCALITATIRow("", "", "");//added blank line
                Functions.OpenConnection(sqlCmdJudete.Connection);
                dtLocalitati.Load(sqlCmdJudete.ExecuteReader());
                Functions.CloseConnection(sqlCmdJudete.Connection);
            }
            return dtLocalitati;
        }
        internal static DataTable GetUM()
        {
            if (dtUM == null || dtUM.Rows.Count == 0)
            {
                dtUM = new DS_FREETAB.UMDataTable();
                FbCommand sqlCmdJudete = globalShare.GetDataConnectionServerFreeTab().CreateCommand();
                sqlCmdJudete.CommandText = "SELECT cod_ro,indivizib from um";
                Functions.OpenConnection(sqlCmdJudete.Connection);
                dtUM.Load(sqlCmdJudete.ExecuteReader());
                Functions.CloseConnection(sqlCmdJudete.Connection);
            }
            return dtUM;
        }

        /// <summary>
        /// Compares the untrimmed input exactly, case-sensitively, with each trimmed code or name
        /// and returns the first match's untrimmed code, or null. An empty input matches the blank
        /// row and returns an empty string.
        /// </summary>
        internal static string GetCodJudet(string judet)
        {
            return GetJudete().AsEnumerable().Where(drJudet => (drJudet["cod"].ToString().Trim() == judet || drJudet["denumire"].ToString().Trim() == judet)).Select(drJudet => drJudet["cod"].ToString()).FirstOrDefault();
        }
    }
}
