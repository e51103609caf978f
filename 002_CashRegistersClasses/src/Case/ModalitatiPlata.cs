/*
 * Names of payment methods as strings. NUMERAR is compared against when ordering payments, and
 * METODE_MODERNE is static readonly and holds a space instead of an underscore.
 */
namespace CashRegisters.Classes.Case
{
    public class ModalitatiPlata
    {
        public const string NUMERAR = "NUMERAR";
        public const string CARD = "CARD";
        public const string CEC = "CEC";
        public const string BONURI = "BONURI";
        public const string ALTE_MODALITATI = "ALTE_MODALITATI";
        public const string PROTOCOL = "PROTOCOL";

        public static readonly string METODE_MODERNE = "METODE MODERNE";
        public const string SERVICII_INCLUSE = "SERVICII_INCLUSE";
    }
}
