/*
 * Drives Optima cash registers by writing semicolon-separated command text to files that a
 * separate driver program picks up. The selected CodModel decides the receipt format. Model "1"
 * and unknown codes build the QFDRV line format and drop a timestamped file into the Cale folder.
 * Every other listed code builds an OPTIKEY file named optima.bon and, outside resident mode,
 * starts the driver at Cale itself. Setting CodModel switches resident mode, payment-index use and
 * Z-report support through the PropertyChanged handler, so the model must be set before printing.
 * Orders, bills and Z reports always take the QFDRV file route, whatever the model.
 */
using ControlLibrary2015;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static ControlLibrary2015.VFP;

namespace CashRegisters.Classes.Case
{
    public class OptimaPrinter : BaseCashRegister
    {
        /// <summary>
        /// The defaults match model "1": resident mode, Z report and non-fiscal text all on. The
        /// PropertyChanged handler restores these same values when CodModel goes back to "1" or
        /// empty.
        /// </summary>
        public OptimaPrinter():base()
        {
            ClassName = "OptimaPrinter";

            _usePort = false;
            _useNumarCasa = false;
            _useModel = false;
            _useText = true;
            _poateTipariDateNefiscale = true;
            PoateTipariRaportZ = true;

            PoateIntroduceSume = false;
            PoateScoateSume = false;
            _useNumarZecimale = false;
            SupportsRezidentMode = true;

            RezidentMode = true;
            this.NumarZecimale = 2;

            _useModel = true;
            this.CodModel = "1";

            this.Nume = "OPTIMA";
            this.Descriere = "Driver-ul casei de marcat poate fi obtinut de la furnizorul casei de marcat";
            this.PoateAfisaRest = false;

            // The handler is attached after CodModel is assigned, so the assignment of "1" above
            // does not run it; the constructor sets those flags itself.
            this.PropertyChanged += OptimaPrinter_PropertyChanged;

            this.DriverImplicit = "OPTIKEY";
        }

        private void OptimaPrinter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any code other than "" or "1" is treated as an OPTIKEY model. Resident mode is
            // turned off, so by default the driver executable is started for each receipt. Payment
            // indices are not used and Z reports are disabled.
            if (e.PropertyName == nameof(CodModel))
            {
                if (CodModel != "" && CodModel != "1")
                {
                    SupportsRezidentMode = true;
                    RezidentMode = false;
                    UseIndiciModalitatiPlata = false;
                    PoateTipariRaportZ = false;

                }
                else
                {
                    UseIndiciModalitatiPlata = true;
                    SupportsRezidentMode = true;
                    RezidentMode = true;
                    PoateTipariRaportZ = true;
                }
            }
        }

        /// <summary>
        /// The first value of each entry is the code matched against CodModel. Only model "1"
        /// carries its own default driver name, QCOMMDRV; the class default is OPTIKEY.
        /// </summary>
        public override void InitModeleCasa()
        {
            ModeleCasa = new List<ModelCasa>();
            ModeleCasa.Add(new ModelCasa("1", "CR1020 - driver QCOMMDRV", 18) { DriverImplicit = "QCOMMDRV" });
            ModeleCasa.Add(new ModelCasa("2", "CR300", 12));
            ModeleCasa.Add(new ModelCasa("3", "CR38T", 24));
            ModeleCasa.Add(new ModelCasa("4", "CR500", 12));
            ModeleCasa.Add(new ModelCasa("5", "CR655", 24));
            ModeleCasa.Add(new ModelCasa("6", "CR715", 24));
        }

        /// <summary>
        /// Printer payment indices run from 1 to 20. QFDRV payment lines send the method's Indice,
        /// while OPTIKEY payment lines send a name instead.
        /// </summary>
        public override void InitModalitatiPlata()
        {
            IndiciPlata = new List<string>();
            for (var i = 1; i <= 20; i++)
                IndiciPlata.Add(i.ToString());

            BindingListModalitatiPlata = new BindingList<ModalitatePlata>();
            BindingListModalitatiPlata.Add(new ModalitatePlata("NUMERAR", "1"));
            BindingListModalitatiPlata.Add(new ModalitatePlata("CARD", "3"));
            BindingListModalitatiPlata.Add(new ModalitatePlata("BONURI", "4"));
            BindingListModalitatiPlata.Add(new ModalitatePlata("CEC", "2"));
            BindingListModalitatiPlata.Add(new ModalitatePlata(ModalitatiPlata.METODE_MODERNE, "5"));
        }

