/*
 * Turns the current receipt (items, discount, payments, client and footer text) into a command
 * file for an external cash-register driver, then starts the driver executable at Cale. The driver
 * is started without waiting for it, so a successful TaskResult only means it was launched. Models
 * 329 and 330 take their own route: SI/ST/PL/PV lines, a generated Elcomm.cfg and different
 * arguments. Every other model gets numeric command lines, sent with port, speed, model and
 * register number on the command line. Changing CodModel switches payment indices, Z report and
 * register number on or off through the PropertyChanged handler.
 */
using System.Collections.Generic;
using System.Data;
using System;
using System.IO;
using System.Diagnostics;
using ControlLibrary2015;
using System.Windows.Forms;
using System.ComponentModel;
using System.Timers;
using System.Text;
using System.Globalization;
using System.Linq;

namespace CashRegisters.Classes.Case
{
    public class EuroPrinter : BaseCashRegister
    {
        /// <summary>
        /// The constructor sets CodModel to "1" before it subscribes to PropertyChanged, so the
        /// handler does not run for that value. The flags that match model "1" are therefore set
        /// directly here.
        /// </summary>
        public EuroPrinter()
        {
            ClassName = "EuroPrinter";
            _usePort = true;
            _useNumarCasa = true;
            _useModel = true;
            PoateTipariRaportZ = true;
            RezidentMode = false;
            _useText = true;
            UseIndiciModalitatiPlata = true;
            CodModel = "1";
            Nume = "EURO";
            Descriere = "Driver-ul casei de marcat poate fi obtinut de la furnizorul casei de marcat";
            PoateAfisaRest = false;
            // From here on, every CodModel change re-evaluates the model-dependent flags in
            // EuroPrinter_PropertyChanged.
            PropertyChanged += EuroPrinter_PropertyChanged;
            DriverImplicit = "COMM2A";
            DefaultDriverList = new List<string>() { "COMM2A" };
        }

        void EuroPrinter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CodModel")
            {
                // The 329 and 330 models use the Euro50 path, which writes no payment indices and
                // no register number. Its Z report also only returns an error, so all three flags
                // go off for them. Any other code turns them back on.
                if (CodModel == "329" || CodModel == "330")
                {
                    UseIndiciModalitatiPlata = false;
                    PoateTipariRaportZ = false;
                    _useNumarCasa = false;
                }
                else
                {
                    UseIndiciModalitatiPlata = true;
                    PoateTipariRaportZ = true;
                    _useNumarCasa = true;
                }
            }
        }

        /// <summary>
        /// Each entry holds a model code, a display name and a third value that is read back as
        /// MaxPluName in the receipt builders. Receipt builders look models up by CodModel, so
        /// codes must stay unique or SingleOrDefault throws.
        /// </summary>
        public override void InitModeleCasa()
        {
            ModeleCasa = new List<ModelCasa>();
            ModeleCasa.Add(new ModelCasa("1", "Euro 2000T Alpha - 2.400", 14));
            ModeleCasa.Add(new ModelCasa("2", "Euro 1000M", 14));
            ModeleCasa.Add(new ModelCasa("3", "Euro 1000T", 14));
            ModeleCasa.Add(new ModelCasa("5", "Euro 2000T Alpha - 10.000", 14));
            ModeleCasa.Add(new ModelCasa("10", "Euro 500T Handy - 2.100", 14));
            ModeleCasa.Add(new ModelCasa("11", "Euro 500T Handy - 1.000", 14));
            ModeleCasa.Add(new ModelCasa("12", "Euro 2500 TX", 14));
            ModeleCasa.Add(new ModelCasa("13", "Euro 500TX Handy - 2.100", 20));
            ModeleCasa.Add(new ModelCasa("14", "Euro 500TX Handy - 10.000", 20));
            ModeleCasa.Add(new ModelCasa("23", "Euro 2100TX\t- 8.000/26.000", 20));
            ModeleCasa.Add(new ModelCasa("26", "Euro 100T - 1.500", 18));
            ModeleCasa.Add(new ModelCasa("30", "Euro 200TX", 24));
            // These models override the driver list with ELCOMM, while the class default stays
            // COMM2A.
            ModeleCasa.Add(new ModelCasa("329", "Euro-50T Mini", 18) { DriverImplicit = "ELCOMM", DriverList = new List<string> { "ELCOMM" } }); //DRIVER: ELCOMM, file=Elcomm.cfg
            ModeleCasa.Add(new ModelCasa("330", "Euro-50TE Mini", 18) { DriverImplicit = "ELCOMM", DriverList = new List<string> { "ELCOMM" } });
        }

