/*
 * Builds the article-group and storage filter lists shown to the logged-in user, each headed by an
 * "all" row with an empty code. Both queries left-join a per-user table and keep only unmatched
 * rows, so entries in ospatari_grupe and ospatari_gestiuni for globalShare.currentUser.Cod work as
 * exclusion lists. The group list then folds subgroup counts into parents, drops empty groups and
 * totals the "all" row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using ControlLibrary2015;
using System.Data;
using BaseLine.Classes;
using System.CodeDom;
using BaseLine.Datasets;

namespace BaseLine.DATABASES
{
    public static class DATA
    {
        public static DataTable GetGrupeUserCurent()
        {
            DS_Data.ARTICOLE_GRUPEDataTable dtGrupeToate = new DS_Data.ARTICOLE_GRUPEDataTable();
            //adaugam pentru afisare grupa 'TOATE'
            dtGrupeToate.AddARTICOLE_GRUPERow("", "Toate grupele"
                , 0, "", "", "0", null);
            //dupa acest row completam articolele
            FbCommand cmdArticole = new FbCommand("", globalShare.GetDataConnectionServer());

            // Each group's nr_articole counts distinct articles coded to it whose storage has no
            // ospatari_gestiuni row for the user; groups matched in ospatari_grupe exactly or by a
            // "code." prefix are excluded, and so is the empty code.
            cmdArticole.CommandText = "SELECT ag.cod, ag.denumire, ag.prioritate, coalesce((select count(distinct cod) from articole a LEFT JOIN ospatari_gestiuni og on og.cod_gestiune=a.cod_gestiune AND og.cod_ospatar=@cod_ospatar_articole" +
                                                " WHERE og.cod_gestiune is null AND a.cod_grupa=trim(ag.cod)),0) as nr_articole, ag.cod_gestiune, g.denumire_gestiune, ag.font, ag.forecolor, ag.buttoncolor, ag.bordercolor, ag.imagine FROM articole_grupe ag LEFT JOIN ospatari_grupe og on (ag.cod=og.cod_grupa or ag.cod like trim(og.cod_grupa)||'.%') and og.cod_ospatar=@cod_ospatar_grupe" + " left join GESTIUNI_SETARI g on g.COD_GESTIUNE = ag.COD_GESTIUNE WHERE (og.cod_grupa IS NULL) and ag.cod!='' order by prioritate,denumire";
            cmdArticole.Parameters.AddWithValue("@cod_ospatar_articole", globalShare.currentUser.Cod);
            cmdArticole.Parameters.AddWithValue("@cod_ospatar_grupe", globalShare.currentUser.Cod);

            Functions.LoadUsingDataAdapter(dtGrupeToate, cmdArticole, LoadOption.Upsert);

            // Direct counts are captured here, before the loop overwrites nr_articole.
            var nrDirecte = dtGrupeToate.ToDictionary(ag => ag, ag => ag.nr_articole);
            foreach (DataRow drArticolGrupa in dtGrupeToate.Rows)
            {
                // Sums the direct counts of all rows whose trimmed code starts with this code plus
                // ".", which covers descendants at any depth. With none, DefaultIfEmpty gives one
                // null and Sum returns 0. Example: 1 has 2, 1.1 has 3 and 1.1.2 has 1, so 1
                // becomes 6 and 1.1 becomes 4; "10" does not match "1.".
                int? nrUnitati = dtGrupeToate.Where(artGr => artGr["cod"].ToString().Trim().StartsWith(drArticolGrupa["cod"].ToString().Trim() + ".")).DefaultIfEmpty().Sum(a => a == null ? (int?)null : nrDirecte[a]);
                // Each parent therefore also counts items of subgroups; the direct counts are kept
                // aside, so row order does not affect the totals.
                drArticolGrupa["nr_articole"] = decimal.Parse(drArticolGrupa["nr_articole"].ToString()) + nrUnitati;
            }

            // Walking backwards keeps the positions still to be visited unchanged when a deletion
            // removes a row; the "all" row survives because its code is empty.
            for (int i = dtGrupeToate.Count - 1; i >= 0; i--)
            {
                if (dtGrupeToate.Rows[i]["cod"].ToString() != "" && Convert.ToInt32(dtGrupeToate.Rows[i]["nr_articole"]) == 0)
                {
                    dtGrupeToate.Rows[i].Delete();
                }
            }
            // Commits the deletions so that they leave Rows before the "all" row is totalled.
            dtGrupeToate.AcceptChanges();

            // The "all" row gets the sum of the direct counts of every remaining row, so nested
            // items are counted once.
            dtGrupeToate.Rows[0]["nr_articole"] = dtGrupeToate.Sum(ag => nrDirecte[ag]);
            return dtGrupeToate;
        }

        /// <summary>
        /// Storages follow the same pattern, with a null printer returned as an empty string.
        /// </summary>
        public static DataTable GetGestiuniUserCurent()
        {
            DS_Data.GESTIUNI_SETARIDataTable dtGestiuni = new DS_Data.GESTIUNI_SETARIDataTable();
            dtGestiuni.Rows.Add("", "Toate gestiunile", "");

            FbCommand cmdGestiuni = new FbCommand("", globalShare.GetDataConnectionServer(connect: true));
            cmdGestiuni.CommandText =
                    @"SELECT gs.cod_gestiune
                                        , gs.denumire_gestiune
                                        , coalesce(gs.imprimanta,'') as imprimanta
                                        , gs.blocat
                                        , gs.categorie
                                        FROM gestiuni_setari gs LEFT JOIN ospatari_gestiuni og on gs.cod_gestiune=og.cod_gestiune and og.cod_ospatar=@cod_ospatar" + @" WHERE (og.cod_gestiune IS NULL)";
            cmdGestiuni.Parameters.AddWithValue("@cod_ospatar", globalShare.currentUser.Cod);

            Functions.LoadUsingDataAdapter(dtGestiuni, cmdGestiuni, LoadOption.Upsert);
            return dtGestiuni;
        }
    }
}
