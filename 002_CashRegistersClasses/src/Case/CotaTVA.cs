/*
 * Pairs a whole-number VAT rate with the index string sent to the register for it. Equality and
 * hash code use only TVA, so two entries with the same rate but different Indice count as equal.
 * The hash of a rate of 19 is 19.
 */
namespace CashRegisters.Classes.Case
{
    public class CotaTVA
    {
        #region "Constructor"

        public CotaTVA(int cota, string indice)
        {
            TVA = cota;
            Indice = indice;
        }
        #endregion

        #region "Proprietati"

        public int TVA { get; set; }

        public string Indice { get; set; }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;

            CotaTVA objAsPart = obj as CotaTVA;
            if (objAsPart == null) return false;
            else return Equals(objAsPart);
        }

        public bool Equals(CotaTVA indice)
        {
            if (indice == null)
                return false;

            return this.TVA.Equals(indice.TVA);
        }

        public override int GetHashCode()
        {
            return this.TVA;
        }
        #endregion
    }
}
