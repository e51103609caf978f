/*
 * Builds the text command files that drive Incotex fiscal printers (models 180F, SuccesM and
 * SuccesM7) and drops them into the folder held in Cale, where an external driver program picks
 * them up. The model code in CodModel selects the payment, VAT and unit-of-measure index tables,
 * and the PropertyChanged handler rebuilds those tables whenever the model changes. Receipts,
 * reports and cash in/out are routed first to InternalDriver when one is set; otherwise a
 * per-model builder assembles the command text. SendToPrinter writes that text to a local file and
 * copies it to the driver folder. For SuccesM7 receipts it then checks an error file that the
 * driver writes next to the command file.
 */
using ControlLibrary2015;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;

namespace CashRegisters.Classes.Case
{
    /// <summary>
    /// Driver class for the Incotex family; the model-specific command syntax lives in the private
    /// TiparesteBon_* builders and in the report and cash methods.
    /// </summary>
    public class IncotexPrinter : BaseCashRegister
    {
        public IncotexPrinter()
        {
            // Defaults to model 180F with the FPDriver driver in resident mode; file mode is
            // declared unsupported, so output always goes through the folder copy in
            // SendToPrinter.
            ClassName = "IncotexPrinter";
            CodModel = "180F";
            Nume = "INCOTEX";
            _usePort = false;
            _useNumarCasa = false;
            _useModel = false;
            _useText = true;
            _poateTipariDateNefiscale = true;
            PoateTipariRaportZ = true;
            PoateIntroduceSume = false;
            PoateScoateSume = false;
            _useModel = true;
            AddTimeStampToFile = true;
            Descriere = "Driver-ul casei de marcat poate fi obtinut de la furnizorul casei de marcat";
            // The handler is subscribed before the later property assignments, so any of those
            // that raise PropertyChanged for CodModel already reach it.
            PropertyChanged += IncotexPrinter_PropertyChanged;
            SupportsFileMode = false;
            SupportsRezidentMode = true;

            RezidentMode = true;
            DriverImplicit = "FPDriver";
        }

        /// <summary>
        /// Reacts only to a change of CodModel, resetting capability flags and rebuilding the
        /// lookup tables for the new model; model codes without a case leave every flag and table
        /// as it was.
        /// </summary>
        private void IncotexPrinter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CodModel")
                switch (CodModel)
                {
                    case "180F":
                        _useText = true;
                        UseIndiciUnitatiMasura = false;
                        PoateIntroduceSume = false;
                        PoateScoateSume = false;
                        PoateTipariRaportX = true;
                        InitModalitatiPlata();
                        InitUnitatiMasura();
                        break;
                    // SuccesM and SuccesM7 support cash in/out (commands 25;2 and 25;1 below),
                    // unlike 180F.
                    case "SuccesM":
                        _useText = true;
                        PoateIntroduceSume = true;
                        PoateScoateSume = true;
                        PoateTipariRaportX = true;
                        InitModalitatiPlata();
                        InitUnitatiMasura();
                        break;
                    // For SuccesM7 only the payment table is rebuilt here; its receipt builder
                    // sends the unit name as text rather than an index.
                    case "SuccesM7":
                        _useText = true;
                        PoateIntroduceSume = true;
                        PoateScoateSume = true;
                        PoateTipariRaportX = true;
                        InitModalitatiPlata();
                        break;
                }
        }