        public override int NumarZecimale
        {
            get
            {
                // Listed codes always report 2 decimals. Other codes defer to the base value, and
                // the setter always writes to the base, so a value set on a listed model is stored
                // but not returned.
                if (new string[] { "1", "2", "3", "5", "10", "11", "12", "13", "14" }.Contains(CodModel))
                    return 2;
                else
                    return base.NumarZecimale;
            }
            set
            {
                base.NumarZecimale = value;
            }
        }

        /// <summary>
        /// Dispatches on model: 329/330 go to TiparesteBonEuro50. All others build lines that start
        /// with a command number: 1 for items and text, 7 for discount, 5 for payments.
        /// </summary>
        protected override TaskResult TiparesteBonInternal()
        {
            if (CodModel == "329" || CodModel == "330")
            {
                return TiparesteBonEuro50();
            }
            else
            {
                string textTVA = "";
                var sumaBon = this.TotalBon;

                // Model 30 item lines get an extra ";1" field after the trailing ";0".
                if (CodModel == "30")
                    textTVA = ";1";

                // An unknown CodModel yields a fresh ModelCasa instead of null, so the MaxPluName
                // check below handles it.
                var model = (from a in ModeleCasa where a.CodModel == CodModel select a).DefaultIfEmpty(new ModelCasa()).SingleOrDefault();

                // A MaxPluName of -1 aborts before any file is written or driver started.
                if (model.MaxPluName == -1)
                    return new TaskResult("Eroare de configurare casa. Numarul maxim de caracatere pentru denumirea articolului este -1");

                // An empty group separator keeps "N0" output free of thousands separators, e.g.
                // 123456 stays "123456".
                var numberFormat = new NumberFormatInfo()
                {
                    NumberGroupSeparator = ""
                };

                var comenzi = new StringBuilder();

                // The client header is only printed when a fiscal code passes IsCFValid. The name
                // line is skipped if the name is blank, and the CUI line is not passed through
                // LEFT.
                if (UseText && Client != null && Functions.IsCFValid(Client.CodFiscal))
                {
                    comenzi.AppendLine("1;" + "*************************************************************".LEFT(model.MaxPluName) + ";8;1;1;100;1000;0;1");

                    if (Client.Denumire.Trim() != string.Empty)
                    {
                        comenzi.AppendLine("1;" + (Client.Denumire.Trim().ToUpper()).LEFT(model.MaxPluName) + ";8;1;1;100;1000;0;1");
                    }
                    comenzi.AppendLine("1;" + "CUI: " + Client.CodFiscal.Trim().ToUpper() + ";8;1;1;100;1000;0;1");

                    comenzi.AppendLine("1;" + "*************************************************************".LEFT(model.MaxPluName) + ";8;1;1;100;1000;0;1");
                }

                //pentru operatiile si stornarile de articole
                foreach (var articol in Articole)
                {
                    string denumire = articol.Denumire.Trim();

                    // The price is sent as an integer in minor units. With 2 decimals, 12.34
                    // becomes 1234 and is sent as "1234", then passed through LEFT(8).
                    string pret = ((decimal)Math.Round(articol.PretTVA * (decimal)Math.Pow(10, NumarZecimale), NumarZecimale)).ToString("N0", numberFormat);
                    // Quantity is sent in thousandths: 1.5 becomes "1500".
                    string cantitate = (articol.Cantitate * 1000).ToString("N0", numberFormat);
                    // Single() throws if two VAT rates share the same TVA value. A rate that is
                    // not found falls back to index "0".
                    string indiceTVA = (from a in BindingListCoteTVA where a.TVA == articol.TVA select a).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;

                    // These filters run after the price and VAT lookups. Surcharge and discount
                    // lines and negative quantities never become item lines; the discount is sent
                    // once below as a total.
                    if (denumire == "ADAOS" || denumire.StartsWith("DISCOUNT") || articol.Cantitate < 0)//daca a adaugat un adaos la pret sau discount nu il sti in bon
                        continue;

                    denumire = denumire.LEFT(model.MaxPluName);

                    comenzi.Append("1");
                    comenzi.Append(";" + denumire);
                    comenzi.Append(";1"); // PLU
                    comenzi.Append(";1"); // LEI
                    comenzi.Append(";" + indiceTVA);
                    comenzi.Append(";" + pret.LEFT(8));
                    comenzi.Append(";" + cantitate.LEFT(14));
                    comenzi.Append(";0" + textTVA);
                    comenzi.AppendLine();
                }

                // The discount goes out as one command 7 line, built from the absolute value of
                // TotalDiscountIncludingStorno.
                if (this.TotalDiscountIncludingStorno != 0)
                {
                    decimal discount = Math.Abs(this.TotalDiscountIncludingStorno);
                    comenzi.Append("7;1;1;1");

                    // Models 23, 26 and 30 get the discount as an amount in hundredths, e.g. 10
                    // becomes "1000" ending in ";1". Other models get the discount as a share of
                    // TotalBon plus discount, scaled by 10000. With a total of 90 and a discount
                    // of 10, 10*10000/100 gives "1000", ending in ";0".
                    if (new string[] { "23", "26", "30" }.Contains(CodModel))
                    {
                        //TVA DINAMIC                    
                        comenzi.AppendLine(";" + (discount * 100).ToString("N0", numberFormat).LEFT(8) + ";1");
                    }
                    else
                    {
                        //discount % dupa subtotal
                        comenzi.AppendLine(";" + ((discount * 10000) / (sumaBon + discount)).ToString("N0", numberFormat).Replace(" ", "").LEFT(5) + ";0");
                    }
                }


                //for internal use
                decimal totalCurentPayments = 0;

                //pentru incasari  + text + inchidere
                foreach (IncasareCasaMarcat incasare in Incasari.Where(a => a.Suma > 0).OrderBy(a => a.MetodaIncasare.AcceptaRest).ThenBy(b => b.MetodaIncasare.Denumire == "NUMERAR" ? "ZZZZZZZZZZZ" : b.MetodaIncasare.Denumire))
                {
                    // Payments with a positive Suma are sorted so AcceptaRest false comes first,
                    // then by name, with NUMERAR mapped to "ZZZZZZZZZZZ" so it sorts after other
                    // names. Lines are written until the running total reaches TotalBon. For a
                    // total of 100 with card 60 and cash 50, both are sent, and any later payment
                    // is dropped.
                    if (totalCurentPayments < sumaBon)
                    {
                        comenzi.Append("5");
                        // The payment amount is scaled to minor units like the price, but without
                        // Math.Round. The "N0" format does the rounding.
                        string suma = (incasare.Suma * (decimal)Math.Pow(10, NumarZecimale)).ToString("N0", numberFormat);
                        comenzi.Append(";" + suma.LEFT(8));
                        comenzi.Append(";" + incasare.MetodaIncasare.Indice);
                        comenzi.AppendLine(";0" + ";0");

                        totalCurentPayments += incasare.Suma;
                    }
                    else
                        break;
                }


                //footer text
                if (UseText)
                {
                    // Footer lines reuse the command 1 text-line format. They are written after
                    // the payments, so they come last in the file.
                    if (this.Text != string.Empty)
                    {
                        comenzi.AppendLine("1;" + this.Text.LEFT(model.MaxPluName) + ";8;1;1;100;1000;0;1");
                    }

                    if (this.AfiseazaOperatorPeBon)
                    {
                        comenzi.AppendLine("1;" + ("Operator:" + this.Operator).LEFT(model.MaxPluName) + ";8;1;1;100;1000;0;1");
                    }

                    if (this.AfiseazaComandaPeBon)
                    {
                        comenzi.AppendLine("1;" + ("Comanda:" + this.Comanda).LEFT(model.MaxPluName) + ";8;1;1;100;1000;0;1");
                    }
                }

                // The command file is handed off as a single string, and the method returns
                // whatever SendToPrinter returns.
                return SendToPrinter(comenzi.ToString());
            }
        }

