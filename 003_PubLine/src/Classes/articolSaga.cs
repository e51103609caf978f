/*
 * Holds an article's codes, names, unit, VAT rate, prices and revenue account. A new instance
 * starts with empty strings and zeros; FromDataRow fills it from a database row instead.
 * ArticolRezervare reads its TVA as a percentage.
 */
using System.Data;

namespace PubLine.Classes
{
    public class ArticolSaga
    {
        public string Cod { get; set; }
        public string Denumire { get; set; }
        public string DenumireTip { get; set; }
        public string CodGestiune { get; set; }
        public string DenumireGestiune { get; set; }
        public string UM { get; set; }
        public decimal TVA { get; set; }
        public decimal Pret { get; set; }
        public decimal PretTva { get; set; }
        public string ContVenituri { get; set; }

        /// <summary>
        /// Strings start empty rather than null, and with TVA at 0 RefreshCalcule finds no VAT in
        /// the price.
        /// </summary>
        public ArticolSaga()
        {
            Cod = "";
            Denumire = "";
            DenumireTip = "";
            CodGestiune = "";
            DenumireGestiune = "";
            UM = "";
            TVA = 0;
            Pret = 0;
            PretTva = 0;
            ContVenituri = "";
        }
        /// <summary>
        /// Every listed column must exist; tva, pret and pret_tva are parsed with the current
        /// culture, so an empty or null value throws instead of giving 0.
        /// </summary>
        public static ArticolSaga FromDataRow(DataRow drArticol)
        {
            return new ArticolSaga
            {
                Cod = drArticol["cod_articol"].ToString(),
                Denumire = drArticol["denumire_articol"].ToString(),
                DenumireTip = drArticol["denumire_tip"].ToString(),
                CodGestiune = drArticol["cod_gestiune"].ToString(),
                DenumireGestiune = drArticol["denumire_gestiune"].ToString(),
                UM = drArticol["um"].ToString(),
                TVA = decimal.Parse(drArticol["tva"].ToString()),
                Pret = decimal.Parse(drArticol["pret"].ToString()),
                PretTva = decimal.Parse(drArticol["pret_tva"].ToString()),
                ContVenituri = drArticol["cont_ven"].ToString()
            };
        }
    }
}