        /// <summary>
        /// The base table is prepared first, then extended per model; 180F adds nothing because its
        /// receipt line carries the unit name directly.
        /// </summary>
        public override void InitUnitatiMasura()
        {
            base.InitUnitatiMasura();
            switch (CodModel)
            {
                case "180F":
                    break;
                case "SuccesM":
                case "SuccesM7":
                    // The loop body is empty; the increment clause adds "1" through "19", which is
                    // 19 index strings, since the test stops at 20.
                    for (int i = 1; i < 20; IndiciUnitatiMasura.Add((i++).ToString()))
                    { }

                    // The second argument is the device unit index that TiparesteBon_SuccesM looks
                    // up by unit name; a name not listed here falls back to index "1" there.
                    BindingListUnitatiMasura.Add(new UnitateMasura("fara", "1"));
                    BindingListUnitatiMasura.Add(new UnitateMasura("kg", "2"));
                    BindingListUnitatiMasura.Add(new UnitateMasura("g", "3"));
                    BindingListUnitatiMasura.Add(new UnitateMasura("m", "4"));
                    BindingListUnitatiMasura.Add(new UnitateMasura("m2", "5"));
                    BindingListUnitatiMasura.Add(new UnitateMasura("m3", "6"));
                    BindingListUnitatiMasura.Add(new UnitateMasura("L", "7"));
                    BindingListUnitatiMasura.Add(new UnitateMasura("t", "8"));
                    BindingListUnitatiMasura.Add(new UnitateMasura("kwh", "9"));
                    BindingListUnitatiMasura.Add(new UnitateMasura("buc", "10"));
                    break;
            }
        }
        /// <summary>
        /// Recreates both the index list and the binding list before filling them, so repeated
        /// calls from the PropertyChanged handler never accumulate duplicates.
        /// </summary>
        public override void InitModalitatiPlata()
        {
            IndiciPlata = new List<string>();
            BindingListModalitatiPlata = new BindingList<ModalitatePlata>();
            // Offers indices "1" through "20" for selection, although each model below assigns
            // only five of them.
            for (int i = 1; i <= 20; i++)
                IndiciPlata.Add(i.ToString());

            switch (CodModel)
            {
                // The same payment names map to different device indices per model; for example
                // CARD is 2 on 180F, 3 on SuccesM and 2 on SuccesM7, while CEC is 4, 2 and 3.
                case "180F":
                    {
                        BindingListModalitatiPlata.Add(new ModalitatePlata("NUMERAR", "1", true));
                        BindingListModalitatiPlata.Add(new ModalitatePlata("CARD", "2"));
                        BindingListModalitatiPlata.Add(new ModalitatePlata("BONURI", "3"));
                        BindingListModalitatiPlata.Add(new ModalitatePlata("CEC", "4"));
                        BindingListModalitatiPlata.Add(new ModalitatePlata(ModalitatiPlata.METODE_MODERNE, "5", true));
                        break;
                    }
                case "SuccesM":
                    {
                        BindingListModalitatiPlata.Add(new ModalitatePlata("NUMERAR", "1", true));
                        BindingListModalitatiPlata.Add(new ModalitatePlata("CARD", "3"));
                        BindingListModalitatiPlata.Add(new ModalitatePlata("BONURI", "4"));
                        BindingListModalitatiPlata.Add(new ModalitatePlata("CEC", "2"));
                        BindingListModalitatiPlata.Add(new ModalitatePlata(ModalitatiPlata.METODE_MODERNE, "5", true));
                        break;
                    }
                case "SuccesM7":
                    {
                        BindingListModalitatiPlata.Add(new ModalitatePlata("NUMERAR", "1", true));
                        BindingListModalitatiPlata.Add(new ModalitatePlata("CARD", "2"));
                        BindingListModalitatiPlata.Add(new ModalitatePlata("BONURI", "4"));
                        BindingListModalitatiPlata.Add(new ModalitatePlata("CEC", "3"));
                        BindingListModalitatiPlata.Add(new ModalitatePlata(ModalitatiPlata.METODE_MODERNE, "5", true));
                        break;
                    }
                // An unknown model code delegates to the base implementation after the lists above
                // have already been replaced with empty ones.
                default:
                    base.InitModalitatiPlata();
                    break;
            }
        }

        /// <summary>
        /// Builds the VAT-rate-to-index table that every receipt builder searches by rate.
        /// </summary>
        public override void InitCoteTva()
        {
            base.InitCoteTva();
            IndiciTVA = new List<string>();
            // An empty model code is forced to 180F before the switch, so a freshly created
            // printer still gets a populated table.
            if (CodModel == "")
                CodModel = "180F";

            // Adds "1" through "8" as selectable VAT indices through the increment clause.
            for (int i = 1; i <= 8; IndiciTVA.Add((i++).ToString()))
            { }

            BindingListCoteTVA = new BindingList<CotaTVA>();

            switch (CodModel)
            {
                // On 180F the standard rate TvaMare is index 1, 9 percent is 2, 5 percent is 4 and
                // 0 percent is 3.
                case "180F":
                        BindingListCoteTVA.Add(new CotaTVA(TvaMare, "1"));
                        BindingListCoteTVA.Add(new CotaTVA(9, "2"));
                        BindingListCoteTVA.Add(new CotaTVA(5, "4"));
                        BindingListCoteTVA.Add(new CotaTVA(0, "3"));
                        break;
                    
                // SuccesM and SuccesM7 share one layout with the order reversed: TvaMare is 3, 9
                // percent is 4, 5 percent is 2 and 0 percent is 1.
                case "SuccesM":
                case "SuccesM7":
                    BindingListCoteTVA.Add(new CotaTVA(TvaMare, "3"));
                        BindingListCoteTVA.Add(new CotaTVA(9, "4"));
                        BindingListCoteTVA.Add(new CotaTVA(5, "2"));
                        BindingListCoteTVA.Add(new CotaTVA(0, "1"));
                        break;
            }
            
        }

