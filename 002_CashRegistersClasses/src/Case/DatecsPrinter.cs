/*
 * Turns a sale into commands for Datecs fiscal printers and hands them to an external driver
 * program through files. The constructor and the CodModel change handler set which features apply
 * and reload the VAT table for the chosen model. TiparesteBonInternal picks a receipt builder by
 * driver: the FPrint-style and FiscalWire-style builders produce semicolon command lines that
 * SendToPrinter writes out, and the DatRec path writes two CSV files and starts the driver
 * directly. Cash in/out and the X and Z reports follow the same driver switch, and InternalDriver,
 * when set, takes over every operation.
 */
using ControlLibrary2015;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CashRegisters.Classes.Case
{
    /// <summary>
    /// Datecs cash register that encodes receipts, cash movements and reports as driver command
    /// files, with the command syntax chosen by the Driver property.
    /// </summary>
    public class DatecsPrinter : BaseCashRegister
    {
        /// <summary>
        /// Starts with the feature set of the generic model "---" and subscribes to
        /// PropertyChanged, so that each later CodModel assignment re-applies the model-specific
        /// flags.
        /// </summary>
        public DatecsPrinter()
        {
            ClassName = "DatecsPrinter";
            _useNumarCasa = true;
            _useNumarZecimale = true;
            _useText = true;
            SupportsRezidentMode = true;
            PoateTipariRaportX = true;
            PoateTipariRaportZ = true;
            PoateIntroduceSume = true;
            PoateScoateSume = true;
            _useModel = true;
            _poateAfisaDenumireaCompleta = true;
            _fileExtensionFilter = "Executable files (FPrint.exe,DatPrint.exe)|*.exe";
            CodModel = "---";

            Nume = "DATECS";
            Descriere = "Driver-ul casei de marcat poate fi obtinut de la furnizorul casei de marcat";
            DriverImplicit = "FPrint";
            DefaultDriverList = new List<string> { "DatPrint", "FPrint", "FiscalNet", "Fisco" };
            PropertyChanged += DatecsPrinter_PropertyChanged;
        }

        /// <summary>
        /// Reacts only to CodModel changes. Changing Driver alone does not re-run the discount-type
        /// choice below, so it takes effect the next time CodModel is set.
        /// </summary>
        private void DatecsPrinter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CodModel")
            {
                if (CodModel == "FP550")
                {
                    // The FP550 works through DatRec files, which have no free-text,
                    // resident-mode, change or full-name support, so those flags are turned off
                    // and the VAT table is rebuilt with letter indices.
                    _useText = false;
                    SupportsRezidentMode = false;
                    RezidentMode = false;
                    _poateAfisaRest = false;
                    _useNumarCasa = false;
                    _poateAfisaDenumireaCompleta = false;
                    UseIndiciModalitatiPlata = false;
                    InitCoteTva();
                    Descriere = "Functioneaza cu driver-ul DatRec.";
                }
                else
                {
                    _useText = true;
                    SupportsRezidentMode = true;
                    _poateAfisaRest = true;
                    _useNumarCasa = true;
                    UseIndiciModalitatiPlata = true;
                    InitCoteTva();
                    Descriere = "Functioneaza cu driver-ele DatPrint, FPrint, SellText, FiscalWire";
                }
                // Value discounts ("V") are used for the Plus models, the DP25 and the FiscalWire
                // or FiscalNet drivers. All other combinations use percentage discounts ("P") and
                // keep the decimal-count option.
                if (new string[] { "DP500PLUS", "DP55PLUS", "MP55PLUS", "DP25" }.Contains(CodModel) || Driver == "FiscalWire" || Driver == "FiscalNet")
                {
                    TipDiscount = "V";
                    _useNumarZecimale = false;
                }
                else
                {
                    TipDiscount = "P";
                    _useNumarZecimale = true;
                }
            }
        }

        public override void InitModeleCasa()
        {
            ModeleCasa = new List<ModelCasa>();
            // The generic entry "---" accepts the widest driver list. Models without their own
            // list or default driver take whatever ModelCasa supplies for them.
            ModeleCasa.Add(new ModelCasa("---", "Nu conteaza", 72) { DriverImplicit = "FiscalNet", DriverList = new List<string> { "DatPrint", "FPrint", "SellText", "FiscalWire", "FiscalNet", "Fisco", "KFPrint" } });
            ModeleCasa.Add(new ModelCasa("DP50", "DP 50", 20));
            ModeleCasa.Add(new ModelCasa("DP50D", "DP 50D", 20));
            ModeleCasa.Add(new ModelCasa("FP550", "FP 550T", 20) { Descriere = "2017", DriverImplicit = "DatRec", DriverList = new List<string>() { "DatRec" } });
            ModeleCasa.Add(new ModelCasa("FP550F", "FP 550F", 20));
            ModeleCasa.Add(new ModelCasa("MP55", "MP 55", 20));
            ModeleCasa.Add(new ModelCasa("MP55B", "MP 55B", 20));
            ModeleCasa.Add(new ModelCasa("MP55L", "MP 55L", 20));
            ModeleCasa.Add(new ModelCasa("MP55LD", "MP 55LD", 20));
            ModeleCasa.Add(new ModelCasa("MP500T", "MP 500T", 20));
            ModeleCasa.Add(new ModelCasa("MP5000", "MP 5000", 20));
            ModeleCasa.Add(new ModelCasa("TMT260F", "TM-260F", 20));
            ModeleCasa.Add(new ModelCasa("DP500PLUS", "DP 500 Plus", 20));
            ModeleCasa.Add(new ModelCasa("DP55PLUS", "DP 55 Plus", 20));
            ModeleCasa.Add(new ModelCasa("MP55PLUS", "MP 55 Plus", 20));
            ModeleCasa.Add(new ModelCasa("DP25", "DP 25", 72) { Descriere = "2018", DriverImplicit = "FiscalNet", DriverList = new List<string> { "FiscalWire", "FPrint", "FiscalNet", "Fisco", "KFPrint", "EcrBridge" } });
            // A single list instance is shared by the six models below, so changing one model's
            // DriverList changes it for all of them.
            var lst = new List<string> { "FiscalWire", "FiscalNet", "Fisco", "KFPrint", "EcrBridge" };
            ModeleCasa.Add(new ModelCasa("DP150", "DP 150", 72) { Descriere = "2018", DriverImplicit = "FiscalNet", DriverList = lst });
            ModeleCasa.Add(new ModelCasa("WP50", "WP 50", 72) { Descriere = "2018", DriverImplicit = "FiscalNet", DriverList = lst });
            ModeleCasa.Add(new ModelCasa("WP500", "WP 500", 72) { Descriere = "2018", DriverImplicit = "FiscalNet", DriverList = lst });
            ModeleCasa.Add(new ModelCasa("FP650", "FP 650", 72) { Descriere = "2018", DriverImplicit = "FiscalNet", DriverList = lst });
            ModeleCasa.Add(new ModelCasa("FP700", "FP 700", 72) { Descriere = "2018", DriverImplicit = "FiscalNet", DriverList = lst });
            ModeleCasa.Add(new ModelCasa("FP800", "FP 800", 72) { Descriere = "2018", DriverImplicit = "FiscalNet", DriverList = lst });
        }

        /// <summary>
        /// Rebuilds both VAT collections from scratch. IndiciTVA holds the indices the printer
        /// accepts, and BindingListCoteTVA maps each rate to the index used in item lines.
        /// </summary>
        public override void InitCoteTva()
        {
            base.InitCoteTva();
            IndiciTVA = new List<string>();
            BindingListCoteTVA = new BindingList<CotaTVA>();
            // The FP550 uses letter indices, and the high rate TvaMare goes on A. The receipt
            // builders look a rate up with Single, so every rate may appear only once in this
            // list; if TvaMare equalled 9, 5 or 0, the lookup would throw.
            if (CodModel == "FP550")
            {
                IndiciTVA.Add("A");
                IndiciTVA.Add("B");
                IndiciTVA.Add("C");
                IndiciTVA.Add("D");
                IndiciTVA.Add("E");
                BindingListCoteTVA.Add(new CotaTVA(TvaMare, "A"));
                BindingListCoteTVA.Add(new CotaTVA(9, "B"));
                BindingListCoteTVA.Add(new CotaTVA(5, "D"));
                BindingListCoteTVA.Add(new CotaTVA(0, "C"));
            }
            else
            {
                // The other models accept digit indices 0 to 8. Only four of them are mapped to
                // rates, for example 9% to "2" and 0% to "3".
                for (int i = 0; i <= 8; i++)
                {
                    IndiciTVA.Add(i.ToString());
                }
                BindingListCoteTVA.Add(new CotaTVA(0, "3"));
                BindingListCoteTVA.Add(new CotaTVA(5, "4"));
                BindingListCoteTVA.Add(new CotaTVA(9, "2"));
                BindingListCoteTVA.Add(new CotaTVA(TvaMare, "1"));
            }
        }

        /// <summary>
        /// InternalDriver, when present, replaces the file-based drivers completely.
        /// </summary>
        protected override TaskResult TiparesteBonInternal()
        {
            if (InternalDriver != null)
                return InternalDriver.TiparesteBonFiscal();
            switch (Driver)
            {
                case "FiscalWire":
                case "Fisco": return TiparesteBonFiscalWire();
                case "DatRec": return TiparesteBonDatRec();
                // FPrint and every driver without its own case (DatPrint, FiscalNet, SellText,
                // KFPrint, EcrBridge) share the FPrint command format.
                case "FPrint":
                default: return TiparesteBonFprint();
            }
        }

        /// <summary>
        /// Builds a full receipt as command lines. Each line is a letter code followed by "," +
        /// NumarCasa + ",______,_,__;" and semicolon-separated fields: H opens, S sells, P prints
        /// text, C applies a discount, T shows the subtotal or takes a payment, and F closes.
        /// </summary>
        public TaskResult TiparesteBonFprint()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("H," + NumarCasa + ",______,_,__;");

            foreach (Articol articol in Articole)
            {
                // Items whose price rounds to zero are dropped, as are adjustment lines named
                // ADAOS or starting with DISCOUNT and negative quantities. The receipt-level
                // discount is sent separately below instead of as items.
                if (Math.Round(articol.PretTVA, 2) == 0) continue;
                string denumire = articol.Denumire.Trim().Replace(";", "");
                decimal pret = articol.PretTVA;
                string cantitate = articol.Cantitate.ToString("N3").Replace(" ", "");
                // A rate missing from the VAT table falls back to index "0". Single throws if the
                // table holds the same rate twice.
                string tva = BindingListCoteTVA.Where(a => a.TVA == articol.TVA).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;
                if (denumire == "ADAOS" || denumire.StartsWith("DISCOUNT") || articol.Cantitate < 0) continue;
                // With full names enabled, long names are moved into one P line in 18-character
                // pieces, at most five of them, before the S line. Example: a 45-character name
                // gives two pieces of 18 (the rest, 27, is still over 20; then 9 is not), and the
                // S line carries the last 9 characters. Unused pieces are null and concatenate as
                // empty fields.
                if (PoateAfisaDenumireaCompleta && AfiseazaDenumireaCompleta)
                {
                    int p = 0;
                    string[] descriere = new string[5];
                    while (denumire.Length > 20 && p < descriere.Length)
                    {
                        string subStr = denumire.Substring(0, 18);
                        denumire = denumire.Substring(subStr.Length);
                        descriere[p] = subStr;
                        p++;
                    }
                    if (p > 0)
                    {
                        sb.AppendLine("P," + NumarCasa + ",______,_,__;" + descriere[0] + ";" + descriere[1] + ";" + descriere[2] + ";" + descriere[3] + ";" + descriere[4] + ";");
                    }
                }
                // Whatever is left of the name is passed through VFP.LEFT with a limit of 20 for
                // the S line.
                denumire = VFP.LEFT(denumire, 20);
                // Prices are scaled to the decimal count the printer is set for. With
                // NumarZecimale 2 the factor is 1. With 0, 12.34 becomes 1234 and is formatted
                // with N0.
                pret = pret * (decimal)Math.Pow(10, 2 - NumarZecimale);
                sb.Append("S," + NumarCasa + ",______,_,__;");
                sb.Append(denumire + ";");  // Denumire produs
                // The width limit grows with the decimal count: 7 + 2^NumarZecimale, which gives 8
                // for 0 decimals and 11 for 2. Spaces, such as a space group separator, are
                // removed.
                sb.Append(VFP.LEFT(pret.ToString("N" + NumarZecimale.ToString()), 7 + (int)(Math.Pow(2, NumarZecimale))).Replace(" ", "") + ";");    // Pret cu TVA
                sb.Append(VFP.LEFT(cantitate, 14) + ";");  // Cantitate 
                sb.Append("1;"); // Tip discount/adaos
                sb.Append("1;");   // Tip valoare discount/adaos
                sb.Append(tva + ";");   //Cota
                sb.Append("0;"); // Valoarea discount/adaos
                sb.Append("0;"); // Procentul discount/adaos
                sb.AppendLine();
            }

            // The discount is applied once, after the subtotal command (T with 4), instead of item
            // by item.
            if (TotalDiscountIncludingStorno != 0)
            {
                sb.AppendLine("T," + NumarCasa + ",______,_,__;4;;;;;"); //Afisare subtotal
                // The test looks at the model's display name, so the "Plus" models always send a
                // value discount (C type 3) even if TipDiscount is "P".
                if (ModelCasa.DenumireModel.Contains("Plus") || TipDiscount == "V")
                {
                    string discountStr = Math.Abs(TotalDiscountIncludingStorno).ToString("N2").Replace(" ", "");
                    sb.AppendLine("C," + NumarCasa + ",______,_,__;3;" + discountStr + ";;;;"); //Discont global valoare
                }
                else
                {
                    // Percentage discount is taken from the total before discount. Example:
                    // TotalBon 90 with discount -10 gives 10 * 100 / 100 = 10.00. If TotalBon
                    // equals the discount, no percent can be computed and 0 is used.
                    string discountStr = ((TotalBon - TotalDiscountIncludingStorno) == 0 ? 0 : Math.Abs(TotalDiscountIncludingStorno) * 100 / (TotalBon - TotalDiscountIncludingStorno)).ToString("N2").Replace(" ", "");
                    sb.AppendLine("C," + NumarCasa + ",______,_,__;1;" + discountStr + ";;;;"); //Discont global procentual
                }
            }

            // The client block is printed only when the fiscal code passes Functions.IsCFValid. It
            // is framed by two lines of 24 asterisks, with the name in upper case and the "CUI:"
            // line between them.
            if (UseText)
            {
                if (Client != null && Functions.IsCFValid(Client.CodFiscal))
                {
                    sb.AppendLine("P," + NumarCasa + ",______,_,__;" + VFP.LEFT("*************************************************************", 24) + ";;;;;");
                    if (Client.Denumire.Trim() != string.Empty)
                        sb.AppendLine("P," + NumarCasa + ",______,_,__;" + VFP.LEFT(Client.Denumire.Trim().ToUpper(), 24) + ";;;;;");
                    sb.AppendLine("P," + NumarCasa + ",______,_,__;" + "CUI: " + Client.CodFiscal.Trim().ToUpper() + ";;;;;");
                    sb.AppendLine("P," + NumarCasa + ",______,_,__;" + VFP.LEFT("*************************************************************", 24) + ";;;;;");
                }
                // The free text is split by GetChunks into pieces of 24 characters, one P line
                // each.
                if (Text != string.Empty)
                {
                    List<string> linii = GetChunks(Text, 24).ToList();
                    foreach (string linie in linii)
                    {
                        sb.AppendLine("P," + NumarCasa + ",______,_,__;" + linie + ";;;;;");
                    }
                }
                if (AfiseazaOperatorPeBon)
                {
                    sb.AppendLine("P," + NumarCasa + ",______,_,__;" + VFP.LEFT("Operator:" + Operator, 24) + ";;;;;");
                }
                if (AfiseazaComandaPeBon)
                {
                    sb.AppendLine("P," + NumarCasa + ",______,_,__;" + VFP.LEFT("Comanda:" + Comanda, 24) + ";;;;;");
                }
            }

            // Only positive amounts are sent. Methods with AcceptaRest false come first because
            // false sorts before true. Within each group the methods go by name, and NUMERAR is
            // mapped to "ZZZZZZZZZZZ" so that cash comes last.
            foreach (IncasareCasaMarcat plata in Incasari.Where(a => a.Suma > 0).OrderBy(a => a.MetodaIncasare.AcceptaRest).ThenBy(b => b.MetodaIncasare.Denumire == "NUMERAR" ? "ZZZZZZZZZZZ" : b.MetodaIncasare.Denumire))
            {
                decimal suma = plata.Suma * (decimal)Math.Pow(10, 2 - NumarZecimale);
                sb.Append("T," + NumarCasa + ",______,_,__;");
                sb.Append(plata.MetodaIncasare.Indice + ";"); //Indicele modalitatii de plata
                if (plata.MetodaIncasare.Denumire == "NUMERAR")
                {
                    // Cash is sent with an empty amount field when change is not to be shown or
                    // the receipt is fully paid. Otherwise the cash amount is scaled and formatted
                    // like the item prices.
                    if (!AfiseazaRest || AchitatIntegral)
                    {
                        sb.Append(";"); ;
                    }
                    else
                    {
                        sb.Append(VFP.LEFT(suma.ToString("N" + NumarZecimale.ToString()), 7 + (int)(Math.Pow(2, NumarZecimale))).Replace(" ", "") + ";");
                    }
                }
                else
                {
                    sb.Append(VFP.LEFT(suma.ToString("N" + NumarZecimale.ToString()), 7 + (int)(Math.Pow(2, NumarZecimale))).Replace(" ", "") + ";");
                }
                sb.AppendLine(";;;");
            }

            // The F line closes the receipt. The whole text is handed to SendToPrinter, whose
            // result tells only whether the file hand-off succeeded.
            sb.Append("F," + NumarCasa + ",______,_,__;");
            TaskResult result = SendToPrinter(sb.ToString());
            return result;
        }

        /// <summary>
        /// DatRec flow: it builds the item file, then the payment file, and stops at the first
        /// failure. It then copies both next to the driver as bon.txt and plata.txt and starts the
        /// driver with "REC bon.txt plata.txt".
        /// </summary>
        TaskResult TiparesteBonDatRec()
        {
            TaskResult result = CreeazaFisierBon();
            if (!result.Success) return result;
            result = CreeazaFisierPlata();
            if (!result.Success) return result;
            try
            {
                // Cale is the driver executable here, so its directory receives the copies.
                // Existing bon.txt and plata.txt files are overwritten.
                string path = Path.GetDirectoryName(Path.GetFullPath(Cale)) + "\\";
                File.Copy(Application.StartupPath + "\\bon_datrec.inp", path + "bon.txt", true); ;
                File.Copy(Application.StartupPath + "\\plata_datrec.inp", path + "plata.txt", true); ;
                ProcessStartInfo info = new ProcessStartInfo(Path.GetFullPath(Cale), "REC bon.txt plata.txt");
                info.UseShellExecute = false;
                info.WorkingDirectory = path;
                // The process is started without waiting, so success means only that the driver
                // was launched.
                Process p = Process.Start(info);
            }
            catch (Exception ex)
            {
                return new TaskResult(ex.GetFullErrorMessage());
            }
            return new TaskResult(true);
        }



        /// <summary>
        /// Writes the item CSV for DatRec. Every field is quoted, and the header row names the
        /// eight columns in the order written below.
        /// </summary>
        TaskResult CreeazaFisierBon()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("\"PRODNAME\",\"VAT\",\"PRICESIGN\",\"UNITPRICE\",\"QTY\",\"ROADTAX\",\"DISCSIGN\",\"DISCOUNT\"");
            foreach (Articol articol in Articole)
            {
                if (Math.Round(articol.PretTVA, 2) == 0) continue;
                string denumire = articol.Denumire.Trim().Replace(";", "");
                decimal pret = articol.PretTVA;
                string cantitate = articol.Cantitate.ToString("N3").Replace(" ", "");
                // The fallback index here is "A", matching the letter indices the FP550 table
                // uses.
                string tva = BindingListCoteTVA.Where(a => a.TVA == articol.TVA).DefaultIfEmpty(new CotaTVA(0, "A")).Single().Indice;
                if (denumire == "ADAOS" || denumire.StartsWith("DISCOUNT") || articol.Cantitate < 0) continue;
                // DatRec names are passed through VFP.LEFT with a limit of 36 and are never split
                // into text lines. The price uses the same scaling as the FPrint path.
                denumire = VFP.LEFT(denumire, 36);
                pret = pret * (decimal)Math.Pow(10, 2 - NumarZecimale);
                sb.Append("\"" + denumire + "\"");  // Denumire produs
                sb.Append(",\"" + tva + "\"");   //Cota
                // The price sign is always "+". Road tax is always "0", and the item discount is
                // always "-" "0.00", so per-item discounts are never sent.
                sb.Append(",\"+\"");
                sb.Append(",\"" + pret.ToString("N" + NumarZecimale.ToString()).Replace(" ", "") + "\"");
                sb.Append(",\"" + cantitate+"\"");
                sb.Append(",\"0\"");
                sb.Append(",\"-\"");
                sb.Append(",\"0.00\",");
                sb.AppendLine();
            }

            try
            {
                File.WriteAllText(Application.StartupPath + "\\bon_datrec.inp", sb.ToString());
            }
            catch (Exception ex)
            {
                return new TaskResult(ex.GetFullErrorMessage());
            }
            return new TaskResult(true);
        }

        /// <summary>
        /// Writes the payment CSV for DatRec. An optional receipt discount line comes first, then
        /// one line per payment in the same order as the other builders use.
        /// </summary>
        TaskResult CreeazaFisierPlata()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("\"DESCR1\",\"DESCR2\",\"PAYTYPE\",\"AMOUNTSIGN\",\"AMOUNT\"");

            // The discount goes as a <TOTPRC> line with sign "-" and the absolute value in N2,
            // without decimal scaling.
            if (TotalDiscountIncludingStorno != 0)
            {
                string discountStr = Math.Abs(TotalDiscountIncludingStorno).ToString("N2").Replace(" ", "");
                sb.AppendLine("\"<TOTPRC>\",\"\",\"\",\"-\",\"" + discountStr + "\",");
            }
            foreach (IncasareCasaMarcat plata in Incasari.Where(a => a.Suma > 0).OrderBy(a => a.MetodaIncasare.AcceptaRest).ThenBy(b => b.MetodaIncasare.Denumire == "NUMERAR" ? "ZZZZZZZZZZZ" : b.MetodaIncasare.Denumire))
            {
                string mod;
                // The method name is sent as the payment type text, with BONURI renamed TICHETE.
                // Every payment line is written with "I" and sign "+".
                if (plata.MetodaIncasare.Denumire == "BONURI")
                {
                    mod = "TICHETE";
                }
                else
                {
                    mod = plata.MetodaIncasare.Denumire;
                }
                decimal suma = plata.Suma * (decimal)Math.Pow(10, 2 - NumarZecimale);
                sb.AppendLine("\"" + mod + "\",\"\",\"I\",\"+\",\"" + suma.ToString("N" + NumarZecimale.ToString()).Replace(" ", "") + "\",");

            }
            try
            {
                File.WriteAllText(Application.StartupPath + "\\plata_datrec.inp", sb.ToString());
            }
            catch (Exception ex)
            {
                return new TaskResult(ex.GetFullErrorMessage());
            }
            return new TaskResult(true);
        }

        /// <summary>
        /// Starts the DatRec driver with the given text as its command-line arguments, in the
        /// driver's own directory, without waiting for it to finish.
        /// </summary>
        TaskResult SendToPrinterDatRec(string comenzi)
        {
            try
            {
                string path = Path.GetDirectoryName(Path.GetFullPath(Cale)) + "\\";
                ProcessStartInfo info = new ProcessStartInfo(Path.GetFullPath(Cale), comenzi);
                info.UseShellExecute = false;
                info.WorkingDirectory = path;
                Process.Start(info);
            }
            catch (Exception ex)
            {
                return new TaskResult(ex.GetFullErrorMessage());
            }
            return new TaskResult(true);
        }

        /// <summary>
        /// FiscalWire and Fisco format: the same line structure as FPrint, but numbers are written
        /// with a dot and no grouping, names may be up to 72 characters, and each S line ends with
        /// the unit of measure.
        /// </summary>
        TaskResult TiparesteBonFiscalWire()
        {
            // A fixed number format keeps the output independent of the machine's culture. 1234.5
            // is written as "1234.50" for N2.
            System.Globalization.NumberFormatInfo nf = new System.Globalization.NumberFormatInfo();
            nf.NumberGroupSeparator = "";
            nf.NumberDecimalSeparator = ".";
            StringBuilder sb = new StringBuilder();
            if (UseText)
            {
                if (Client != null && Functions.IsCFValid(Client.CodFiscal))
                {
                    // A valid fiscal code is sent first as a K command, followed by a P line with
                    // the client name. No asterisk frame is used here.
                    sb.AppendLine("K," + NumarCasa + ",______,_,__;" + Client.CodFiscal + ";");
                    if (Client.Denumire.Trim() != string.Empty)
                        sb.AppendLine("P," + NumarCasa + ",______,_,__;" + VFP.LEFT(Client.Denumire.Trim().ToUpper(), 24) + ";;;;;");
                }
            }
            foreach (Articol articol in Articole)
            {
                if (Math.Round(articol.PretTVA, 2) == 0) continue;
                string denumire = articol.Denumire.Trim().Replace(";", "");
                string pret = articol.PretTVA.ToString("N2", nf);
                string cantitate = articol.Cantitate.ToString("N3", nf);
                string tva = BindingListCoteTVA.Where(a => a.TVA == articol.TVA).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;
                // Unlike the FPrint path, negative quantities are not skipped here.
                if (denumire == "ADAOS" || denumire.StartsWith("DISCOUNT")) continue;
                if (PoateAfisaDenumireaCompleta && AfiseazaDenumireaCompleta)
                {
                    int p = 0;
                    string[] descriere = new string[5];
                    // Names longer than 72 are still cut in 18-character pieces. Example: a
                    // 100-character name loses 18 (82 left, still over 72) and then another 18 (64
                    // left), so the S line gets 64 characters.
                    while (denumire.Length > 72 && p < descriere.Length)
                    {
                        string subStr = denumire.Substring(0, 18);
                        denumire = denumire.Substring(subStr.Length);
                        descriere[p] = subStr;
                        p++;
                    }
                    if (p > 0)
                    {
                        sb.AppendLine("P," + NumarCasa + ",______,_,__;" + descriere[0] + ";" + descriere[1] + ";" + descriere[2] + ";" + descriere[3] + ";" + descriere[4] + ";");
                    }
                }
                denumire = VFP.LEFT(denumire, 72);
                sb.Append("S," + NumarCasa + ",______,_,__;");
                sb.Append(denumire + ";");  // Denumire produs
                sb.Append(pret + ";");    // Pret cu TVA
                sb.Append(cantitate + ";");  // Cantitate
                sb.Append("1;1;");
                sb.Append(tva + ";");   //Cota
                sb.Append("0;0;");
                // The unit of measure is passed through VFP.LEFT with a limit of 3, as the last
                // field of the S line.
                sb.Append(VFP.LEFT(articol.UnitateMasura, 3) + ";");
                // Unitate masura
                sb.AppendLine();
            }

            // This path uses TotalDiscount instead of TotalDiscountIncludingStorno. An L line
            // comes before the discount command in place of the T;4 subtotal.
            if (TotalDiscount != 0)
            {
                sb.AppendLine("L," + NumarCasa + ",______,_,__;");
                if (TipDiscount == "V")
                {
                    string discountStr = Math.Abs(TotalDiscount).ToString("N2", nf);
                    sb.AppendLine("C," + NumarCasa + ",______,_,__;3;" + discountStr + ";;;;"); //Discont global valoare
                }
                else
                {
                    // Same percentage formula as the FPrint path, with 0 used when TotalBon
                    // equals the discount.
                    string discountStr = ((TotalBon - TotalDiscount) == 0 ? 0 : Math.Abs(TotalDiscount) * 100 / (TotalBon - TotalDiscount)).ToString("N2", nf);
                    sb.AppendLine("C," + NumarCasa + ",______,_,__;1;" + discountStr + ";;;;"); //Discont global procentual
                }
            }

            if (UseText)
            {
                if (Text != string.Empty)
                {
                    List<string> linii = GetChunks(Text, 24).ToList();
                    foreach (string linie in linii)
                    {
                        sb.AppendLine("P," + NumarCasa + ",______,_,__;" + linie + ";;;;;");
                    }
                }
                if (AfiseazaOperatorPeBon)
                {
                    sb.AppendLine("P," + NumarCasa + ",______,_,__;" + VFP.LEFT("Operator:" + Operator, 24) + ";;;;;");
                }
                if (AfiseazaComandaPeBon)
                {
                    sb.AppendLine("P," + NumarCasa + ",______,_,__;" + VFP.LEFT("Comanda:" + Comanda, 24) + ";;;;;");
                }
            }

            // Same payment order as the FPrint path. Here cash always carries its amount, whatever
            // the AfiseazaRest and AchitatIntegral settings.
            foreach (IncasareCasaMarcat plata in Incasari.Where(a => a.Suma > 0).OrderBy(a => a.MetodaIncasare.AcceptaRest).ThenBy(b => b.MetodaIncasare.Denumire == "NUMERAR" ? "ZZZZZZZZZZZ" : b.MetodaIncasare.Denumire))
            {
                sb.Append("T," + NumarCasa + ",______,_,__;");
                sb.Append(plata.MetodaIncasare.Indice + ";"); //Indicele modalitatii de plata
                // Payment amounts are scaled as in the FPrint path and take the invariant format
                // of the item prices.
                decimal suma = plata.Suma * (decimal)Math.Pow(10, 2 - NumarZecimale);
                sb.Append(VFP.LEFT(suma.ToString("N" + NumarZecimale.ToString(), nf), 7 + (int)(Math.Pow(2, NumarZecimale))) + ";");
                sb.AppendLine(";;;");
            }

            TaskResult result = SendToPrinter(sb.ToString());
            return result;
        }

        public override TaskResult IntroduSuma(decimal suma, string explicatie)
        {
            if (InternalDriver != null)
                return InternalDriver.IntroduSuma(suma, explicatie);
            switch (Driver)
            {
                // The amount is formatted with NumarZecimale decimals but not scaled, unlike
                // receipt amounts. Spaces are removed.
                case "DatRec": return SendToPrinterDatRec("CASH +" + suma.ToString("N" + NumarZecimale.ToString()).Replace(" ", ""));
                case "SellText":
                default:
                    {
                        string sumaStr = VFP.LEFT(suma.ToString("N" + NumarZecimale.ToString()), 7 + (int)(Math.Pow(2, NumarZecimale))).Replace(" ", "");
                        return SendToPrinter("I," + NumarCasa + ",______,_,__;0;" + sumaStr + ";;;;");
                    }
            }
        }

        public override TaskResult ScoateSuma(decimal suma, string explicatie)
        {
            if (InternalDriver != null)
                return InternalDriver.ScoateSuma(suma, explicatie);
            switch (Driver)
            {
                case "DatRec": return SendToPrinterDatRec("CASH -" + suma.ToString("N" + NumarZecimale.ToString()).Replace(" ", ""));
                default:
                    {
                        string sumaStr = VFP.LEFT(suma.ToString("N" + NumarZecimale.ToString()), 7 + (int)(Math.Pow(2, NumarZecimale))).Replace(" ", "");
                        return SendToPrinter("I," + NumarCasa + ",______,_,__;1;" + sumaStr + ";;;;");
                    }
            }
        }

        /// <summary>
        /// X report. FPrint, Fisco and unknown drivers send Z with parameter 0, while FiscalWire
        /// has its own X command.
        /// </summary>
        public override TaskResult TiparesteRaportX()
        {
            if (InternalDriver != null)
                return InternalDriver.TiparesteRaportX();
            switch (Driver)
            {
                case "FiscalWire": return SendToPrinter("X," + NumarCasa + ",______,_,__;;;;;;;");
                case "Fisco":
                case "FPrint": return SendToPrinter("Z," + NumarCasa + ",______,_,__;0;");
                case "DatRec": return SendToPrinterDatRec("FUN X");
                // For SellText the command line is passed as process arguments through
                // SendToPrinterDatRec, not written to a file.
                case "SellText": return SendToPrinterDatRec("A," + NumarCasa + ",______,_,__;;;X;;;");
                default: return SendToPrinter("Z," + NumarCasa + ",______,_,__;0;");
            }
        }


        /// <summary>
        /// Z report. It is the same command as the X report with parameter 1, except for FiscalWire
        /// (Z with empty fields) and DatRec ("FUN Z").
        /// </summary>
        public override TaskResult TiparesteRaportZ()
        {
            if (InternalDriver != null)
                return InternalDriver.TiparesteRaportZ();
            switch (Driver)
            {
                case "FiscalWire": return SendToPrinter("Z," + NumarCasa + ",______,_,__;;;;;;;");
                case "Fisco":
                case "FPrint": return SendToPrinter("Z," + NumarCasa + ",______,_,__;1;");
                case "DatRec": return SendToPrinterDatRec("FUN Z");
                case "SellText": return SendToPrinterDatRec("A," + NumarCasa + ",______,_,__;;;Z;;;");
                default: return SendToPrinter("Z," + NumarCasa + ",______,_,__;1;");
            }
        }

        /// <summary>
        /// Export works only through InternalDriver. Otherwise a failed result with a message is
        /// returned.
        /// </summary>
        public override TaskResult ExportToXml(string cale, DateTime deLa, DateTime panaLa)
        {
            if (InternalDriver != null)
                return InternalDriver.ExportToXml(cale, deLa, panaLa);
            return new TaskResult("Functia de export in xml nu a fost implementata");
        }

        /// <summary>
        /// Writes the commands to datecs.inp in the application folder, then copies them to the
        /// driver's input file. Any exception becomes a failed TaskResult with the full message.
        /// </summary>
        TaskResult SendToPrinter(string comenzi)
        {
            try
            {
                string cmdFilePath = Application.StartupPath + "\\datecs.inp";
                File.WriteAllText(cmdFilePath, comenzi);
                string path;
                // In normal mode Cale is the driver executable, so its directory is used. In
                // resident mode Cale itself is taken as the folder to drop the file into.
                if (!RezidentMode)
                {
                    path = Path.GetDirectoryName(Path.GetFullPath(Cale)) + "\\";
                }
                else
                {
                    path = Path.GetFullPath(Cale) + "\\";
                }
                // With AddTimeStampToFile, the name carries the date and time to the second, for
                // example tx_05032019_143015.inp. Two sends within the same second overwrite each
                // other, because the copy is made with overwrite on.
                string fisierIntrare = !AddTimeStampToFile ? "tx.inp" : ("tx_" + DateTime.Now.ToString("ddMMyyyy_HHmmss") + ".inp");
                string fisierIntrareFullPath = path + fisierIntrare;
                File.Copy(cmdFilePath, fisierIntrareFullPath, true);
                // In resident mode nothing is started, and copying the file is the whole hand-off.
                // Otherwise the driver is started with the file name, relative to its working
                // directory, and is not awaited.
                if (!RezidentMode)
                {
                    ProcessStartInfo info = new ProcessStartInfo(Path.GetFullPath(Cale), fisierIntrare);
                    info.UseShellExecute = false;
                    info.WorkingDirectory = path;
                    Process proc = Process.Start(info);
                }
            }
            catch (Exception ex)
            {
                return new TaskResult(ex.GetFullErrorMessage());
            }
            return new TaskResult(true);
        }
    }
}
