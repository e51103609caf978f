/*
 * Holds one sale line of a receipt. EcrBridge reads its Denumire, Cantitate, PretTVA, TVA and
 * UnitateMasura to build item lines, and it skips lines named ADAOS or DISCOUNT, lines with a
 * negative quantity, and lines whose price rounds to zero.
 */
namespace CashRegisters.Classes
{
    public class Articol
    {
        public string Cod { get; set; }
        public string Denumire { get; set; }
        public string InformatiiSuplimentare { get; set; }
        public string UnitateMasura { get; set; }
        public int TVA { get; set; }
        public decimal Cantitate { get; set; }
        public decimal PretUnitar { get; set; }
        public decimal PretTVA { get; set; }
        public decimal Valoare { get; set; }
        public decimal ValoareTVA { get; set; }
        public decimal Total { get; set; }
        public decimal Discount { get; set; } = 0M;
    }
}