        /// <summary>
        /// Lists the three selectable models with the driver each uses by default; only SuccesM7
        /// offers a choice, between SuccesM7DRV and FiscalNet.
        /// </summary>
        public override void InitModeleCasa()
        {
            ModeleCasa = new List<ModelCasa>();
            ModeleCasa.Add(new ModelCasa("180F", "Incotex 180F") {DriverImplicit = "FPDriver" });
            ModeleCasa.Add(new ModelCasa("SuccesM", "Incotex SuccesM") { DriverImplicit  = "SuccesDRV" });
            ModeleCasa.Add(new ModelCasa("SuccesM7", "Incotex SuccesM7") { DriverImplicit = "SuccesM7DRV", DriverList = new List<string>() { "SuccesM7DRV", "FiscalNet"} });
        }
        #region Tiparire Bon
        /// <summary>
        /// Dispatches on the Driver name, not on CodModel, so the command syntax follows the chosen
        /// driver; FiscalNet and any other name without a case get the not-implemented result.
        /// </summary>
        protected override TaskResult TiparesteBonInternal()
        {
            if (InternalDriver != null)
                return InternalDriver.TiparesteBonFiscal();
            else
            {
                switch (Driver)
                {
                    case "FPDriver":
                        return TiparesteBon_180F();
                    case "SuccesDRV":
                        return TiparesteBon_SuccesM();
                    case "SuccesM7DRV":
                        return TiparesteBon_SuccesM7();
                }
                return new TaskResult("Operatia nu a fost implementata.");
            }
                
        }

        /// <summary>
        /// Emits the R_* text protocol: one R_TRP line per item, a subtotal with an optional
        /// discount, one R_PM line per payment, then free-text lines.
        /// </summary>
        private TaskResult TiparesteBon_180F()
        {
            // A fresh NumberFormatInfo gives a "." decimal point and no grouping whatever the
            // machine culture, so 1234.5 with N2 becomes "1234.50".
            System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
            nfi.NumberGroupSeparator = "";
            nfi.NumberDecimalSeparator = ".";
            StringBuilder comenzi = new StringBuilder();
            foreach (Articol articol in Articole)
            {
                string denumire = articol.Denumire.Trim();
                // Markup, discount and negative-quantity lines are not sold individually; their
                // effect reaches the printer only through the single total-discount command below.
                if (denumire == "ADAOS" || denumire.StartsWith("DISCOUNT") || articol.Cantitate < 0)
                    continue;

                string pret = articol.PretTVA.ToString("N2", nfi);
                string cantitate = articol.Cantitate.ToString("N3", nfi);
                // Picks the device index whose rate equals the item's rate, falling back to index
                // "0" when no rate matches.
                string indice_tva = BindingListCoteTVA.Where(a => a.TVA == articol.TVA).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;

                // Example: item "Cafea", quantity 2, unit "buc", price 12.5 at a rate mapped to
                // index 1 gives R_TRP "Cafea"2.000buc*12.50V1, with each field first limited by
                // VFP.LEFT.
                comenzi.AppendLine("R_TRP \"" + denumire + "\"" + VFP.LEFT(cantitate, 8) + VFP.LEFT(articol.UnitateMasura, 5) + "*" + VFP.LEFT(pret, 9) + "V" + indice_tva);
            }
            // A non-zero discount switches the subtotal to R_STT PD and sends its absolute value
            // as a negative R_DMA amount; otherwise a plain R_STT P subtotal is sent.
            if (TotalDiscountIncludingStorno != 0)
            {
                comenzi.AppendLine("R_STT PD");
                comenzi.AppendLine("R_DMA -" + VFP.LEFT(Math.Abs(TotalDiscountIncludingStorno).ToString("N2", nfi), 9) +";1");
            }
            else
                comenzi.AppendLine("R_STT P");

            decimal sumaIncasari = 0;
            // Only positive payments are sent, ordered by AcceptaRest and then by name, with
            // NUMERAR given a key that sorts it last among payments of the same AcceptaRest value.
            foreach (IncasareCasaMarcat incasareCasaMarcat in Incasari.Where(a => a.Suma > 0).OrderBy(a => a.MetodaIncasare.AcceptaRest).ThenBy(b => b.MetodaIncasare.Denumire == "NUMERAR"? "ZZZZZZZZZZZ":b.MetodaIncasare.Denumire ))
            {
                // Payments are added until they cover TotalBon; for example, with TotalBon 100 and
                // payments of 60 and 50, both go out (running total 60, then 110) and any further
                // payment is dropped.
                if (sumaIncasari < TotalBon)//adaugam toate incasarile care trebuie sa ramana in bon
                {
                    // When no change is to be shown, or the bill is already fully paid, cash is
                    // sent without an amount.
                    if (incasareCasaMarcat.MetodaIncasare.Denumire == "NUMERAR" && (!AfiseazaRest || AchitatIntegral))
                        comenzi.AppendLine("R_PM" + incasareCasaMarcat.MetodaIncasare.Indice);
                    else
                        comenzi.AppendLine("R_PM" + incasareCasaMarcat.MetodaIncasare.Indice + " " + VFP.LEFT(incasareCasaMarcat.Suma.ToString("N2", nfi), 9));

                    sumaIncasari += incasareCasaMarcat.Suma;
                }
                else
                    break;
            }

            // The customer block is printed only when free text is enabled and the fiscal code
            // passes IsCFValid; the name line is skipped when the name is blank.
            if (UseText && Client != null && Functions.IsCFValid(Client.CodFiscal))
            {
                comenzi.AppendLine("R_TXT\"" + VFP.LEFT("******************************************", 20) + "\"");
                if (Client.Denumire.Trim() != string.Empty)
                    comenzi.AppendLine("R_TXT\"" + VFP.LEFT(Client.Denumire.Trim().ToUpper(), 20) + "\"");
                comenzi.AppendLine("R_TXT\"CUI: " + Client.CodFiscal.Trim().ToUpper() + "\"");
                comenzi.AppendLine("R_TXT\"" + VFP.LEFT("******************************************", 20) + "\"");
            }
            // Unlike the customer block, the receipt text, operator and order lines here are not
            // gated by UseText.
            if (Text != string.Empty)
                comenzi.AppendLine("R_TXT\"" + Text.Trim().Replace(System.Environment.NewLine, " ") + "\"");
            if (AfiseazaOperatorPeBon)
                comenzi.AppendLine("R_TXT\"Operator:" + Operator.Replace(System.Environment.NewLine, " ") + "\"");
            if (AfiseazaComandaPeBon)
                comenzi.AppendLine("R_TXT\"Comanda:" + Comanda.Replace(System.Environment.NewLine, " ") + "\"");
            // No answer callback is passed, so the result reflects only whether the file write and
            // copy succeeded.
            TaskResult result = SendToPrinter(comenzi.ToString(), "incotex");

            return result;
        }

