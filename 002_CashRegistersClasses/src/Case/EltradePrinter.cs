/*
 * Produces ELTRADE receipt files and a Z report request by writing command text to a local file
 * and copying it into the folder given by Cale; no process is started. A receipt holds, in order,
 * optional free text and customer lines, fixed-width item lines, a percentage discount line and
 * payment lines. Both operations return file errors as a failed TaskResult.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ControlLibrary2015;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Linq;

namespace CashRegisters.Classes.Case
{
    public class EltradePrinter : BaseCashRegister
    {
        /// <summary>
        /// Resident mode only: file mode is off, and ECRPrinterDriver is both the default driver
        /// and the sole default list entry. AfiseazaRest starts false, which makes cash payments go
        /// out without an amount.
        /// </summary>
        public EltradePrinter()
        {
            ClassName = "EltradePrinter";
            _useText = true;
            PoateTipariRaportZ = true;
            Nume = "ELTRADE";
            Descriere = "Driver-ul casei de marcat poate fi obtinut de la furnizorul casei de marcat";

            AfiseazaRest = false;
            SupportsFileMode = false;
            RezidentMode = true;
            SupportsRezidentMode = true;
            DriverImplicit = "ECRPrinterDriver";

            DefaultDriverList = new List<string>() { "ECRPrinterDriver" };
        }

        protected override TaskResult TiparesteBonInternal()
        {
            string denumire, cotaTVA, pret, cantitate;

            NumberFormatInfo nrFormat = new NumberFormatInfo();
            nrFormat.NumberGroupSeparator = "";
            // A space is set as decimal separator and stripped after formatting, so values come
            // out as plain digits.
            nrFormat.NumberDecimalSeparator = " ";

            //Calculeaza procent discount
            string procentDiscount = (Math.Abs(TotalDiscountIncludingStorno) * 10000 / (TotalBon + Math.Abs(TotalDiscountIncludingStorno))).ToString("N0", nrFormat).Replace(" ", "");

            StringBuilder comenzi = new StringBuilder();
            int nrArt = 1;
            if (UseText) {
                if (Text.Trim() != string.Empty) {
                    // Free text is split into 18-character pieces, each on its own ':' line.
                    var bucati = GetChunks(Text.Trim(), 18);
                    foreach (string bucata in bucati) {
                        comenzi.AppendLine(":" + bucata);
                    }
                }
                if (AfiseazaOperatorPeBon) {
                    comenzi.AppendLine(":" + VFP.LEFT("Operator " + Operator, 18));
                }
                if (AfiseazaComandaPeBon) {
                    comenzi.AppendLine(":" + VFP.LEFT("Comanda " + Comanda, 18));
                }
                //18 spatii, 12 stelute
                if (Client != null && Functions.IsCFValid(Client.CodFiscal)) {
                    // This customer block needs a fiscal code that passes IsCFValid; the star and
                    // name lines are cut to 12 characters, while the CF line is sent in full.
                    comenzi.AppendLine(":" + VFP.LEFT("********************************", 12));
                    if (Client.Denumire.Trim() != string.Empty) {
                        comenzi.AppendLine(":" + VFP.LEFT(Client.Denumire.Trim().ToUpper(), 12));
                    }
                    comenzi.AppendLine(":" + "CF " + Client.CodFiscal.Trim().ToUpper());
                    comenzi.AppendLine(":" + VFP.LEFT("********************************", 12));
                }
            }

            foreach (Articol articol in Articole) {
                denumire = articol.Denumire.Trim();
                // Price is in the smallest unit: with two decimals, 12.50 becomes 1250, later
                // zero-padded to 00001250.
                pret = (Math.Round((articol.PretTVA) * (decimal)Math.Pow(10, NumarZecimale), NumarZecimale)).ToString("N0", nrFormat);
                // Quantity is in thousandths: 1.5 becomes 1500, sent as 00001500.
                cantitate = (articol.Cantitate * 1000).ToString("N0", nrFormat);
                cotaTVA = BindingListCoteTVA.Where(a => a.TVA == articol.TVA).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;

                //Sterge discount
                if (denumire == "ADAOS" || denumire.StartsWith("DISCOUNT") || articol.Cantitate < 0) {
                    continue;
                }

                // Names are cut or space-padded to exactly 12 characters so the fixed-width
                // columns stay aligned.
                denumire = VFP.PADR(VFP.LEFT(denumire, 12), 12, ' ');

                // Line layout is a 4-digit zero-padded counter, then the 12-character name,
                // 8-digit price, 8-digit quantity and VAT index; the counter is incremented before
                // use.
                comenzi.Append(VFP.PADL((++nrArt).ToString(), 4, '0'));
                comenzi.Append(denumire);
                comenzi.Append(VFP.PADL(pret, 8, '0'));
                comenzi.Append(VFP.PADL(cantitate, 8, '0'));
                comenzi.Append(cotaTVA);
                comenzi.AppendLine();
            }

            //+++++REDUCERE+++++
            if (TotalDiscountIncludingStorno != 0) {
                comenzi.AppendLine("#S-" + VFP.PADL(procentDiscount, 4, '0'));
            }

            //+++++INCASARI+++++
            nrFormat.NumberDecimalSeparator = ".";

            decimal sumaIncasari = 0;
            // Uses the same order as the ELKA receipts: AcceptaRest false first, NUMERAR last
            // within its group. The loop stops once TotalBon is covered.
            foreach (IncasareCasaMarcat incasare in Incasari.Where(a => a.Suma > 0).OrderBy(a => a.MetodaIncasare.AcceptaRest).ThenBy(a => a.MetodaIncasare.Denumire == "NUMERAR" ? "ZZZZZZZZZZZ" : a.MetodaIncasare.Denumire)) {
                if (sumaIncasari < TotalBon) {
                    // Cash goes out as #E plus its index and no amount when change display is off
                    // or the bill is paid in full. Other payments carry a dot-decimal amount, such
                    // as #E2 followed by 45.00.
                    if (incasare.MetodaIncasare.Denumire == "NUMERAR" && (!AfiseazaRest || AchitatIntegral)) {
                        if (incasare.Suma > 0) {
                            comenzi.AppendLine("#E" + incasare.MetodaIncasare.Indice);
                        }
                    } else {
                        pret = incasare.Suma.ToString("N2", nrFormat).Replace(" ", "");
                        if (incasare.Suma > 0) {
                            comenzi.AppendLine("#E" + incasare.MetodaIncasare.Indice + pret.Trim());
                        }
                    }
                    sumaIncasari += incasare.Suma;
                } else {
                    //Depasit totalul bonului
                    break;
                }
            }

            try {
                // The timestamp in the name keeps successive receipts from overwriting each other,
                // down to one second.
                string cBon = "eltrade_" + DateTime.Now.ToString("ddMMyyyy_HHmmss") + ".bon";
                string tempFile = Application.StartupPath + Path.DirectorySeparatorChar + cBon;
                File.WriteAllText(tempFile, comenzi.ToString());

                File.Copy(tempFile, Path.GetFullPath(Cale) + Path.DirectorySeparatorChar + cBon, true);

                return new TaskResult(true);
            } catch (Exception ex) {
                return new TaskResult(Functions.GetFullErrorMessage(ex, true));
            }
        }

        public override TaskResult TiparesteRaportZ()
        {
            try {
                string tempFile = Application.StartupPath + Path.DirectorySeparatorChar + "raport_z.bon";
                // #N is the whole Z report request. The old request and its .log in the Cale
                // folder are deleted first, and File.Delete does not fail when they are absent.
                File.WriteAllText(tempFile, "#N");
                File.Delete(Path.GetFullPath(Cale) + Path.DirectorySeparatorChar + "raport_z.bon");
                File.Delete(Path.GetFullPath(Cale) + Path.DirectorySeparatorChar + "raport_z.bon" + ".log");
                File.Copy(tempFile, Path.GetFullPath(Cale) + Path.DirectorySeparatorChar + "raport_z.bon", true);
                return new TaskResult(true);
            } catch (Exception ex) {
                return new TaskResult(Functions.GetFullErrorMessage(ex, true));
            }
        }
    }
}
