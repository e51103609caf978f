/*
 * Keeps the program's settings in public static members that other code reads directly. Load runs
 * one query for CONFIG row 1, copies each column into its field and builds globalShare.firmaSaga
 * from the SAGA link columns. Last, it calls LoadClientiModalitatiPlata, which looks up one
 * CLIENTI row per payment mode and swaps in a new dictionary. The workstation values are
 * properties over the user settings and are read anew on every access, so only the CONFIG fields
 * wait for the next Load. IsConfigValid looks only at the firm object left in globalShare.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

using FirebirdSql.Data.FirebirdClient;

using BaseLine.Classes.SAGA;
using BaseLine.UserControls;

using CashRegisters.Classes.Case;

using ControlLibrary2015;

namespace BaseLine.Classes
{
    /// <summary>
    /// Program configuration. The settings shared by every workstation come from the CONFIG row
    /// (ID=1) of the database; the printers, the cash register, the scale and the button look are
    /// this workstation's own and come from the user settings. Load also sets the SAGA firm that
    /// invoices and synchronisation use.
    /// </summary>
    public static class ConfigGlobal
    {
        /// <summary>
        /// Captured once, when the class is first used, so a later change to the thread's culture
        /// is not seen here.
        /// </summary>
        public static CultureInfo _currentCI = CultureInfo.CurrentCulture;

        /// <summary>
        /// The CONFIG fields keep these starting values until a Load reads the row. A Load that
        /// returns false leaves them as they were, because it returns before the first assignment.
        /// </summary>
        public static string cod_gestiune_implicita = "";
        public static string denumire_gestiune_implicita = "";
        public static string cont_incasare_numerar = "";
        public static string cont_incasare_card = "";
        public static string cont_incasare_bonuri = "";
        public static string cont_incasare_altemodalitati = "";
        public static string cont_protocol = "";
        public static string ContBacsis = "";
        public static string ContDiscount = "";
        public static string serieFacturi = "";
        public static string serieBonuri = "";
        /// <summary>
        /// Load writes 0 here both for a stored 0 and for a NULL column, and does the same for the
        /// two ints below.
        /// </summary>
        public static decimal plafon_bf = 0;
        public static int logout_timer = 0;
        public static int sell_view_mode = 0;
        /// <summary>
        /// This is also what Load sets when the column is NULL. A stored number is cast to the enum
        /// without a check, so a number with no named member is kept as it is.
        /// </summary>
        public static ModCumulareComandaFerma mod_cumulare_comanda_ferma = ModCumulareComandaFerma.Gestiune;

        /// <summary>
        /// This flag, show_negative_stock and enable_sounds start true, but Load overwrites every
        /// flag from the row, so the start values last only until the first successful read.
        /// </summary>
        public static bool allow_negative_stock = true;
        public static bool show_negative_stock = true;
        public static bool show_gestiune = false;
        public static bool sell_product_after_select = false;
        public static bool print_receipt_after_cashin = false;
        public static bool accept_payment_without_order = false;
        public static bool leave_table_after_valid_order = false;
        public static bool leave_table_after_fiscalreceipt = false;
        public static bool enable_sounds = true;
        public static bool cumuleaza_articole_nota = false;
        public static bool cumuleaza_articole_bon = false;
        public static bool cumuleaza_articole_vanzare = false;
        public static bool afiseaza_comanda_ferma_servita = false;
        public static bool include_nopti = false;
        public static bool include_perioada_cazare = false;
        public static bool include_camera = false;
        public static bool include_metoda_incasare = false;

        /// <summary>
        /// The client each payment mode is transferred to, keyed by the mode's name, plus the
        /// "implicit" client for the modes that have none. A mode without a client maps to an
        /// empty Client, so callers test Cod against "".
        /// </summary>
        public static Dictionary<string, Client> clientiModalitatiPlata = new Dictionary<string, Client>() { { "implicit", new Client() } };

        public static GroupSettings GroupUserSettings = new GroupSettings();

        /// <summary>
        /// These read Properties.Settings.Default on every access, so a change to the workstation
        /// settings is seen at the next read without a new Load.
        /// </summary>
        public static string casa_marcat => Properties.Settings.Default.CasaMarcat;
        public static string cantar_electronic => Properties.Settings.Default.CantarElectronic;
        public static string ImprimantaImplicitaComandaFerma => Properties.Settings.Default.ImprimantaImplicita_ComandaFerma;
        public static string ImprimantaImplicitaNotaPlata => Properties.Settings.Default.ImprimantaImplicita_NotaPlata;
        public static string ImprimantaImplicitaFacturaCustom => Properties.Settings.Default.ImprimantaImplicita_FacturaCustom;

        /// <summary>
        /// When nothing is saved, the first read puts a default SetariButon into the settings
        /// object and returns that same instance, so later reads and edits share it; nothing here
        /// calls Save.
        /// </summary>
        public static SetariButon SetariGeneraleArticol
        {
            get
            {
                if (Properties.Settings.Default.SetariGeneraleArticol == null)
                    Properties.Settings.Default.SetariGeneraleArticol = new SetariButon();
                return Properties.Settings.Default.SetariGeneraleArticol;
            }
        }

        /// <summary>
        /// Uses the same lazy default as the article settings, except that the new object is made
        /// with TipButon set to Grupa.
        /// </summary>
        public static SetariButon SetariGeneraleGrupa
        {
            get
            {
                if (Properties.Settings.Default.SetariGeneraleGrupa == null)
                    Properties.Settings.Default.SetariGeneraleGrupa = new SetariButon() { TipButon = SetariButon.ButtonType.Grupa };
                return Properties.Settings.Default.SetariGeneraleGrupa;
            }
        }

        /// <summary>
        /// Reads the CONFIG row, sets the SAGA firm from its link and rebuilds the clients of the
        /// payment modes. Returns false when the row cannot be read.
        /// </summary>
        public static bool Load()
        {
            DataTable dtConfig = new DataTable();
            // Only the row with ID 1 is read. With SELECT *, every column named below must exist
            // in the table, or the row indexer throws after the read.
            FbCommand cmd = new FbCommand("SELECT * FROM config WHERE id=1", globalShare.GetDataConnectionServer());
            // Any exception while opening or reading ends in a false return, and the finally still
            // closes the connection on that path.
            try
            {
                Functions.OpenConnection(cmd.Connection);
                dtConfig.Load(cmd.ExecuteReader());
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                Functions.CloseConnection(cmd.Connection);
            }
            // An empty result also returns false, again before any field is changed.
            if (dtConfig.Rows.Count == 0)
                return false;

            DataRow row = dtConfig.Rows[0];
            // ToString gives "" for a NULL column, so the text settings become "" rather than
            // null; Trim drops any leading or trailing spaces the column holds.
            cod_gestiune_implicita = row["cod_gestiune_implicita"].ToString().Trim();
            denumire_gestiune_implicita = row["denumire_gestiune_implicita"].ToString().Trim();
            cont_incasare_numerar = row["cont_incasare_numerar"].ToString().Trim();
            cont_incasare_card = row["cont_incasare_card"].ToString().Trim();
            cont_incasare_bonuri = row["cont_incasare_bonuri"].ToString().Trim();
            cont_incasare_altemodalitati = row["cont_incasare_altemodalitati"].ToString().Trim();
            cont_protocol = row["cont_protocol"].ToString().Trim();
            ContBacsis = row["cont_bacsis"].ToString().Trim();
            ContDiscount = row["cont_discount"].ToString().Trim();
            serieFacturi = row["serie_facturi"].ToString().Trim();
            serieBonuri = row["serie_bonuri"].ToString().Trim();
            // From here on the conversions run outside the try, so a value that does not convert
            // throws to the caller after the earlier fields are already set.
            plafon_bf = row["plafon_bf"] == DBNull.Value ? 0 : Convert.ToDecimal(row["plafon_bf"]);
            logout_timer = row["logout_timer"] == DBNull.Value ? 0 : Convert.ToInt32(row["logout_timer"]);
            sell_view_mode = row["sell_view_mode"] == DBNull.Value ? 0 : Convert.ToInt32(row["sell_view_mode"]);
            mod_cumulare_comanda_ferma = row["mod_cumulare_comanda_ferma"] == DBNull.Value ? ModCumulareComandaFerma.Gestiune : (ModCumulareComandaFerma)Convert.ToInt32(row["mod_cumulare_comanda_ferma"]);

            // Every flag is replaced by the helper's reading of its column, so none keeps its
            // start value after a successful Load.
            allow_negative_stock = Functions.ParseBoolObject(row["allow_negative_stock"]);
            show_negative_stock = Functions.ParseBoolObject(row["show_negative_stock"]);
            show_gestiune = Functions.ParseBoolObject(row["show_gestiune"]);
            sell_product_after_select = Functions.ParseBoolObject(row["sell_product_after_select"]);
            print_receipt_after_cashin = Functions.ParseBoolObject(row["print_receipt_after_cashin"]);
            accept_payment_without_order = Functions.ParseBoolObject(row["accept_payment_without_order"]);
            leave_table_after_valid_order = Functions.ParseBoolObject(row["leave_table_after_valid_order"]);
            leave_table_after_fiscalreceipt = Functions.ParseBoolObject(row["leave_table_after_fiscalreceipt"]);
            enable_sounds = Functions.ParseBoolObject(row["enable_sounds"]);
            cumuleaza_articole_nota = Functions.ParseBoolObject(row["cumuleaza_articole_nota"]);
            cumuleaza_articole_bon = Functions.ParseBoolObject(row["cumuleaza_articole_bon"]);
            cumuleaza_articole_vanzare = Functions.ParseBoolObject(row["cumuleaza_articole_vanzare"]);
            afiseaza_comanda_ferma_servita = Functions.ParseBoolObject(row["afiseaza_comanda_ferma_servita"]);
            include_nopti = Functions.ParseBoolObject(row["include_nopti"]);
            include_perioada_cazare = Functions.ParseBoolObject(row["include_perioada_cazare"]);
            include_camera = Functions.ParseBoolObject(row["include_camera"]);
            include_metoda_incasare = Functions.ParseBoolObject(row["include_metoda_incasare"]);

            // A NULL is_fb becomes -1, which IsConfigValid rejects. The folder is trimmed here but
            // the server path is not; IsConfigValid trims the server path when it tests it.
            globalShare.firmaSaga = new FirmaSAGA(row["cale_firma_saga"].ToString().Trim(),
                row["is_fb"] == DBNull.Value ? -1 : Convert.ToInt32(row["is_fb"]),
                row["cale_firma_saga_fb"].ToString());

            // Runs last, after the firm is set, and queries the database again; it expects
            // globalShare.CasaMarcat to exist. If it throws, the fields above are already updated
            // but the old payment-mode dictionary stays.
            LoadClientiModalitatiPlata(row["cod_client_implicit"].ToString().Trim());
            return true;
        }

        /// <summary>
        /// The clients come from the CLIENTI table: the "implicit" one by the CONFIG code, the
        /// others by the default client that the cash register keeps for each payment mode.
        /// </summary>
        private static void LoadClientiModalitatiPlata(string codClientImplicit)
        {
            // Codes are collected in three layers, each overwriting the one before: "implicit"
            // from CONFIG, then every ModalitatiPlata name with "", then each cash register mode's
            // default client under its trimmed name. For example, CARD starts as "" and becomes
            // "C7" if the register's mode "CARD" has client " C7 "; a register mode whose name is
            // not in the enum adds a key of its own.
            Dictionary<string, string> coduri = new Dictionary<string, string>() { { "implicit", codClientImplicit } };
            // Pre-filling every enum name gives each of these keys an entry, which is an empty
            // Client when no code is set, so a lookup by enum name always finds its key.
            foreach (string modalitate in Enum.GetNames(typeof(ModalitatiPlata)))
                coduri[modalitate] = "";
            // The register's list may be null, and then only the CONFIG code can name a client.
            if (globalShare.CasaMarcat.BindingListModalitatiPlata != null)
                foreach (ModalitatePlata modalitatePlata in globalShare.CasaMarcat.BindingListModalitatiPlata)
                    coduri[modalitatePlata.Denumire.Trim()] = modalitatePlata.ClientImplicit.Trim();

            DataTable dtClienti = new DataTable();
            // One command and one open connection serve every lookup; only the parameter value
            // changes from one code to the next.
            FbCommand cmd = new FbCommand("SELECT cod, denumire, analitic FROM clienti WHERE cod=@cod", globalShare.GetDataConnectionServer());
            cmd.Parameters.Add("@cod", FbDbType.VarChar);
            Dictionary<string, Client> clienti = new Dictionary<string, Client>();
            try
            {
                Functions.OpenConnection(cmd.Connection);
                foreach (KeyValuePair<string, string> cod in coduri)
                {
                    Client client = new Client();
                    // An empty code skips the query, so the entry stays a blank Client.
                    if (cod.Value != "")
                    {
                        cmd.Parameters["@cod"].Value = cod.Value;
                        // The table is cleared each time because DataTable.Load appends to a table
                        // without a key, and Rows[0] must be this code's row, not the first row
                        // ever read.
                        dtClienti.Clear();
                        dtClienti.Load(cmd.ExecuteReader());
                        // A code that matches no client also leaves the Client blank; when several
                        // rows match, only the first is used.
                        if (dtClienti.Rows.Count > 0)
                        {
                            client.Cod = dtClienti.Rows[0]["cod"].ToString().Trim();
                            client.Denumire = dtClienti.Rows[0]["denumire"].ToString().Trim();
                            client.Analitic = dtClienti.Rows[0]["analitic"].ToString().Trim();
                        }
                    }
                    clienti[cod.Key] = client;
                }
            }
            finally
            {
                Functions.CloseConnection(cmd.Connection);
            }
            // The dictionary is built apart and swapped in only after every lookup succeeds, so a
            // failing query leaves the previous dictionary in place and readers see either the old
            // one or the complete new one.
            clientiModalitatiPlata = clienti;
        }

        /// <summary>
        /// The configuration is valid once the SAGA firm is named: its folder for a local SAGA
        /// (IsFb 0), its server path for the others. A firm with IsFb -1 has no link.
        /// </summary>
        public static bool IsConfigValid()
        {
            // No firm at all counts as invalid.
            if (globalShare.firmaSaga == null)
                return false;
            switch (globalShare.firmaSaga.IsFb)
            {
                case 0:
                    // The folder was already trimmed at Load, so it is compared as it is; a server
                    // path made only of spaces is caught by the Trim below.
                    return globalShare.firmaSaga.CaleFirmaSaga != "";
                case 1:
                case 2:
                case 3:
                    return globalShare.firmaSaga.CaleFirmaSagaFirebird.Trim() != "";
                // Besides -1 from a NULL column, any other number, for example 4, also lands here.
                default:
                    return false;
            }
        }
    }
}
