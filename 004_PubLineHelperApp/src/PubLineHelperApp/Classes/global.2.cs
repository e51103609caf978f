/*
 * Keeps one static, application-wide reference to the main form, reachable from any code.
 */
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace PublineHelperApp.Classes
{
    public static class global
    {
        /// <summary>
        /// Starts null, and any code can read or replace it.
        /// </summary>
        public static PublineHelperApp.Forms.Form_MAIN frmMain;
    }
}