        /// <summary>
        /// Prints a non-fiscal kitchen order built only from R_TXT lines, with a 28-character body
        /// width.
        /// </summary>
        public override TaskResult TiparesteComanda(string ospatar, string masa, string comanda, string header_text, string footer_text)
        {
            System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
            nfi.NumberGroupSeparator = "";
            nfi.NumberDecimalSeparator = ".";

            StringBuilder comenzi = new StringBuilder();

            comenzi.AppendLine("R_TXT\"" + VFP.LEFT(header_text, 30) + "\"");
            comenzi.AppendLine("R_TXT\"" + VFP.LEFT("Ospatar " + ospatar, 30) + "\"");
            comenzi.AppendLine("R_TXT\"Comanda " + comanda + "\"");
            comenzi.AppendLine("R_TXT\"Masa " + masa + "\"");
            // The separator is "-" padded with "-" to 28 characters.
            comenzi.AppendLine("R_TXT\"" + VFP.PADR("-", 28, '-') + "\"");

            foreach (Articol articol in Articole)
            {
                string denumire = articol.Denumire.Trim();
                string cantitate = VFP.LEFT(articol.Cantitate.ToString("N3", nfi), 9);
                // Line breaks in the extra info are turned into spaces so the text can be cut into
                // fixed-width chunks.
                string info_suplimentar = articol.InformatiiSuplimentare.Replace('\n', ' ').Replace('\r', ' ').Trim();

                // Name cut to 19 characters with the quantity right-aligned in a 28-character line
                // by AddToRight.
                comenzi.AppendLine("R_TXT\"" + AddToRight(VFP.LEFT(denumire, 19), cantitate, 28) + "\"");
                // Long extra info is printed in 26-character chunks inside parentheses, keeping
                // each line at 28; a 60-character note prints as 26, 26 and a final 8.
                while (info_suplimentar.Length > 28)
                {
                    comenzi.AppendLine("R_TXT\"(" + VFP.LEFT(info_suplimentar, 26) + ")\"");
                    info_suplimentar = info_suplimentar.Remove(0, 26);
                }
                if (info_suplimentar.Length > 0)
                    comenzi.AppendLine("R_TXT\"(" + VFP.LEFT(info_suplimentar, 26) + ")\"");
            }
            comenzi.AppendLine("R_TXT\"" + VFP.PADR("-", 28, '-') + "\"");

            // The HHmmssfff suffix gives each printout its own file name, so consecutive orders do
            // not overwrite each other in the driver folder.
            return SendToPrinter(comenzi.ToString(), "comanda_" + DateTime.Now.ToString("HHmmssfff"));
        }
        /// <summary>
        /// Prints a non-fiscal bill: for each item, a name line and a "quantity x price" line with
        /// the line total right-aligned, then the bill total and a footer.
        /// </summary>
        public override TaskResult TiparesteNota(string ospatar, string denumireMasa, string comanda, string header_text, string footer_text)
        {
            System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
            nfi.NumberGroupSeparator = "";
            nfi.NumberDecimalSeparator = ".";

            StringBuilder comenzi = new StringBuilder();

            comenzi.AppendLine("R_TXT\"" + VFP.LEFT(header_text, 28) + "\"");
            comenzi.AppendLine("R_TXT\"" + VFP.LEFT("Ospatar " + ospatar, 28) + "\"");
            comenzi.AppendLine("R_TXT\"Comanda " + comanda + "\"");
            comenzi.AppendLine("R_TXT\"Masa " + VFP.LEFT(denumireMasa, 28) + "\"");
            comenzi.AppendLine("R_TXT\"" + VFP.PADR("-", 28, '-') + "\"");

            foreach (Articol articol in Articole)
            {
                string denumire = articol.Denumire.Trim();
                string pret = articol.PretTVA.ToString("N2", nfi);
                string cantitate = articol.Cantitate.ToString("N3", nfi);
                string valoare = articol.Total.ToString("N2", nfi);

                comenzi.AppendLine("R_TXT\"" + VFP.LEFT(denumire, 28) + "\"");
                comenzi.AppendLine("R_TXT\"" + AddToRight(cantitate + " x " + pret, valoare, 28) + "\"");
            }
            comenzi.AppendLine("R_TXT\"" + VFP.PADR("-", 28, '-') + "\"");
            // The total uses TotalBon rather than the sum of printed item totals.
            comenzi.AppendLine("R_TXT\"" + AddToRight("TOTAL ", TotalBon.ToString("N2", nfi).Trim(), 28) + "\"");
            // A blank line separates the total from the footer only when a footer exists.
            if (footer_text.Length > 0)
                comenzi.AppendLine("R_TXT\"\"");
            // The footer is split on CRLF with empty lines dropped, and each line is wrapped in
            // 26-character pieces like the order notes.
            foreach (string linie_temp in footer_text.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                string linie = linie_temp;
                while (linie.Length > 28)
                {
                    comenzi.AppendLine("R_TXT\"" + VFP.LEFT(linie, 26) + "\"");
                    linie = linie.Remove(0, 26);
                }
                if (linie.Length > 0)
                    comenzi.AppendLine("R_TXT\"" + VFP.LEFT(linie, 26) + "\"");
            }
            return SendToPrinter(comenzi.ToString(), "nota_" + DateTime.Now.ToString("HHmmssfff"));
        }
        #endregion
        /// <summary>
        /// Cash-in goes to InternalDriver when set; otherwise only SuccesM and SuccesM7 build a
        /// command.
        /// </summary>
        public override TaskResult IntroduSuma(decimal suma, string explicatie)
        {
            if (InternalDriver != null)
                return InternalDriver.IntroduSuma(suma, explicatie);
            else
            {
                switch (CodModel)
                {
                    case "180F":
                        return new TaskResult("Operatia nu a fost implementata.");

                    case "SuccesM":
                    case "SuccesM7":
                        StringBuilder comenzi = new StringBuilder();
                        System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
                        nfi.NumberGroupSeparator = "";
                        nfi.NumberDecimalSeparator = ".";
                        // Command 25 with operation 2; the amount is sent in hundredths as a whole
                        // number, so 150.25 becomes 15025, followed by the explanation cut to 32
                        // characters.
                        comenzi.AppendLine("25" + ";2;" + VFP.LEFT((suma * 100m).ToString("N0", nfi), 9) + ";" + VFP.LEFT(explicatie, 32) + ";" + "1");
                        return SendToPrinter(comenzi.ToString(), "online_CashIn");
                }
                return new TaskResult("Operatia nu a fost implementata.");
            }
                
        }

