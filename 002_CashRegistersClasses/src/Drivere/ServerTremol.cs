/*
 * Builds pipe-separated receipt, report and cash-movement commands for a Tremol-type register and
 * hands each one to the inherited SendToPrinter under a fixed file name. TiparesteBonFiscal reads
 * the register state in CasaMarcat in this order: client header, sale lines, subtotal discount,
 * payments, then free text. When a receipt has more than one VAT rate, the total discount is
 * spread over the articles as per-line discounts by setting their Discount fields. With a single
 * rate it is sent instead as one subtotal discount command.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ControlLibrary2015;
using CashRegisters.Classes.Case;

namespace CashRegisters.Classes.Drivere
{
    public class ServerTremol : BaseCashRegisterDriver
    {
        public ServerTremol()
        {
            PoateExportaXmlANAF = false;
            PoateIntroduceSume = true;
            PoateScoateSume = true;
            PoateTipariRaportX = true;
            PoateTipariRaportZ = true;
        }

        public override TaskResult TiparesteBonFiscal()
        {
            StringBuilder s = new StringBuilder();
            if (CasaMarcat.Client != null && Functions.IsCFValid(CasaMarcat.Client.CodFiscal))
            {
                s.AppendLine(("C|" + VFP.LEFT(CasaMarcat.Client.CodFiscal, 15) + "|" + VFP.LEFT(CasaMarcat.Client.Denumire.Trim().Replace("|", ""), 30) + "|" + VFP.LEFT(CasaMarcat.Client.Adresa.Trim().Replace("|", ""), 30)));
            }

            // Counts distinct VAT rates only among positive-quantity articles other than BACSIS,
            // since those are the lines that can take a share of the discount.
            Boolean tvaDiferit = CasaMarcat.Articole.Where(articol => articol.Denumire != "BACSIS" && articol.Cantitate > 0).Select(articol => articol.TVA).Distinct().Count() > 1;
            Decimal discount = Math.Abs(CasaMarcat.TotalDiscountIncludingStorno);

            String tvaIndice, unitateMasura;
            if (tvaDiferit && discount > 0)
            {
                //Procentul se calculeaza la nivel de bon deoarece trebuie sa avem discount-ul final astfel incat sa nu fie diferenta la rotunjire
                Decimal procentDiscount = CasaMarcat.ProcentDiscount();
                Decimal discountArticole = 0;
                Articol ultimul = null;

                foreach (Articol articol in CasaMarcat.Articole.Where(a => a.Cantitate > 0 && a.Denumire != "BACSIS"))
                {
                    // Each line gets the receipt-wide percentage as a negative amount, and the
                    // last line then receives whatever remains of the total. With a discount of 10
                    // on lines of 30 and 70 at 10%, the lines get -3 and -7, and the last line is
                    // recomputed as -(10 - |(-10) - (-7)|) = -7.
                    articol.Discount = -(articol.Total * procentDiscount) / (Decimal)100;
                    discountArticole += articol.Discount;
                    ultimul = articol;
                }

                ultimul.Discount = -(discount - Math.Abs(discountArticole - ultimul.Discount));
            }
            String denumire;
            foreach (Articol articol in CasaMarcat.Articole)
            {
                // Lines whose price rounds to zero at two decimals are not sent.
                if (Decimal.Round(articol.PretTVA, 2) == 0)
                {
                    continue;
                }

                // Negative-quantity lines, markup and discount rows are left out, so the discount
                // reaches the printer only through per-line values or the U command.
                if (articol.Denumire != "ADAOS" && !articol.Denumire.StartsWith("DISCOUNT") && articol.Cantitate >= 0)
                {
                    denumire = articol.Denumire.Trim().Replace("|", "");
                    denumire = VFP.LEFT(denumire, 32);
                    tvaIndice = CasaMarcat.BindingListCoteTVA.Where(a => a.TVA==articol.TVA).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;

                    unitateMasura = VFP.LEFT(articol.UnitateMasura, 3);
                    // A tip line without a unit of measure is given "BUC".
                    if (Functions.IsNullOrEmpty(unitateMasura) && denumire == "BACSIS")
                    {
                        unitateMasura = "BUC";
                    }
                    s.Append("V|" + denumire + "~" + unitateMasura + "|" + tvaIndice + "|" + articol.PretTVA.ToString("N2", nfi) + "|" + articol.Cantitate.ToString("N3", nfi));
                    // Only lines that received a negative discount share in the branch above carry
                    // the discount fields.
                    if (articol.Discount < 0)
                    {
                        s.AppendLine("|" + articol.Discount.ToString("N2", nfi) + "|1|0");
                    }
                    else
                    {
                        s.AppendLine("|0|0|0");
                    }
                }
            }

            if (!tvaDiferit && CasaMarcat.TotalDiscountIncludingStorno != 0)
            {
                // With a single VAT rate, the subtotal discount uses the VAT index of the first
                // article.
                String tvaDiscount = CasaMarcat.BindingListCoteTVA.Where(a => a.TVA==CasaMarcat.Articole[0].TVA).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;
                s.AppendLine("U|0|-" + Math.Abs(CasaMarcat.TotalDiscountIncludingStorno).ToString("N2", nfi) + "|" + tvaDiscount);
            }
            // Zero and negative payments are dropped, and the rest use the same order as the ACLAS
            // receipt, but every remaining payment is sent.
            foreach (IncasareCasaMarcat incasare in CasaMarcat.Incasari.Where(a => a.Suma > 0).OrderBy(a => a.MetodaIncasare.AcceptaRest).ThenBy(b => b.MetodaIncasare.Denumire == "NUMERAR" ? "ZZZZZZZZZZZ" : b.MetodaIncasare.Denumire))
            {
                s.AppendLine("P|" + incasare.MetodaIncasare.Indice + "|" + incasare.Suma.ToString("N2", nfi));
            }

            if (CasaMarcat.UseText)
            {
                if (CasaMarcat.Text != String.Empty)
                {
                    // Free text is split into 35-character chunks, one T line each.
                    List<string> bucati = CasaMarcat.GetChunks(CasaMarcat.Text, 35).ToList();
                    foreach (String line in bucati)
                    {
                        s.AppendLine("T|" + line);
                    }
                }

                if (CasaMarcat.AfiseazaOperatorPeBon)
                {
                    s.AppendLine("T|" + VFP.LEFT("Operator:" + CasaMarcat.Operator, 35));
                }

                if (CasaMarcat.AfiseazaComandaPeBon)
                {
                    s.AppendLine("T|" + VFP.LEFT("Comanda:" + CasaMarcat.Comanda, 35));
                }
            }

            TaskResult result = SendToPrinter(s.ToString(), "bon", "txt", false);

            return result;
        }
        public override TaskResult TiparesteRaportX()
        {
            return SendToPrinter("X", "X", "txt", false);
        }

        public override TaskResult TiparesteRaportZ()
        {
            return SendToPrinter("Z", "Z", "txt", false);
        }

        public override TaskResult IntroduSuma(Decimal suma, String explicatie)
        {
            // Cash in and cash out both use the "cashin" file name and differ only in the leading
            // "+" or "-".
            return SendToPrinter("+|" + suma.ToString("N2", nfi) + "|" + VFP.LEFT(explicatie, 30), "cashin", "txt", false);
        }

        public override TaskResult ScoateSuma(Decimal suma, String explicatie)
        {
            return SendToPrinter("-|" + suma.ToString("N2", nfi) + "|" + VFP.LEFT(explicatie, 30), "cashin", "txt", false);
        }
    }
}
