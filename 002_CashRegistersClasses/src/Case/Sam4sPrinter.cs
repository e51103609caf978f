/*
 * Sets up the SAM4S register profile: its name, resident-only mode, VAT and payment indices, X and
 * Z reports, and cash in and out, with FiscalNet as the default driver. It overrides no
 * operations, so all work runs through BaseCashRegister.
 */
using ControlLibrary2015;
using System.Windows.Forms;
using System.Xml.XPath;

namespace CashRegisters.Classes.Case
{
    public class Sam4sPrinter : BaseCashRegister
    {
        public Sam4sPrinter()
        {
            ClassName = "Sam4sPrinter";

            Nume = "SAM4S";
            _useText = true;
            _poateAfisaDenumireaCompleta = true;

            SupportsFileMode = false;
            SupportsRezidentMode = true;
            RezidentMode = true;

            UseIndiciCoteTva = true;
            UseIndiciModalitatiPlata = true;

            PoateTipariRaportX = true;
            PoateTipariRaportZ = true;
            PoateScoateSume = true;
            PoateIntroduceSume = true;

            DriverImplicit = "FiscalNet";

            Descriere = "Driver-ul casei de marcat poate fi obtinut de la furnizorul casei de marcat";
        }
    }
}
