/*
 * Exposes a shared main-form reference and builds today's XML log path in a HelperLog folder
 * beside the startup folder, creating that folder on demand.
 */
using System;
using System.Windows.Forms;

namespace PubLineHelperApp.Classes
{
    public static class @global
    {
        public static Forms.Form_MAIN frmMain;

        public static string LogPathForToday
        {
            get
            {
                string tmpStr = System.IO.Path.GetFullPath(Application.StartupPath + @"\..\HelperLog\");
                if (!System.IO.Directory.Exists(tmpStr))
                    System.IO.Directory.CreateDirectory(tmpStr);

                // The day.month.year stamp gives each calendar day its own file name.
                return System.IO.Path.GetFullPath(tmpStr + @"\log_" + DateTime.Now.ToString("dd.MM.yyyy") + ".xml");
            }
        }
    }
}