        /// <summary>
        /// Mirror of IntroduSuma using operation 1 of command 25 and its own fixed file name.
        /// </summary>
        public override TaskResult ScoateSuma(decimal suma, string explicatie)
        {
            if (InternalDriver != null)
                return InternalDriver.ScoateSuma(suma, explicatie);
            else
            {
                switch (CodModel)
                {
                    case "180F":
                        return new TaskResult("Operatia nu a fost implementata.");

                    case "SuccesM":
                    case "SuccesM7":
                        StringBuilder comenzi = new StringBuilder();
                        System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
                        nfi.NumberGroupSeparator = "";
                        nfi.NumberDecimalSeparator = ".";
                        comenzi.AppendLine("25" + ";1;" + VFP.LEFT((suma * 100m).ToString("N0", nfi), 9) + ";" + VFP.LEFT(explicatie, 32) + ";" + "1");
                        return SendToPrinter(comenzi.ToString(), "online_CashOut");

                }
                return new TaskResult("Operatia nu a fost implementata.");
            }
                
        }

        /// <summary>
        /// The X report exists only as command "30" for the SuccesM models; 180F gets the
        /// not-implemented result.
        /// </summary>
        public override TaskResult TiparesteRaportX()
        {
            if (InternalDriver != null)
                return InternalDriver.TiparesteRaportX();

            switch (CodModel)
            {
                case "180F":
                    return new TaskResult("Operatia nu a fost implementata.");

                case "SuccesM":
                case "SuccesM7":
                    return SendToPrinter("30", "online_x");
            }
            return new TaskResult("Operatia nu a fost implementata.");
        }