        /// <summary>
        /// The receipt methods look up the VAT index by rate, so a rate absent from this list is
        /// sent with index "0". Note that index "3" holds the zero rate and "4" the 5 percent rate.
        /// </summary>
        public override void InitCoteTva()
        {
            base.InitCoteTva();
            IndiciTVA = new List<string>();
            IndiciTVA.Add("1");
            IndiciTVA.Add("2");
            IndiciTVA.Add("3");
            IndiciTVA.Add("4");
            IndiciTVA.Add("5");
            IndiciTVA.Add("6");

            BindingListCoteTVA = new BindingList<CotaTVA>();
            BindingListCoteTVA.Add(new CotaTVA(TvaMare, "1"));
            BindingListCoteTVA.Add(new CotaTVA(9, "2"));
            BindingListCoteTVA.Add(new CotaTVA(5, "4"));
            BindingListCoteTVA.Add(new CotaTVA(0, "3"));
        }

        public override bool PoateTipariDateNefiscale
        {
            get
            {
                // An unknown CodModel is treated as model "1". So only model "1" can print
                // non-fiscal text, and then only if the base class allows it. SingleOrDefault
                // would throw if two models shared a code.
                var model = ModeleCasa.Where(a => a.CodModel == CodModel).DefaultIfEmpty(new ModelCasa("1", "CR1020", 18)).SingleOrDefault();
                if (model.CodModel == "1")
                    return base.PoateTipariDateNefiscale;
                else
                    return false;
            }
        }
        protected override TaskResult TiparesteBonInternal()
        {
            // Model "1" and any code not found in ModeleCasa use the QFDRV format; every other
            // listed code uses OPTIKEY.
            var model = ModeleCasa.Where(a => a.CodModel == CodModel).DefaultIfEmpty(new ModelCasa("1", "CR1020", 18)).SingleOrDefault();
            if (model.CodModel == "1")
            {
                return TiparesteBonQFDRV();
            }
            else return TiparesteBonOPTIKEY();
        }

