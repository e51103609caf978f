/*
 * Writes register commands as text and hands them to SendToPrinter with the extension "inp" and a
 * base name for each operation. Every line starts with a one-letter command, the register number
 * NumarCasa and a fixed placeholder group, followed by semicolon-separated fields.
 * TiparesteBonFiscal builds the whole receipt in one StringBuilder, in this order: optional client
 * lines, item lines, one discount, payments and footer text. It then sends the receipt as a single
 * file. The report and cash methods each send one line, reading state from CasaMarcat and number
 * format from nfi.
 */
using CashRegisters.Classes.Case;
using ControlLibrary2015;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CashRegisters.Classes.Drivere
{
    /// <summary>
    /// Driver for registers that read comma/semicolon commands from ".inp" files; it sets none of
    /// the capability flags.
    /// </summary>
    public class KFPrint : BaseCashRegisterDriver
    {
        public KFPrint() : base()
        {
        }

        public override TaskResult TiparesteBonFiscal()
        {
            string denArticol, pretArticol, cantArt;
            var returText = new System.Text.StringBuilder();

            // The customer tax ID is printed only as a text line, and only when UseText is set.
            if (CasaMarcat.UseText)
            {
                // Client lines are skipped when there is no client or the tax code fails
                // IsCFValid. The name line follows only when the trimmed name is not blank.
                if (CasaMarcat.Client != null && Functions.IsCFValid(CasaMarcat.Client.CodFiscal))
                {
                    returText.AppendLine("P," + CasaMarcat.NumarCasa+ ",______,_,__;CUI;" + CasaMarcat.Client.CodFiscal + ";;;;");
                    if (CasaMarcat.Client.Denumire.Trim() != string.Empty)
                    {
                        returText.AppendLine("P," + CasaMarcat.NumarCasa + ",______,_,__;" + CasaMarcat.Client.Denumire.Trim().ToUpper() + ";;;;;");
                    }
                }
            }
            
            foreach (var articol in CasaMarcat.Articole)
            {
                // The default rounding goes to even, so 0.004 and 0.005 both round to 0.00 and the
                // item is skipped, while 0.006 becomes 0.01 and the item is kept.
                if (decimal.Round(articol.PretTVA, 2) == decimal.Zero) continue;

                denArticol = articol.Denumire.Trim().Replace(";", "");
                pretArticol = articol.PretTVA.ToString("N2", nfi);
                cantArt = (articol.Cantitate).ToString("N3", nfi);
                // When no VAT rate matches the item, DefaultIfEmpty supplies a CotaTVA built from
                // 0 and "0", and its Indice is used. Single throws if two entries share the same
                // TVA.
                string tvaIndex = CasaMarcat.BindingListCoteTVA.Where(a => a.TVA == articol.TVA).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;

                // ADAOS lines, DISCOUNT lines and negative quantities never become sale lines. The
                // total discount, storno included, is sent once below instead.
                if ((denArticol == "ADAOS" || (denArticol.StartsWith("DISCOUNT"))) || (articol.Cantitate < decimal.Zero)) continue;

                // Names are cut to 72 characters, the same width used for the footer text chunks.
                denArticol = denArticol.LEFT(72);

                returText.Append("S," + CasaMarcat.NumarCasa+ ",______,_,__;");
                returText.Append(denArticol + ";");
                returText.Append(pretArticol + ";");
                returText.Append(cantArt + ";");
                returText.Append("1;1;");
                returText.Append(tvaIndex + ";");
                returText.Append("0;0;");
                returText.Append(articol.UnitateMasura.LEFT(3) + ";");
                returText.AppendLine();

            }
            if (CasaMarcat.TotalDiscountIncludingStorno != decimal.Zero)
            {
                returText.AppendLine("T," + CasaMarcat.NumarCasa + ",______,_,__;4;;;;;");
                // The discount value is sent whole, formatted with two decimals.
                var suma = Math.Abs(CasaMarcat.TotalDiscountIncludingStorno).ToString("N2", nfi);
                // Math.Abs gives the same positive amount whether the stored total is negative or
                // positive.
                returText.AppendLine("C," + CasaMarcat.NumarCasa+ ",______,_,__;3;" + suma + ";;;;");
            }

            // Only positive payments are sent. Methods with AcceptaRest false sort first, because
            // false orders before true. Within each group, NUMERAR is replaced by a high-sorting
            // string, so it lands after the other names.
            foreach (var incasare in CasaMarcat.Incasari.Where(a=>a.Suma > decimal.Zero).OrderBy(a => a.MetodaIncasare.AcceptaRest).ThenBy(b => (b.MetodaIncasare.Denumire == "NUMERAR" ? "ZZZZZZZZZZZ" : b.MetodaIncasare.Denumire)))
            {
                returText.Append("T," + CasaMarcat.NumarCasa + ",______,_,__;");
                returText.Append(incasare.MetodaIncasare.Indice + ";");
                // The cash amount is left empty when change is not shown or the bill is paid in
                // full.
                if (incasare.MetodaIncasare.Denumire == "NUMERAR" && (!CasaMarcat.AfiseazaRest || CasaMarcat.AchitatIntegral))
                {
                    returText.Append(";");
                }
                else
                {
                    // Same two-decimal scaling and width limit as the Fisco driver.
                    decimal suma_formatata = incasare.Suma * (Decimal)Math.Pow(10, 2 - CasaMarcat.NumarZecimale);
                    // With NumarZecimale 2, the factor is 1, the format is N2 and the width is
                    // 7+4=11, so 12.5 becomes "12.50". With 0 decimals, 12.5 is scaled to 1250
                    // with format N0 and width 8. Spaces, which some cultures use as group
                    // separators, are stripped.
                    returText.Append(suma_formatata.ToString("N" + CasaMarcat.NumarZecimale.ToString()).LEFT(7 + (int)Math.Pow(2, CasaMarcat.NumarZecimale)).Replace(" ", "") + ";");
                }

                // Every payment line ends with the same three empty fields, whichever branch ran.
                returText.AppendLine(";;;");
            }
            if (CasaMarcat.UseText)
            {
                if (CasaMarcat.Text != string.Empty)
                {
                    // Each chunk that GetChunks returns for width 72 becomes its own P line.
                    var res = CasaMarcat.GetChunks(CasaMarcat.Text, 72);
                    foreach (var text in res)
                    {
                        returText.AppendLine("P,"+ CasaMarcat.NumarCasa+ ",______,_,__;" + text + ";;;;;");
                    }
                }
                if (CasaMarcat.AfiseazaOperatorPeBon)
                {
                    returText.AppendLine("P," + CasaMarcat.NumarCasa + ",______,_,__;" + ("Operator:" + CasaMarcat.Operator).LEFT(72) + ";;;;;");
                }
                if (CasaMarcat.AfiseazaComandaPeBon)
                {
                    returText.AppendLine("P," + CasaMarcat.NumarCasa + ",______,_,__;" + ("Comanda:" + CasaMarcat.Comanda).LEFT(72) + ";;;;;");
                }
            }
            // The whole receipt goes out as one file, named from "tx" with the extension inp.
            // SendToPrinter's TaskResult is returned as is.
            var tr = SendToPrinter(returText.ToString(), "tx", "inp");
            return tr;
        }

        public override TaskResult TiparesteRaportX()
        {
            var tr = new TaskResult();
            // X and Z reports differ only in the last field and the file base name.
            tr = SendToPrinter("Z,"+ CasaMarcat.NumarCasa+ ",______,_,__;X","X", "inp");
            return tr;
        }

        public override TaskResult TiparesteRaportZ()
        {
            var tr = new TaskResult();
            tr = SendToPrinter("Z," + CasaMarcat.NumarCasa + ",______,_,__;Z", "Z", "inp");
            return tr;
        }

        public override TaskResult IntroduSuma(decimal suma, string explicatie)
        {
            var tr = new TaskResult();
            // Here 1 means cash in and 0 means cash out.
            var command = "I," + CasaMarcat.NumarCasa + ",______,_,__;1;" + suma.ToString("N2", nfi) + ";;;;";

            tr = SendToPrinter(command, "cashin", "inp");
            return tr;
        }

        public override TaskResult ScoateSuma(decimal suma, string explicatie)
        {
            var tr = new TaskResult();
            var command = "I," + CasaMarcat.NumarCasa + ",______,_,__;0;" + suma.ToString("N2", nfi) + ";;;;";

            tr = SendToPrinter(command, "cashout", "inp");
            return tr;
        }

        public override TaskResult ExportToXml(string cale, DateTime deLa, DateTime panaLa)
        {
            // This driver does not support export. The result carries only the message.
            return new TaskResult("Operatia nu a fost implementata.");
        }
    }
}
