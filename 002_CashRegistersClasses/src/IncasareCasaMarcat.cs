/*
 * One receipt payment; EcrBridge sends only those with a positive amount.
 */
using CashRegisters.Classes.Case;

namespace CashRegisters.Classes
{
    public class IncasareCasaMarcat
    {
        public ModalitatePlata MetodaIncasare { get; set; }
        public decimal Suma { get; set; }
    }
}
