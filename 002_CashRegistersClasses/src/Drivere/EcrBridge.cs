using CashRegisters.Classes.Case;
using ControlLibrary2015;
using System;
using System.Linq;
using System.Text;

namespace CashRegisters.Classes.Drivere
{
    public class EcrBridge : BaseCashRegisterDriver
    {
        public EcrBridge()
        {
            // Replaces the format set by the base constructor, so amounts here use the defaults of
            // a new NumberFormatInfo, without group separators.
            nfi = new System.Globalization.NumberFormatInfo { NumberGroupSeparator = "" };
        }

        public override TaskResult TiparesteBonFiscal()
        {
            var sb = new StringBuilder();
            string ind;
            string den;

            // The customer is printed only with a valid fiscal code. The name has semicolons
            // replaced by spaces so it cannot split fields, and GetChunks splits it with a size of
            // 32.
            if (CasaMarcat.Client != null && Functions.IsCFValid(CasaMarcat.Client.CodFiscal))
            {
                sb.AppendLine("FISCAL;" + CasaMarcat.Client.CodFiscal);
                if (CasaMarcat.Client.Denumire.Trim() != string.Empty)
                {
                    foreach (var item in CasaMarcat.GetChunks(CasaMarcat.Client.Denumire.Trim().Replace(";", " "), 32))
                    {
                        sb.AppendLine("T;" + item);
                    }
                }
            }
            else
            {
                sb.AppendLine("FISCAL");
            }

            foreach (Articol articol in CasaMarcat.Articole)
            {
                // Lines whose price rounds to zero are skipped, for example 0.004 becomes 0.00.
                if (decimal.Round(articol.PretTVA, 2) == 0M)
                {
                    continue;
                }
                else if (articol.Denumire == "ADAOS" || articol.Denumire.StartsWith("DISCOUNT") || articol.Cantitate < 0)
                {
                    // These lines are left out of the item list; a receipt-level discount is sent
                    // separately below.
                    continue;
                }
                else
                {
                    // Semicolons are removed from the name because they delimit the fields.
                    den = articol.Denumire.Trim().Replace(";", "");
                    // Finds the VAT index by matching the rate. No match gives index "0", and two
                    // rates with the same value make Single throw.
                    ind = CasaMarcat.BindingListCoteTVA.Where(a => a.TVA == articol.TVA).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;
                    // The fields are name, quantity, price, VAT index and unit. The quantity has
                    // three decimals and the price two, so a quantity of 2 and a price of 3.5 give
                    // "2.000" and "3.50".
                    sb.AppendLine("I;" + den + ";" + articol.Cantitate.ToString("N3", nfi) + ";" + articol.PretTVA.ToString("N2", nfi) +
                        ";" + ind + ";" + VFP.LEFT(articol.UnitateMasura, 3));
                }
            }

            if (CasaMarcat.TotalDiscountIncludingStorno != 0)
            {
                // The sign is normalized: a total of -5 or of 5 both become "S;V;-5.00".
                decimal valDiscount = Math.Abs(CasaMarcat.TotalDiscountIncludingStorno);
                string val = valDiscount.ToString("N2", nfi);
                sb.AppendLine("S;V;-" + val);
            }

            // Only positive payments are sent. Those with AcceptaRest false come first, since
            // false sorts before true, and within each group they sort by name with NUMERAR forced
            // last.
            foreach (var item in CasaMarcat.Incasari.Where(a => a.Suma > 0M).OrderBy(a => a.MetodaIncasare.AcceptaRest).ThenBy(b => b.MetodaIncasare.Denumire == "NUMERAR" ? "ZZZZZZZZZZZ" : b.MetodaIncasare.Denumire))
            {
                if (item.MetodaIncasare.Denumire == "NUMERAR" && (!CasaMarcat.AfiseazaRest || CasaMarcat.AchitatIntegral))
                {
                    // Cash is sent with an amount of 0 when change is not shown or the receipt is
                    // fully paid.
                    sb.AppendLine("P;" + item.MetodaIncasare.Indice + ";0");
                }
                else
                {
                    sb.AppendLine("P;" + item.MetodaIncasare.Indice + ";" + item.Suma.ToString("N2", nfi));
                }
            }

            // The footer text goes through GetChunks with a size of 32. The operator and order
            // lines go through VFP.LEFT with 32.
            if (CasaMarcat.UseText)
            {
                if (CasaMarcat.Text != string.Empty)
                {
                    var chunks = CasaMarcat.GetChunks(CasaMarcat.Text, 32).ToList();
                    foreach (var item in chunks)
                    {
                        sb.AppendLine("T;" + item);
                    }
                }
                if (CasaMarcat.AfiseazaOperatorPeBon)
                {
                    sb.AppendLine("T;" + VFP.LEFT("Operator:" + CasaMarcat.Operator, 32));
                }

                if (CasaMarcat.AfiseazaComandaPeBon)
                {
                    sb.AppendLine("T;" + VFP.LEFT("Comanda:" + CasaMarcat.Comanda, 32));
                }
            }

            // Staged as bon.txt and copied under a timestamped name.
            return SendToPrinter(sb.ToString(), "bon", "txt", false);
        }

        public override TaskResult TiparesteRaportX()
        {
            return SendToPrinter("X;1", "X", "txt", false);
        }

        public override TaskResult TiparesteRaportZ()
        {
            return SendToPrinter("Z;1", "Z", "txt", false);
        }

        public override TaskResult IntroduSuma(decimal suma, string explicatie)
        {
            // The amount follows "RA;1" with no separator, so 50 gives "RA;150.00".
            return SendToPrinter("RA;1" + suma.ToString("N2", nfi), "cashin", "txt", false);
        }

        public override TaskResult ScoateSuma(decimal suma, string explicatie)
        {
            // Built the same way with "RO;1", so 20 gives "RO;120.00", written to a cashout file.
            return SendToPrinter("RO;1" + suma.ToString("N2", nfi), "cashout", "txt", false);
        }
    }
}