        /// <summary>
        /// Builds the SI/ST/PL/PV receipt for models 329/330. Client text comes after the discount
        /// and before payments, and text lines use LEFT(17) instead of MaxPluName.
        /// </summary>
        private TaskResult TiparesteBonEuro50()
        {
            string casaPrint, pretPrint, nume;

            string textTVA = "1";

            string unitatemasura;

            var sumaBon = TotalBon;

            var model = (from a in ModeleCasa where a.CodModel == CodModel select a).DefaultIfEmpty(new ModelCasa()).SingleOrDefault();

            if (model.MaxPluName == -1)
                return new TaskResult("Eroare de configurare casa. Numarul maxim de caracatere pentru denumirea articolului este -1");

            var numberFormat = new NumberFormatInfo()
            {
                NumberGroupSeparator = ""
            };

            var comenzi = new StringBuilder();

            //pentru operatiile si stornarile de articole
            foreach (var articol in Articole)
            {
                // The name passes through LEFT before the ADAOS/DISCOUNT check, so that check sees
                // the LEFT result, not the full name.
                nume = (articol.Denumire).Trim().LEFT(model.MaxPluName);
                //daca a adaugat un adaos la pret sau discount nu il sti in bon
                if (nume == "ADAOS" || nume.StartsWith("DISCOUNT") || articol.Cantitate < 0)
                    continue;

                // Amounts here are decimal strings with "." from the new NumberFormatInfo, e.g.
                // price 12.5 becomes "12.50" and quantity 2 becomes "2.000".
                casaPrint = Math.Round(articol.PretTVA, NumarZecimale).ToString("N2", numberFormat).LEFT(8);
                pretPrint = articol.Cantitate.ToString("N3", numberFormat);
                string indiceTVA = (from a in BindingListCoteTVA where a.TVA == articol.TVA select a).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;
                unitatemasura = articol.UnitateMasura.LEFT(3);

                comenzi.Append("SI");
                comenzi.Append(";" + nume);
                comenzi.Append(";" + casaPrint);
                comenzi.Append(";" + indiceTVA);
                comenzi.Append(";" + pretPrint.LEFT(14));
                comenzi.Append(";*");
                comenzi.Append(";" + textTVA);
                comenzi.Append(";" + unitatemasura);

                comenzi.AppendLine();
            }

            // The discount is written as an "ST" line followed by "-V;" and the amount with two
            // decimals, e.g. 10 gives "-V;10.00".
            if (this.TotalDiscountIncludingStorno != 0)
            {
                decimal discount = Math.Abs(this.TotalDiscountIncludingStorno);

                comenzi.AppendLine("ST");
                comenzi.AppendLine("-V;" + discount.ToString("N2", numberFormat).LEFT(8));
            }

            //footer text
            if (UseText)
            {
                // This uses the same IsCFValid rule as the other path, but the block only runs
                // when UseText is on. The CUI line is not passed through LEFT.
                if (Client != null && Functions.IsCFValid(Client.CodFiscal)) //text pentru client
                {
                    comenzi.AppendLine("PL;" + "*************************************************************".LEFT(17));

                    if (Client.Denumire.Trim() != string.Empty)
                    {
                        comenzi.AppendLine("PL;" + Client.Denumire.Trim().ToUpper().LEFT(17));
                    }

                    comenzi.AppendLine("PL;" + ("CUI: " + Client.CodFiscal.Trim().ToUpper()));

                    comenzi.AppendLine("PL;" + "*************************************************************".LEFT(17));
                }

                //text per bon
                if (this.Text != string.Empty)
                {
                    comenzi.AppendLine("PL;" + this.Text.LEFT(17));
                }

                if (this.AfiseazaOperatorPeBon)
                {
                    comenzi.AppendLine("PL;" + ("Operator:" + this.Operator).LEFT(17));
                }

                if (this.AfiseazaComandaPeBon)
                {
                    comenzi.AppendLine("PL;" + ("Comanda:" + this.Comanda).LEFT(17));
                }
            }

            //for internal use
            decimal totalCurentPayments = 0;

            //metode de plata
            foreach (IncasareCasaMarcat incasare in Incasari.Where(a => a.Suma > 0).OrderBy(a => a.MetodaIncasare.AcceptaRest).ThenBy(b => b.MetodaIncasare.Denumire == "NUMERAR" ? "ZZZZZZZZZZZ" : b.MetodaIncasare.Denumire))
            {
                // Ordering and the stop-at-total rule match the other path. Each payment becomes a
                // PV line with an amount in two decimals.
                if (totalCurentPayments < sumaBon)
                {
                    string metoda;
                    // Three method names map to check, card and cash. Any other name is passed
                    // through unchanged as the method field.
                    switch (incasare.MetodaIncasare.Denumire)
                    {
                        case "BONURI":
                            metoda = "check";
                            break;
                        case "CARD":
                            metoda = "card";
                            break;
                        case "NUMERAR":
                            metoda = "cash";
                            break;
                        default:
                            metoda = incasare.MetodaIncasare.Denumire;
                            break;
                    }

                    comenzi.AppendLine("PV;" + incasare.Suma.ToString("N2", numberFormat).LEFT(8) + ";" + metoda + ";national");

                    totalCurentPayments += incasare.Suma;
                }
                else
                    break;
            }

            // The Euro50 output goes through its own sender, which writes Elcomm.cfg before the
            // receipt file.
            return SendToPrinterEuro50(comenzi.ToString());
        }

