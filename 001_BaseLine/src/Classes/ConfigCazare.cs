/*
 * Reads accommodation settings lazily from the single-row config_cazare table and exposes them as
 * static properties. Every property getter calls EnsureLoad, which runs Load until a load
 * succeeds. Load first resets every field to its default, then reads the table, inserting a
 * default row when the table is empty. When the read fails, a message box is shown, _loaded stays
 * false and the getter returns the defaults, so the next getter call tries again. GetMealPlans
 * does not use this state: it reads pachete_masa into a fixed set of columns and adds any of the
 * six standard board codes that are missing.
 */
using ControlLibrary2015.Forms;
using FirebirdSql.Data.FirebirdClient;
using IxmeRen;
using System;
using System.Data;
using System.Linq;

namespace BaseLine.Classes
{
    public static class ConfigCazare
    {
        public enum AplicareTaxa { PrimaNoapte, TotalSejur }
        public enum CalculTaxa { PerPersoana, PerCamera }

        /// <summary>
        /// Set true only after the table was read or the default row inserted; while it is false,
        /// each getter call re-runs Load, querying again and possibly showing the error box again.
        /// </summary>
        static bool _loaded = false;
        /// <summary>
        /// Getters ignore the returned flag and return the field as it is, which after a failed
        /// load is the default assigned at the top of Load.
        /// </summary>
        private static bool EnsureLoad()
        {
            if (!_loaded)
            {
                Load();
            }
            return _loaded;
        }

        private static ArticolVandut _articolTarif = null;
        public static ArticolVandut ArticolTarif
        {
            get
            {
                EnsureLoad();
                return _articolTarif;
            }
            private set { _articolTarif = value; }
        }

        private static ArticolVandut _articolTaxa = null;
        public static ArticolVandut ArticolTaxa
        {
            get
            {
                EnsureLoad();
                return _articolTaxa;
            }
            private set { _articolTaxa = value; }
        }

        private static decimal _procentTaxa = 0;
        public static decimal ProcentTaxa
        {
            get
            {
                EnsureLoad();
                return _procentTaxa;
            }
            private set { _procentTaxa = value; }
        }

        private static decimal _valoareTaxa = 0;
        public static decimal ValoareTaxa
        {
            get
            {
                EnsureLoad();
                return _valoareTaxa;
            }
            private set { _valoareTaxa = value; }
        }

        /// <summary>
        /// This initializer is never seen through the getter, since the first get runs Load, which
        /// sets PrimaNoapte before doing anything else.
        /// </summary>
        private static AplicareTaxa _modAplicareTaxa = AplicareTaxa.TotalSejur;
        public static AplicareTaxa ModAplicareTaxa
        {
            get
            {
                EnsureLoad();
                return _modAplicareTaxa;
            }
            private set { _modAplicareTaxa = value; }
        }

        private static CalculTaxa _modCalculTaxa = CalculTaxa.PerCamera;
        public static CalculTaxa ModCalculTaxa
        {
            get
            {
                EnsureLoad();
                return _modCalculTaxa;
            }
            // The setter is public, but a value assigned before the first getter call is
            // overwritten, because that call runs Load, which resets and re-reads this field; the
            // same holds for TVA and SerieFacturi.
            set { _modCalculTaxa = value; }
        }

        private static bool _taxaInclusaInTarif = false;
        public static bool TaxaInclusaInTarif
        {
            get
            {
                EnsureLoad();
                return _taxaInclusaInTarif;
            }
            private set { _taxaInclusaInTarif = value; }
        }

        private static decimal _procentTVA = 9;
        public static decimal TVA
        {
            get
            {
                EnsureLoad();
                return _procentTVA;
            }
            set { _procentTVA = value; }
        }

        private static string _serieFacturi = "";
        public static string SerieFacturi
        {
            get
            {
                EnsureLoad();
                return _serieFacturi;
            }
            set { _serieFacturi = value; }
        }