        public TaskResult TiparesteBonQFDRV()
        {
            // "." as the decimal point and no thousands separator, so N0 gives bare integers such
            // as "1250" for 12.50 × 100.
            var numberFormatInfo = new NumberFormatInfo();
            numberFormatInfo.NumberGroupSeparator = "";
            numberFormatInfo.NumberDecimalSeparator = ".";

            StringBuilder textForPrinter = new StringBuilder();
            textForPrinter.AppendLine("2;" + PADR("-", 18, '-'));

            foreach (Articol articol in Articole)
            {
                var denumire = articol.Denumire.Trim();
                // Markup lines, discount lines and negative quantities are left out of the item
                // list. Their effect reaches the printer only through the single discount command
                // written after the items.
                if (denumire == "ADAOS" || denumire.StartsWith("DISCOUNT") || articol.Cantitate < 0)
                    continue;
                // Price is sent in hundredths and quantity in units of 1/100000, so 2.5 at 12.50
                // becomes "1250" and "250000". LEFT then keeps at most 11 and 9 leading
                // characters.
                var pret = (articol.PretTVA * 100).ToString("N0", numberFormatInfo);
                var cantitate = (articol.Cantitate * 100000).ToString("N0", numberFormatInfo);
                // Single throws if two VAT entries share the same rate. The line written next puts
                // the fixed "1", the VAT index, the price and the quantity after the name, in that
                // order.
                var indiceTva = BindingListCoteTVA.Where(a => a.TVA == articol.TVA).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;
                //denumire;cantitate;pret;index_TVA;reducere;adaos;index_plata
                textForPrinter.AppendLine("1;" + LEFT(denumire, 18) + ";1;" + indiceTva + ";"
                    + LEFT(pret, 11) + ";" + LEFT(cantitate, 9));
            }
            // Dashed separator lines use command 2 and are 18 characters wide, the same width as
            // item names.
            textForPrinter.AppendLine("2;" + PADR("-", 18, '-'));
            // The whole discount is sent once as an absolute value in hundredths, so -3.20 becomes
            // "320".
            if (TotalDiscountIncludingStorno != 0)
            {
                textForPrinter.AppendLine("7;1;1;1;0;"
                    + LEFT(Math.Abs(TotalDiscountIncludingStorno * 100).ToString("N0", numberFormatInfo), 9)
                    + ";1");
            }
            if (this.UseText)
            {
                // Client name and fiscal code are printed only when text is enabled and the fiscal
                // code passes IsCFValid.
                if (this.Client != null && Functions.IsCFValid(this.Client.CodFiscal))
                {
                    textForPrinter.AppendLine("2;" + LEFT(this.Client.Denumire.Trim().ToUpper(), 18));
                    textForPrinter.AppendLine("2;CUI: " + this.Client.CodFiscal.Trim().ToUpper());
                    textForPrinter.AppendLine("2;" + PADR("-", 18, '-'));
                }
            }
            // Free text, operator and order lines use command 12, are padded to 42 characters and
            // are printed even when UseText is off.
            if (Text != string.Empty)
            {
                textForPrinter.AppendLine("12;3;" + PADR(Text.Trim(), 42, ' '));
            }
            if (this.AfiseazaOperatorPeBon)
            {
                textForPrinter.AppendLine("12;3;" + PADR("Operator:" + this.Operator, 42, ' '));
            }
            if (this.AfiseazaComandaPeBon)
            {
                textForPrinter.AppendLine("12;3;" + PADR("Comanda:" + this.Comanda, 42, ' '));
            }
            decimal plati = 0;
            // Positive payments are ordered with AcceptaRest false first, then by name, with
            // NUMERAR pushed after other names by its sort key. Payments are sent until the
            // running sum reaches TotalBon. The check comes before adding, so the payment that
            // crosses the total is sent whole. Example: TotalBon 50 with payments 30, 40 and 10 in
            // that order sends 30 and 40 (sum 70) and stops before 10.
            foreach (var plata in this.Incasari.Where(a => a.Suma > 0).OrderBy(a => a.MetodaIncasare.AcceptaRest).ThenBy(b => b.MetodaIncasare.Denumire == "NUMERAR" ? "ZZZZZZZZZZZ" : b.MetodaIncasare.Denumire))
            {
                if (plati < TotalBon)
                {
                    textForPrinter.AppendLine("5;" + LEFT((plata.Suma * 100).ToString("N0", numberFormatInfo), 11) + ";" + plata.MetodaIncasare.Indice + ";1;0");
                    plati += plata.Suma;
                }
                else break;
            }

            // The receipt goes out as a file named from the online_bon mask, which a failed write
            // or copy turns into an error result.
            var result = SendToPrinter(textForPrinter.ToString(), "online_bon");
            return result;
        }