        /// <summary>
        /// For models other than 329/330, the driver is run with option 13 and an empty raportZ.txt
        /// data file.
        /// </summary>
        public override TaskResult TiparesteRaportZ()
        {
            if (CodModel == "329" || CodModel == "330")
            {
                return TiparesteRaportZEuro50();
            }
            else
            {
                try
                {
                    // Both the working directory and the data files are taken from the folder of
                    // the driver executable in Cale. The driver receives only the bare file name,
                    // so it must find the file in its working directory.
                    string workingDir = Path.GetDirectoryName(Path.GetFullPath(Cale)) + "\\";

                    string bulkFile = workingDir + "/raportZ.txt";
                    if (File.Exists(bulkFile))
                        File.Delete(bulkFile);

                    // Any old file is removed and a new empty one is written before the driver
                    // starts.
                    File.WriteAllText(bulkFile, "");

                    string arguments = @"/t /RO /com:" + PortName + " /speed:" + PortSpeed + " /ecr:" + CodModel + " /num:" + NumarCasa + " /o:13 /data_file:" + '"' + "raportZ.txt" + '"';

                    ProcessStartInfo process = new ProcessStartInfo(Cale, arguments);
                    process.WorkingDirectory = workingDir;

                    // Process.Start returns without waiting for the report, so exceptions only
                    // come from file access or launching.
                    Process.Start(process);
                }
                catch (Exception ex)
                {
                    return new TaskResult(ex.GetFullErrorMessage(true));
                }

                return new TaskResult(true);
            }
        }

