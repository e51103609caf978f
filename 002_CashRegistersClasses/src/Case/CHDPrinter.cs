/*
 * Builds fiscal receipt command files for CHD cash registers and hands them to an external driver
 * program whose path is Cale. CodModel picks one of two formats. Model "3010t" gets named text
 * commands (Sale, Discount, TOTAL, Tender). Any other model gets numbered comma-separated commands
 * for the SDRV driver. Both paths build the whole receipt in a StringBuilder, write it to chd.txt
 * in the application folder, copy it over data_in.txt beside the driver and start the driver
 * without waiting. Changing CodModel reruns the payment-method setup through the PropertyChanged
 * handler.
 */
namespace CashRegisters.Classes.Case
{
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

    public class CHDPrinter : BaseCashRegister
    {
        public CHDPrinter()
        {
            ClassName = "CHDPrinter";
            RezidentMode = false;
            _useText = true;
            Nume = "CHD";
            PoateAfisaRest = false;
            _useModel = true;
            UseIndiciCoteTva = false;
            CodModel = "3010t";
            DriverImplicit = "CHD";
            // The handler is subscribed after CodModel is set to "3010t", so it does not run for
            // that first value, and _useText stays true until the model changes.
            PropertyChanged += CHDPrinter_PropertyChanged;
            Descriere = "Driver-ul casei de marcat poate fi obtinut de la furnizorul casei de marcat";
        }

        public override void InitModeleCasa()
        {
            ModeleCasa = new List<ModelCasa>();

            // The "3010t" model lists only the CHD driver and "3050" only SDRV; both pass
            // maxPluName -1.
            ModeleCasa.Add(new ModelCasa(codModel: "3010t", denumireModel: "3010 t", maxPluName: -1) { DriverImplicit = "CHD", DriverList = new List<string> { "CHD" } });
            ModeleCasa.Add(new ModelCasa(codModel: "3050", denumireModel: "3050", maxPluName: -1) { DriverImplicit = "SDRV", DriverList = new List<string> { "SDRV" } });
        }

        public override void InitModalitatiPlata()
        {
            // Model "3010t" uses the base class payment methods; every other model gets the fixed
            // list below.
            if (CodModel == "3010t")
            {
                base.InitModalitatiPlata();
                return;
            }

            // atentie! se va putea initializa doar dupa ce sa facut deja partea de initializat CodModel!
            IndiciPlata = new List<string>();

            // The payment indices offered are the strings "1" to "20".
            for (int i = 1; i <= 20; i++)
            {
                IndiciPlata.Add(i.ToString());
            }

            BindingListModalitatiPlata = new BindingList<ModalitatePlata>();
            BindingListModalitatiPlata.Add(new ModalitatePlata("NUMERAR", "1"));
            // CARD, BONURI and CEC are built with accepta_rest false, so the payment loops in the
            // receipt builders send them before NUMERAR and METODE MODERNE.
            BindingListModalitatiPlata.Add(new ModalitatePlata("CARD", "4", accepta_rest: false));
            BindingListModalitatiPlata.Add(new ModalitatePlata("BONURI", "3", accepta_rest: false));
            BindingListModalitatiPlata.Add(new ModalitatePlata("CEC", "2", accepta_rest: false));
            BindingListModalitatiPlata.Add(new ModalitatePlata("METODE MODERNE", "5"));
        }

        protected override TaskResult TiparesteBonInternal()
        {
            // Any model other than "3010t", including an empty code, is printed in the SDRV
            // format.
            if (CodModel == "3010t")
                return TiparesteBonStandard();
            return TiparesteBonSDRV();
        }

