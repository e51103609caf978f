/*
 * Prints fiscal receipts on Optimus/Novitus registers by building "q;" command lines and handing
 * them to a driver executable. The executable path comes from Cale: the command file is written
 * beside the application, copied as data_in.txt into the executable's folder, and the executable
 * is then started. Items are sent first, then text lines, one discount line and a single payment
 * line with amounts summed per method. VAT rates become letter indices through the list built in
 * InitCoteTva.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static ControlLibrary2015.VFP;
using System.ComponentModel;
using ControlLibrary2015;

namespace CashRegisters.Classes.Case
{
    public class OptimusPrinter : BaseCashRegister
    {
        public OptimusPrinter():base()
        {
            ClassName = "OptimusPrinter";

            this.Nume = "OPTIMUS / NOVITUS";
            this.PoateAfisaRest = false;
            this.Descriere = "Driver-ul casei de marcat poate fi obtinut de la furnizorul casei de marcat";

            this._useText = true;

            DriverImplicit = "TDRV_RO";
        }

        /// <summary>
        /// Payment indices here start at 0, unlike the Optima list.
        /// </summary>
        public override void InitModalitatiPlata()
        {
            IndiciPlata = new List<string>();
            for (var i = 0; i <= 20; i++)
                IndiciPlata.Add(i.ToString());

            BindingListModalitatiPlata = new BindingList<ModalitatePlata>();
            BindingListModalitatiPlata.Add(new ModalitatePlata("NUMERAR", "1"));
            BindingListModalitatiPlata.Add(new ModalitatePlata("CARD", "3"));
            BindingListModalitatiPlata.Add(new ModalitatePlata("BONURI", "2"));
            BindingListModalitatiPlata.Add(new ModalitatePlata("CEC", "4"));
            BindingListModalitatiPlata.Add(new ModalitatePlata(ModalitatiPlata.METODE_MODERNE, "5"));
        }

        /// <summary>
        /// Items look up their VAT letter by rate, so an unlisted rate is sent as "0". "Z" is
        /// offered as an index but has no rate mapped to it here.
        /// </summary>
        public override void InitCoteTva()
        {
            base.InitCoteTva();
            IndiciTVA = new List<string>();
            IndiciTVA.AddRange(new string[] { "A", "B", "C", "D", "Z" });

            BindingListCoteTVA = new BindingList<CotaTVA>();
            BindingListCoteTVA.Add(new CotaTVA(0, "C"));
            BindingListCoteTVA.Add(new CotaTVA(5, "D"));
            BindingListCoteTVA.Add(new CotaTVA(9, "B"));
            BindingListCoteTVA.Add(new CotaTVA(TvaMare, "A"));
        }

        protected override TaskResult TiparesteBonInternal()
        {
            // Only the group separator is cleared. N0 output has no decimals, so amounts come out
            // as plain digit strings.
            var numberFormatInfo = new NumberFormatInfo();
            numberFormatInfo.NumberGroupSeparator = "";

            StringBuilder textForPrinter = new StringBuilder();

            foreach (Articol articol in Articole)
            {
                var denumire = articol.Denumire.ToString().Trim();
                if (denumire == "ADAOS" || denumire.StartsWith("DISCOUNT") || articol.Cantitate < 0)
                    continue;

                // Price and line total are scaled by 10^NumarZecimale, so 12.34 with 2 decimals
                // becomes "1234". Quantity is always in thousandths, so 1.5 becomes "1500".
                var x = Math.Round(articol.PretTVA * (decimal)Math.Pow(10, NumarZecimale), NumarZecimale).ToString("N0", numberFormatInfo);
                var cantitate = (articol.Cantitate * 1000).ToString("N0", numberFormatInfo);
                var indiceTva = BindingListCoteTVA.Where(a => a.TVA == articol.TVA).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;

                // Item line layout: q;1;name padded to 22;VAT letter;price;quantity;total;;
                textForPrinter.Append("q;");
                textForPrinter.Append("1" + ";");
                textForPrinter.Append(PADR(denumire, 22, ' ') + ";");
                textForPrinter.Append(indiceTva + ";");
                textForPrinter.Append(LEFT(x, 8) + ";");
                textForPrinter.Append(LEFT(cantitate, 14) + ";");

                var total = Math.Round(articol.Total * (decimal)Math.Pow(10, NumarZecimale), NumarZecimale).ToString("N0", numberFormatInfo);
                textForPrinter.Append(LEFT(total, 8) + ";");
                textForPrinter.Append(";");
                textForPrinter.AppendLine();

            }
            // Here the operator, order and free text lines sit inside the UseText check, so
            // turning text off drops them along with the client block.
            if (UseText)
            {
                if (this.Client != null && Functions.IsCFValid(this.Client.CodFiscal))
                {
                    textForPrinter.AppendLine("q;E;" + LEFT("*************************************************************", 22) + ";;");
                    if (Client.Denumire.Trim() != string.Empty)
                    {
                        textForPrinter.AppendLine("q;E;" + Client.Denumire.Trim().ToUpper() + ";;");
                    }
                    textForPrinter.AppendLine("q;E;" + "CUI: " + this.Client.CodFiscal.Trim().ToUpper() + ";;");
                    textForPrinter.AppendLine("q;E;" + LEFT("*************************************************************", 22) + ";;");
                }
                if (this.AfiseazaOperatorPeBon)
                    textForPrinter.AppendLine("q;E;" + LEFT("Operator:" + this.Operator, 22) + ";;");
                if (this.AfiseazaComandaPeBon)
                    textForPrinter.AppendLine("q;E;" + LEFT("Comanda:" + this.Comanda, 22) + ";;");
                if (Text != string.Empty)
                {
                    textForPrinter.AppendLine("q;E;" + LEFT(Text, 22) + ";;");
                }
            }

            // The discount is always scaled by 100 rather than by NumarZecimale, and sent as an
            // absolute rounded value.
            if (TotalDiscountIncludingStorno != 0)
            {
                textForPrinter.AppendLine("q;8;"
                    + LEFT(Math.Round(Math.Abs(TotalDiscountIncludingStorno) * 100).ToString("N0", numberFormatInfo), 8) +
                    ";;");
            }
            decimal tickete = 0;
            decimal card = 0;
            decimal numerar = 0;
            // Amounts are summed per method. CEC and modern methods fall to default and are sent
            // with the card amount.
            foreach (var plata in this.Incasari.Where(a => a.Suma > 0).OrderBy(a => a.MetodaIncasare.AcceptaRest).ThenBy(b => b.MetodaIncasare.Denumire == "NUMERAR" ? "ZZZZZZZZZZZ" : b.MetodaIncasare.Denumire))
            {
                switch (plata.MetodaIncasare.Denumire)
                {
                    case "BONURI":
                        tickete += plata.Suma;
                        break;
                    case "CARD":
                        card += plata.Suma;
                        break;
                    case "NUMERAR":
                        numerar += plata.Suma;
                        break;
                    default:
                        card += plata.Suma;
                        break;
                }
            }

            // The payment line carries the total, then cash, an empty field, card and tickets, all
            // in the price scale. Every positive payment is counted, with no stop at TotalBon as
            // in the Optima receipt.
            var totalBonByPow = (TotalBon * (decimal)Math.Pow(10, NumarZecimale)).ToString("N0", numberFormatInfo);
            var ticketeByPow = (tickete * (decimal)Math.Pow(10, NumarZecimale)).ToString("N0", numberFormatInfo);
            var cardByPow = (card * (decimal)Math.Pow(10, NumarZecimale)).ToString("N0", numberFormatInfo);
            var numerarByPow = (numerar * (decimal)Math.Pow(10, NumarZecimale)).ToString("N0", numberFormatInfo);
            textForPrinter.AppendLine("q;4;" + LEFT(totalBonByPow, 8) + ";" + LEFT(numerarByPow, 8) + ";" + ";" + LEFT(cardByPow, 8) + ";" + LEFT(ticketeByPow, 8) + ";" + ";");

            try
            {
                // optimus.txt is rewritten on each receipt, and the copy replaces any existing
                // data_in.txt.
                var tempPath = Application.StartupPath + "\\optimus.txt";
                File.WriteAllText(tempPath, textForPrinter.ToString());
                string drumFisier = Path.GetDirectoryName(Path.GetFullPath(Cale)) + "\\";
                File.Copy(tempPath, drumFisier + "data_in.txt", true);
                // The path follows "RT=0" as a separate argument.
                ProcessStartInfo startInfo = new ProcessStartInfo(Path.GetFullPath(Cale), "CP=1 RT=0 " + tempPath);
                startInfo.WorkingDirectory = drumFisier;
                // Process.Start does not wait for the driver, so a success result means only that
                // the files were written and the driver was started.
                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                return new TaskResult(Functions.GetFullErrorMessage(ex));
            }
            return new TaskResult(true);
        }
    }
}
