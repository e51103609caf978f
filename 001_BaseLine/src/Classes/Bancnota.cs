/*
 * Holds a decimal amount with a text description; the constructor sets both and either can be
 * changed afterwards.
 */
using IxmeRen;

namespace BaseLine.Classes
{
    public class Bancnota
    {
        public Bancnota(decimal valoare, string descriere)
        {
            Valoare = valoare;
            Descriere = descriere;
        }

        public decimal Valoare { get; set; }
        public string Descriere { get; set; }
    }
}