        void CHDPrinter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of CodModel matters here; codes other than "3010t" and "3050" change
            // nothing.
            if (e.PropertyName == "CodModel")
                switch (CodModel)
                {
                    case "3010t":
                        // For "3010t" the client block is turned off, and resident mode, change
                        // display and register number are disabled.
                        _useText = false;
                        SupportsRezidentMode = false;
                        RezidentMode = false;
                        _poateAfisaRest = false;
                        _useNumarCasa = false;
                        UseIndiciCoteTva = false;
                        Descriere = "";
                        InitModalitatiPlata();
                        break;

                    case "3050":
                        // The "3050" branch leaves the flags set by the "3010t" branch as they
                        // were and only turns on VAT indices.
                        UseIndiciCoteTva = true;
                        Descriere = "Functioneaza cu driver-ul SDRV.";
                        InitModalitatiPlata();
                        break;
                }
        }

        private TaskResult TiparesteBonSDRV()
        {
            // The culture's NumberFormatInfo is read-only, so it is cloned before the separators
            // change; with no group separator 1234.5 formats as "1234.50".
            var f = (NumberFormatInfo)CultureInfo.GetCultureInfo("en-US").NumberFormat.Clone();
            f.NumberGroupSeparator = "";
            f.NumberDecimalSeparator = ".";

            string denumire;
            string pret;
            string cantitate;
            string tip_tva;
            string total_disc = Math.Abs(TotalDiscountIncludingStorno).ToString("N2", f).Replace(" ", "");
            bool s_a_tip_disc = false;

            // These two discount definitions are written to discount.txt the first time a discount
            // is sent. The second one, "DISCOUNT VALORIC", is numbered 2, the same number used by
            // the discount command after the subtotal.
            string disc_init = "1,\"DISCOUNT PROCENT\",0.00,0.00,1,1,0,3,0" + Environment.NewLine + "2,\"DISCOUNT VALORIC\",0.00,0.00,1,0,0,3,0";

            var comenzi = new StringBuilder();
            comenzi.AppendLine("1");    //	Deschide bon fiscal.

            // Lines starting with 3 are free text lines on the receipt.
            if (Text.Trim() != string.Empty)
                comenzi.AppendLine("3,\"" + Text.Trim() + "\"");

            if (AfiseazaOperatorPeBon)
                comenzi.AppendLine("3,\"" + VFP.LEFT("Operator " + Operator, 17) + "\"");

            if (AfiseazaComandaPeBon)
                comenzi.AppendLine("3,\"" + VFP.LEFT("Comanda " + Comanda, 17) + "\"");

            if (UseText && Client != null && Functions.IsCFValid(Client.CodFiscal))
            {
                comenzi.AppendLine("3,\"" + VFP.LEFT("*************************************************************", 17) + "\"");

                if (Client.Denumire.Trim() != string.Empty)
                    comenzi.AppendLine("3,\"" + VFP.LEFT(Client.Denumire.Trim().ToUpper(), 17) + "\"");

                comenzi.AppendLine("3,\"" + "CUI " + Client.CodFiscal.Trim().ToUpper() + "\"");
                comenzi.AppendLine("3,\"" + VFP.LEFT("*************************************************************", 17) + "\"");
            }

            foreach (var b in Articole)
            {
                denumire = b.Denumire.Trim();
                pret = b.PretTVA.ToString("N2", f);
                cantitate = b.Cantitate.ToString("N3", f);
                // Looks up the device VAT index for the article's rate. With no match the index
                // "0" is used, and Single throws if two rates share the same TVA value.
                tip_tva = (BindingListCoteTVA.Where(a => a.TVA == b.TVA).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice);

                if (denumire == "ADAOS" || denumire.StartsWith("DISCOUNT") || b.Cantitate < 0) continue;   // daca a fost calculat adaos sau discount, nu are sens sa il tipariti.

                // A sale line reads 4, VAT index, quoted name, price with two decimals and
                // quantity with three, for example 4,1,"APA",2.50,1.000.
                comenzi.Append("4,");
                comenzi.Append(tip_tva + ",");
                comenzi.Append("\"" + VFP.LEFT(denumire, 19) + "\",");
                comenzi.Append(VFP.LEFT(pret, 19) + ",");
                comenzi.AppendLine(cantitate);
            }

            comenzi.AppendLine("9");    //	Subtotal.

            // The whole discount is sent once after the subtotal as an absolute value, so a
            // discount of -5.5 becomes 8,2,5.50,0. s_a_tip_disc records that the discount
            // definitions may be needed.
            if (TotalDiscountIncludingStorno != 0)
            {
                s_a_tip_disc = true;
                comenzi.AppendLine("8,2," + VFP.LEFT(total_disc, 17) + ",0");
            }


            decimal s_a_inc = 0;
            // Payments with a positive amount are ordered with the methods that do not accept
            // change first, then by name, with NUMERAR sorted last. The loop stops once the
            // amounts sent reach TotalBon. With TotalBon 100, CARD 60 and NUMERAR 50, both are
            // sent (110 in all, the excess being cash). With CARD 100, the cash line is never
            // reached.
            foreach (var b in Incasari.Where(a => a.Suma > 0).OrderBy(a => a.MetodaIncasare.AcceptaRest).ThenBy(b => b.MetodaIncasare.Denumire == ModalitatiPlata.NUMERAR ? "ZZZZZZZZZZZ" : b.MetodaIncasare.Denumire))
            {
                if (s_a_inc < TotalBon)
                {
                    string suma = b.Suma.ToString("N2", f).Trim();
                    comenzi.AppendLine("10," + b.MetodaIncasare.Indice + "," + suma);

                    s_a_inc += b.Suma;
                }
                else break;
            }

            comenzi.AppendLine("2");    //  Inchide bon.

            try
            {
                var tmp_file = Application.StartupPath + "\\chd.txt";
                // Cale is the driver executable; its folder is where the command files go and
                // where the driver runs.
                var working_folder = Path.GetDirectoryName(Path.GetFullPath(Cale)) + "\\";

                if (s_a_tip_disc)
                {
                    // The discount definitions are sent only when discount.txt is missing from the
                    // driver folder, so they go out once per folder.
                    if (!File.Exists(working_folder + "discount.txt"))
                    {
                        File.WriteAllText(tmp_file, disc_init);
                        File.Copy(tmp_file, working_folder + "discount.txt", true);

                        var process_disc = new ProcessStartInfo(Path.GetFullPath(Cale), "Send 9 discount.txt");
                        process_disc.WorkingDirectory = working_folder;
                        // The receipt command below starts only after the discount send ends, so
                        // the device knows the discount.
                        Process.Start(process_disc).WaitForExit();
                    }
                }

                // The same chd.txt is reused: it is overwritten with the receipt and copied over
                // any earlier data_in.txt.
                File.WriteAllText(tmp_file, comenzi.ToString());
                File.Copy(tmp_file, working_folder + "data_in.txt", true);

                var process = new ProcessStartInfo(Path.GetFullPath(Cale), "ExecuteFiscal data_in.txt");
                process.WorkingDirectory = working_folder;
                // The driver is not awaited, so a true result means the file was written and the
                // driver started, not that the receipt printed.
                Process.Start(process);
            }
            catch (Exception ex)
            {
                return new TaskResult(Functions.GetFullErrorMessage(ex, true));
            }

            return new TaskResult(true);
        }

