/*
 * Builds receipt command files for ELKA cash registers and hands them to the register's driver.
 * The selected model code picks the protocol. Model "09" uses the VSU semicolon format, and every
 * other model uses the mICROpRINTer comma format. The PropertyChanged handler switches the
 * capability flags to match whenever CodModel changes. Both receipt builders and the cash in/out
 * methods end in SendToPrinter, which writes the text to a local file, copies it as elka_bon.txt
 * into the driver folder and, outside resident mode, launches the driver executable on it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ControlLibrary2015;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;

namespace CashRegisters.Classes.Case
{
    public class ElkaPrinter : BaseCashRegister
    {
        /// <summary>
        /// The defaults describe model "01" in resident mode with mICROpRINTer as the default
        /// driver; the subscription at the end lets later CodModel changes override these flags.
        /// </summary>
        public ElkaPrinter()
        {
            ClassName = "ElkaPrinter";
            _useModel = true;
            _codModel = "01";
            Nume = "ELKA";
            PoateAfisaRest = false;
            Descriere = "Driver-ul casei de marcat poate fi obtinut de la furnizorul casei de marcat";
            SupportsRezidentMode = true;
            RezidentMode = true;
            DriverImplicit = "mICROpRINTer";

            base.PropertyChanged += ElkaPrinter_PropertyChanged;
        }

        public override void InitModalitatiPlata()
        {
            IndiciPlata = new List<string>();
            // Indices "0" to "20" inclusive, 21 entries in all, are offered for mapping payment
            // methods to the register.
            for (int i = 0; i <= 20; ++i) {
                IndiciPlata.Add(i.ToString());
            }

            BindingListModalitatiPlata = new BindingList<ModalitatePlata>();
            // Default mapping sends cash as 0, vouchers as 1, card as 2, cheque as 3 and modern
            // methods as 5.
            BindingListModalitatiPlata.Add(new ModalitatePlata("NUMERAR", "0", true, "", ""));
            BindingListModalitatiPlata.Add(new ModalitatePlata("CARD", "2", true, "", ""));
            BindingListModalitatiPlata.Add(new ModalitatePlata("BONURI", "1", true, "", ""));
            BindingListModalitatiPlata.Add(new ModalitatePlata("CEC", "3", true, "", ""));
            BindingListModalitatiPlata.Add(new ModalitatePlata(ModalitatiPlata.METODE_MODERNE, "5", true, "", ""));
        }

        public override void InitModeleCasa()
        {
            ModeleCasa = new List<ModelCasa>();
            ModeleCasa.Add(new ModelCasa("01", "ELKA 943", 12));
            ModeleCasa.Add(new ModelCasa("02", "ELKA 943.01", 12));
            ModeleCasa.Add(new ModelCasa("03", "ELKA 743", 12));
            ModeleCasa.Add(new ModelCasa("04", "ELKA 704", 12));
            ModeleCasa.Add(new ModelCasa("05", "ELKA MICRO", 12));
            ModeleCasa.Add(new ModelCasa("06", "ELKA 2000", 12));
            ModeleCasa.Add(new ModelCasa("07", "ELKA 943 MAXI", 20));
            ModeleCasa.Add(new ModelCasa("08", "ELKA 743 MAXI", 24));
            // Only this model overrides the default driver, matching the VSU branch that code "09"
            // selects.
            ModeleCasa.Add(new ModelCasa("09", "ELKA 2000 VL-EJ", 24) { DriverImplicit = "VSU" });
        }

        private void ElkaPrinter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Runs on every property change but reacts only to CodModel: "09" enables resident
            // mode, cash in/out and the customer text block, while any other code enables file
            // mode and turns those features off.
            if (e.PropertyName == "CodModel") {
                if (CodModel == "09") {
                    //ELKA 2000 VL-EJ
                    Descriere = "Driver-ul casei de marcat se numeste VSU si il puteti obtine de la furnizorul casei de marcat.";
                    SupportsRezidentMode = true;
                    RezidentMode = true;
                    PoateIntroduceSume = true;
                    PoateScoateSume = true;
                    _useText = true;
                } else {
                    //Respectiva casa de marcat foloseste mICROpRINTer
                    Descriere = "Driver-ul casei de marcat se numeste mICROpRINTer si il puteti obtine de la furnizorul casei de marcat.";
                    SupportsFileMode = true;
                    SupportsRezidentMode = false;
                    PoateIntroduceSume = false;
                    PoateScoateSume = false;
                    _useText = false;
                    RezidentMode = false;
                }
            }
        }

        /// <summary>
        /// Uses the same "09" test as the PropertyChanged handler, so the protocol matches the
        /// flags set there.
        /// </summary>
        protected override TaskResult TiparesteBonInternal()
        {
            if (CodModel == "09") {
                return TiparesteBonVSU();
            } else {
                return TiparesteBonmICROpRINTer();
            }
        }

        private TaskResult TiparesteBonmICROpRINTer()
        {
            string denumire, cotaTVA, pret, cantitate;
            // If no model has the current code, a blank ModelCasa is used so name padding still
            // has a model; duplicate codes would make SingleOrDefault throw.
            ModelCasa modelCasa = ModeleCasa.Where(a => a.CodModel == CodModel).DefaultIfEmpty(new ModelCasa()).SingleOrDefault();

            NumberFormatInfo nrFormat = new NumberFormatInfo();
            nrFormat.NumberGroupSeparator = "";

            StringBuilder comenzi = new StringBuilder();

            foreach (Articol articol in Articole) {
                denumire = articol.Denumire.Trim();
                // The price is sent as an integer in the smallest unit: with NumarZecimale 2,
                // 12.50 becomes 1250. The empty group separator stops N0 from inserting thousands
                // separators, and LEFT later keeps at most 8 characters.
                pret = (Math.Round((articol.PretTVA) * (decimal)Math.Pow(10, NumarZecimale), NumarZecimale)).ToString("N0", nrFormat);
                // Quantity is sent in thousandths, so 1.5 becomes "1500".
                cantitate = (articol.Cantitate * 1000).ToString("N0", nrFormat);
                // An unmatched VAT rate falls back to index "0"; two rates with the same TVA would
                // make Single throw.
                cotaTVA = BindingListCoteTVA.Where(a => a.TVA == articol.TVA).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;

                // Markup lines, discount lines and negative quantities are not sent as items; the
                // overall discount goes out once, after the loop.
                if (denumire == "ADAOS" || denumire.StartsWith("DISCOUNT") || articol.Cantitate < 0) {
                    continue;
                }

                // Each item line reads 0,1,"NAME",price,quantity,VAT index,1,+0000, with the name
                // space-padded to the model's MaxPluName.
                comenzi.Append("0,1");
                comenzi.Append(",\"" + VFP.PADR(denumire, modelCasa.MaxPluName, ' ') + "\"");
                comenzi.Append("," + VFP.LEFT(pret, 8));
                comenzi.Append("," + VFP.LEFT(cantitate, 14));
                comenzi.Append("," + cotaTVA);
                comenzi.Append(",1,+0000");// formula=1 
                comenzi.AppendLine();
            }

            //+++++REDUCERE+++++                        
            if (TotalDiscountIncludingStorno != 0) {
                // The discount is scaled by 100 and keeps its sign, so -3.50 is sent as
                // -,-,V,-350.
                comenzi.AppendLine("-,-,V," + VFP.LEFT((TotalDiscountIncludingStorno * 100).ToString("N0", nrFormat), 8));
            }

            //+++++INCASARI+++++
            decimal sumaIncasari = 0;
            // Methods with AcceptaRest false sort first, then by name with NUMERAR pushed last.
            // With a total of 100, CARD 60 and NUMERAR 50 are both sent, because 60 is still below
            // 100, but a method after them is dropped.
            foreach (IncasareCasaMarcat incasare in Incasari.Where(a => a.Suma > 0).OrderBy(a => a.MetodaIncasare.AcceptaRest).ThenBy(b => b.MetodaIncasare.Denumire == "NUMERAR" ? "ZZZZZZZZZZZ" : b.MetodaIncasare.Denumire)) {
                if (sumaIncasari < TotalBon) {
                    if (incasare.Suma > 0) {
                        // This amount is not rounded beforehand; N0 rounds it while formatting.
                        pret = (incasare.Suma * (decimal)Math.Pow(10, NumarZecimale)).ToString("N0", nrFormat);
                        // Each payment is sent on its own line.
                        comenzi.Append(incasare.MetodaIncasare.Indice);
                        comenzi.Append("," + VFP.LEFT(pret, 15));
                        comenzi.AppendLine();
                        sumaIncasari += incasare.Suma;
                    }
                } else {
                    //Depasit totalul bonului
                    break;
                }
            }

            return SendToPrinter(comenzi.ToString());
        }

        private TaskResult TiparesteBonVSU()
        {
            string denumire, cotaTVA, pret, cantitate;
            ModelCasa modelCasa = ModeleCasa.Where(a => a.CodModel == CodModel).DefaultIfEmpty(new ModelCasa()).SingleOrDefault();

            NumberFormatInfo nrFormat = new NumberFormatInfo();
            nrFormat.NumberGroupSeparator = "";
            // The VSU format uses dot decimals, so price 12.5 goes out as "12.50" and quantity 1.5
            // as "1.500".
            nrFormat.NumberDecimalSeparator = ".";

            StringBuilder comenzi = new StringBuilder();

            // Item numbers in the S lines start at 1 and increase only for lines actually sent.
            int nrArt = 1;

            if (AfiseazaOperatorPeBon) {
                comenzi.AppendLine("C;Operator:" + VFP.LEFT(Operator, 24) + ";");
            }
            if (AfiseazaComandaPeBon) {
                comenzi.AppendLine("C;Comanda:" + VFP.LEFT(Comanda, 24) + ";");
            }
            // The customer block prints only with text enabled and a fiscal code that passes
            // IsCFValid; every comment line is cut to 24 characters except the CUI line.
            if (UseText && Client != null && Functions.IsCFValid(Client.CodFiscal)) {
                comenzi.AppendLine("C;" + VFP.LEFT("*************************************************************", 24) + ";");
                if (Client.Denumire.Trim() != string.Empty) {
                    comenzi.AppendLine("C;" + VFP.LEFT(Client.Denumire.Trim().ToUpper(), 24) + ";");
                }
                comenzi.AppendLine("C;CUI: " + Client.CodFiscal.Trim().ToUpper() + ";");
                comenzi.AppendLine("C;" + VFP.LEFT("*************************************************************", 24) + ";");
            }

            foreach (Articol articol in Articole) {
                denumire = articol.Denumire.Trim();
                pret = articol.PretTVA.ToString("N2", nrFormat);
                cantitate = articol.Cantitate.ToString("N3", nrFormat);
                cotaTVA = BindingListCoteTVA.Where(a => a.TVA == articol.TVA).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;

                if (denumire == "ADAOS" || denumire.StartsWith("DISCOUNT") || articol.Cantitate < 0) {
                    continue;
                }

                // Line layout is S;number;padded name;price;quantity;1;1;VAT index;; with price
                // cut to 10 and quantity to 8 characters.
                comenzi.Append("S;");
                comenzi.Append(nrArt.ToString() + ";");
                comenzi.Append(VFP.PADR(denumire, modelCasa.MaxPluName, ' ') + ";");
                comenzi.Append(VFP.LEFT(pret, 10) + ";");
                comenzi.Append(VFP.LEFT(cantitate, 8) + ";");
                comenzi.Append("1;");
                comenzi.Append("1;");
                comenzi.Append(cotaTVA + ";;");
                comenzi.AppendLine();
                nrArt++;
            }

            //+++++REDUCERE+++++                        
            if (TotalDiscountIncludingStorno != 0) {
                // The discount is sent as an absolute value with two decimals, so -3.5 becomes
                // D;4;3.50;
                comenzi.AppendLine("D;4;" + VFP.LEFT(Math.Abs(TotalDiscountIncludingStorno).ToString("N2", nrFormat), 10) + ";");
            }

            //+++++INCASARI+++++
            decimal sumaIncasari = 0;
            // Uses the same ordering and TotalBon cut-off as the mICROpRINTer receipt, but each
            // payment is sent as T;index;amount; with two decimals.
            foreach (IncasareCasaMarcat incasare in Incasari.Where(a => a.Suma > 0).OrderBy(a => a.MetodaIncasare.AcceptaRest).ThenBy((a => a.MetodaIncasare.Denumire == "NUMERAR" ? "ZZZZZZZZZZZ" : a.MetodaIncasare.Denumire))) {
                if (sumaIncasari < TotalBon) {
                    comenzi.Append("T;");
                    comenzi.Append(incasare.MetodaIncasare.Indice + ";");
                    comenzi.Append(VFP.LEFT(incasare.Suma.ToString("N2", nrFormat), 12));
                    comenzi.AppendLine(";");
                    sumaIncasari += incasare.Suma;
                } else {
                    //Depasit totalul bonului
                    break;
                }
            }

            return SendToPrinter(comenzi.ToString());
        }

        public override TaskResult IntroduSuma(decimal suma, string explicatie)
        {
            NumberFormatInfo nrFormat = new NumberFormatInfo();
            nrFormat.NumberGroupSeparator = "";
            nrFormat.NumberDecimalSeparator = ".";

            return SendToPrinter("I;1;+" + VFP.LEFT(Math.Abs(suma).ToString("N2", nrFormat), 10) + ";");
        }

        public override TaskResult ScoateSuma(decimal suma, string explicatie)
        {
            NumberFormatInfo nrFormat = new NumberFormatInfo();
            nrFormat.NumberGroupSeparator = "";
            nrFormat.NumberDecimalSeparator = ".";

            // Cash out uses the same line with a minus prefix, so 150 becomes I;1;-150.00;
            return SendToPrinter("I;1;-" + VFP.LEFT(Math.Abs(suma).ToString("N2", nrFormat), 10) + ";");
        }

        private TaskResult SendToPrinter(string comenzi)
        {
            try {
                //Salveaza comenzile bonului in fisier
                string tempFile = Application.StartupPath + Path.DirectorySeparatorChar + "elkaprinter.txt";
                File.WriteAllText(tempFile, comenzi);

                //Copiaza fisierul pe casa de marcat
                string elkaFolder;
                // Outside resident mode Cale is the driver executable, so its directory receives
                // the file; in resident mode Cale is used as the folder itself.
                if (!RezidentMode) {
                    elkaFolder = Path.GetDirectoryName(Path.GetFullPath(Cale)) + Path.DirectorySeparatorChar;
                } else {
                    elkaFolder = Path.GetFullPath(Cale) + Path.DirectorySeparatorChar;
                }

                string elkaBon = elkaFolder + "elka_bon.txt";
                // Any previous elka_bon.txt in that folder is overwritten.
                File.Copy(tempFile, elkaBon, true);

                if (!RezidentMode) {
                    // The driver gets only the file name, and the working directory set to the
                    // same folder lets it resolve that name. The process is not waited on, so
                    // success means only that the file was placed and the driver started.
                    ProcessStartInfo StartInfo = new ProcessStartInfo(Path.GetFullPath(Cale), Path.GetFileName(elkaBon));
                    StartInfo.UseShellExecute = false;
                    StartInfo.WorkingDirectory = elkaFolder;
                    Process.Start(StartInfo);
                }

                return new TaskResult(true);
            } catch (Exception ex) {
                // Any file or process error becomes a failed TaskResult carrying the full message
                // instead of propagating.
                return new TaskResult(Functions.GetFullErrorMessage(ex, true));
            }
        }
    }
}
