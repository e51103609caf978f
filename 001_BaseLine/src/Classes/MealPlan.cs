using System;
using System.Data;

namespace BaseLine.Classes
{
    /// <summary>
    /// A meal plan of a room rate (NN, BB, HB, FB, AI or one of pachete_masa): its gross price per
    /// person and night and the article it is sold under.
    /// </summary>
    public class MealPlan
    {
        public string Cod { get; set; } = "NN";
        public string Descriere { get; set; } = string.Empty;
        public decimal Total { get; set; }
        public string InformatiiSuplimentare { get; set; } = string.Empty;
        public ArticolVandut ArticolSaga { get; set; } = new ArticolVandut("", "");

        /// <summary>The price without VAT, from the gross price and the article's VAT rate.</summary>
        public decimal Valoare
        {
            get { return Math.Round(Total / (1 + ArticolSaga.Tva / 100), 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>A meal plan from a row of ConfigCazare.GetMealPlans.</summary>
        public static MealPlan FromDataRow(DataRow row)
        {
            MealPlan mealPlan = new MealPlan();
            mealPlan.Cod = row["cod"].ToString();
            mealPlan.Descriere = row["descriere"].ToString();
            decimal total;
            decimal.TryParse(row["total"].ToString(), out total);
            mealPlan.Total = total;
            mealPlan.ArticolSaga = new ArticolVandut(row["cod_articol"].ToString(), row["denumire_articol"].ToString())
            {
                CodGestiune = row["cod_gestiune"].ToString(),
                DenumireGestiune = row["denumire_gestiune"].ToString(),
                DenumireTip = row["denumire_tip"].ToString(),
                Um = row["um"].ToString(),
                ContVenituri = row["cont_ven"].ToString()
            };
            return mealPlan;
        }
    }
}
