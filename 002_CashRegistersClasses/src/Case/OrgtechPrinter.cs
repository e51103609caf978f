using ControlLibrary2015;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.XPath;

namespace CashRegisters.Classes.Case
{
    public class OrgtechPrinter : BaseCashRegister
    {
        public OrgtechPrinter()
        {
            //comenzi implementate:
            //S - sale
            //I - inout
            //T - payment
            //D - discount

            ClassName = "OrgtechPrinter";

            _useModel = false;
            _useNumarCasa = false;
            _useNumarZecimale = false;
            _usePort = false;
            _useText = true;

            PoateIntroduceSume = true;
            PoateScoateSume = true;

            _poateTipariDateNefiscale = false;

            PoateTipariRaportZ = false;

            SupportsFileMode = true;
            SupportsRezidentMode = true;

            // Resident mode is the default, but SendToPrinter here reads no mode flag and only
            // copies files.
            RezidentMode = true;

            UseIndiciCoteTva = true;
            UseIndiciModalitatiPlata = true;

            Nume = "ORGTECH";

            DriverImplicit = "Sam4s";

            Descriere = "Driver-ul casei de marcat poate fi obtinut de la furnizorul casei de marcat";
        }

        public override void InitModalitatiPlata()
        {
            IndiciPlata = new List<string>();
            // Indices 1 to 30 are offered as choices. The five default methods below take 1 to 5,
            // with BONURI on 2 and CARD on 3.
            for (int i = 1; i <= 30; i++)
            {
                IndiciPlata.Add(i.ToString());
            }
            BindingListModalitatiPlata = new BindingList<ModalitatePlata>
            {
                new ModalitatePlata("NUMERAR", "1", true),
                new ModalitatePlata("CARD", "3", true),
                new ModalitatePlata("BONURI", "2", true),
                new ModalitatePlata("CEC", "4", true),
                new ModalitatePlata(ModalitatiPlata.METODE_MODERNE, "5", true)
            };
        }

        public override void InitCoteTva()
        {
            // The base initialisation runs first, then IndiciTVA and BindingListCoteTVA are
            // replaced with fresh lists.
            base.InitCoteTva();

            IndiciTVA = new List<string>();
            for (int i = 0; i <= 8; i++)
            {
                IndiciTVA.Add(i.ToString());
            }
            // Rates are mapped to register indices, for example 9% to 2 and 0% to 3. Receipts look
            // rates up by value, so two entries with the same value make the Single call there
            // throw.
            BindingListCoteTVA = new BindingList<CotaTVA>
            {
                new CotaTVA(TvaMare, "1"),
                new CotaTVA(9, "2"),
                new CotaTVA(5, "4"),
                new CotaTVA(0, "3")
            };
        }

        protected override TaskResult TiparesteBonInternal()
        {
            // An attached InternalDriver prints the whole receipt, and the file path below is used
            // only when there is none.
            if (InternalDriver != null)
                return InternalDriver.TiparesteBonFiscal();

            return TiparesteBonSam4S();
        }

        private TaskResult TiparesteBonSam4S()
        {
            string cod, denumire, pretString, cantitateString, tvaString;
            string discountAmbalaj = "0";
            string discountArticol = "0";
            var sb = new StringBuilder();
              
            // Adjustment rows are skipped: ADAOS, names starting with DISCOUNT, and negative
            // quantities. The discount total is sent once below as a D line.
            foreach (Articol articol in Articole)
            {
                denumire = articol.Denumire.Trim();
                if (denumire == "ADAOS" ||
                    denumire.StartsWith("DISCOUNT") ||
                    articol.Cantitate < decimal.Zero)
                    continue;

                cod = VFP.LEFT(articol.Cod, 14);
                // Spaces are stripped in case the current culture groups digits with spaces. The
                // value is then left-padded with zeros to 10 characters, so 12.5 becomes
                // 0000012.50 where the decimal separator is a point.
                pretString = VFP.PADL(articol.PretUnitar.ToString("N2").Replace(" ", ""), 10, '0');
                cantitateString = VFP.PADL(articol.Cantitate.ToString("N3").Replace(" ", ""), 8, '0');
                // An unmatched VAT rate falls back to index 0.
                tvaString = (from a in BindingListCoteTVA where (a.TVA == articol.TVA) select a).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;

                // Field order: S, code, name, price, quantity, two zero discount fields, VAT
                // index, then an empty field.
                sb.AppendLine(
                     "S" + ";" +
                     cod + ";" +
                     denumire + ";" +
                     pretString + ";" +
                     cantitateString + ";" +
                     discountAmbalaj + ";" +
                     discountArticol + ";" +
                     tvaString + ";" +
                     ";"
                    );
            }
            
            // The amount is sent as an absolute value, so a negative total still yields a positive
            // amount.
            if (TotalDiscountIncludingStorno != decimal.Zero)
            {
                sb.AppendLine("D" + ";" + "0" + ";" +
                       VFP.PADL(Math.Abs(TotalDiscountIncludingStorno).ToString("N2"), 10, '0'));
            }

            if (UseText)
            {
                // The client block prints only for a valid fiscal code. The star border and the
                // name are cut to 20 characters, but the CUI line is not.
                if(Client != null && Functions.IsCFValid(Client.CodFiscal))
                {
                    sb.AppendLine("P;" + VFP.LEFT("*************************************************************", 20));
                    if (Client.Denumire.Trim() != string.Empty)
                    {
                        sb.AppendLine("P;" + VFP.LEFT(Client.Denumire.Trim().ToUpper(), 20));
                    }
                    sb.AppendLine("P;CUI: " + Client.CodFiscal.Trim().ToUpper());
                    sb.AppendLine("P;" + VFP.LEFT("*************************************************************", 20));
                }

                if (Text != string.Empty)
                {
                    // Each CRLF-separated line becomes its own P line; blank lines are dropped and
                    // the rest are trimmed.
                    string[] textLines = Text.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string textLine in textLines)
                    {
                        sb.AppendLine("P" + ";" + textLine.Trim());
                    }
                }

                if (AfiseazaOperatorPeBon)
                {
                    sb.AppendLine("P" + ";" + "Operator:" + Operator);
                }

                if (AfiseazaComandaPeBon)
                {
                    sb.AppendLine("P" + ";" + "Comanda:" + Comanda);
                }
            }

