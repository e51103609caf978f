/*
 * Declares an Olivetti register that only sets capability flags and descriptive text, leaving all
 * printing behaviour to BaseCashRegister.
 */
namespace CashRegisters.Classes.Case
{
    public class OlivettiPrinter : BaseCashRegister
    {
        #region Constructors

        public OlivettiPrinter()
        {
            ClassName = "OlivettiPrinter";
            Nume = "OLIVETTI";
            _useText = true;
            _poateAfisaDenumireaCompleta = true;
            UseIndiciCoteTva = true;
            UseIndiciModalitatiPlata = true;
            PoateTipariRaportX = true;
            PoateTipariRaportZ = true;
            PoateScoateSume = true;
            PoateIntroduceSume = true;
            // Resident mode is enabled and file mode is unsupported, so the register always works
            // through the FiscalNet driver.
            SupportsFileMode = false;
            SupportsRezidentMode = true;
            RezidentMode = true;
            DriverImplicit = "FiscalNet";
            Descriere = "Driver-ul casei de marcat poate fi obtinut de la furnizorul casei de marcat";
        }

        #endregion Constructors
    }
}