        private TaskResult TiparesteBonStandard()
        {
            // Same number format as the SDRV path, except that the decimal separator stays the
            // en-US point.
            var f = (NumberFormatInfo)CultureInfo.GetCultureInfo("en-US").NumberFormat.Clone();
            f.NumberGroupSeparator = "";

            string denumire;
            string pret;
            string cantitate;
            string total_disc = Math.Abs(TotalDiscountIncludingStorno).ToString("N2", f).Replace(" ", "");

            var comenzi = new StringBuilder();

            // Lines starting with ":" are text lines. This receipt has no open or close command,
            // only Sale, Discount, TOTAL and Tender lines.
            if (Text.Trim() != string.Empty)
                comenzi.AppendLine(":" + Text.Trim());

            if (AfiseazaOperatorPeBon)
                comenzi.AppendLine(":" + VFP.LEFT("Operator " + Operator, 19));

            if (AfiseazaComandaPeBon)
                comenzi.AppendLine(":" + VFP.LEFT("Comanda " + Comanda, 19));

            if (UseText && Client != null && Functions.IsCFValid(Client.CodFiscal))
            {
                comenzi.AppendLine(":" + VFP.LEFT("*************************************************************", 19));

                if (Client.Denumire.Trim() != string.Empty)
                    comenzi.AppendLine(":" + VFP.LEFT(Client.Denumire.Trim().ToUpper(), 19));

                comenzi.AppendLine(":CUI " + Client.CodFiscal.Trim().ToUpper());
                comenzi.AppendLine(":" + VFP.LEFT("*************************************************************", 19));
            }

            foreach (var b in Articole)
            {
                denumire = b.Denumire.Trim();
                // Prices go out with four decimals here, so 2.5 becomes "2.5000", and every sale
                // is sent to department 1.
                pret = b.PretTVA.ToString("N4", f);
                cantitate = b.Cantitate.ToString("N3", f);

                if (denumire == "ADAOS" || denumire.StartsWith("DISCOUNT") || b.Cantitate < 0) continue;   // daca a fost calculat adaos sau discount, nu are sens sa il tipariti.

                comenzi.AppendLine("Sale: DeptNr = 1; Name = \"" + VFP.LEFT(denumire, 19) + "\"; Qnty = " + VFP.LEFT(cantitate, 17) + "; Price = " + VFP.LEFT(pret, 19));
            }

            // A single Sale discount for the absolute total, sent before TOTAL.
            if (TotalDiscountIncludingStorno != 0)
                comenzi.AppendLine("Discount: Type = Sale; Amount = " + VFP.LEFT(total_disc, 17));

            comenzi.AppendLine("TOTAL");

            decimal s_a_inc = 0;
            string metins;
            foreach (var b in Incasari.Where(a => a.Suma > 0).OrderBy(a => a.MetodaIncasare.AcceptaRest).ThenBy(b => b.MetodaIncasare.Denumire == ModalitatiPlata.NUMERAR ? "ZZZZZZZZZZZ" : b.MetodaIncasare.Denumire))
            {
                if (s_a_inc < TotalBon)
                {
                    metins = b.Suma.ToString("N2", f).Trim();
                    // The tender line depends on the method name: NUMERAR has no name, CARD is
                    // named CARD, and any other name is sent as it stands.
                    switch (b.MetodaIncasare.Denumire)
                    {
                        case "BONURI":
                            // The tender name carries the index, for example index "3" gives "TENDER3".
                            comenzi.AppendLine("Tender: NAME = TENDER" + b.MetodaIncasare.Indice + "; AMOUNT = " + metins);
                            break;
                        case "CARD":
                            comenzi.AppendLine("Tender: NAME = CARD; AMOUNT = " + metins);
                            break;
                        case "NUMERAR":
                            comenzi.AppendLine("Tender: AMOUNT = " + metins);
                            break;
                        default:
                            comenzi.AppendLine("Tender: NAME = " + b.MetodaIncasare.Denumire + "; AMOUNT = " + metins);
                            break;
                    }

                    s_a_inc += b.Suma;
                }
                else break;
            }

            try
            {
                var tmp_file = Application.StartupPath + "\\chd.txt";

                File.WriteAllText(tmp_file, comenzi.ToString());
                var working_folder = Path.GetDirectoryName(Path.GetFullPath(Cale)) + "\\";
                File.Copy(tmp_file, working_folder + "data_in.txt", true);
                // Unlike the SDRV path, the driver gets only the file name, with no command word.
                var process = new ProcessStartInfo(Path.GetFullPath(Cale), "data_in.txt");
                process.WorkingDirectory = working_folder;
                Process.Start(process);
            }
            catch (Exception ex)
            {
                return new TaskResult(Functions.GetFullErrorMessage(ex, true));
            }

            return new TaskResult(true);
        }
    }
}