        /// <summary>
        /// Models 329/330 always get this error, which matches PoateTipariRaportZ being false for
        /// them.
        /// </summary>
        private TaskResult TiparesteRaportZEuro50()
        {
            return new TaskResult("Tiparirea raportului Z nu a fost implementata pentru acest model.");
        }

        /// <summary>
        /// Writes euro.txt and launches the driver. Option 18 is the default; models 23/26/30, or
        /// FolosesteFunctia81 being set, switch it to 81.
        /// </summary>
        private TaskResult SendToPrinter(string comenzi)
        {
            try
            {
                string a = "18";
                if (CodModel == "23" || CodModel == "26" || CodModel == "30" || this.FolosesteFunctia81) // sau cu TVA dinamic
                    a = "81";

                string workingDir = Path.GetDirectoryName(Path.GetFullPath(Cale)) + "\\";

                string bulkFile = workingDir + "/euro.txt";

                // The receipt file is deleted and rewritten on every call, so each run holds only
                // the current receipt.
                if (File.Exists(bulkFile))
                    File.Delete(bulkFile);

                File.WriteAllText(bulkFile, comenzi);

                // Each value is joined into the argument string as it is, with only the data file
                // name quoted.
                string arguments = @"/t /ro /com:" + PortName + " /speed:" + PortSpeed + " /ecr:" + CodModel + " /num:" + this.NumarCasa + " /o:" + a + " /data_file:" + '"' + "euro.txt" + '"';

                ProcessStartInfo process = new ProcessStartInfo(this.Cale, arguments);
                process.WorkingDirectory = workingDir;

                // As with the Z report, failures inside the driver after launch do not reach this
                // TaskResult.
                Process.Start(process);
            }
            catch (Exception ex)
            {
                return new TaskResult(ex.GetFullErrorMessage(true));
            }

            return new TaskResult(true);
        }

