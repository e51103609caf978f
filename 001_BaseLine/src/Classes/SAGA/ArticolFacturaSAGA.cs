/*
 * Represents one invoice line, filled from a DataRow and linked back to its FacturaSAGA; that
 * invoice decides whether Cont returns the protocol account or the revenue account.
 */
using System.Collections.Generic;
using System.Data;

namespace BaseLine.Classes.SAGA
{
    public class ArticolFacturaSAGA
    {
        public ArticolFacturaSAGA() { }

        /// <summary>
        /// Expects the row to contain every column read here. Numeric columns are parsed with the
        /// current culture, so a DBNull (read as "") or a malformed value throws. IdIesire starts
        /// at -1 and ContProtocol empty, while ID_U, Consumabil, Nestocat, TextSuplimentar and both
        /// row lists keep their defaults.
        /// </summary>
        public ArticolFacturaSAGA(FacturaSAGA factura, DataRow drArticol)
        {
            IdIesire = -1;
            CodGestiune = drArticol["cod_gestiune"].ToString();
            DenumireGestiune = drArticol["denumire_gestiune"].ToString();
            // Only the article code is trimmed; the other text columns are kept as read.
            CodArticol = drArticol["cod_articol"].ToString().Trim();
            DenumireArticol = drArticol["denumire_articol"].ToString();
            DenumireTip = drArticol["denumire_tip"].ToString();
            Um = drArticol["um"].ToString();
            Pret = decimal.Parse(drArticol["pret"].ToString());
            Cantitate = decimal.Parse(drArticol["cantitate"].ToString());
            Tva = int.Parse(drArticol["tva"].ToString());

            Valoare = decimal.Parse(drArticol["valoare"].ToString());
            Valoare_Tva = decimal.Parse(drArticol["valoare_tva"].ToString());
            Total = decimal.Parse(drArticol["total"].ToString());

            ContVenituri = drArticol["cont_ven"].ToString();
            ContCheltuieli = drArticol["cont_che"].ToString();
            ContProtocol = string.Empty;

            Categorie = drArticol["categorie"].ToString();
            ID_Intern = int.Parse(drArticol["id"].ToString());
            ID_SGR_Intern = int.Parse(drArticol["id_sgr"].ToString());

            Factura = factura;
        }

        public System.Collections.Generic.List<DataRow> ListaArticoleGrup { get; set; }

        public System.Collections.Generic.List<DataRow> ArticoleReteta { get; set; }

        public int ID_U { get; set; }

        public int IdIesire { get; set; }

        public string CodGestiune { get; set; }

        public string DenumireGestiune { get; set; }

        public string CodArticol { get; set; }

        public string DenumireArticol { get; set; }

        public string DenumireTip { get; set; }

        public string Um { get; set; }

        public int Tva { get; set; }

        public decimal Cantitate { get; set; }

        public decimal Pret { get; set; }

        public decimal Valoare { get; set; }

        public decimal Valoare_Tva { get; set; }

        public decimal Total { get; set; }

        public string ContVenituri { get; set; }

        public string ContCheltuieli { get; set; }

        public string ContProtocol { get; set; }

        public bool Consumabil { get; set; }

        public bool Nestocat { get; set; }

        public string Categorie { get; set; }

        public string TextSuplimentar { get; set; }

        public int ID_Intern { get; set; }

        public int ID_SGR_Intern { get; set; }

        /// <summary>
        /// Returns ContProtocol when the linked invoice's IsProtocol is true, and ContVenituri
        /// otherwise. It needs Factura to be set, which the parameterless constructor does not do.
        /// </summary>
        public string Cont
        {
            get
            {
                return (Factura.IsProtocol) ? ContProtocol : ContVenituri;
            }
        }

        public FacturaSAGA Factura { get; set; }
    }
}