        /// <summary>
        /// Returns an error for model "1" or an unknown code, since those belong to
        /// TiparesteBonQFDRV. This check matters for callers that do not go through
        /// TiparesteBonInternal.
        /// </summary>
        public TaskResult TiparesteBonOPTIKEY()
        {
            var model = ModeleCasa.Where(a => a.CodModel == CodModel).DefaultIfEmpty(new ModelCasa("1", "CR1020", 18)).SingleOrDefault();
            if (model.CodModel == "1")
            {
                return new TaskResult("A aparut o eroare la tiparirea bonului fiscal! Luati legatura cu furnizorul programului.");
            }
            // Comma as the decimal separator: quantity 1.5 with N2 becomes "1,50", matching the
            // fixed "1,00" quantities written on the D text lines.
            var numberFormatInfo = new NumberFormatInfo();
            numberFormatInfo.NumberGroupSeparator = "";
            numberFormatInfo.NumberDecimalSeparator = ",";

            StringBuilder textForPrinter = new StringBuilder();
            textForPrinter.AppendLine("1;");
            foreach (Articol articol in Articole)
            {
                var denumire = articol.Denumire.Trim();
                if (denumire == "ADAOS" || denumire.StartsWith("DISCOUNT") || articol.Cantitate < 0)
                    continue;
                var pret = (articol.PretTVA * 100).ToString("N0", numberFormatInfo);
                var cantitate = (articol.Cantitate).ToString("N2", numberFormatInfo);
                var indiceTva = BindingListCoteTVA.Where(a => a.TVA == articol.TVA).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;
                // Each item line is S;name;price in hundredths;quantity;VAT index;. The name is
                // cut to the selected model's MaxPluName.
                textForPrinter.AppendLine("S;" + LEFT(denumire, model.MaxPluName) + ";"
                    + LEFT(pret, 8) + ";"
                    + LEFT(cantitate, 8) + ";" + indiceTva + ";");
            }

            // The discount becomes a percentage of TotalBon minus the discount. With a discount of
            // -10 and TotalBon 90 that gives 10 × 100 / 100 = "10,00".
            var modAdaPct = (Math.Abs(TotalDiscountIncludingStorno) * 100 / (TotalBon - TotalDiscountIncludingStorno)).ToString("N2", numberFormatInfo).Replace(" ", "");

            if (TotalDiscountIncludingStorno != 0)
            {
                // The percentage goes out on one K SUBTOTAL line marked "-%", applied to the
                // receipt as a whole.
                textForPrinter.AppendLine("K;SUBTOTAL;" + modAdaPct + ";-%;;;;;;");
            }

            if (UseText)
            {
                if (Client != null && Functions.IsCFValid(Client.CodFiscal))
                {
                    // Text rows are sent as D lines, each with the same fixed tail, and the client
                    // block is framed by star lines cut to MaxPluName.
                    textForPrinter.AppendLine("D;" + LEFT("*************************************************************", model.MaxPluName) + ";100;1,00;3;");
                    if (Client.Denumire.Trim() != string.Empty)
                    {
                        textForPrinter.AppendLine("D;" + LEFT(Client.Denumire.Trim().ToUpper(), model.MaxPluName) + ";100;1,00;3;");
                    }
                    // Models whose MaxPluName is 12 or less get the "CUI:" label and the code on
                    // separate lines so the code is not cut.
                    if (model.MaxPluName <= 12)
                    {
                        textForPrinter.AppendLine("D;CUI:;100;1,00;3;");
                        textForPrinter.AppendLine("D;" + Client.CodFiscal.Trim().ToUpper() + ";100;1,00;3;");
                    }
                    else
                    {
                        textForPrinter.AppendLine("D;CUI: " + Client.CodFiscal.Trim().ToUpper() + ";100;1,00;3;");
                    }
                    textForPrinter.AppendLine("D;" + LEFT("*************************************************************", model.MaxPluName) + ";100;1,00;3;");
                }
            }

            // As in the QFDRV receipt, free text, operator and order lines do not depend on
            // UseText.
            if (Text != string.Empty)
            {
                textForPrinter.AppendLine("D;" + LEFT(Text.Trim(), model.MaxPluName) + ";100;1,00;3;");
            }

            if (AfiseazaOperatorPeBon)
            {
                textForPrinter.AppendLine("D;" + LEFT("Operator:" + Operator, model.MaxPluName) + ";100;1,00;3;");
            }

            if (AfiseazaComandaPeBon)
            {
                textForPrinter.AppendLine("D;" + LEFT("Comanda:" + Comanda, model.MaxPluName) + ";100;1,00;3;");
            }

            string tot = "T;";

            decimal plati = 0;
            List<string> plati2 = new List<string>();
            // Same ordering and stop rule as the QFDRV receipt: the payment that reaches TotalBon
            // is included whole.
            foreach (var plata in this.Incasari.Where(a => a.Suma > 0).OrderBy(a => a.MetodaIncasare.AcceptaRest).ThenBy(b => b.MetodaIncasare.Denumire == "NUMERAR" ? "ZZZZZZZZZZZ" : b.MetodaIncasare.Denumire))
            {
                if (plati < TotalBon)
                {
                    string denumireModPlata;
                    // OPTIKEY takes payment names rather than indices. BONURI, CARD and NUMERAR
                    // are renamed; CEC and other names pass through unchanged.
                    switch (plata.MetodaIncasare.Denumire)
                    {
                        case "BONURI":
                            denumireModPlata = "CHARGE";
                            break;
                        case "CARD":
                            denumireModPlata = "CARD1";
                            break;
                        case "NUMERAR":
                            denumireModPlata = "CASH";
                            break;
                        default:
                            denumireModPlata = plata.MetodaIncasare.Denumire;
                            break;
                    }

                    string x = LEFT((plata.Suma * 100).ToString("N0", numberFormatInfo), 8) + ";" + denumireModPlata;
                    plati2.Add(x);
                    plati += plata.Suma;
                }
                else break;
            }
            // The T line is padded with ";;" for each missing pair up to six pairs. Two payments
            // give "T;5000;CASH;2000;CARD1;" followed by four ";;". With six or more payments no
            // padding is added.
            tot += string.Join(";", plati2) + ";" +
                        string.Concat(Enumerable.Repeat(";;", Math.Max(6 - plati2.Count, 0)));
            textForPrinter.AppendLine(tot);

            return SendToPrinterOptiKey(textForPrinter.ToString());
        }