            decimal totalUsi=decimal.Zero;
            // Only positive payments are sent. Methods with AcceptaRest false come first, and
            // within each group they are sorted by name. NUMERAR gets a key of Z letters so that
            // it sorts after the usual method names.
            foreach (IncasareCasaMarcat incasare in from a in Incasari where (a.Suma > decimal.Zero) orderby a.MetodaIncasare.AcceptaRest, a.MetodaIncasare.Denumire == "NUMERAR" ? "ZZZZZZZZZZZ" : a.MetodaIncasare.Denumire select a)
            {
                // Writing stops once the running total reaches TotalBon. With a total of 100 and
                // payments of 60 and 50, both are written (0 and 60 are below 100), and a third
                // payment would be dropped.
                if (totalUsi < TotalBon)
                {
                    if (incasare.MetodaIncasare.Denumire == "NUMERAR" && (!AfiseazaRest || AchitatIntegral))
                    {
                        //la numerar dam suma exacta, altfel produce probleme la incasarile partial
                        sb.AppendLine("T" + ";" + incasare.MetodaIncasare.Indice + ";;");
                    }
                    else
                    {
                        // This branch covers non-cash payments, and cash when change is shown and
                        // the bill is not fully paid. The amount is cut to 12 characters.
                        sb.AppendLine("T" + ";" +
                                      incasare.MetodaIncasare.Indice + ";" +
                                      VFP.LEFT(incasare.Suma.ToString("N2").Replace(" ", ""), 12) + ";");
                    }

                    totalUsi += incasare.Suma;
                }
                else
                {
                    break;
                }
            }

            // The name orgtech produces orgtech.bon in the Cale folder.
            TaskResult rezultat = SendToPrinter(sb.ToString(), "orgtech");
            return rezultat;
        }

        public override TaskResult IntroduSuma(decimal suma, string explicatie)
        {
            var sb = new StringBuilder();
            var numberFormatInfo = new System.Globalization.NumberFormatInfo();
            numberFormatInfo.NumberGroupSeparator = "";
            numberFormatInfo.NumberDecimalSeparator = ".";
            // The amount uses a point decimal and no grouping, so 150 becomes I;1;+150.00;. The
            // number after the sign is cut to 10 characters.
            sb.AppendLine("I;" + "1;" +
                          "+" + VFP.LEFT(suma.ToString("N2", numberFormatInfo), 10) +
                          ";");

            return SendToPrinter(sb.ToString(), "cashIn");
        }

        public override TaskResult ScoateSuma(decimal suma, string explicatie)
        {
            var sb = new StringBuilder();
            var numberFormatInfo = new System.Globalization.NumberFormatInfo();
            numberFormatInfo.NumberGroupSeparator = "";
            numberFormatInfo.NumberDecimalSeparator = ".";
            // Same layout as IntroduSuma but with a minus sign, written to cashOut.bon.
            sb.AppendLine("I;" + "1;" +
                          "-" + VFP.LEFT(suma.ToString("N2", numberFormatInfo), 10) +
                          ";");

            return SendToPrinter(sb.ToString(), "cashOut");
        }

        private TaskResult SendToPrinter(string comenzi, string filename)
        {
            try
            {
                // The file is staged in the startup folder, then any older copy in the Cale folder
                // is deleted and the staged file is copied over it.
                var file = Application.StartupPath + "\\" + filename + ".bon";
                File.WriteAllText(file, comenzi);
                File.Delete(Path.GetFullPath(Cale) + "\\" + filename + ".bon");
                File.Copy(file, Path.GetFullPath(Cale) + "\\" + filename + ".bon", true);
            }
            catch (Exception err)
            {
                // Any failure, such as a missing Cale folder, is returned as a failed TaskResult
                // instead of being thrown.
                return new TaskResult(Functions.GetFullErrorMessage(err, true));
            }

            return new TaskResult(true);
        }
    }
}
