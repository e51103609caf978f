/*
 * Drives Activa-family fiscal printers, either by handing each operation to InternalDriver when
 * one is set or by writing a "KARAT" … "END KARAT" text command file and launching the program at
 * Cale to process it. The constructor wires a PropertyChanged handler so that choosing a Driver
 * resets and re-enables the capability flags and the help text. For receipts the command layout
 * depends on the major version of fprwin.exe found beside Cale. Both layouts emit articles,
 * optional text lines, non-cash payments and a closing cash total line. They then pass the buffer
 * to SendToPrinter, which writes it to disk, copies it next to Cale and starts Cale.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ControlLibrary2015;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.ComponentModel;

namespace CashRegisters.Classes.Case
{
    public class ActivaPrinter : BaseCashRegister
    {
        
        public ActivaPrinter()
        {
            ClassName = "ActivaPrinter";
            _useText = true;
            Nume = "ACTIVA (Activa, Total, Zeka, Tremol)";
            Descriere = "";
            PoateAfisaRest = false;
            PoateIntroduceSume = true;
            PoateScoateSume = true;
            _poateAfisaDenumireaCompleta = true;
            // Drivers the user can pick from. FiscalNet is preselected through DriverImplicit.
            DefaultDriverList = new List<string>() { "FPRWIN"
                                                        , "ZFP Server"
                                                        , "FiscalNet"
                                                        , "KFPrint"
                                                        , "EcrBridge"
                                                        , "ServerTremol" };
            DriverImplicit = "FiscalNet";
            // The handler reacts only to "Driver" changes, so capability flags track the selected
            // driver and ignore other property changes.
            PropertyChanged += ActivaPrinter_PropertyChanged;
        }

        void ActivaPrinter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Driver")
            {
                // Every flag is cleared first so a previous driver's capabilities never carry
                // over. Each case below re-enables only its own. KFPrint, EcrBridge and
                // ServerTremol keep everything off and show the generic description.
                PoateTipariRaportX = false;
                PoateTipariRaportZ = false;
                SupportsRezidentMode = false;
                // Resident mode is switched off even when ZFP Server is chosen, so it must be
                // enabled again after every driver change.
                RezidentMode = false;
                Descriere = "Driver-ul casei de marcat poate fi obtinut de la furnizorul casei de marcat";
                switch (Driver)
                {
                    case "FiscalNet":
                        PoateTipariRaportX = true;
                        PoateTipariRaportZ = true;
                        break;

                    case "ZFP Server":
                        SupportsRezidentMode = true;
                        break;

                    case "FPRWIN":
                        Descriere = "Pentru configurare modificati fisierul start.bat din directorul FPRWIN astfel incat sa contina linia" + Environment.NewLine +
                                    "    fprwin.exe tx.txt 'serie_casa' 'numar port comunicatie'" + Environment.NewLine +
                                    "si alegeti acest fisier la cale fisier de interfata.";
                        break;
                }
            }
        }

        public override void InitCoteTva()
        {
            IndiciTVA = new List<string> { "0", "1", "2", "3", "4", "5", "6 ", "7", "8" };

            // Only four rates are mapped: 0 to "0", 5 to "1", 9 to "2" and TvaMare to "3". The
            // receipt methods look an article's TVA up here, and any unmatched rate falls back to
            // index "0".
            BindingListCoteTVA = new BindingList<CotaTVA>();
            BindingListCoteTVA.Add(new CotaTVA(0, "0"));
            BindingListCoteTVA.Add(new CotaTVA(5, "1"));
            BindingListCoteTVA.Add(new CotaTVA(9, "2"));
            BindingListCoteTVA.Add(new CotaTVA(TvaMare, "3"));
        }

        protected override TaskResult TiparesteBonInternal()
        {
            // An InternalDriver takes precedence over the Driver name.
            if (InternalDriver != null)
            {
                return InternalDriver.TiparesteBonFiscal();
            }

            // Apart from ServerTremol, every Driver value (including FiscalNet and ZFP Server)
            // goes through the fprwin.exe file route here.
            switch (Driver)
            {
                case "ServerTremol":
                    return TiparesteBonServerTremol();
                default:
                    {
                        // fprwin.exe must sit in the same directory as Cale, which is the program
                        // SendToPrinter launches.
                        string fprwinCale = Path.GetDirectoryName(Cale) + "/fprwin.exe";
                        FileInfo fiFPRWIN = new FileInfo(fprwinCale);
                        if (!fiFPRWIN.Exists)
                        {
                            return new TaskResult("Fisierul fprwin.exe nu exista in locatia aleasa.");
                        }
                        FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(fprwinCale);
                        // The major version picks the layout: for example 3.1 gives the newer "Rp"
                        // records and 2.9 the legacy "*" records.
                        if (fvi.FileMajorPart >= 3)
                        {
                            return TiparesteBonFPRWIN_Nou();
                        }
                        else
                        {
                            return TiparesteBonFPRWIN_Vechi();
                        }
                    }

            }
        }

        private TaskResult TiparesteBonFPRWIN_Nou()
        {
            // The empty group separator and "." decimal make "N0" produce bare rounded digits. For
            // example, PretTVA 12.5 × 100 = 1250 gives "1250", which is padded to "00001250".
            NumberFormatInfo nfi = new NumberFormatInfo();
            nfi.NumberGroupSeparator = "";
            nfi.NumberDecimalSeparator = ".";
            nfi.CurrencyGroupSeparator = "";
            nfi.CurrencyDecimalSeparator = ".";
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("KARAT");

            // The client record is sent only when the fiscal code validates. It has a 15-char
            // code, a 30-char name, four blank 20-char fields and a 30-char address.
            if (Client != null && Functions.IsCFValid(Client.CodFiscal))
            {
                sb.AppendLine("Rd0" +
                    VFP.PADR(Client.CodFiscal.Trim().ToUpper(), 15, ' ') +
                    VFP.PADR(Client.Denumire, 30, ' ') +
                    VFP.PADR(" ", 20, ' ') +
                    VFP.PADR(" ", 20, ' ') +
                    VFP.PADR(" ", 20, ' ') +
                    VFP.PADR(" ", 20, ' ') +
                    VFP.PADR(Client.Adresa, 30, ' '));
            }
            foreach (Articol articol in Articole)
            {
                string Nume = articol.Denumire.Trim();
                string indiceTVA = BindingListCoteTVA.Where(a => a.TVA == articol.TVA).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;
                // Discount articles and negative quantities are skipped here. Discounts reach the
                // printer only as the single subtotal line built from
                // TotalDiscountIncludingStorno.
                if (articol.Denumire.StartsWith("DISCOUNT") || articol.Cantitate < 0) continue;
                string Pret = VFP.PADL((articol.PretTVA * 100).ToString("N0", nfi), 8, '0');
                // Quantity is sent in thousandths as 9 digits: 1.5 becomes 1500, then "000001500".
                string Cantitate = VFP.PADL((articol.Cantitate * 1000).ToString("N0", nfi), 9, '0');

                // The long name is split by GetChunks into 20-char pieces. Every piece but the
                // last is printed as a free-text "P" line before the article, and the last piece
                // becomes the article name.
                if (PoateAfisaDenumireaCompleta && AfiseazaDenumireaCompleta)
                {
                    var chunks = GetChunks(Nume, 20).ToList();
                    for (int i = 0; i < chunks.Count - 1; i++)
                    {
                        sb.AppendLine("P" + chunks[i]);
                    }
                    Nume = chunks[chunks.Count - 1];
                }
                Nume = VFP.PADR(Nume, 20, ' ');
                // Article record layout: "Rp", 20-char name, backtick, 3-char unit, 8-digit price
                // in hundredths, "2", 9-digit quantity, VAT index, then two "0" characters.
                sb.Append("Rp");
                sb.Append(Nume + "`" + VFP.PADR(articol.UnitateMasura, 3, ' '));
                sb.Append(Pret);
                sb.Append("2");
                sb.Append(Cantitate);
                sb.Append(indiceTVA);
                sb.Append("0");
                sb.Append("0");
                sb.AppendLine();
            }

            // The absolute value is used because the minus sign is carried by the "RM-" prefix.
            // For example, a discount of -7.5 becomes "00000750".
            if (TotalDiscountIncludingStorno != 0)
            {
                // Discount
                string discount = VFP.PADL((Math.Abs(TotalDiscountIncludingStorno) * 100).ToString("N0", nfi).Replace(" ", ""), 8, '0');
                sb.Append("RM-$s");
                sb.Append(discount);
                sb.Append("2");
                sb.AppendLine();
            }
            // Operator, order and free text are limited to 22 characters per "P" line.
            if (UseText)
            {
                // Operator
                if (AfiseazaOperatorPeBon)
                {
                    sb.AppendLine("P" + VFP.LEFT("Operator:" + Operator, 22));
                }
                // Comanda
                if (AfiseazaComandaPeBon)
                {
                    sb.AppendLine("P" + VFP.LEFT("Comanda:" + Comanda, 22));
                }
                // Text
                if (Text != string.Empty)
                {
                    foreach (string liniedeText in GetChunks(Text.Trim(), 22))
                    {
                        sb.AppendLine("P" + liniedeText);
                    }
                }
            }
            // Incasari
            foreach (IncasareCasaMarcat incasare in Incasari.Where(a => a.Suma > 0 && a.MetodaIncasare.Denumire != "NUMERAR").OrderBy(a => a.MetodaIncasare.AcceptaRest).ThenBy(b => b.MetodaIncasare.Denumire))
            {
                // Only non-cash payments with a positive sum are listed. Methods that do not
                // accept change come first (false sorts before true), then they are ordered by
                // name. Cash is left to the closing "T" line.
                sb.Append("RQ");
                sb.Append(incasare.MetodaIncasare.Indice);
                sb.Append(VFP.PADR(incasare.MetodaIncasare.Denumire, 10, ' '));
                sb.Append(VFP.PADL((incasare.Suma * 100).ToString("N0", nfi).Replace(" ", ""), 8, '0'));
                sb.Append("2");
                sb.AppendLine();
            }

            // Cash is found by trimmed, uppercased name. If no method matches, index "0" is used.
            string indiceNumerar = BindingListModalitatiPlata.Where(item => item.Denumire.Trim().ToUpper() == "NUMERAR")
                                                       .Select(item => item.Indice).FirstOrDefault();
            if (indiceNumerar == null)
                indiceNumerar = "0";
            // The total line closes the receipt, with the remainder paid through the cash payment
            // index.
            sb.Append("T000001000");
            sb.Append(indiceNumerar);
            sb.Append(" TOTAL");
            sb.AppendLine();

            // Append, not AppendLine, so the file ends without a trailing newline.
            sb.Append("END KARAT");
            TaskResult r = SendToPrinter(sb);
            return r;
        }

        private TaskResult TiparesteBonServerTremol()
        {
            // Returns a failed result, so receipts for ServerTremol cannot be printed without an
            // InternalDriver.
            return new TaskResult("Driver-ul ServerTremol nu a fost implementat.");
        }

        private TaskResult TiparesteBonFPRWIN_Vechi()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("KARAT");
            foreach (Articol articol in Articole)
            {
                string Nume = articol.Denumire.Trim();
                // Legacy amounts use "F0" with the invariant culture, which gives rounded digits
                // without group separators.
                decimal Pret = articol.PretTVA;
                string Cantitate = VFP.PADL((articol.Cantitate * 1000).ToString("F0", CultureInfo.InvariantCulture).Replace(" ", ""), 9, '0');
                string indiceTVA = BindingListCoteTVA.Where(a => a.TVA == articol.TVA).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;
                // Unlike the newer layout, each DISCOUNT article becomes its own "-" line: 8-digit
                // absolute Total in hundredths, "2", VAT index. The exact name "ADAOS" gives the
                // matching "+" line below.
                if (Nume.StartsWith("DISCOUNT"))
                {
                    string discount = VFP.PADL((Math.Abs(articol.Total) * 100).ToString("F0", CultureInfo.InvariantCulture).Replace(" ", ""), 8, '0');
                    sb.Append("-");
                    sb.Append(discount);
                    sb.Append("2");
                    sb.Append(indiceTVA);
                    sb.AppendLine();
                }
                else
                    if (Nume == "ADAOS")
                    {
                        string discount = VFP.PADL((Math.Abs(articol.Total) * 100).ToString("F0", CultureInfo.InvariantCulture).Replace(" ", ""), 8, '0');
                        sb.Append("+");
                        sb.Append(discount);
                        sb.Append("2");
                        sb.Append(indiceTVA);
                        sb.AppendLine();
                    }
                    else
                    {
                        if (PoateAfisaDenumireaCompleta && AfiseazaDenumireaCompleta)
                        {
                            // Names longer than 24 are cut into 22-char "P" lines until at most 24
                            // remain. For example, 50 chars gives two lines of 22 and a 6-char
                            // article name.
                            while (Nume.Length > 24)
                            {
                                string Linie = Nume.Substring(0, 22);
                                Nume = Nume.Substring(Linie.Length);
                                sb.AppendLine("P" + Linie);
                            }
                        }
                        Nume = VFP.PADR(Nume, 24, ' ');
                        // Legacy article layout: "*", 24-char name, 8-digit price in hundredths,
                        // "2", 9-digit quantity, VAT index, "0", "0".
                        sb.Append("*");
                        sb.Append(Nume);
                        sb.Append(VFP.PADL((Pret * 100).ToString("F0", CultureInfo.InvariantCulture).Replace(" ", ""), 8, '0'));
                        sb.Append("2");
                        sb.Append(Cantitate);
                        sb.Append(indiceTVA);
                        sb.Append("0");
                        sb.Append("0");
                        sb.AppendLine();
                    }
            }

            // Text
            if (UseText)
            {
                if (AfiseazaOperatorPeBon)
                {
                    sb.AppendLine("P" + VFP.LEFT("Operator:" + Operator, 22));
                }
                // Comanda
                if (AfiseazaComandaPeBon)
                {
                    sb.AppendLine("P" + VFP.LEFT("Comanda:" + Comanda, 22));
                }
                // Here the client is printed as text lines between asterisk rows rather than as an
                // "Rd0" record. The free Text is nested inside, so it prints only when a valid
                // client is present.
                if (Client != null && Functions.IsCFValid(Client.CodFiscal))
                {
                    sb.AppendLine("P" + VFP.LEFT("*************************************************************", 24));
                    if (Client.Denumire.Trim() != String.Empty)
                    {
                        sb.AppendLine("P" + VFP.LEFT(Client.Denumire.Trim().ToUpper(), 24));
                    }
                    sb.AppendLine("PCUI: " + Client.CodFiscal.Trim().ToUpper());
                    sb.AppendLine("P" + VFP.LEFT("*************************************************************", 24));
                    if (Text != string.Empty)
                    {
                        foreach (string liniedeText in GetChunks(Text.Trim(), 22))
                        {
                            sb.AppendLine("P" + liniedeText);
                        }
                    }
                }
            }

            // Incasari
            decimal sumaDejaIncasata = 0;
            foreach (IncasareCasaMarcat incasare in Incasari.Where(a => a.Suma > 0 && a.MetodaIncasare.Denumire != "NUMERAR").OrderBy(a => a.MetodaIncasare.AcceptaRest).ThenBy(b => b.MetodaIncasare.Denumire))
            {
                // The running total stops at the first payment that would push past TotalBon with
                // a method that gives no change, and no later payments are listed. For example,
                // with TotalBon 100, CARD 60 is sent, then TICHETE 50 makes 110 and breaks,
                // leaving the rest to the cash total.
                if (sumaDejaIncasata + incasare.Suma > TotalBon && !incasare.MetodaIncasare.AcceptaRest)
                {
                    break;
                }
                sb.Append("RQ");
                sb.Append(incasare.MetodaIncasare.Indice);
                sb.Append(VFP.PADR(incasare.MetodaIncasare.Denumire, 10, ' '));
                sb.Append(VFP.PADL((incasare.Suma * 100).ToString("F0", CultureInfo.InvariantCulture).Replace(" ", ""), 8, '0'));
                sb.Append("2");
                sb.AppendLine();
                sumaDejaIncasata += incasare.Suma;
            }

            string indiceNumerar = BindingListModalitatiPlata.Where(item => item.Denumire.Trim().ToUpper() == "NUMERAR")
                                                       .Select(item => item.Indice).FirstOrDefault() ?? "0";
            sb.Append("T000001000");
            sb.Append(indiceNumerar);
            sb.Append(" TOTAL");
            sb.AppendLine();

            sb.Append("END KARAT");
            TaskResult r = SendToPrinter(sb);
            return r;
        }
        
        private TaskResult SendToPrinter(StringBuilder sb)
        {
            try
            {
                // The command file is first written to the application's startup folder, then
                // copied over any existing Tx.TXT in Cale's directory.
                string FilePath = Application.StartupPath + "/bon_activa.inp";
                File.WriteAllText(FilePath, sb.ToString());
                File.Copy(FilePath, Path.GetDirectoryName(Cale) + "/Tx.TXT", true);
                
                // Cale runs with its own directory as working directory so it finds Tx.TXT there.
                // Process.Start does not wait, so success means only that the file was written and
                // the process started.
                ProcessStartInfo psi = new ProcessStartInfo(Cale);
                psi.WorkingDirectory = Path.GetDirectoryName(Cale);
                Process.Start(psi);
            }
            catch(Exception ex)
            {
                // Any I/O or launch exception becomes a failed TaskResult carrying the full error
                // message.
                return new TaskResult(ex.GetFullErrorMessage(true));
            }
            return new TaskResult(true);
        }

        /// <summary>
        /// Without an InternalDriver there is no file-based X report; the user is asked to choose a
        /// driver.
        /// </summary>
        public override TaskResult TiparesteRaportX()
        {
            if (InternalDriver != null)
                return InternalDriver.TiparesteRaportX();
            return new TaskResult("Alegeti driverul casei de marcat.");
        }

        /// <summary>
        /// Z reports likewise need an InternalDriver.
        /// </summary>
        public override TaskResult TiparesteRaportZ()
        {
            if (InternalDriver != null)
                return InternalDriver.TiparesteRaportZ();
            return new TaskResult("Alegeti driverul casei de marcat.");
        }

        public override TaskResult IntroduSuma(decimal suma, string explicatie)
        {
            // An InternalDriver handles the deposit itself. Otherwise a small cash-in command file
            // is built.
            if (InternalDriver != null)
                return InternalDriver.IntroduSuma(suma, explicatie);
            
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("KARAT");
            // Unlike the receipt lookup, this one matches "NUMERAR" exactly (no trim or
            // uppercase). If nothing matches, a default method with index "0" supplies the index.
            var indInDB = BindingListModalitatiPlata.Where(a => a.Denumire == "NUMERAR")
                                                       .DefaultIfEmpty(new ModalitatePlata("NUMERAR", "0", true, "", ""))
                                                       .Single().Indice;
            // Deposit record: "RI+", 8-digit amount in hundredths, "2  Cash", cash index. For
            // example, suma 150 gives "00015000".
            sb.AppendLine("RI+"
                        + VFP.PADL((suma * 100).ToString("F0", CultureInfo.InvariantCulture).Replace(" ", ""), 8, '0')
                        + "2  Cash"
                        + indInDB);
            // The total line closes the operation on the cash index.
            sb.AppendLine("T000001000" + indInDB + "   lei");
            sb.AppendLine("END KARAT");
            return SendToPrinter(sb);
        }

        public override TaskResult ScoateSuma(decimal suma, string explicatie)
        {
            // Withdrawal mirrors IntroduSuma, differing only in the "RI-" sign.
            if (InternalDriver != null)
                return InternalDriver.ScoateSuma(suma, explicatie);
            
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("KARAT");
            var indInDB = BindingListModalitatiPlata.Where(a => a.Denumire == "NUMERAR")
                                                       .DefaultIfEmpty(new ModalitatePlata("NUMERAR", "0", true, "", ""))
                                                       .Single().Indice;
            sb.AppendLine("RI-"
                        + VFP.PADL((suma * 100).ToString("F0", CultureInfo.InvariantCulture).Replace(" ", ""), 8, '0')
                        + "2  Cash"
                        + indInDB);
            sb.AppendLine("T000001000" + indInDB + "   lei");
            sb.AppendLine("END KARAT");
            return SendToPrinter(sb);
        }

        public override TaskResult ExportToXml(string cale, DateTime deLa, DateTime panaLa)
        {
            // XML export is available only through an InternalDriver.
            if (InternalDriver != null)
                return InternalDriver.ExportToXml(cale, deLa, panaLa);
            return new TaskResult() { Message = "Alegeti driver-ul casei de marcat." };
        }
    }
}