        /// <summary>
        /// The Z report is the single command 15 sent through the QFDRV file route, whichever model
        /// is selected.
        /// </summary>
        public override TaskResult TiparesteRaportZ()
        {
            return SendToPrinter("15", "online_RaportZ");
        }

        public override TaskResult TiparesteComanda(string ospatar, string masa, string comanda, string header_text, string footer_text)
        {
            var numberFormatInfo = new NumberFormatInfo();
            numberFormatInfo.NumberGroupSeparator = "";
            numberFormatInfo.NumberDecimalSeparator = ".";

            StringBuilder textForPrinter = new StringBuilder();
            // Order slips are built from command 21 lines, each at most 18 characters after the
            // prefix.
            textForPrinter.AppendLine("21;" + LEFT(header_text, 18));
            textForPrinter.AppendLine("21;" + LEFT("Ospatar " + ospatar, 18));
            // AddToRight keeps the order number on the left and right-aligns the table text within
            // 18 characters.
            textForPrinter.AppendLine("21;" + AddToRight("Comanda " + comanda, " Masa " + masa, 18));
            textForPrinter.AppendLine("21;" + PADR("-", 18, '-'));
            foreach (var articol in Articole)
            {
                var denumire = articol.Denumire.Trim();
                // Quantity uses three decimals with "." ("1.000"). The name is cut to 11
                // characters to leave room for it on the right.
                var cantitate = articol.Cantitate.ToString("N3", numberFormatInfo).Trim();
                // Line breaks in the extra info are flattened to spaces. Longer text is then
                // written 16 characters at a time inside parentheses, so each line stays within 18
                // characters.
                var info = articol.InformatiiSuplimentare.Replace('\n', ' ').Replace('\r', ' ').Trim();
                textForPrinter.AppendLine("21;" + AddToRight(LEFT(denumire, 11), cantitate, 18));
                while (info.Length > 18)
                {
                    textForPrinter.AppendLine("21;" + "(" + LEFT(info, 16) + ")");
                    info = info.Remove(0, 16);
                }
                if (info.Length > 0)
                    textForPrinter.AppendLine("21;" + "(" + LEFT(info, 16) + ")");
            }
            textForPrinter.AppendLine("21;" + PADR("-", 18, '-'));
            return SendToPrinter(textForPrinter.ToString(), "online_comanda");
        }

        public override TaskResult TiparesteNota(string ospatar, string denumireMasa, string comanda, string header_text, string footer_text)
        {
            var numberFormatInfo = new NumberFormatInfo();
            numberFormatInfo.NumberGroupSeparator = "";
            numberFormatInfo.NumberDecimalSeparator = ".";

            StringBuilder textForPrinter = new StringBuilder();
            textForPrinter.AppendLine("21;" + LEFT(header_text, 18));
            textForPrinter.AppendLine("21;" + LEFT("Ospatar " + ospatar, 18));
            // The table name is passed as given here, unlike the order slip, which adds a " Masa "
            // prefix.
            textForPrinter.AppendLine("21;" + AddToRight("Comanda " + comanda, (denumireMasa), 18));
            textForPrinter.AppendLine("21;" + PADR("-", 18, '-'));
            foreach (var articol in Articole)
            {
                var denumire = articol.Denumire.Trim();
                var pretTVA = articol.PretTVA.ToString("N2", numberFormatInfo).Trim();
                var cantitate = articol.Cantitate.ToString("N3", numberFormatInfo).Trim();
                var total = articol.Total.ToString("N2", numberFormatInfo).Trim();
                textForPrinter.AppendLine("21;" + LEFT(denumire, 18));
                // Each bill item takes two lines: the name, then "quantity x price" with the line
                // total on the right.
                textForPrinter.AppendLine("21;" + AddToRight(cantitate + " x " + (pretTVA), (total), 18));
            }
            textForPrinter.AppendLine("21;" + PADR("-", 18, '-'));
            // The TOTAL line is aligned within 11 characters rather than the 18 used elsewhere.
            textForPrinter.AppendLine("21;" + AddToRight("TOTAL ", TotalBon.ToString("N2", numberFormatInfo).Trim(), 11));
            // A single blank line separates the total from a non-empty footer.
            if (footer_text.Length > 0)
            {
                textForPrinter.AppendLine("21; ");
            }
            // Footer lines are split on CRLF with empty lines dropped, and long lines are written
            // in 16-character pieces.
            foreach (var footerLine in footer_text.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                var linie = footerLine;
                while (linie.Length > 18)
                {
                    textForPrinter.AppendLine("21;" + LEFT(linie, 16));
                    linie = linie.Remove(0, 16);
                }
                if (linie.Length > 0)
                    textForPrinter.AppendLine("21;" + LEFT(linie, 16));
            }
            return SendToPrinter(textForPrinter.ToString(), "online_nota");
        }