        /// <summary>
        /// The Euro50 driver takes its port and format settings from Elcomm.cfg, not from
        /// arguments. The config is rebuilt on every receipt from the current PortName, PortSpeed
        /// and CodModel.
        /// </summary>
        private TaskResult SendToPrinterEuro50(string comenzi)
        {
            try
            {
                string workingDir = Path.GetDirectoryName(Path.GetFullPath(Cale)) + "\\";

                string cfgFile = workingDir + "/Elcomm.cfg";//trebuie sa fie in directorul soft

                if (File.Exists(cfgFile))
                {
                    File.Delete(cfgFile);
                }

                // The settings written here match the receipt text built above: ';' between
                // fields, '.' as the decimal sign, and CSV mode.
                File.WriteAllText(cfgFile, "country=ro" + Environment.NewLine + "ecr=" + CodModel + Environment.NewLine + "file_mode=csv" + Environment.NewLine + "port=" + PortName + ":" + PortSpeed + ",n,8,1" + Environment.NewLine + "item_sep=;" + Environment.NewLine + "str_sep=" + Environment.NewLine + "dec_sep=." + Environment.NewLine + "encoding=UTF-8");

                string bulkFile = workingDir + "/euro50.txt";

                if (File.Exists(bulkFile))
                    File.Delete(bulkFile);

                File.WriteAllText(bulkFile, comenzi);

                // Only the receipt mode and the data file name are passed; everything else comes
                // from Elcomm.cfg in the working directory.
                string arguments = @"/receipt:registration:sale /file:" + "euro50.txt";

                ProcessStartInfo process = new ProcessStartInfo(this.Cale, arguments);
                process.WorkingDirectory = workingDir;

                Process.Start(process);
            }
            catch (Exception ex)
            {
                return new TaskResult(ex.GetFullErrorMessage(true));
            }

            return new TaskResult(true);
        }
    }
}
