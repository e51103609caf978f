/*
 * Prints a fiscal receipt and a Z report on a NEI cash register by calling native entry points in
 * Online.dll over a serial port. The constructor sets the capability flags, and the Init overrides
 * supply the VAT index table and the model list that receipt printing reads. TiparesteBonInternal
 * opens the port, calls Config, starts the sale, sends the items, an optional overall discount and
 * the payments, then stops the sale and closes the port. Once StartSale has succeeded, any native
 * call that returns false leads to StopSale and then ClosePort before the error result is
 * returned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ControlLibrary2015;
using ControlLibrary2015.Forms;

namespace CashRegisters.Classes.Case
{
    public class NeiPrinter : BaseCashRegister
    {
        #region Methods

        /// <summary>
        /// Sets decimal places for price, quantity and discount, the register number and an error
        /// callback pointer; the receipt path passes 2, 3, 2 and IntPtr.Zero.
        /// </summary>
        [DllImport("Online.dll", EntryPoint = "__Config", CallingConvention = CallingConvention.StdCall)]
        private static extern void Config(int decimalPlacesOfPrice, int decimalPlacesOfQuantity, int decimalPlacesOfDiscount, int ecrNumber, IntPtr cbError);

        [DllImport("Online.dll", EntryPoint = "__open", CallingConvention = CallingConvention.StdCall)]
        private static extern void OpenPort(string comname, int BaudRate);

        [DllImport("Online.dll", EntryPoint = "__close", CallingConvention = CallingConvention.StdCall)]
        private static extern void ClosePort();

        /// <summary>
        /// The Country enum is marshalled as its integer value, so cmRomania is sent as 0.
        /// </summary>
        [DllImport("Online.dll", EntryPoint = "__start", CallingConvention = CallingConvention.StdCall)]
        private static extern bool StartSale(Country country);

        [DllImport("Online.dll", EntryPoint = "__sale", CallingConvention = CallingConvention.StdCall)]
        private static extern bool Sale(string name, double quantity, double price, int taxgroupid);

        [DllImport("Online.dll", EntryPoint = "__stop", CallingConvention = CallingConvention.StdCall)]
        private static extern bool StopSale();

        [DllImport("Online.dll", EntryPoint = "__Discount", CallingConvention = CallingConvention.StdCall)]
        private static extern bool Discount(double discount);

        [DllImport("Online.dll", EntryPoint = "__Payment", CallingConvention = CallingConvention.StdCall)]
        private static extern bool Payment(int paymentId, string paymentName, double valoare);

        [DllImport("Online.dll", EntryPoint = "__ZReport", CallingConvention = CallingConvention.StdCall)]
        private static extern bool ZReport();

        [DllImport("Online.dll", EntryPoint = "__Advancingpaper", CallingConvention = CallingConvention.StdCall)]
        private static extern bool AdvancePaper(byte lines);

        #endregion Methods

        #region Constructors

        public NeiPrinter()
        {
            // NumarZecimale = 2 makes the scale factor 10^(2 - NumarZecimale) used for prices and
            // payments equal to 1.
            ClassName = "NeiPrinter";
            _useModel = true;
            _useNumarCasa = true;
            _useNumarZecimale = false;
            _usePort = true;
            _useText = false;
            PoateTipariRaportZ = true;
            PoateIntroduceSume = false;
            PoateScoateSume = false;
            _poateTipariDateNefiscale = false;
            RezidentMode = false;
            UseIndiciCoteTva = true;
            UseIndiciModalitatiPlata = false;
            NumarZecimale = 2;

            #region De test

            // _useNumarCasa is switched back to false here, after being set true above; CodModel
            // "1" selects the PIKO 155TS entry.
            Nume = "NEI";
            NumarCasa = "123456";
            _useNumarCasa = false;
            CodModel = "1";

            #endregion De test

            Descriere = "Functioneaza cu libraria Online.dll pe care o obtineti de la furnizorul casei de marcat." + Environment.NewLine + "Fisierul Online.dll trebuie copiat in folderul " + Application.StartupPath;
            DriverImplicit = "NEI";
        }

        #endregion Constructors

        #region Enums

        /// <summary>
        /// Member order fixes the values 0, 1 and 2 passed to __start, so reordering changes what
        /// the printer receives.
        /// </summary>
        private enum Country
        {
            cmRomania,
            cmBulgaria,
            cmNull
        }

        #endregion Enums

        #region Methods

        /// <summary>
        /// Each VAT rate maps to a printer tax group: 0% to 3, 5% to 4, 9% to 2 and TvaMare to 1.
        /// The index string is later parsed with int.Parse and passed to Sale.
        /// </summary>
        public override void InitCoteTva()
        {
            base.InitCoteTva();

            IndiciTVA = new List<string>();
            for (var a = 0; a <= 8; a++)
            {
                IndiciTVA.Add(a.ToString());
            }

            BindingListCoteTVA = new BindingList<CotaTVA>();
            BindingListCoteTVA.Add(new CotaTVA(0, "3"));
            BindingListCoteTVA.Add(new CotaTVA(5, "4"));
            BindingListCoteTVA.Add(new CotaTVA(9, "2"));
            BindingListCoteTVA.Add(new CotaTVA(TvaMare, "1"));
        }

        public override void InitModeleCasa()
        {
            ModeleCasa = new List<ModelCasa>();
            // Model code "1" scales prices by 10^(2 - NumarZecimale); any other code divides
            // prices by 100.
            ModeleCasa.Add(new ModelCasa("1", "PIKO 155TS", 100));
            ModeleCasa.Add(new ModelCasa("2", "MICRO 152TS", 100));
        }

        /// <summary>
        /// Shows the copy instruction and returns a fixed path next to the executable instead of
        /// letting the user pick one.
        /// </summary>
        public override string AlegeCale()
        {
            MessageBoxEx.Show("Trebuie sa copiati fisierul Online.dll primit de la furnizorul casei de marcat in " + Environment.NewLine + Application.StartupPath, SystemIcons.Information);
            return Path.GetFullPath(Application.StartupPath + "\\Online.dll");
        }

        #endregion Methods

        #region Properties

        public string Cale => Path.GetFullPath(Application.StartupPath + "\\Online.dll");

        #endregion Properties

        #region Methods

        protected override TaskResult TiparesteBonInternal()
        {
            TaskResult Result;
            // An unknown CodModel falls back to PIKO 155TS; duplicate codes in ModeleCasa would
            // make SingleOrDefault throw.
            var modelCasa = ModeleCasa.Where(a => a.CodModel == CodModel).DefaultIfEmpty(new ModelCasa("1", "PIKO 155TS", 100)).SingleOrDefault();
            try
            {
                // Both settings are checked before any native call, so an empty setting returns
                // without opening the port.
                if (Functions.IsNullOrEmpty(PortName))
                {
                    return new TaskResult("Alegeti portul de comunicare.");
                }
                if (Functions.IsNullOrEmpty(PortSpeed))
                {
                    return new TaskResult("Alegeti viteza de comunicare.");
                }

                OpenPort(PortName, int.Parse(PortSpeed));
            }
            catch (Exception ex)
            {
                var errMsg = ex.Message;
                // A failure to load the native library produces a message starting with "Unable to
                // load", and a hint about where to copy the DLL is appended to it.
                if (errMsg.StartsWith("Unable to load"))
                {
                    errMsg += Environment.NewLine + "Asigurati-va ca ati copiat fisierul OnLine.dll in " + Application.StartupPath;
                }

                return new TaskResult(errMsg);
            }

            // Must run after OpenPort and before StartSale; int.Parse requires NumarCasa to be
            // numeric.
            Config(2, 3, 2, int.Parse(NumarCasa), IntPtr.Zero);

            if (!StartSale(Country.cmRomania))
            {
                ClosePort();
                Result = new TaskResult("Bonul nu a putut fi tiparit.");
            }
            else
            {
                foreach (var articol in Articole)
                {
                    var Denumire = articol.Denumire.Trim();

                    var PretTVA = (double)articol.PretTVA;
                    var Cantitate = (double)articol.Cantitate;

                    // A rate with no match in BindingListCoteTVA falls back to tax group index
                    // "0".
                    var ArticolTVAString = BindingListCoteTVA.Where(a => a.TVA == articol.TVA).DefaultIfEmpty(new CotaTVA(0, "0")).SingleOrDefault().Indice;

                    // Markup lines, lines starting with DISCOUNT and negative quantities are not
                    // sent as sales; the overall discount is sent separately below.
                    if (Denumire == "ADAOS" || Denumire.StartsWith("DISCOUNT") || articol.Cantitate < 0)
                    {
                    }
                    else
                    {
                        if (modelCasa.CodModel == "1")
                        {
                            // With NumarZecimale 2 the price 12.50 stays 12.50, and with 0 it
                            // becomes 1250; for other models 12.50 becomes 0.125.
                            PretTVA = PretTVA * Math.Pow(10, 2 - NumarZecimale);
                        }
                        else
                        {
                            PretTVA = PretTVA / 100;
                        }
                        if (!Sale(Denumire, Cantitate, PretTVA, int.Parse(ArticolTVAString)))
                        {
                            StopSale();
                            ClosePort();
                            return new TaskResult("Articolul " + Denumire + " nu a putut fi adaugat  pe bon. Bonul nu a putut fi tiparit.");
                        }
                    }
                }

                if (TotalDiscountIncludingStorno != 0)
                {
                    // The discount is sent as a percentage of the total before discount. Example:
                    // TotalBon 90 with a discount of -10 gives 10 * 100 / (90 + 10) = 10.
                    if (!Discount(double.Parse((Math.Abs(TotalDiscountIncludingStorno) * 100 / (TotalBon - TotalDiscountIncludingStorno)).ToString())))
                    {
                        StopSale();
                        ClosePort();
                        return new TaskResult("Eroare discount.");
                    }
                }

                decimal Suma = 0;
                // Only positive amounts are sent. Methods with AcceptaRest false come first, then
                // methods are sorted by name, with NUMERAR given the sort key "ZZZZZZZZZZZ" so it
                // falls last within its group.
                foreach (var plata in Incasari.Where(a => a.Suma > 0)
                                        .OrderBy(a => a.MetodaIncasare.AcceptaRest)
                                        .ThenBy(b => b.MetodaIncasare.Denumire == "NUMERAR"
                                            ? "ZZZZZZZZZZZ"
                                            : b.MetodaIncasare.Denumire))
                {
                    Suma = plata.Suma * (decimal)Math.Pow(10, 2 - NumarZecimale);
                    string Denumire;

                    // Translates the internal method names into the labels printed on the receipt;
                    // other names pass through unchanged.
                    switch (plata.MetodaIncasare.Denumire)
                    {
                        case "BONURI":
                            Denumire = "Tichete";
                            break;

                        case "CARD":
                            Denumire = "Card";
                            break;

                        case "NUMERAR":
                            Denumire = "Numerar";
                            break;

                        default:
                            Denumire = plata.MetodaIncasare.Denumire;
                            break;
                    }

                    if (!Payment(int.Parse(plata.MetodaIncasare.Indice), Denumire, double.Parse(Suma.ToString())))
                    {
                        StopSale();
                        ClosePort();
                        return new TaskResult("Eroare plata.");
                    }
                }

                // The result of StopSale is not checked, so success is reported once every payment
                // has been accepted.
                StopSale();
                ClosePort();
                Result = new TaskResult(true);
            }

            return Result;
        }

        public override TaskResult TiparesteRaportZ()
        {
            // The port settings are not validated here, unlike in receipt printing.
            OpenPort(PortName, int.Parse(PortSpeed));
            var res = ZReport();
            // The port is closed before the result is checked, so it is released whether or not
            // the report printed.
            ClosePort();
            if (!res)
            {
                return new TaskResult("Raportul Z nu a putut fi tiparit.");
            } return new TaskResult(true);
        }

        #endregion Methods
    }
}
