/*
 * Produces receipt files for the ASID driver of the Sapel register. Before each receipt,
 * ReadSettingsFromAsid overlays asid.ini, found in the folder of Cale, onto the built-in defaults
 * in setari. Those settings supply the field widths, the marker characters that start discount,
 * text and payment lines, and the output folder and extension. TiparesteBonInternal writes
 * comma-separated item lines with zero-padded amounts in hundredths, then the discount, text and
 * payment lines. SendToPrinter stores the result as a time-stamped file in BONDIR. Z reports and
 * cash-in or cash-out operations are switched off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.IO;
using System.Globalization;
using ControlLibrary2015;

namespace CashRegisters.Classes.Case
{
    public class SapelPrinter : BaseCashRegister
    {
        #region Proprietati
        /// <summary>
        /// Holds the defaults. Only keys present here can be overridden from asid.ini. DESCRIERE
        /// and PRET are parsed as integer field widths every time they are used.
        /// </summary>
        private Dictionary<string, string> setari = new Dictionary<string, string>();
        #endregion

        public SapelPrinter()
        {
            ClassName = "SapelPrinter";

            setari.Add("BONDIR", @"c:\ASID\");
            setari.Add("OKDIR", @"c:\ASID\BONOK\");
            setari.Add("ERRDIR", @"c:\ASID\BONERR\");
            setari.Add("EXTENSIE", ".TXT");
            setari.Add("CHREDA", "#");
            setari.Add("CHREDAS", "$");
            setari.Add("CHREDP", "%");
            setari.Add("CHREDPS", ".");
            setari.Add("CHTOT", "<");
            setari.Add("CHCARD", "@");
            setari.Add("CHLINE", "=");
            setari.Add("CHCREDIT", "?");
            setari.Add("CHBONVAL", "[");
            setari.Add("CHVALUTA", "]");
            setari.Add("CHCEC", "*");
            setari.Add("CHSUBTOTAL", "+");
            setari.Add("CHPROGVAL", "-");
            setari.Add("CHPRINTPROG", "1");
            setari.Add("DESCRIERE", "20");
            setari.Add("PRET", "8");

            _useModel = false;
            _useNumarCasa = false;
            _useNumarZecimale = false;
            _usePort = false;
            _useText = true;

            RezidentMode = false;
            PoateIntroduceSume = false;
            PoateScoateSume = false;
            _poateTipariDateNefiscale = false;
            PoateTipariRaportZ = false;
            _poateAfisaRest = false;
            UseIndiciCoteTva = true;
            UseIndiciModalitatiPlata = false;


            Nume = "SAPEL";
            Descriere = "Driver-ul casei de marcat poate fi obtinut de la furnizorul casei de marcat";
            TextCaleFisierInterfata = "Cale fisier de configurare asid.ini";

            DriverImplicit = "ASID";
        }

        public override void InitCoteTva()
        {
            base.InitCoteTva();

            IndiciTVA = new List<string>();

            // Indices are two-digit strings, "01" through "09".
            for (int i = 1; i <= 9; i++)
            {
                IndiciTVA.Add("0" + i.ToString());
            }

            BindingListCoteTVA = new BindingList<CotaTVA>();
            // Maps the standard rate, 9 and 5 to indices 01, 02 and 04, and a zero rate to 03.
            BindingListCoteTVA.Add(new CotaTVA(TvaMare, "01"));
            BindingListCoteTVA.Add(new CotaTVA(9, "02"));
            BindingListCoteTVA.Add(new CotaTVA(5, "04"));
            BindingListCoteTVA.Add(new CotaTVA(0, "03"));
        }

        private TaskResult ReadSettingsFromAsid()
        {
            try
            {
                // A missing or unreadable asid.ini ends in the catch block. TiparesteBonInternal
                // then returns that failure before building anything.
                string[] setariASID = File.ReadAllLines(Path.GetDirectoryName(Cale) + "\\asid.ini");

                foreach (string s in setariASID)
                {
                    if (s.Trim() == string.Empty) continue;

                    string[] list = s.Split(new string[] { "=" }, StringSplitOptions.RemoveEmptyEntries);

                    if (setari.ContainsKey(list[0]))
                    {
                        // The value is the whole line with the "key=" text removed, so "CHTOT=<"
                        // sets CHTOT to "<". Lines whose key is unknown are ignored.
                        setari[list[0]] = s.Replace(list[0] + "=", "");
                    }
                }
            }
            catch (Exception ex)
            {
                return new TaskResult(Functions.GetFullErrorMessage(ex, true));
            }
            return new TaskResult(true);
        }

        protected override TaskResult TiparesteBonInternal()
        {
            TaskResult resultSettings = ReadSettingsFromAsid();
            if (!resultSettings.Success)
            {
                return resultSettings;
            }

            StringBuilder sb = new StringBuilder();

            string denumire;
            string pret;
            string cantitate;
            string tva;

            // A rate missing from the list falls back to index "01", the standard rate, rather
            // than to a zero index.
            tva = "01";
            foreach (Articol articol in Articole)
            {
                denumire = articol.Denumire.Trim();
                if (denumire == "ADAOS" || denumire.StartsWith("DISCOUNT") || articol.Cantitate < 0) continue;

                denumire = VFP.PADR(denumire, int.Parse(setari["DESCRIERE"]), ' ');
                // N3 follows the current culture. If that culture uses a "." separator, quantity 2
                // becomes "2.000" and is padded with zeros to "0002.000".
                cantitate = VFP.PADL(articol.Cantitate.ToString("N3").Replace(" ", ""), 8, '0');
                // The price is sent in hundredths, with no separator. For example, 12.5 becomes
                // 1250, padded to the PRET width (default 8) as "00001250".
                pret = VFP.PADL((articol.PretTVA * 100m).ToString("F0", CultureInfo.InvariantCulture).Replace(" ", ""), int.Parse(setari["PRET"]), '0');
                tva = BindingListCoteTVA.Where(a => a.TVA == articol.TVA).DefaultIfEmpty(new CotaTVA(0, "01")).Single().Indice;

                sb.AppendLine(denumire + "," + cantitate + "," + pret + "," + tva);
            }

            if (TotalDiscountIncludingStorno != 0m)
            {
                // The discount uses the same hundredths encoding: 3.40 becomes "00000340",
                // preceded by the CHREDAS marker.
                sb.AppendLine(setari["CHREDAS"] + VFP.PADL((Math.Abs(TotalDiscountIncludingStorno) * 100m).ToString("F0", CultureInfo.InvariantCulture).Replace(" ", ""), 8, '0'));
            }

            // Free text is cut into chunks of 17 characters, and the last chunk shrinks to what is
            // left. A 40-character text yields lines of 17, 17 and 6 characters, each prefixed
            // with CHLINE.
            int lungimeString = 17;


            // Client, free text, operator and order lines are all skipped when UseText is off.
            if (UseText)
            {
                if (Client != null && Functions.IsCFValid(Client.CodFiscal))
                {
                    sb.AppendLine(setari["CHLINE"] + VFP.LEFT("********************************************************", int.Parse(setari["DESCRIERE"])));
                    if (Client.Denumire.Trim() != string.Empty)
                    {
                        sb.AppendLine(setari["CHLINE"] + VFP.LEFT(Client.Denumire.Trim().ToUpper(), int.Parse(setari["DESCRIERE"])));
                    }
                    sb.AppendLine(setari["CHLINE"] + "C.F. " + Client.CodFiscal.Trim().ToUpper());
                    sb.AppendLine(setari["CHLINE"] + VFP.LEFT("********************************************************", int.Parse(setari["DESCRIERE"])));
                }

                if (Text != string.Empty)
                {
                    int totalLength = Text.Length;

                    for (int i = 0; i < totalLength; i += lungimeString)
                    {
                        if (i + lungimeString > totalLength) lungimeString = totalLength - i;
                        sb.AppendLine(setari["CHLINE"] + Text.Substring(i, lungimeString));
                    }
                }

                if (AfiseazaOperatorPeBon)
                {
                    sb.AppendLine(setari["CHLINE"] + VFP.LEFT("Operator " + Operator, int.Parse(setari["DESCRIERE"])));
                }

                if (AfiseazaComandaPeBon)
                {
                    sb.AppendLine(setari["CHLINE"] + VFP.LEFT("Comanda " + Comanda, int.Parse(setari["DESCRIERE"])));
                }
            }


            //ideea e ca apar mai intai celelalte moduri de plata, iar plata cash o fac cu suma care ramane
            foreach (IncasareCasaMarcat incasareCasaMarcat in Incasari.Where(a => a.Suma > 0m).OrderBy(a => a.MetodaIncasare.AcceptaRest).
                                                                       ThenBy(b => b.MetodaIncasare.Denumire == "NUMERAR" ? "ZZZZZZZZZZZ" : b.MetodaIncasare.Denumire))
            {
                string chPlata;
                switch (incasareCasaMarcat.MetodaIncasare.Denumire)
                {
                    case "BONURI": chPlata = setari["CHBONVAL"]; break;
                    case "CARD": chPlata = setari["CHCARD"]; break;
                    case "CEC": chPlata = setari["CHCEC"]; break;
                    // Cash is written as the bare CHTOT marker with no amount. The continue
                    // statement skips the amount line below.
                    case "NUMERAR": chPlata = setari["CHTOT"]; sb.AppendLine(chPlata); continue;
                    // Any other method name aborts the whole receipt with an error, and no file is
                    // written.
                    default: return new TaskResult("Nu recunosc modalitatea de plata.");
                }

                sb.AppendLine(chPlata + VFP.PADL((incasareCasaMarcat.Suma * 100m).ToString("F0", CultureInfo.InvariantCulture).Replace(" ", ""), 8, '0'));
            }


            return SendToPrinter(sb.ToString());
        }

        private TaskResult SendToPrinter(string comenzi)
        {
            try
            {
                // GetDirectoryName of the default "c:\ASID\" yields "c:\ASID", so the file lands
                // in that folder.
                string numeFisier = Path.GetDirectoryName(setari["BONDIR"]);
                // The name has one-second resolution: for example "bon_05032024_143015.TXT". Any
                // "*" in the extension is stripped, so "*.TXT" becomes ".TXT".
                string sFisierBon = numeFisier + @"/bon_" + DateTime.Now.ToString(@"ddMMyyyy_HHmmss") + setari["EXTENSIE"].Replace("*", "");


                // A receipt produced in the same second replaces the earlier file, because the
                // existing file is deleted first.
                if (File.Exists(sFisierBon)) File.Delete(sFisierBon);

                File.WriteAllText(sFisierBon, comenzi);
            }
            catch (Exception ex)
            {
                return new TaskResult(Functions.GetFullErrorMessage(ex, true));
            }
            return new TaskResult(true);
        }
    }
}
