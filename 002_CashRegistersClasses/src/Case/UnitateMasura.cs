/*
 * Pairs a unit of measure name with an index string, both set in the constructor and changeable
 * later.
 */
namespace CashRegisters.Classes.Case
{
    public class UnitateMasura
    {
        #region "Constructor"

        public UnitateMasura(string denumire, string indice)
        {
            Denumire = denumire;
            Indice = indice;
        }
        #endregion

        #region "Proprietati"
        public string Denumire { get; set; }

        public string Indice { get; set; }
        #endregion
    }
}
