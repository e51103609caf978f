/*
 * Builds receipt commands for Daisy cash registers and delivers them by dropping a file named
 * bon.txt into the folder given by Cale. Unless an InternalDriver is set, the model code decides
 * the path. "---" gets the semicolon-separated command format, and "eXpertSX" returns a
 * not-implemented message. The receipt builder and the Z report both end in SendToPrinter, which
 * replaces bon.txt and its log with the new commands.
 */
namespace CashRegisters.Classes.Case
{
    using ControlLibrary2015;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    public class DaisyPrinter : BaseCashRegister
    {
        #region "Metode"

        /// <summary>
        /// Constructor implicit.
        /// </summary>
        public DaisyPrinter()
        {
            ClassName = "DaisyPrinter";
            Nume = "DAISY";
            _useText = true;
            PoateTipariRaportZ = true;
            _useModel = true;
            SupportsFileMode = false;
            // Resident mode is supported and on by default, while file mode is off.
            SupportsRezidentMode = true;
            RezidentMode = true;
            CodModel = "---";
            Descriere = "Driver-ul casei de marcat poate fi obtinut de la furnizorul casei de marcat";
            DriverImplicit = "DPrint";
        }

        public override void InitModeleCasa()
        {
            base.InitModeleCasa();
            // Both models are appended to the list the base class builds. "---" allows DPrint and
            // three other drivers, and "eXpertSX" allows only those three.
            ModeleCasa.Add(new ModelCasa(codModel: "---", denumireModel: "Nu conteaza", maxPluName: -1) { DriverImplicit = "DPrint", DriverList = new List<string> { "DPrint", "Fisco", "EcrBridge", "FiscalNet" } });
            ModeleCasa.Add(new ModelCasa(codModel: "eXpertSX", denumireModel: "eXpert SX", maxPluName: -1) { DriverImplicit = "FiscalNet", DriverList = new List<string> { "Fisco", "EcrBridge", "FiscalNet" } });
        }



        /// <summary>
        /// Tipareste bon.
        /// </summary>
        protected override TaskResult TiparesteBonInternal()
        {
            // When an InternalDriver is set, it prints the receipt and the model code is ignored.
            if (InternalDriver != null)
            {
                return InternalDriver.TiparesteBonFiscal();
            }
            
            switch (CodModel)
            {
                case "---":
                    return TiparesteBonFormatVechi();

                case "eXpertSX":
                    return TiparesteBon_DPrint();
            }
            return new TaskResult("Functia de tiparire bon nu a fost implementata pentru acest model.");
        }

        private TaskResult TiparesteBon_DPrint()
        {
            return new TaskResult("Tiparirea bonului fiscal nu a fost implementata.");
        }

        private TaskResult TiparesteBonFormatVechi()
        {
            var f = (NumberFormatInfo)CultureInfo.GetCultureInfo("en-US").NumberFormat.Clone();
            f.NumberGroupSeparator = "";
            // Unlike the CHD formats, amounts here use a comma as decimal separator, so 2.5
            // becomes "2,50".
            f.NumberDecimalSeparator = ",";

            string denumire;
            string pret;
            string cantitate;
            string tip_tva;
            // The discount is sent as a whole-number percent of the pre-discount total. For
            // example, a total of 90 with a discount of -10 gives 10*100/100 = "10". If TotalBon
            // equals the discount, no percent can be computed and "0" is used.
            string total_disc = (TotalBon - TotalDiscountIncludingStorno) == 0 ? "0" : Math.Abs(TotalDiscountIncludingStorno * 100 / (TotalBon - TotalDiscountIncludingStorno)).ToString("N0", f).Replace(" ", "");

            var comenzi = new StringBuilder();

            foreach (var b in Articole)
            {
                denumire = b.Denumire.Trim();
                pret = b.PretTVA.ToString("N2", f);
                cantitate = b.Cantitate.ToString("N3", f);
                // Unmatched VAT rates map to index "0", and Single throws if two rates share a TVA
                // value.
                tip_tva = BindingListCoteTVA.Where(a => a.TVA == b.TVA).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;

                // Unlike the CHD builders, articles with a negative quantity are still sent.
                if (denumire == "ADAOS" || denumire.StartsWith("DISCOUNT")) continue;   // daca a fost calculat adaos sau discount, nu are sens sa il tipariti.

                denumire = VFP.LEFT(denumire, 11);
                // Every command starts with the same prefix. A sale line carries the name, price,
                // quantity, the fixed fields 1 and 1, the VAT index and two zeros.
                comenzi.AppendLine("S,1,______,_,__;" + VFP.LEFT(denumire, 18) + ";" + pret + ";" + cantitate + ";1;1;" + tip_tva + ";0;0;");
            }

            // When there is a discount, a T command with 4 comes before the C command that carries
            // the percent.
            if (TotalDiscountIncludingStorno != 0)
            {
                comenzi.AppendLine("T,1,______,_,__;4;;;;;");
                comenzi.AppendLine("C,1,______,_,__;1;" + VFP.LEFT(total_disc, 7));
            }

            decimal s_a_inc = 0;
            // Same ordering as the CHD builders: methods that do not accept change come first and
            // NUMERAR comes last.
            foreach (var b in Incasari.Where(a => a.Suma > 0).OrderBy(a => a.MetodaIncasare.AcceptaRest)
                                                             .ThenBy(b => b.MetodaIncasare.Denumire == "NUMERAR" ? "ZZZZZZZZZZZ" : b.MetodaIncasare.Denumire))
            {
                if (s_a_inc < TotalBon)
                {
                    if (b.MetodaIncasare.Denumire != "NUMERAR")
                    {
                        comenzi.AppendLine("T,1,______,_,__;" + b.MetodaIncasare.Indice + ";" + b.Suma.ToString("N2", f).Trim() + ";;;;");
                    }
                    else
                    {
                        // A cash line is written only when AfiseazaRest is set, but its amount
                        // still counts towards TotalBon.
                        if (AfiseazaRest)
                            comenzi.AppendLine("T,1,______,_,__;" + b.MetodaIncasare.Indice + ";" + b.Suma.ToString("N2", f).Trim() + ";;;;");
                    }

                    s_a_inc += b.Suma;
                }
            }

            // An empty T command follows the payments in every case.
            comenzi.AppendLine("T,1,______,_,__;;;;;;");

            // The client block and the text, operator and order lines are written after the
            // payments.
            if (UseText && Client != null && Functions.IsCFValid(Client.CodFiscal))
            {
                comenzi.AppendLine("P,1,______,_,__;" + VFP.LEFT("*********************************************************", 11) + ";;;;;");
                if (Client.Denumire.Trim() != string.Empty)
                {
                    comenzi.AppendLine("P,1,______,_,__;" + VFP.LEFT(Client.Denumire.Trim().ToUpper(), 11) + ";;;;;");
                }

                comenzi.AppendLine("P,1,______,_,__;" + "CF " + Client.CodFiscal.Trim().ToUpper() + ";;;;;");
                comenzi.AppendLine("P,1,______,_,__;" + VFP.LEFT("*********************************************************", 11) + ";;;;;");
            }

            if (Text != string.Empty)
                comenzi.AppendLine("P,1,______,_,__;" + Text.Trim() + ";;;;;");

            if (AfiseazaOperatorPeBon)
                comenzi.AppendLine("P,1,______,_,__;" + "Operator:" + Operator + ";;;;;");

            if (AfiseazaComandaPeBon)
                comenzi.AppendLine("P,1,______,_,__;" + "Comanda:" + Comanda + ";;;;;");

            TaskResult e = SendToPrinter(comenzi.ToString());

            return e;
        }




        /// <summary>
        /// Sends a single Z command through the same file drop.
        /// </summary>
        public override TaskResult TiparesteRaportZ()
        {
            return SendToPrinter("Z,1,______,_,__;");
        }

        private TaskResult SendToPrinter(string comenzi)
        {
            try
            {
                // scrie comenzile in fisierul temporat de in
                var fin = Application.StartupPath + "\\daisy.txt";
                // The commands are written to daisy.txt in the application folder first, then
                // copied.
                File.WriteAllText(fin, comenzi);

                // elimina fisierul cu comenzi daca mai exista unul anterior
                File.Delete(Path.GetFullPath(Cale) + "\\bon.txt");
                File.Delete(Path.GetFullPath(Cale) + "\\bon.txt.log");

                // copiaza fisierul de pe disk pe calea respectiva, asta va duce la tiparirea comenzilor
                File.Copy(fin, Path.GetFullPath(Cale) + "\\bon.txt", true);

            }
            catch (Exception ex)
            {
                return new TaskResult(Functions.GetFullErrorMessage(ex, true));
            }

            // True means bon.txt was placed, not that the device printed it.
            return new TaskResult(true);
        }
        #endregion
    }
}