        /// <summary>
        /// The file is written next to the executable and then copied into the driver folder
        /// (Cale). The name has a seconds-resolution timestamp; when a file with that name is still
        /// pending, a counter is added so the earlier file is kept.
        /// </summary>
        private TaskResult SendToPrinter(string comenzi, string fileNameMask)
        {
            try
            {
                // optima.txt beside the executable is rewritten on every call before being copied.
                var tempPath = Application.StartupPath + "\\optima.txt";
                File.WriteAllText(tempPath, comenzi);
                var directoryPath = Path.GetFullPath(Cale) + "\\";
                // The copy does not overwrite, so an existing target name makes it throw. The
                // exception becomes a failed TaskResult carrying the full error message.
                File.Copy(tempPath, GetFreeFileName(directoryPath, fileNameMask, DateTime.Now.ToString("HH_mm_ss")), false);
            }
            catch (Exception ex)
            {
                return new TaskResult(Functions.GetFullErrorMessage(ex));
            }
            return new TaskResult(true);
        }

        /// <summary>
        /// In resident mode Cale is the folder that receives optima.bon. Otherwise Cale is the
        /// driver executable: the file goes into that executable's folder and the executable is
        /// then started there.
        /// </summary>
        private TaskResult SendToPrinterOptiKey(string comenzi)
        {
            try
            {
                string directoryPath;
                if (!this.RezidentMode)
                {
                    directoryPath = Path.GetDirectoryName(Path.GetFullPath(Cale)) + "\\";
                }
                else
                {
                    directoryPath = Path.GetFullPath(Cale) + "\\";
                }
                var tempPath = Application.StartupPath + "\\optima.bon";
                File.WriteAllText(tempPath, comenzi);
                // An earlier optima.bon still in the target folder is overwritten.
                File.Copy(tempPath, directoryPath + "optima.bon", true);

                if (!RezidentMode)
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo(Path.GetFullPath(Cale), "");
                    startInfo.UseShellExecute = false;
                    startInfo.WorkingDirectory = directoryPath;
                    // Process.Start does not wait for the driver, so a success result only means
                    // the file was copied and the process started.
                    Process.Start(startInfo);
                }
            }
            catch (Exception ex)
            {
                return new TaskResult(Functions.GetFullErrorMessage(ex));
            }
            return new TaskResult(true);
        }

        /// <summary>
        /// Builds a string of totalLength characters with the second text right-aligned. "Comanda
        /// 12" and " Masa 5" at 18 give "Comanda 12", one space, then " Masa 5". An original
        /// already at full width is cut and the text dropped; a text too long for the remaining
        /// space is cut to fit.
        /// </summary>
        private string AddToRight(string original, string text, int totalLength)
        {
            if (original.Length >= totalLength)
                return LEFT(original, totalLength);
            if (original.Length + text.Length > totalLength)
                text = LEFT(text, totalLength - original.Length);
            var result = LEFT(original + PADR(" ", totalLength - original.Length - text.Length, ' ') + text, totalLength);
            return result;
        }
    }
}
