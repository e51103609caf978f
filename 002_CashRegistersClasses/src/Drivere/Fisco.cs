/*
 * Builds the semicolon-field commands for a Fisco cash register and passes each one to
 * SendToPrinter. Each command starts with a letter, the register number from CasaMarcat.NumarCasa
 * and a fixed underscore field. Receipts are built as client lines, item lines, a discount, text
 * lines and payments. Reports and cash movements pick their variant with a 0 or 1 field. XML
 * export is reported as unsupported.
 */
using CashRegisters.Classes.Case;
using CashRegisters.Forms;
using ControlLibrary2015;
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CashRegisters.Classes.Drivere
{
    public class Fisco : BaseCashRegisterDriver
    {
        public Fisco() : base()
        {
            PoateExportaXmlANAF = false;

            PoateIntroduceSume = true;
            PoateScoateSume = true;
            PoateTipariRaportX = true;
            PoateTipariRaportZ = true;
        }

        public override TaskResult TiparesteBonFiscal()
        {
            var tr = new TaskResult();
            // This local format has no group separator and uses '.' for decimals, so 1234.5
            // becomes "1234.50" with N2. It covers prices, quantities and discounts on the
            // receipt. The other methods use the class-level nfi.
            var nfi = new NumberFormatInfo
            {
                NumberGroupSeparator = "",
                NumberDecimalSeparator = "."
            };
            string denArticol, pretArticol, cantArt;
            var rezM = new System.Text.StringBuilder();

            if (CasaMarcat.Client != null && Functions.IsCFValid(CasaMarcat.Client.CodFiscal))
            {
                rezM.AppendLine("K,"+ CasaMarcat.NumarCasa+",______,_,__;" + CasaMarcat.Client.CodFiscal + ";");
                if (CasaMarcat.Client.Denumire.Trim()!=string.Empty)
                {
                    // Client names are uppercased and cut to 24 characters, the width used for
                    // every P text line here.
                    rezM.AppendLine("P," + CasaMarcat.NumarCasa + ",______,_,__;" + CasaMarcat.Client.Denumire.Trim().ToUpper().LEFT(24) + ";;;;;");
                }
                
            }

            foreach (var articol in CasaMarcat.Articole)
            {
                if (decimal.Round(articol.PretTVA, 2) == decimal.Zero) continue;
                denArticol = articol.Denumire.Trim().Replace(";", "").Replace("%", "");
                pretArticol = articol.PretTVA.ToString("N2",nfi);
                cantArt = (articol.Cantitate).ToString("N3",nfi);
                // An unmatched VAT rate falls back to index "0". Single throws if more than one
                // rate matches.
                string tvaIndex = CasaMarcat.BindingListCoteTVA.Where(a => a.TVA == articol.TVA).DefaultIfEmpty(new CotaTVA(0,"0")).Single().Indice;

                // The ADAOS/DISCOUNT test runs on the cleaned name, after trimming and removing
                // ';' and '%'.
                if (denArticol == "ADAOS" || denArticol.StartsWith("DISCOUNT")) continue;

                if (CasaMarcat.PoateAfisaDenumireaCompleta && CasaMarcat.AfiseazaDenumireaCompleta)
                {
                    int aux = 0;
                    string[] linii = new string[5];
                    string linie;
                    // Eighteen characters at a time are moved off the front while the name is
                    // longer than 72. A 100-character name loses two pieces (100 to 82 to 64) and
                    // keeps 64 as the item name. Unfilled slots of linii print as empty fields.
                    while (denArticol.Length > 72)
                    {
                        linie = denArticol.Substring(0, 18);
                        denArticol = denArticol.Substring(linie.Length);
                        linii[aux] = linie;
                        aux++;
                    }
                    if (aux>0)
                    {
                        rezM.AppendLine("P," + CasaMarcat.NumarCasa + ",______,_,__;" + linii[0] + ";" + linii[1] + ";" + linii[2] + ";" + linii[3] + ";" + linii[4] + ";");
                    }
                }
                // Names are cut to 72 characters even when full-name mode is off.
                denArticol = denArticol.LEFT(72);

                rezM.Append("S," + CasaMarcat.NumarCasa + ",______,_,__;");
                rezM.Append(denArticol + ";");
                rezM.Append(pretArticol + ";");
                rezM.Append(cantArt + ";");
                rezM.Append("1;1;");
                rezM.Append(tvaIndex + ";");
                rezM.Append("0;0;");
                rezM.Append(articol.UnitateMasura.LEFT(6) + ";");
                rezM.AppendLine();
            }

            // An L line comes before the discount command. When TipDiscount is "V", type 3 carries
            // a value; otherwise type 1 carries a percentage.
            if (CasaMarcat.TotalDiscount!=0)
            {
                rezM.AppendLine("L," + CasaMarcat.NumarCasa + ",______,_,__;;;;;;");
                if (CasaMarcat.TipDiscount == "V")
                {
                    var valoareDiscount = Math.Abs(CasaMarcat.TotalDiscount).ToString("N2", nfi);
                    rezM.AppendLine("C," + CasaMarcat.NumarCasa + ",______,_,__;3;"+ valoareDiscount + ";;;;");
                }
                else
                {
                    // Percentage is taken against the total before discount: with TotalBon 90 and
                    // TotalDiscount -10, the result is 10 * 100 / 100 = 10.00. A TotalBon equal to
                    // TotalDiscount leaves no percent to compute, and 0 is used.
                    var procentDiscount = ((CasaMarcat.TotalBon-CasaMarcat.TotalDiscount) == 0 ? 0 : Math.Abs(CasaMarcat.TotalDiscount) * 100/(CasaMarcat.TotalBon-CasaMarcat.TotalDiscount)).ToString("N2", nfi);
                    rezM.AppendLine("C," + CasaMarcat.NumarCasa + ",______,_,__;1;" + procentDiscount + ";;;;");
                }
            }
            // Unlike the item names, free text is split into 24-character P lines, and it is
            // printed even without a UseText check.
            if (CasaMarcat.Text != string.Empty)
            {
                var res = CasaMarcat.GetChunks(CasaMarcat.Text, 24).ToList();
                foreach (var text in res)
                {
                    rezM.AppendLine("P," + CasaMarcat.NumarCasa + ",______,_,__;" + text + ";;;;;");
                }
            }
            if (CasaMarcat.AfiseazaOperatorPeBon)
            {
                rezM.AppendLine("P," + CasaMarcat.NumarCasa + ",______,_,__;" + ("Operator:" + CasaMarcat.Operator).LEFT(24) + ";;;;;");
            }
            if (CasaMarcat.AfiseazaComandaPeBon)
            {
                rezM.AppendLine("P," + CasaMarcat.NumarCasa + ",______,_,__;" + ("Comanda:" + CasaMarcat.Comanda).LEFT(24) + ";;;;;");
            }
            foreach (var suma in CasaMarcat.Incasari.Where(a=>a.Suma>decimal.Zero).OrderBy(a=>a.MetodaIncasare.AcceptaRest).ThenBy(b => (b.MetodaIncasare.Denumire == "NUMERAR" ? "ZZZZZZZZZZZ" : b.MetodaIncasare.Denumire)))
            {
                rezM.Append("T," + CasaMarcat.NumarCasa + ",______,_,__;");
                rezM.Append(suma.MetodaIncasare.Indice + ";");
                // The amount is scaled to NumarZecimale decimals and cut to 7 + 2^NumarZecimale
                // characters. With 0 decimals, 12.34 becomes 1234, formatted N0 and cut to 8. With
                // 2 decimals, the factor is 1 and the result is cut to 11. No format provider is
                // passed, so the current culture applies, and spaces are then stripped.
                decimal suma_formatata = suma.Suma * (Decimal)Math.Pow(10, 2 - CasaMarcat.NumarZecimale);
                rezM.Append(suma_formatata.ToString("N" + CasaMarcat.NumarZecimale.ToString()).LEFT(7 + (int)Math.Pow(2, CasaMarcat.NumarZecimale)).Replace(" ", "") + ";");
                rezM.AppendLine(";;;");
            }
            tr = SendToPrinter(rezM.ToString(), "bon", "txt");
            return tr;
        }

        public override TaskResult TiparesteRaportX()
        {
            var tr = new TaskResult();
            // X and Z reports use the same Z command: 0 in the field gives the X report, and 1
            // gives the Z report.
            tr = SendToPrinter("Z,"+ CasaMarcat.NumarCasa + ",______,_,__;0;", "X", "txt");            
            return tr;
        }

        public override TaskResult TiparesteRaportZ()
        {
            var tr = new TaskResult();
            tr = SendToPrinter("Z," + CasaMarcat.NumarCasa + ",______,_,__;1;", "Z", "txt");
            return tr;
        }

        public override TaskResult IntroduSuma(decimal suma, string explicatie)
        {
            var tr = new TaskResult();
            var command = "I," + CasaMarcat.NumarCasa + ",______,_,__;0;" + suma.ToString("N2", nfi) + ";;;;";

            tr = SendToPrinter(command, "cashin", "txt");
            return tr;
        }

        public override TaskResult ScoateSuma(decimal suma, string explicatie)
        {
            var tr = new TaskResult();
            var command = "I," + CasaMarcat.NumarCasa + ",______,_,__;1;" + suma.ToString("N2", nfi) + ";;;;";
            
            tr = SendToPrinter(command, "cashout", "txt");
            return tr;
        }
    }
}
