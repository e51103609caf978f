/*
 * Builds a semicolon-separated command file for the Samsung register and hands it over by writing
 * files to the folder in Cale. TiparesteBonInternal emits V records for items, a D record for the
 * total discount, N records for non-fiscal text and P records for payments, in that order.
 * SendToPrinter stages the text in samsung.txt beside the executable and copies it into the Cale
 * folder as data_in.txt. TiparesteRaportZ uses the same path with the single command Z; and the
 * file name raportZ.txt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.IO;
using ControlLibrary2015;
using System.Globalization;
using System.Windows.Forms;

namespace CashRegisters.Classes.Case
{
    public class SamsungPrinter : BaseCashRegister
    {
        public SamsungPrinter()
        {
            ClassName = "SamsungPrinter";

            _useNumarZecimale = false;
            _usePort = false;
            _useText = true;
            _useModel = false;

            RezidentMode = true;
            SupportsRezidentMode = true;
            PoateTipariRaportZ = true;

            Nume = "SAMSUNG";
            Descriere = "Driver-ul casei de marcat poate fi obtinut de la furnizorul casei de marcat";
            DriverImplicit = "Sam4s";
        }
        #region Inits
        public override void InitModalitatiPlata()
        {
            IndiciPlata = new List<string>();

            // Offers printer payment indices 0 through 20, which is 21 choices.
            for (int i = 0; i <= 20; i++)
            {
                IndiciPlata.Add(i.ToString());
            }

            BindingListModalitatiPlata = new BindingList<ModalitatePlata>();
            BindingListModalitatiPlata.Add(new ModalitatePlata("NUMERAR", "1", true, string.Empty, string.Empty));
            BindingListModalitatiPlata.Add(new ModalitatePlata("CARD", "3", true, string.Empty, string.Empty));
            BindingListModalitatiPlata.Add(new ModalitatePlata("BONURI", "2", true, string.Empty, string.Empty));
            BindingListModalitatiPlata.Add(new ModalitatePlata("CEC", "4", true, string.Empty, string.Empty));
            BindingListModalitatiPlata.Add(new ModalitatePlata(ModalitatiPlata.METODE_MODERNE, "5", true, string.Empty, string.Empty));
        }
        #endregion


        protected override TaskResult TiparesteBonInternal()
        {
            // A freshly constructed NumberFormatInfo uses "." as the decimal separator whatever
            // the machine culture is. With the group separator emptied, 1234.5 formats as
            // "1234.50" under N2.
            NumberFormatInfo format = new NumberFormatInfo();
            format.NumberGroupSeparator = "";

            StringBuilder sb = new StringBuilder();

            string denumire;
            string pret;
            string cantitate;
            string tvatxt;


            foreach (Articol articol in Articole)
            {
                denumire = articol.Denumire.Trim();
                // Markup and discount rows and negative quantities (storno) are not sent as items.
                // Their effect reaches the printer only through TotalDiscountIncludingStorno
                // below.
                if (denumire == "ADAOS" || denumire.StartsWith("DISCOUNT") || articol.Cantitate < 0) continue;


                pret = articol.PretTVA.ToString("N2", format);
                cantitate = articol.Cantitate.ToString("N3", format);
                // An item whose VAT rate is not in the list gets index "0". Single throws if two
                // entries share the same rate.
                tvatxt = BindingListCoteTVA.Where(a => a.TVA == articol.TVA).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;

                // For example, bread at 3.5 with quantity 2 and index 1 gives
                // "V;PAINE;3.50;2.000;1;".
                sb.AppendLine("V;" + VFP.LEFT(denumire, 19) + ";" + VFP.LEFT(pret, 15) + ";" + VFP.LEFT(cantitate, 14) + ";" + tvatxt + ";");
            }

            #region Discount cu valoareDiscount;

            if (TotalDiscountIncludingStorno != 0m)
            {
                // The discount is sent as a positive amount, so a total of -5 becomes "5.00".
                sb.AppendLine("D;Discount: ;" + VFP.LEFT(Math.Abs(TotalDiscountIncludingStorno).ToString("N2", format), 15) + ";1;");
            }
            #endregion

            // The client block is printed only when the fiscal code passes validation. A client
            // with an invalid code gets no lines.
            if (UseText && Client != null && Functions.IsCFValid(Client.CodFiscal))
            {
                sb.AppendLine("N;" + VFP.LEFT("********************************************************", 19) + ";");
                if (Client.Denumire.Trim() != string.Empty)
                {
                    sb.AppendLine("N;" + VFP.LEFT(Client.Denumire.Trim().ToUpper(), 19) + ";");
                }
                sb.AppendLine("N;CUI: " + Client.CodFiscal.Trim().ToUpper() + ";");
                sb.AppendLine("N;" + VFP.LEFT("********************************************************", 19) + ";");
            }


            if (Text != string.Empty)
            {
                sb.AppendLine("N;" + Text.Trim() + ";");
            }

            if (AfiseazaOperatorPeBon)
            {
                sb.AppendLine("N;Operator:" + Operator + ";");
            }

            if (AfiseazaComandaPeBon)
            {
                sb.AppendLine("N;Comanda:" + Comanda + ";");
            }


            decimal incasat = 0m;

            //ideea e ca apar mai intai celelalte moduri de plata, iar plata cash o fac cu suma care ramane
            foreach (IncasareCasaMarcat incasareCasaMarcat in Incasari.Where(a => a.Suma > 0m).OrderBy(a => a.MetodaIncasare.AcceptaRest).
                                                                       ThenBy(b => b.MetodaIncasare.Denumire == "NUMERAR" ? "ZZZZZZZZZZZ" : b.MetodaIncasare.Denumire))
            {
                // Payments stop once the running sum reaches TotalBon. With a total of 100, CARD
                // 60 and NUMERAR 50, both are written: after CARD the sum is 60, and the loop ends
                // after NUMERAR.
                if (incasat >= TotalBon)
                {
                    break;
                }

                if (incasareCasaMarcat.MetodaIncasare.Denumire == "NUMERAR" && (!AfiseazaRest || AchitatIntegral))
                {
                    // Cash is sent with amount 0 when change is not shown or the bill is already
                    // settled exactly.
                    sb.AppendLine("P;0;" + incasareCasaMarcat.MetodaIncasare.Indice + ";");
                }
                else
                {
                    sb.AppendLine("P;" + VFP.LEFT(incasareCasaMarcat.Suma.ToString("N2", format), 15) + ";" + incasareCasaMarcat.MetodaIncasare.Indice + ";");
                }
                incasat += incasareCasaMarcat.Suma;
            }

            return SendToPrinter(sb.ToString(), "data_in");
        }

        public override TaskResult IntroduSuma(decimal suma, string explicatie)
        {
            // This register cannot receive cash-in operations, so the call always returns a
            // failure message.
            return new TaskResult("Operatia nu a fost implementata.");
        }

        public override TaskResult TiparesteRaportZ()
        {
            return SendToPrinter("Z;", "raportZ");
        }


        private TaskResult SendToPrinter(string comenzi, string mascaNumeFisier)
        {
            try
            {
                string sFisTemp = Application.StartupPath + "\\samsung.txt";
                // The staging file is overwritten on every call. File.Copy with overwrite set
                // replaces any file of the same name left in the destination. Any I/O error
                // becomes a failed TaskResult carrying the exception message.
                File.WriteAllText(sFisTemp, comenzi);
                string dest = Path.GetFullPath(Cale) + "\\";

                File.Copy(sFisTemp, dest + mascaNumeFisier + ".txt", true);
            }
            catch (Exception ex)
            {
                return new TaskResult(Functions.GetFullErrorMessage(ex, true));
            }
            return new TaskResult(true);
        }
    }
}