        /// <summary>
        /// The Z report is "C_DYZ" on 180F and "15" on SuccesM7; SuccesM falls through to the
        /// not-implemented result.
        /// </summary>
        public override TaskResult TiparesteRaportZ()
        {
            if (InternalDriver != null)
                return InternalDriver.TiparesteRaportZ();

            switch (CodModel)
            {
                case "180F":
                    return SendToPrinter("C_DYZ", "raport_z");

                case "SuccesM7":
                    return SendToPrinter("15", "online_z");
            }
            return new TaskResult("Operatia nu a fost implementata.");
        }

        /// <summary>
        /// Right-aligns text after original within exactly totalLength characters, padding the gap
        /// with spaces; example: "Pizza" and "2.000" at 28 give Pizza, 18 spaces, 2.000.
        /// </summary>
        private string AddToRight(string original, string text, int totalLength)
        {
            // When original alone fills the width, it is cut and text is dropped entirely.
            if (original.Length >= totalLength)
                return VFP.LEFT(original, totalLength);

            // When both do not fit, text keeps only its leftmost characters, so the padding width
            // computed next is zero.
            if (original.Length + text.Length > totalLength)
                text = VFP.LEFT(text, totalLength - original.Length);
            
            return VFP.LEFT(original + VFP.PADR(" ", totalLength - original.Length - text.Length, ' ') + text, totalLength);

        }

        /// <summary>
        /// Builds the semicolon-separated numeric protocol: optional customer (40), receipt opening
        /// (0), sales (1), text (2), discount (7), then payments (3 for cash without an amount, 5
        /// with an amount).
        /// </summary>
        private TaskResult TiparesteBon_SuccesM()
        {
            StringBuilder comenzi = new StringBuilder();
            System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
            nfi.NumberGroupSeparator = "";
            nfi.NumberDecimalSeparator = ".";

            nfi.CurrencyGroupSeparator = "";
            nfi.CurrencyDecimalSeparator = ".";

            string denumire;
            string pret;
            string cantitate;
            string indice_tva;
            string unitate_marsuta;
            string deschide_chenarul_client = "";

            // With a valid customer fiscal code, command 40 carries the name, code and address,
            // and ";I" is appended to the opening command.
            if (Client != null && Functions.IsCFValid(Client.CodFiscal))
            {
                comenzi.AppendLine("40;" + VFP.LEFT(Client.Denumire, 28) + ";" + Client.CodFiscal + ";" + VFP.LEFT(Client.Adresa, 28));
                deschide_chenarul_client = ";I";
            }

            comenzi.AppendLine("0;1;0;1" + deschide_chenarul_client);

            foreach (Articol articol in Articole)
            {
                // The name is cut to 28 characters before the ADAOS/DISCOUNT filter, so that
                // filter sees the truncated name.
                denumire = VFP.LEFT(articol.Denumire.Trim(), 28);
                if (denumire == "ADAOS" || denumire.StartsWith("DISCOUNT") || articol.Cantitate < 0)
                    continue;

                // Price is sent in hundredths and quantity in thousandths as whole numbers: 12.50
                // becomes 1250 and 1.5 becomes 1500.
                pret = (articol.PretTVA * 100).ToString("N0", nfi);
                cantitate = (articol.Cantitate * 1000).ToString("N0", nfi);
                indice_tva = BindingListCoteTVA.Where(a => a.TVA == articol.TVA).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;
                // The unit is mapped by name to its index from InitUnitatiMasura, defaulting to
                // "1" when the name is not found.
                unitate_marsuta = BindingListUnitatiMasura.Where(a => a.Denumire == articol.UnitateMasura).DefaultIfEmpty(new UnitateMasura("", "1")).Single().Indice;

                comenzi.AppendLine("1;" + denumire + ";" + unitate_marsuta + ";" + indice_tva + ";" + pret + ";" + cantitate);
            }


            // Records whether any text line was printed, so the dashed separator appears only
            // under existing text.
            bool liniaMaiAdaugata = false;

            if (UseText)
            {
                if (Text != string.Empty)
                {
                    comenzi.AppendLine("2;" + VFP.LEFT(Text.Trim().Replace(System.Environment.NewLine, " "), 28));
                    liniaMaiAdaugata = true;

                }
                if (AfiseazaOperatorPeBon)
                {
                    comenzi.AppendLine("2;" + VFP.LEFT("Operator:" + Operator.Replace(System.Environment.NewLine, " "), 28));
                    liniaMaiAdaugata = true;
                }

                if (AfiseazaComandaPeBon)
                {
                    comenzi.AppendLine("2;" + VFP.LEFT("Comanda:" + Comanda.Replace(System.Environment.NewLine, " "), 28));
                    liniaMaiAdaugata = true;
                }

                if (liniaMaiAdaugata)
                    comenzi.AppendLine("2;" + new string('-', 28));
            }

            if (TotalDiscountIncludingStorno != 0)
            {
                // One discount command carries the combined discount and storno amount in
                // hundredths.
                comenzi.AppendLine("7;1;1;1;;" + Math.Abs(TotalDiscountIncludingStorno * 100).ToString("N0", nfi) + ";1");
            }
            decimal sumaIncasari = 0;
            // The same ordering and coverage rule as the 180F builder decides which payments are
            // sent.
            foreach (IncasareCasaMarcat incasareCasaMarcat in Incasari.Where(a => a.Suma > 0).OrderBy(a => a.MetodaIncasare.AcceptaRest).ThenBy(b => b.MetodaIncasare.Denumire == "NUMERAR" ? "ZZZZZZZZZZZ" : b.MetodaIncasare.Denumire))
            {
                if (sumaIncasari < TotalBon)//adaugam toate incasarile care trebuie sa ramana in bon
                {
                    if (incasareCasaMarcat.MetodaIncasare.Denumire == "NUMERAR" && (!AfiseazaRest || AchitatIntegral))
                        comenzi.AppendLine("3;");
                    else
                        comenzi.AppendLine("5;" + (incasareCasaMarcat.Suma * 100).ToString("N0", nfi) + ";" + incasareCasaMarcat.MetodaIncasare.Indice + ";1;0;;;");

                    sumaIncasari += incasareCasaMarcat.Suma;
                }
                else
                    break;
            }

            TaskResult result = SendToPrinter(comenzi.ToString(), "online");

            return result;
        }

