/*
 * Holds a customer's code, name, fiscal code, address and extra info; the constructor starts the
 * first four as empty strings.
 */
namespace CashRegisters.Classes
{
  public class Client
  {
    public Client()
    {
      this.Cod = string.Empty;
      this.Denumire = string.Empty;
      this.CodFiscal = string.Empty;
      this.Adresa = string.Empty;
    }

    public string Cod { get; set; }
    public string Denumire { get; set; }
    public string CodFiscal { get; set; }
    public string Adresa { get; set; }
    public string InformatiiSuplimentare { get; set; }
  }
}