        /// <summary>
        /// Returns true after either reading the row values or inserting the default row, and false
        /// only when opening the connection or running the SELECT throws. Exceptions from the
        /// insert or from parsing the row are not caught here.
        /// </summary>
        public static bool Load()
        {
            //here must set the defaults

            ArticolTarif = new ArticolVandut("", "")
            {
                ContVenituri = "",
                Um = "",
            };

            ArticolTaxa = new ArticolVandut("", "")
            {
                ContVenituri = "446",
                Um = "",
            };

            ProcentTaxa = 0;
            ValoareTaxa = 0;
            ModAplicareTaxa = AplicareTaxa.PrimaNoapte;
            ModCalculTaxa = CalculTaxa.PerCamera;
            TaxaInclusaInTarif = false;
            TVA = 9;
            SerieFacturi = "";

            // The command uses globalShare.currentTransaction, so the SELECT and any default
            // insert run inside whatever transaction is current.
            FbConnection cnn = globalShare.GetDataConnectionServer();
            FbCommand cmd = new FbCommand("", cnn, globalShare.currentTransaction);
            cmd.CommandText = @"SELECT * FROM config_cazare";

            DataTable dt = new DataTable();
            // The connection is closed afterwards only if it was closed on entry, so a connection
            // the caller already had open stays open.
            System.Data.ConnectionState initialState = cnn.State;
            try
            {
                ControlLibrary2015.Functions.OpenConnection(cnn);
                dt.Load(cmd.ExecuteReader());
                if (initialState == System.Data.ConnectionState.Closed)
                    ControlLibrary2015.Functions.CloseConnection(cnn);
            }
            catch (Exception ex)
            {
                _loaded = false;
                Form_MessageBox.Show(ex.Message, "Citire configurare cazare.",
                    ControlLibrary2015.Forms.Form_MessageBox.MessageBoxButtons.OK,
                    ESVGImage.ERROR, null);

                return false;
            }

            // An empty table means nothing is configured yet. One row with ID 1 is inserted whose
            // values mirror the defaults already assigned, e.g. MOD_APLICARE_TAXA 0, which is
            // PrimaNoapte, and tva 9. This insert runs outside the try.
            if (dt.Rows.Count == 0)
            {
                //not configured
                cmd.CommandText = @"INSERT INTO config_cazare(ID, PROCENT_TAXA, VALOARE_TAXA, MOD_APLICARE_TAXA, COD_ARTICOL_TAXA, DENUMIRE_ARTICOL_TAXA, UM_ARTICOL_TAXA, CONT_VEN_ARTICOL_TAXA,tax_included,COD_ARTICOL_tarif, DENUMIRE_ARTICOL_tarif, UM_ARTICOL_tarif, CONT_VEN_ARTICOL_tarif,tva,serie_facturi) VALUES(1, 0, 0, 0, '', '', '', '446', 0, '', '', '', '', 9, '')";
                ControlLibrary2015.Functions.OpenConnection(cmd.Connection);
                cmd.ExecuteNonQuery();
                if (initialState == System.Data.ConnectionState.Closed)
                    ControlLibrary2015.Functions.CloseConnection(cmd.Connection);

                _loaded = true;
            }
            else
            {
                DataRow row = dt.Rows[0];

                ArticolTarif = new ArticolVandut(row["cod_articol_tarif"].ToString(), row["denumire_articol_tarif"].ToString())
                {
                    ContVenituri = row["cont_ven_articol_tarif"].ToString(),
                    Um = row["um_articol_tarif"].ToString(),
                };

                ArticolTaxa = new ArticolVandut(row["cod_articol_taxa"].ToString(), row["denumire_articol_taxa"].ToString())
                {
                    ContVenituri = row["cont_ven_articol_taxa"].ToString(),
                    Um = row["um_articol_taxa"].ToString(),
                };

                // These parses call ToString on the column value and use the current culture's
                // number format; a value that does not parse throws out of Load with _loaded still
                // false.
                ProcentTaxa = decimal.Parse(row["procent_taxa"].ToString());
                ValoareTaxa = decimal.Parse(row["valoare_taxa"].ToString());
                // Enum.Parse accepts either the stored number or the member name: "0" or
                // "PrimaNoapte" gives PrimaNoapte, and "1" or "TotalSejur" gives TotalSejur.
                ModAplicareTaxa = (AplicareTaxa)Enum.Parse(typeof(AplicareTaxa), row["MOD_APLICARE_TAXA"].ToString());
                ModCalculTaxa = (CalculTaxa)Enum.Parse(typeof(CalculTaxa), row["MOD_CALCUL_TAXA"].ToString());

                TaxaInclusaInTarif = ControlLibrary2015.Functions.ParseBoolObject(row["tax_included"]);
                TVA = decimal.Parse(row["tva"].ToString());
                SerieFacturi = row["serie_facturi"].ToString();
                _loaded = true;
            }
            return true;
        }