        /// <summary>
        /// Same layout as SuccesM, with wider fields, unscaled quantities and separate discount and
        /// storno commands, and it waits for the driver's answer.
        /// </summary>
        private TaskResult TiparesteBon_SuccesM7()
        {
            StringBuilder comenzi = new StringBuilder();
            System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
            nfi.NumberGroupSeparator = "";
            nfi.NumberDecimalSeparator = ".";

            nfi.CurrencyGroupSeparator = "";
            nfi.CurrencyDecimalSeparator = ".";

            string denumire;
            string pret;
            string cantitate;
            string indice_tva;
            string deschide_chenarul_client = "";

            if (Client != null && Functions.IsCFValid(Client.CodFiscal))
            {
                // The customer name is cut to 32 characters and the code to 21, and a trailing ";"
                // closes the record.
                comenzi.AppendLine("40;" + VFP.LEFT(Client.Denumire, 32) + ";" + VFP.LEFT(Client.CodFiscal, 21) + ";" + VFP.LEFT(Client.Adresa, 28).Trim() + ";");
                deschide_chenarul_client = ";I";
            }

            comenzi.AppendLine("0;1;0;1" + deschide_chenarul_client);

            foreach (Articol articol in Articole)
            {
                denumire = VFP.LEFT(articol.Denumire.Trim(), 38);
                if (denumire == "ADAOS" || denumire.StartsWith("DISCOUNT") || articol.Cantitate < 0)
                    continue;

                pret = (articol.PretTVA * 100).ToString("N0", nfi);
                // Unlike SuccesM, quantity is sent as a decimal with three places ("1.500"), and
                // the unit goes as its name rather than an index.
                cantitate = articol.Cantitate.ToString("N3", nfi);
                indice_tva = BindingListCoteTVA.Where(a => a.TVA == articol.TVA).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;
                //vanzare
                comenzi.Append("1;");
                comenzi.Append(denumire + ";");
                comenzi.Append(articol.UnitateMasura + ";");
                comenzi.Append(indice_tva + ";");
                comenzi.Append(pret + ";");
                comenzi.Append(cantitate + ";");
                // Closes the sale record with an empty field followed by two fields set to 1.
                comenzi.Append(";");
                comenzi.Append("1;");
                comenzi.Append("1;");
                comenzi.AppendLine();
            }


            bool liniaMaiAdaugata = false;

            if (UseText)
            {
                if (Text != string.Empty)
                {
                    comenzi.AppendLine("2;" + VFP.LEFT(Text.Trim().Replace(System.Environment.NewLine, " "), 28));
                    liniaMaiAdaugata = true;

                }
                if (AfiseazaOperatorPeBon)
                {
                    comenzi.AppendLine("2;" + VFP.LEFT("Operator:" + Operator.Replace(System.Environment.NewLine, " "), 28));
                    liniaMaiAdaugata = true;
                }

                if (AfiseazaComandaPeBon)
                {
                    comenzi.AppendLine("2;" + VFP.LEFT("Comanda:" + Comanda.Replace(System.Environment.NewLine, " "), 28));
                    liniaMaiAdaugata = true;
                }

                if (liniaMaiAdaugata)
                    comenzi.AppendLine("2;" + new string('-', 28));
            }

            // Discount and storno are sent as two commands that differ in the fourth field (1 and
            // 2), each only when non-zero.
            if (TotalDiscount != 0)
            {
                comenzi.AppendLine("7;1;1;1;0;" + Math.Abs(TotalDiscount * 100).ToString("N0", nfi) + ";1");
            }
            if (TotalStorno != 0)
            {
                comenzi.AppendLine("7;1;1;2;0;" + Math.Abs(TotalStorno * 100).ToString("N0", nfi) + ";1");
            }
            decimal sumaIncasari = 0;
            foreach (IncasareCasaMarcat incasareCasaMarcat in Incasari.Where(a => a.Suma > 0).OrderBy(a => a.MetodaIncasare.AcceptaRest).ThenBy(b => b.MetodaIncasare.Denumire == "NUMERAR" ? "ZZZZZZZZZZZ" : b.MetodaIncasare.Denumire))
            {
                if (sumaIncasari < TotalBon)//adaugam toate incasarile care trebuie sa ramana in bon
                {
                    if (incasareCasaMarcat.MetodaIncasare.Denumire == "NUMERAR" && (!AfiseazaRest || AchitatIntegral))
                        comenzi.AppendLine("3;");
                    else
                        comenzi.AppendLine("5;" + (incasareCasaMarcat.Suma * 100).ToString("N0", nfi) + ";" + incasareCasaMarcat.MetodaIncasare.Indice + ";1;0;;;");

                    sumaIncasari += incasareCasaMarcat.Suma;
                }
                else
                    break;
            }
            // The date and time file name keeps each receipt unique, and passing
            // GetAnswerFromDriverSuccesM7 makes the result depend on the driver's error file.
            TaskResult result = SendToPrinter(comenzi.ToString(), "online_" + DateTime.Now.ToString("ddMMyyyy_HHmmssfff"), GetAnswerFromDriverSuccesM7);
            // After a successful receipt, a copie.txt file in the current working directory
            // triggers command 46 after a 100 ms pause; that second send's result is ignored.
            if (result.Success && File.Exists("copie.txt"))
            {
                System.Threading.Thread.Sleep(100);
                SendToPrinter("46", "online_" + DateTime.Now.ToString("ddMMyyyy_HHmmssfff"), GetAnswerFromDriverSuccesM7);
            }
            return result;
        }

