/*
 * Drives a PARTNER fiscal register through command files in two layouts. The VSU layout uses
 * semicolon-separated S, D, P and T lines with comma decimals. The DriverPartner layout, used by
 * models 200 and 600, sends amounts as whole hundredths. Receipts, reports, cash movements and
 * export defer to InternalDriver when one is set; otherwise the Driver value picks the layout, and
 * any other value returns a not-implemented result. SendToPrinter stages each command set as
 * partner.bon, copies it under a fixed name into the target folder, and in non-resident mode also
 * starts the program at Cale.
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
using System.Xml.XPath;

namespace CashRegisters.Classes.Case
{
    public class PartnerPrinter : BaseCashRegister
    {
        public PartnerPrinter()
        {
            //comenzi implementate:
            //S - sale
            //I - inout
            //T - payment

            ClassName = "PartnerPrinter";

            CodModel = "---";
            Nume = "PARTNER";

            _useModel = true;
            _usePort = false;
            _useText = true;

            PoateIntroduceSume = true;
            PoateScoateSume = true;

            PoateTipariRaportZ = true;

            UseIndiciModalitatiPlata = true;

            Descriere = "Driver-ul casei de marcat poate fi obtinut de la furnizorul casei de marcat";

            SupportsRezidentMode = true;
            RezidentMode = true;
            DriverImplicit = "FiscalNet";

            // These are the driver choices offered before a model narrows them. Each ModelCasa
            // below carries its own list and default.
            DefaultDriverList = new List<string>() { "VSU","DriverPartner", "FiscalNet" };

            // Subscribing here means every later property change reruns the handler below,
            // including its report-flag logic.
            PropertyChanged += PartnerPrinter_PropertyChanged;
        }

        /// <summary>
        /// On a CodModel change the description is copied from ModelCasa. On every property change
        /// X reports are switched off, and Z reports are switched on when Driver is FiscalNet.
        /// Nothing here switches Z off, so Z stays as the constructor or another setter left it.
        /// </summary>
        private void PartnerPrinter_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CodModel")
            {
                Descriere = ModelCasa.Descriere;
            }

            PoateTipariRaportX = false;
            if (Driver == "FiscalNet")
            {
                PoateTipariRaportZ = true;
            }
        }

        public override void InitModalitatiPlata()
        {
            IndiciPlata = new List<string>();
            // Indices 0 to 20 are offered as choices. The defaults map NUMERAR to 1, BONURI to 2,
            // CARD to 3, CEC to 4 and the modern methods to 5.
            for (int i = 0; i <= 20; i++)
            {
                IndiciPlata.Add(i.ToString().Trim());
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

        public override void InitModeleCasa()
        {
            // Each entry holds a model code with its description, default driver and allowed
            // drivers. Models 200 and 600 do not offer VSU, models 500 and 500EJ do not offer
            // DriverPartner, and the --- entry offers all three.
            ModeleCasa = new List<ModelCasa>();
            ModeleCasa.Add(new ModelCasa("---", "Nu conteaza", 26) { Descriere = @"Driver-ul casei de marcat se numeste VSU si il puteti obtine de la furnizorul casei de marcat.", DriverImplicit = "FiscalNet", DriverList = new List<string>() { "VSU", "DriverPartner", "FiscalNet" } });
            ModeleCasa.Add(new ModelCasa("500", "Partner 500", 26) { Descriere = @"Driver-ul casei de marcat se numeste VSU si il puteti obtine de la furnizorul casei de marcat.", DriverImplicit = "VSU", DriverList = new List<string>() { "VSU", "FiscalNet" } });
            ModeleCasa.Add(new ModelCasa("500EJ", "Partner 500EJ", 26) { Descriere = @"Driver-ul casei de marcat se numeste VSU si il puteti obtine de la furnizorul casei de marcat.", DriverImplicit = "VSU", DriverList = new List<string>() { "VSU", "FiscalNet" } });
            ModeleCasa.Add(new ModelCasa("200", "Partner 200", 22) { Descriere = @"Driver-ul casei de marcat il puteti obtine de la furnizorul casei de marcat.", DriverImplicit = "FiscalNet", DriverList = new List<string>() { "DriverPartner", "FiscalNet" } });
            ModeleCasa.Add(new ModelCasa("600", "Partner 600", 22) { Descriere = @"Driver-ul casei de marcat il puteti obtine de la furnizorul casei de marcat.", DriverImplicit = "FiscalNet", DriverList = new List<string>() { "DriverPartner", "FiscalNet" } });
        }

        protected override TaskResult TiparesteBonInternal()
        {
            if (InternalDriver != null)
                return InternalDriver.TiparesteBonFiscal();

            // Without InternalDriver only VSU and DriverPartner receipts are built here. FiscalNet
            // and any other value return a not-implemented result.
            switch (Driver)
            {
                case "VSU":
                    return TiparesteBonVSU();
                case "DriverPartner":
                    return TiparesteBonDriverPartner();
                default:
                    return new TaskResult("Operatia nu a fost implementata.");
            }
        }

        private TaskResult TiparesteBonVSU()
        {
            //  1	cod articol
			//	2	denumire (max 26 caractere)
			//	3	pret unitar
			//  4	cantitate
			//	5	departament
			//	6	taxa bon
			//	7	cota TVA

            string cod = string.Empty;
            string denumire;
            string pretString;
            string cantitateString;
            string tvaString;

            var numberFormatInfo = new System.Globalization.NumberFormatInfo();
            numberFormatInfo.NumberGroupSeparator = "";
            numberFormatInfo.NumberDecimalSeparator = ",";

            var sb = new StringBuilder();
            // In this layout the text lines come before the sale lines. Text is sent as one P line
            // without splitting, while the operator and order lines are cut to
            // ModelCasa.MaxPluName.
            if (UseText)
            {
                if (Text != string.Empty)
                {
                    sb.AppendLine("P" + ";" + Text + ";");
                }

                if (AfiseazaOperatorPeBon)
                {
                    sb.AppendLine("P" + ";" + VFP.LEFT("Operator:" + Operator, ModelCasa.MaxPluName) + ";");
                }

                if (AfiseazaComandaPeBon)
                {
                    sb.AppendLine("P" + ";" + VFP.LEFT("Comanda:" + Comanda, ModelCasa.MaxPluName) + ";");
                }

                // The client block prints only when the fiscal code is valid; the border and the
                // name are cut to 24 characters.
                if (Client != null && Functions.IsCFValid(Client.CodFiscal))
                {
                    sb.AppendLine("P;" + VFP.LEFT("*************************************************************", 24) + ";");
                    if (Client.Denumire.Trim() != string.Empty)
                    {
                        sb.AppendLine("P;" + VFP.LEFT(Client.Denumire.Trim().ToUpper(), 24) + ";");
                    }
                    sb.AppendLine("P;CUI: " + Client.CodFiscal.Trim().ToUpper() + ";");
                    sb.AppendLine("P;" + VFP.LEFT("*************************************************************", 24) + ";");
                }
            }

            // Counts the articles that have no code, so each one gets its own generated code.
            int articolNefiscalIndex = 0;
            foreach (Articol articol in Articole)
            {
                string denumire2 = articol.Denumire.Trim();
                if (denumire2 == "ADAOS" || denumire2.StartsWith("DISCOUNT") || articol.Cantitate < decimal.Zero)
                    continue;

                var ambalaj = string.Empty;

                cod = articol.Cod;
                // A blank code becomes 10000 followed by the running count, so the first
                // blank-coded article is sent as 100001 and the tenth as 1000010.
                if (string.IsNullOrWhiteSpace(cod))
                {
                    articolNefiscalIndex++;
                    cod = "10000" + articolNefiscalIndex;
                }
                // The price is PretTVA with a comma decimal and no grouping, so 1234.5 becomes
                // 1234,50. The quantity gets three decimals, so 2 becomes 2,000.
                pretString = articol.PretTVA.ToString("N2", numberFormatInfo);
                cantitateString = articol.Cantitate.ToString("N3", numberFormatInfo);
                // An unmatched VAT rate falls back to index 0, and Single throws if two configured
                // rates are equal.
                tvaString = (from a in BindingListCoteTVA where (a.TVA == articol.TVA) select a).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;
                denumire = VFP.LEFT(denumire2, 26);

                sb.Append("S");
                sb.Append(";" + cod);
                sb.Append(";" + denumire);
                sb.Append(";" + VFP.LEFT(pretString, 15));
                sb.Append(";" + VFP.LEFT(cantitateString, 14));
                // The department and receipt-tax fields are fixed at 1, matching fields 5 and 6 of
                // the layout listed above. The ambalaj field stays empty.
                sb.Append(";" + "1" + ";" + "1");
                sb.Append(";" + tvaString);
                sb.Append(";" + ambalaj);
                sb.Append(";");
                sb.AppendLine();
            }

            if (TotalDiscountIncludingStorno != decimal.Zero)
            {

                // The discount total goes out once, after all sale lines, as an absolute amount
                // with field value 4.
                sb.AppendLine("D;4;" + Math.Abs(TotalDiscountIncludingStorno).ToString("N2", numberFormatInfo) + ";;");
            }

            decimal totalUsi = decimal.Zero;
            // Payments are ordered as in the other layouts: AcceptaRest false first, and NUMERAR
            // last in its group. Writing stops once the running total reaches TotalBon.
            foreach (IncasareCasaMarcat incasare in from a in Incasari where (a.Suma > decimal.Zero) orderby a.MetodaIncasare.AcceptaRest, a.MetodaIncasare.Denumire == "NUMERAR" ? "ZZZZZZZZZZZ" : a.MetodaIncasare.Denumire select a)
            {
                if (totalUsi < TotalBon)
                {
                    if (incasare.MetodaIncasare.Denumire == "NUMERAR" && (!AfiseazaRest || AchitatIntegral))
                    {
                        sb.AppendLine(";;;");
                    }
                    else
                    {
                        // Each T payment is written on its own line.
                        sb.AppendLine("T" +
                                ";" + incasare.MetodaIncasare.Indice +
                                ";" + VFP.LEFT(incasare.Suma.ToString("N2", numberFormatInfo), 15) +
                                ";;");
                    }

                    totalUsi += incasare.Suma;
                }
                else
                {
                    break;
                }
            }

            
            // Written as data_in.bon in the target folder.
            TaskResult result = SendToPrinter(sb.ToString(),"data_in.bon");
            return result;
        }

        private TaskResult TiparesteBonDriverPartner()
        {
            //driver modele 200/600

            string denumire;
            string pretString;
            string cantitateString;
            string tvaString;

            var numberFormatInfo = new System.Globalization.NumberFormatInfo();
            numberFormatInfo.NumberGroupSeparator = "";
            numberFormatInfo.NumberDecimalSeparator = ".";

            var sb = new StringBuilder();
            foreach (Articol articol in Articole)
            {
                denumire = articol.Denumire.Trim();
                if (denumire == "ADAOS" || denumire.StartsWith("DISCOUNT") || articol.Cantitate < decimal.Zero)
                    continue;
                // Prices become whole hundredths and quantities thousandths, so a price of 12.34
                // is sent as 1234 and a quantity of 1.5 as 1500.
                pretString = (articol.PretTVA * 100).ToString("N0", numberFormatInfo);
                cantitateString = (articol.Cantitate * 1000).ToString("N0", numberFormatInfo);
                tvaString = (from a in BindingListCoteTVA where (a.TVA == articol.TVA) select a).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;

                // Field order here is name, quantity, price, VAT index, unlike the VSU layout, and
                // no article code is sent.
                sb.AppendLine("S" +
                             ";" + VFP.LEFT(denumire, ModelCasa.MaxPluName) +
                             ";" + cantitateString +
                             ";" + pretString +
                             ";" + tvaString +
                             ";");
            }

            if (TotalDiscountIncludingStorno != decimal.Zero)
            {
                // The discount follows an ST line and is sent in hundredths, so a discount of 5.25
                // becomes DV;525;.
                sb.AppendLine("ST;");
                sb.AppendLine("DV;" + Math.Abs(TotalDiscountIncludingStorno * 100).ToString("N0", numberFormatInfo) + ";");
            }

            // In this layout the text lines come after the sale and discount lines. Each T line
            // ends with a number: 0 for Text, 1 for operator and order, 2 for the client name and
            // 3 for the fiscal code, which is not shortened.
            if (UseText)
            {
                if (Text != string.Empty)
                {
                    sb.AppendLine("T;" + VFP.LEFT(Text, 32) + ";0;");
                }
                if (AfiseazaOperatorPeBon)
                {
                    sb.AppendLine("T;" + VFP.LEFT("Operator:" + Operator, ModelCasa.MaxPluName) + ";1;");
                }
                if (AfiseazaComandaPeBon)
                {
                    sb.AppendLine("T;" + VFP.LEFT("Comanda:" + Comanda, ModelCasa.MaxPluName) + ";1;");
                }
                if (Client != null && Functions.IsCFValid(Client.CodFiscal))
                {
                    if (Client.Denumire.Trim() != string.Empty)
                    {
                        sb.AppendLine("T;" + VFP.LEFT(Client.Denumire.Trim().ToUpper(), 32) + ";2;");
                    }
                    sb.AppendLine("T;" + Client.CodFiscal.Trim().ToUpper() + ";3;");
                }
            }

            decimal totalUsi = decimal.Zero;
            foreach (IncasareCasaMarcat incasare in from a in Incasari where (a.Suma > decimal.Zero) orderby a.MetodaIncasare.AcceptaRest, a.MetodaIncasare.Denumire == "NUMERAR" ? "ZZZZZZZZZZZ" : a.MetodaIncasare.Denumire select a)
            {
                if (totalUsi < TotalBon)
                {
                    // Every payment is sent with its own amount in hundredths, cash included, and
                    // each payment is written on its own line.
                    sb.AppendLine("P;" + incasare.MetodaIncasare.Indice + ";" + (incasare.Suma * 100).ToString("N0", numberFormatInfo) + ";");
                    totalUsi += incasare.Suma;
                }
                else
                {
                    break;
                }
            }

            // Written as cashfile.inp, the same name used by the cash and Z-report commands of
            // this layout.
            TaskResult result = SendToPrinter(sb.ToString(), "cashfile.inp");
            return result;
        }

        public override TaskResult IntroduSuma(decimal suma, string explicatie)
        {
            if (InternalDriver != null)
            {
                return InternalDriver.IntroduSuma(suma, explicatie);
            }

            var numberFormatInfo = new System.Globalization.NumberFormatInfo();
            numberFormatInfo.NumberGroupSeparator = "";
            // Models 200 and 600 are picked by CodModel, not by Driver, and take an unsigned
            // amount in hundredths, so 50 becomes I;5000;.
            if (CodModel == "200" || CodModel == "600")
            {
                return SendToPrinter("I;" + Math.Abs(suma * 100).ToString("N0", numberFormatInfo) + ";", "cashfile.inp");
            }
            // Other models get I;1; with a plus sign and a comma decimal. Abs leaves the sign to
            // the prefix alone, so -50 still becomes +50,00.
            numberFormatInfo.NumberDecimalSeparator = ",";
            return SendToPrinter("I;" + "1;" +
                          "+" + VFP.LEFT(Math.Abs(suma).ToString("N2", numberFormatInfo), 10) +
                          ";", "cash_in.bon");
        }

        public override TaskResult ScoateSuma(decimal suma, string explicatie)
        {
            if (InternalDriver != null)
            {
                return InternalDriver.ScoateSuma(suma, explicatie);
            }

            var numberFormatInfo = new System.Globalization.NumberFormatInfo();
            numberFormatInfo.NumberGroupSeparator = "";
            if (CodModel == "200" || CodModel == "600")
            {
                // On models 200 and 600, cash out uses an O command instead of I.
                return SendToPrinter("O;" + Math.Abs(suma * 100).ToString("N0", numberFormatInfo) + ";", "cashfile.inp");
            }
            numberFormatInfo.NumberDecimalSeparator = ",";
            return SendToPrinter("I;" + "1;" +
                          "-" + VFP.LEFT(Math.Abs(suma).ToString("N2", numberFormatInfo), 10) +
                          ";", "cash_out.bon");
        }

        public override TaskResult TiparesteRaportX()
        {
            if (InternalDriver != null)
            {
                return InternalDriver.TiparesteRaportX();
            }
            // Without InternalDriver X reports are not available, in line with PoateTipariRaportX
            // being cleared in the property handler.
            return new TaskResult("Operatia nu a fost implementata.");
        }

        public override TaskResult TiparesteRaportZ()
        {
            if (InternalDriver != null)
            {
                return InternalDriver.TiparesteRaportZ();
            }
            else if (Driver == "DriverPartner")
            {
                // DriverPartner takes a bare Z command in cashfile.inp.
                return SendToPrinter("Z;", "cashfile.inp");
            }

            // Every other driver, FiscalNet included, gets the Z command as z_report.bon.
            return SendToPrinter("Z;", "z_report.bon");
        }

        public override TaskResult ExportToXml(string cale, DateTime deLa, DateTime panaLa)
        {
            if (InternalDriver != null)
            {
                return InternalDriver.ExportToXml(cale, deLa, panaLa);
            }

            // Export works only through InternalDriver.
            return new TaskResult("Operatia nu a fost implementata.");
        }

        private TaskResult SendToPrinter(string comenzi, string numeFisier)
        {
            try
            {
                // Staging always uses partner.bon beside the application. The target name applies
                // only in the destination folder.
                var file = Application.StartupPath + "\\partner" + ".bon";
                File.WriteAllText(file, comenzi);

                string caleActualizata;
                // In non-resident mode Cale points to a program file, and that file's folder
                // receives the commands. In resident mode Cale is itself the folder.
                if (!RezidentMode )
                {
                    caleActualizata = Path.GetDirectoryName(Path.GetFullPath(Cale)) + "\\";
                }
                else
                {
                    caleActualizata = Path.GetFullPath(Cale) + "\\";
                }

                // The old command file and its .log are removed first, so no log from an earlier
                // command remains beside the new file.
                File.Delete(caleActualizata + numeFisier);
                File.Delete(caleActualizata + numeFisier + ".log");

                File.Copy(file, caleActualizata + numeFisier, true);

                if (!RezidentMode)
                {
                    // The program is started with the command file name as its argument and the
                    // target folder as its working directory. The method returns once the process
                    // starts, without waiting for it to finish.
                    var startInfo = new ProcessStartInfo(Path.GetFullPath(Cale), numeFisier);
                    startInfo.UseShellExecute = false;
                    startInfo.WorkingDirectory = caleActualizata;
                    Process.Start(startInfo);
                }

            }
            catch (Exception err)
            {
                // Any failure in writing, deleting, copying or starting the program becomes a
                // failed TaskResult carrying the full error message.
                return new TaskResult(Functions.GetFullErrorMessage(err, true));
            }

            return new TaskResult(true);
        }
    }
}