        /// <summary>
        /// Returns meal plans as a table with eleven fixed columns; when onlyUse is true, only rows
        /// whose use column equals 1 are kept.
        /// </summary>
        public static DataTable GetMealPlans(bool onlyUse)
        {
            FbCommand cmd = new FbCommand("", globalShare.GetDataConnectionServer());
            cmd.CommandText = "SELECT * from pachete_masa";

            DataTable dt = new DataTable();
            dt.Columns.Add("cod");
            dt.Columns.Add("descriere");
            dt.Columns.Add("total", typeof(decimal));
            dt.Columns.Add("cod_articol");
            dt.Columns.Add("denumire_articol");
            dt.Columns.Add("cod_gestiune");
            dt.Columns.Add("denumire_gestiune");
            dt.Columns.Add("denumire_tip");
            dt.Columns.Add("um");
            dt.Columns.Add("cont_ven");
            dt.Columns.Add("use", typeof(short));

            // A "no meal" NN row with total 0 and use 1 is added before the database rows are
            // loaded.
            dt.Rows.Add("NN", "Fara masa", 0, "", "", "", "", "", "", "", 1);

            // Unlike Load, this opens and closes the connection unconditionally and passes no
            // transaction.
            ControlLibrary2015.Functions.OpenConnection((FbConnection)cmd.Connection);
            dt.Load(cmd.ExecuteReader(), LoadOption.Upsert);
            ControlLibrary2015.Functions.CloseConnection((FbConnection)cmd.Connection);

            // Each standard code that is missing after the load gets a placeholder row with total
            // 0, empty article fields and use 1; for example, a table holding only NN and BB gains
            // SC, HB, FB and AI.
            if (dt.Select("cod='NN'").Length == 0)
            {
                dt.Rows.Add("NN", "Fara masa", 0, "", "", "", "", "", "", "", 1);
            }
            if (dt.Select("cod='SC'").Length == 0)
            {
                dt.Rows.Add("SC", "Self-catering", 0, "", "", "", "", "", "", "", 1);
            }
            if (dt.Select("cod='BB'").Length == 0)
            {
                dt.Rows.Add("BB", "Mic dejun", 0, "", "", "", "", "", "", "", 1);
            }
            if (dt.Select("cod='HB'").Length == 0)
            {
                dt.Rows.Add("HB", "Demipensiune", 0, "", "", "", "", "", "", "", 1);
            }
            if (dt.Select("cod='FB'").Length == 0)
            {
                dt.Rows.Add("FB", "Pensiune completa", 0, "", "", "", "", "", "", "", 1);
            }
            if (dt.Select("cod='AI'").Length == 0)
            {
                dt.Rows.Add("AI", "All inclusive", 0, "", "", "", "", "", "", "", 1);
            }

            // The matching rows are copied into a new table that replaces dt; CopyToDataTable
            // throws if no row matches.
            if (onlyUse)
                dt = dt.Select("use=1").CopyToDataTable();
            return dt;
        }
    }
}
