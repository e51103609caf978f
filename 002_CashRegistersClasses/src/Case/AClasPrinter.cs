/*
 * Produces receipts and Z reports for an ACLAS register by writing semicolon-separated command
 * lines to a file that the ACLAS driver picks up. The constructor sets the capability flags and
 * driver defaults, and InitModalitatiPlata fills the payment-index lists. TiparesteBonInternal
 * builds a receipt from the inherited articles, client, text, discount and payments, while
 * TiparesteRaportZ sends a single command. Both pass their text to SendToPrinter, which writes the
 * command file and, outside resident mode, launches the driver at Cale.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ControlLibrary2015;

namespace CashRegisters.Classes.Case
{
    public class AClasPrinter : BaseCashRegister
    {
        public AClasPrinter()
        {
            ClassName = "AClasPrinter";
            RezidentMode = false;
            _useText = true;
            UseIndiciCoteTva = true;
            SupportsRezidentMode = true;
            PoateTipariRaportZ = true;
            PoateIntroduceSume = false;
            PoateScoateSume = false;
            _poateAfisaRest = false;
            Nume = "ACLAS";
            DriverImplicit = "ACLAS";
            DefaultDriverList = new List<String>() { "ACLAS" };
            Descriere = "Functioneaza cu driver-ul ACLAS, pe care il puteti obtine de la furnizorul casei de marcat.";
        }

        public override void InitModalitatiPlata()
        {
            // Offers the indices "0" through "20" (21 entries) as choices for mapping payment
            // methods.
            IndiciPlata = new List<String>();
            for (int i = 0; i <= 20; i++)
            {
                IndiciPlata.Add(i.ToString().Trim());
            }

            BindingListModalitatiPlata = new BindingList<ModalitatePlata>();
            BindingListModalitatiPlata.Add(new ModalitatePlata("NUMERAR", "0", true, "", ""));
            BindingListModalitatiPlata.Add(new ModalitatePlata("CARD", "2", false, "", ""));
            BindingListModalitatiPlata.Add(new ModalitatePlata("BONURI", "1", false, "", ""));
            BindingListModalitatiPlata.Add(new ModalitatePlata("CEC", "3", false, "", ""));
            BindingListModalitatiPlata.Add(new ModalitatePlata("METODE MODERNE", "5", true, "", ""));
        }

        protected override TaskResult TiparesteBonInternal()
        {
            // An empty group separator makes "N0" print bare integers, so 1234.5 becomes "1235"
            // rather than "1,235".
            NumberFormatInfo nfiZero = new NumberFormatInfo();
            nfiZero.NumberGroupSeparator = "";

            String denumire;
            String pret;
            String canitate;
            String tvaIndice;
            // The discount is sent in cents as an absolute value, so 2.50 becomes "250".
            String discount = (Math.Abs(TotalDiscountIncludingStorno) * 100).ToString("N0", nfiZero).Replace(" ", "");

            StringBuilder sb = new StringBuilder();
            // Whitespace-only text adds no ":" line here.
            if (Text.Trim() != String.Empty)
            {
                sb.AppendLine(":" + Text.Trim());
            }

            foreach (Articol articol in Articole)
            {
                denumire = articol.Denumire.Trim();
                // Price is sent in cents and quantity in thousandths, so 12.34 becomes "1234" and
                // 1.5 becomes "1500".
                pret = (articol.PretTVA * 100).ToString("N0", nfiZero);
                canitate = (articol.Cantitate * 1000).ToString("N0", nfiZero);
                // An article whose VAT rate matches no configured rate gets index "1", and Single
                // throws if two rates share the same value.
                tvaIndice = BindingListCoteTVA.Where(a => a.TVA==articol.TVA).DefaultIfEmpty(new CotaTVA(0, "1")).Single().Indice;

                // Markup and discount rows are left out of the sale lines because the total
                // discount is sent once, as a DV command.
                if (denumire == "ADAOS" || denumire.StartsWith("DISCOUNT"))
                {
                    continue;
                }

                // The name is cut to 24 characters before semicolons are removed, so the printed
                // name can be shorter than 24 characters.
                sb.AppendLine("S;" + VFP.LEFT(denumire, 24).Replace(";", "") + ";" + canitate + ";" + pret + ";" + tvaIndice + ";");
            }

            if (UseText)
            {
                Int32 LINIE_MAX_LENGTH = 0;
                Int32 LINIE_SLICE_LENGTH = 24;
                if (Client != null && Functions.IsCFValid(Client.CodFiscal))
                {
                    sb.AppendLine("T;" + "-".PadLeft(LINIE_SLICE_LENGTH, '-') + ";");
                    if (Client.Denumire.Trim() != String.Empty)
                    {
                        LINIE_MAX_LENGTH = Client.Denumire.Trim().Length;
                        // Splits the client name into 24-character slices, so a 30-character name
                        // prints as lines of 24 and 6 characters.
                        for (Int32 i = 0; i < LINIE_MAX_LENGTH; i += LINIE_SLICE_LENGTH)
                        {
                            sb.AppendLine("T;" + Client.Denumire.Trim().ToUpper().Substring(i, Math.Min(LINIE_SLICE_LENGTH, LINIE_MAX_LENGTH - i)) + ";");
                        }
                    }
                    sb.AppendLine("T;CUI: " + Client.CodFiscal.Trim().ToUpper() + ";");
                }
                if (Text != String.Empty)
                {
                    sb.AppendLine("T;" + "-".PadLeft(LINIE_SLICE_LENGTH, '-') + ";");
                    LINIE_MAX_LENGTH = Text.Length;
                    for (Int32 i = 0; i < LINIE_MAX_LENGTH; i += LINIE_SLICE_LENGTH)
                    {
                        sb.AppendLine("T;" + Text.Substring(i, Math.Min(LINIE_SLICE_LENGTH, LINIE_MAX_LENGTH - i)) + ";");
                    }
                }
                
                if (AfiseazaOperatorPeBon)
                {
                    sb.AppendLine("T;" + "-".PadLeft(LINIE_SLICE_LENGTH, '-') + ";");
                    sb.AppendLine("T;" + VFP.LEFT("Operator " + Operator, LINIE_SLICE_LENGTH));
                }

                sb.AppendLine("T;" + "-".PadLeft(LINIE_SLICE_LENGTH, '-') + ";");

                if (AfiseazaComandaPeBon)
                {
                    sb.AppendLine("T;" + "-".PadLeft(LINIE_SLICE_LENGTH, '-') + ";");
                    sb.AppendLine("T;" + VFP.LEFT("Comanda " + Comanda, LINIE_SLICE_LENGTH));
                }

                sb.AppendLine("T;" + "-".PadLeft(LINIE_SLICE_LENGTH, '-') + ";");
            }

            // ST comes before DV so that the discount applies to the subtotal of all sale lines.
            if (TotalDiscountIncludingStorno != 0)
            {
                sb.AppendLine("ST;");
                sb.AppendLine("DV;" + discount + ";");
            }

            Decimal totalIncasariRespectate = 0;
            Decimal totalBon = TotalBon;
            // Methods that do not accept change sort first, then by name, with NUMERAR moved to
            // the end of its group.
            foreach (IncasareCasaMarcat incasare in Incasari.OrderBy(a => a.MetodaIncasare.AcceptaRest).ThenBy(b => b.MetodaIncasare.Denumire == "NUMERAR" ? "ZZZZZZZZZZZ" : b.MetodaIncasare.Denumire))
            {
                // A payment that does not accept change and would push the total past the receipt
                // total stops the loop, so neither it nor any later payment is sent. For example,
                // with a total of 100, amounts of 30 and then 80 print only the 30.
                if (totalIncasariRespectate + incasare.Suma > totalBon && !incasare.MetodaIncasare.AcceptaRest)
                {
                    break;
                }
                totalIncasariRespectate += incasare.Suma;

                String valoare = (incasare.Suma * 100).ToString("N0", nfiZero).Trim();
                sb.AppendLine("P;" + incasare.MetodaIncasare.Indice + ";" + valoare + ";");
            }

            TaskResult result = SendToPrinter(sb.ToString());

            return result;
        }

        public override TaskResult TiparesteRaportZ()
        {
            return SendToPrinter("Z;");
        }

        private TaskResult SendToPrinter(String comenzi)
        {
            try
            {
                // The commands are staged in aclas.txt beside the application and then copied,
                // overwriting any earlier command file.
                String locatieFisierScrieri = Application.StartupPath + "\\aclas.txt";
                File.WriteAllText(locatieFisierScrieri, comenzi);
                
                String locatieDirector;
                // Outside resident mode Cale points to the driver executable and its folder
                // receives the file; in resident mode Cale is that folder itself.
                if (!RezidentMode)
                {
                    locatieDirector = Path.GetDirectoryName(Path.GetFullPath(Cale)) + Path.DirectorySeparatorChar;
                }
                else
                {
                    locatieDirector = Path.GetFullPath(Cale) + Path.DirectorySeparatorChar;
                }

                String locatieFisierComenzi = locatieDirector + "cashfile.inp";
                File.Copy(locatieFisierScrieri, locatieFisierComenzi, true);

                if (!RezidentMode)
                {
                    // The driver starts with the command file as its argument and is not waited
                    // on, so success here only means the file was written and the process was
                    // started.
                    ProcessStartInfo processStartInfo = new ProcessStartInfo(Path.GetFullPath(Cale), locatieFisierComenzi);
                    processStartInfo.WorkingDirectory = locatieDirector;
                    Process.Start(processStartInfo);
                }
            }
            catch (Exception ex)
            {
                // Any I/O or process-start exception becomes a failed result that carries the full
                // error message.
                return new TaskResult(Functions.GetFullErrorMessage(ex, true));
            }
            return new TaskResult(true);
        }
    }
}
