/*
 * Customer data printed on a receipt. The constructor sets four strings to empty so that EcrBridge
 * can trim Denumire, while InformatiiSuplimentare starts as null.
 */
namespace CashRegisters.Classes
{
    public class ClientCasaMarcat
    {
        public ClientCasaMarcat()
        {
            Cod = string.Empty;
            Denumire = string.Empty;
            CodFiscal = string.Empty;
            Adresa = string.Empty;
        }

        public string Cod { get; set; }
        public string Denumire { get; set; }
        public string CodFiscal { get; set; }
        public string Adresa { get; set; }
        public string InformatiiSuplimentare { get; set; }
    }
}
