/*
 * Holds the display settings for restaurant table buttons: a default set and a user set, both
 * starting from the same built-in values. LoadSettings reads the first row of the
 * config_restaurant table and copies its font, size, colours and reservation-button flag into
 * UserSettings. Database or parse failures are swallowed, so affected settings keep their previous
 * values.
 */
using BaseLine.Classes;
using BaseLine.UserControls;
using ControlLibrary2005.Functions;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using System.Drawing;

namespace PubLine.Classes
{
    static public class ConfigRestaurant
    {
        /// <summary>
        /// LoadSettings never writes this instance, so it keeps the constructor values.
        /// </summary>
        static public TableSettings DefaultSettings;
        static public TableSettings UserSettings;

        /// <summary>
        /// Both instances exist before any call, so readers get defaults even if LoadSettings is
        /// never called or fails.
        /// </summary>
        static ConfigRestaurant()
        {
            DefaultSettings = new TableSettings();
            UserSettings = new TableSettings();
        }

        static public void LoadSettings()
        {
            FbCommand cmdSettings = new FbCommand("", globalShare.GetDataConnectionServer());
            cmdSettings.CommandText = "select * from config_restaurant";
            DataTable dtVisualSettings = new DataTable();

            try
            {
                CommonFunctions.OpenConnection(cmdSettings.Connection);
                dtVisualSettings.Load(cmdSettings.ExecuteReader());
            }
            catch
            {
                // On a connection or query failure UserSettings is left as it was; the finally
                // block still runs and closes the connection.
                return;
            }
            finally
            {
                CommonFunctions.CloseConnection(cmdSettings.Connection);
            }

            // An empty table means nothing is stored, so current values are kept.
            if (dtVisualSettings.Rows.Count == 0)
            {
                return;
            }

            // Only the first row is read; any further rows are ignored.
            DataRow row = dtVisualSettings.Rows[0];

            // Each group has its own try, so a bad value skips only that group; for example, a
            // non-numeric width leaves Size unchanged while the colours still load.
            try
            {
                UserSettings.Font = ControlLibrary2015.Functions.FontConverter.FromString(row["font"].ToString());
            }
            catch
            { }

            try
            {
                UserSettings.Size = new Size(int.Parse(row["width"].ToString()), int.Parse(row["height"].ToString()));
            }
            catch
            { }

            try
            {
                // Assignments run in order, so a failure on the third line leaves the first two
                // colour sets updated and ShowReservationButton unchanged.
                UserSettings.Color_MasaLibera = new ButtonColors(Color.FromName(row["basecolor_masalibera"].ToString()), Color.FromName(row["buttoncolor_masalibera"].ToString()), Color.FromName(row["bordercolor_masalibera"].ToString()));
                UserSettings.Color_MasaOcupata = new ButtonColors(Color.FromName(row["basecolor_masaocupata"].ToString()), Color.FromName(row["buttoncolor_masaocupata"].ToString()), Color.FromName(row["bordercolor_masaocupata"].ToString()));
                UserSettings.Color_MasaAccesInterzis = new ButtonColors(Color.FromName(row["basecolor_masaaccesinterzis"].ToString()), Color.FromName(row["buttoncolor_masaaccesinterzis"].ToString()), Color.FromName(row["bordercolor_masaaccesinterzis"].ToString()));
                UserSettings.ShowReservationButton = Extensions.ParseBoolObject(row["show_reservationbutton"]);
            }
            catch
            { }

            try
            {
                cmdSettings.Dispose();
                dtVisualSettings.Clear();
                dtVisualSettings.Dispose();
            }
            catch
            { }

        }

    }

    public class TableSettings
    {
        public ButtonColors Color_MasaLibera;
        public ButtonColors Color_MasaOcupata;
        public ButtonColors Color_MasaAccesInterzis;
        public Font Font;
        public Size Size;
        public bool ShowReservationButton;

        public TableSettings()
        {
            Color_MasaLibera = new ButtonColors(Color.PaleGreen, Color.LightGreen, Color.MediumSeaGreen);
            Color_MasaOcupata = new ButtonColors(Color.WhiteSmoke, Color.Gold, Color.Goldenrod);
            Color_MasaAccesInterzis = new ButtonColors(Color.WhiteSmoke, Color.Silver, Color.DarkGray);
            Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            Size = new Size(150, 60);
            ShowReservationButton = true;
        }
    }

}