        /// <summary>
        /// Derives the driver's error file from the command file name; for example
        /// drv\online_abc.txt maps to drv\ERROR_ABC.txt in the same folder.
        /// </summary>
        public TaskResult GetAnswerFromDriverSuccesM7(string inputFile)
        {
            string logFilePath = Path.GetFullPath(Path.GetDirectoryName(inputFile)) + @"\" + "ERROR" + Path.GetFileNameWithoutExtension(inputFile).ToUpper().Replace("ONLINE", "") + ".txt";

            // Gives the driver 200 ms to write its answer before the file is checked.
            Thread.Sleep(200);

            // Only an error file written today and containing "ERROR" counts as a failure, and its
            // whole text becomes the result; a missing or older file counts as success.
            if (File.Exists(logFilePath) && File.GetLastWriteTime(logFilePath).Date == DateTime.Now.Date)
            {
                string text = File.ReadAllText(logFilePath);
                if (text.Contains("ERROR"))
                    return new TaskResult(text);

            }

            return new TaskResult(true);
        }
        /// <summary>
        /// Callback signature for SendToPrinter; it receives the full path of the command file
        /// copied into the driver folder.
        /// </summary>
        public delegate TaskResult GetAnswerFromDriverDelegate(string inputFile);
        /// <summary>
        /// Writes the commands to a file under the application folder, then copies it over any
        /// same-named file in Cale, which the external driver watches.
        /// </summary>
        private TaskResult SendToPrinter(string comenzi, string fileNameMask, GetAnswerFromDriverDelegate getAnswer = null)
        {
            try
            {
                string tempDrvFile = Application.StartupPath + @"\" + fileNameMask + ".txt";
                File.WriteAllText(tempDrvFile, comenzi);

                // Cale is resolved to an absolute path, so a relative setting is taken against the
                // current directory.
                string fullDrvFilePath = Path.GetFullPath(Cale) + "\\";
                File.Copy(tempDrvFile, fullDrvFilePath + fileNameMask + ".txt", true);
                // When a callback is given, its result replaces the plain success result.
                if (getAnswer != null)
                {
                    return getAnswer(fullDrvFilePath + fileNameMask + ".txt");
                }
            }
            catch (Exception ex)
            {
                // Any I/O failure, such as a missing Cale folder, is turned into a TaskResult
                // carrying the full error message instead of being thrown.
                return new TaskResult(Functions.GetFullErrorMessage(ex, true));
            }
            return new TaskResult(true);
        }
    }

}
