/*
 * One invoice line, linked to its parent FacturaSAGA and filled either through its properties or
 * from a DataRow. The row constructor copies the text columns with ToString and parses the numeric
 * ones, so the row must hold every column it names. Cont then picks the ledger account from the
 * parent invoice: the revenue account for an ordinary invoice and the protocol account when
 * IsProtocol is true.
 */
using System.Collections.Generic;
using System.Data;

namespace BaseLine.Classes
{
    public class FacturaSAGAArticol
    {
        public FacturaSAGAArticol() { }

        public FacturaSAGAArticol (FacturaSAGA factura, DataRow drArticol)
        {
            // No column supplies IdIesire, so every line built from a row starts at -1.
            this.IdIesire = -1;
            this.CodGestiune = drArticol["cod_gestiune"].ToString();
            this.DenumireGestiune = drArticol["denumire_gestiune"].ToString();
            this.CodArticol = drArticol["cod_articol"].ToString();
            this.DenumireArticol = drArticol["denumire_articol"].ToString();
            this.DenumireTip = drArticol["denumire_tip"].ToString();
            this.Um = drArticol["um"].ToString();
            // decimal.Parse and int.Parse use the current culture. A DBNull column becomes an
            // empty string and makes them throw FormatException. The tva column must hold
            // whole-number text.
            this.Pret = decimal.Parse(drArticol["pret"].ToString());
            this.Cantitate = decimal.Parse(drArticol["cantitate"].ToString());
            this.Tva = int.Parse(drArticol["tva"].ToString());
            this.Valoare = decimal.Parse(drArticol["valoare"].ToString());
            this.Valoare_Tva = decimal.Parse(drArticol["valoare_tva"].ToString());
            this.Total = decimal.Parse(drArticol["total"].ToString());
            this.ContVenituri = drArticol["cont_ven"].ToString();
            this.ContCheltuieli = drArticol["cont_che"].ToString();
            // Left empty here, so for a protocol invoice Cont yields an empty string until
            // ContProtocol is set afterwards.
            this.ContProtocol = string.Empty;
            this.Categorie = drArticol["categorie"].ToString();
            this.Factura = factura;
        }

        public List<DataRow> ListaArticoleGrup { get; set; }
        public List<DataRow> ArticoleReteta { get; set; }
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
        public string Categorie { get; set; }
        public string TextSuplimentar { get; set; }
        /// <summary>
        /// Reads Factura on every call, so on a line built with the parameterless constructor it
        /// throws NullReferenceException until Factura is set.
        /// </summary>
        public string Cont {
            get {
                if (!Factura.IsProtocol) //daca nu e protocol pune ContVenituri altfel ContProtocol 
                    return ContVenituri;
                else
                    return ContProtocol;
            }
        }
        public FacturaSAGA Factura { get; set; }
    }
}
