/*
 * Builds the text commands that drive a FiscalNet cash register and hands each one to
 * SendToPrinter. The commands are caret-separated lines for receipts, X and Z reports, cash in and
 * out, and an XML export over a date range. A card payment sends a POS line first and then polls a
 * reply file for a BONOK status. All money is sent as whole hundredths, and each receipt is read
 * from the shared CasaMarcat state.
 */
using CashRegisters.Classes.Case;
using CashRegisters.Forms;
using ControlLibrary2015;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace CashRegisters.Classes.Drivere
{
    public class FiscalNet : BaseCashRegisterDriver
    {
        #region Constructors

        /// <summary>
        /// Turns on every capability flag this driver overrides, XML export included.
        /// </summary>
        public FiscalNet() : base()
        {

            PoateExportaXmlANAF = true;

            PoateIntroduceSume = true;
            PoateScoateSume = true;
            PoateTipariRaportX = true;
            PoateTipariRaportZ = true;
        }

        #endregion

        #region TiparesteBonFiscal

        public override TaskResult TiparesteBonFiscal()
        {
            // The receipt is built in a fixed order: client lines, item lines, the discount,
            // payments, then the trailing text lines.
            var sb = new System.Text.StringBuilder();

            // The client's fiscal code and name are printed only when IsCFValid accepts the code.
            // Any caret in the name is removed, since the caret separates fields.
            if (CasaMarcat.Client != null && Functions.IsCFValid(CasaMarcat.Client.CodFiscal))
            {
                sb.AppendLine("CF^" + CasaMarcat.Client.CodFiscal);
                if (CasaMarcat.Client.Denumire.Trim() != string.Empty)
                {
                    sb.AppendLine("TL^" + CasaMarcat.Client.Denumire.Trim().Replace("^", ""));
                }
            }

            foreach (var articol in CasaMarcat.Articole)
            {
                // Items are skipped when the price rounds to zero at two decimals (0.004 becomes
                // 0.00), when the name is ADAOS or starts with DISCOUNT, or when the quantity is
                // negative. The discount is sent once, below the items.
                if (decimal.Round(articol.PretTVA, 2) == decimal.Zero) continue;

                if ((articol.Denumire == "ADAOS" || (articol.Denumire.StartsWith("DISCOUNT"))) || (articol.Cantitate < decimal.Zero)) continue;

                var denArticol = articol.Denumire.Trim().Replace(";", "").Replace("^", "");

                // When full names are enabled and MaxPluName is positive, the name is split by
                // GetChunks. Every chunk except the last is printed as a TL text line, and the
                // last chunk becomes the item name.
                if (CasaMarcat.PoateAfisaDenumireaCompleta && CasaMarcat.AfiseazaDenumireaCompleta && CasaMarcat.ModelCasa.MaxPluName > 0)
                {
                    var chunks = CasaMarcat.GetChunks(denArticol, CasaMarcat.ModelCasa.MaxPluName).ToList();
                    for(int k = 0; k < chunks.Count - 1; ++k)
                    {
                        sb.AppendLine("TL^" + chunks[k]);
                    }
                    denArticol = chunks[chunks.Count - 1];
                }

                // An item whose VAT rate is not in BindingListCoteTVA gets index "0" from the
                // fallback CotaTVA.
                var tvaIndex = CasaMarcat.BindingListCoteTVA.Where(a => a.TVA == articol.TVA).DefaultIfEmpty(new CotaTVA(0, "0")).Single().Indice;

                // The price is in hundredths and the quantity in thousandths: a price of 12.34 and
                // a quantity of 1.5 become 1234 and 1500 before formatting. The unit is cut to
                // three characters.
                sb.AppendLine("S^" + denArticol + "^" + (articol.PretTVA * 100).ToString("N0", nfi) + "^" + (articol.Cantitate * 1000).ToString("N0", nfi) + "^" + articol.UnitateMasura.LEFT(3) + "^" + tvaIndex + "^1");
            }

            // A nonzero discount, storno included, is sent as an ST line and then a DV line
            // carrying its absolute value in hundredths.
            if (CasaMarcat.TotalDiscountIncludingStorno != 0)
            {
                sb.AppendLine("ST^");
                var valoareDiscount = (Math.Abs(CasaMarcat.TotalDiscountIncludingStorno) * 100).ToString("N0", nfi);
                sb.AppendLine("DV^" + valoareDiscount);
            }

            // Positive payments are sorted so that methods with AcceptaRest false come first. The
            // rest follow by name, and NUMERAR is mapped to a high sort key so it comes last.
            foreach (var incasare in CasaMarcat.Incasari.Where(a => a.Suma > decimal.Zero).OrderBy(a => a.MetodaIncasare.AcceptaRest).ThenBy(b => (b.MetodaIncasare.Denumire == "NUMERAR" ? "ZZZZZZZZZZZ" : b.MetodaIncasare.Denumire)))
            {
                sb.AppendLine("P^" +
                    incasare.MetodaIncasare.Indice +
                    "^" +
                    (incasare.Suma * 100).ToString("N0", nfi)
                    );
            }

            // Free text, operator and order lines are printed only when UseText is set. Each line
            // is limited to 72 characters.
            if (CasaMarcat.UseText)
            {
                if (CasaMarcat.Text != string.Empty)
                {
                    var res = CasaMarcat.GetChunks(CasaMarcat.Text, 72).ToList();
                    foreach (var text in res)
                    {
                        sb.AppendLine("TL^" + text);
                    }
                }
                if (CasaMarcat.AfiseazaOperatorPeBon)
                {
                    sb.AppendLine("TL^" + ("Operator:" + CasaMarcat.Operator).LEFT(72));
                }
                if (CasaMarcat.AfiseazaComandaPeBon)
                {
                    sb.AppendLine("TL^" + ("Comanda:" + CasaMarcat.Comanda).LEFT(72));
                }
            }

            var tr = SendToPrinter(sb.ToString(), "bon", "txt");
            return tr;
        }

        #endregion

        internal override POSResponse TrimiteSumaCardLaPOSInternal(Form_TrimiteSumaLaCard form, decimal sumaCard, CancellationTokenSource cancellationToken)
        {
            if (sumaCard <= 0)
            {
                return POSResponse.Failure;
            }
            // The timestamped name keeps each card request apart, and the same name is used to
            // find the reply in the Raspuns folder beside CasaMarcat.Cale.
            var antetFisier = ("pos_" + DateTime.Now.ToString("ddMMyyyy_HHmmss"));

            TaskResult tr = SendToPrinter("POS^" + (sumaCard * 100).ToString("N0", nfi), antetFisier, "txt", true);

            if (!tr.Success) return POSResponse.Failure;

            // 241 polls at 500 ms each give the terminal about two minutes to reply. Errors from
            // updating the progress bar are ignored.
            var counter = 240;
            try
            {
                form.Invoke((Action)(() =>
                {
                    form.progressBar1.Value = 0;
                    form.progressBar1.Maximum = counter;
                }));
            }
            catch { }

            string nrFiscal = "";
            for (int i = 0; i <= counter; i++)
            {
                Thread.Sleep(500);
                try
                {
                    try
                    {
                        form.Invoke((Action)(() =>
                        {
                            form.progressBar1.Value = i;
                            form.progressBar1.Refresh();
                        }));
                    }
                    catch { }
                    // The read fails until the reply file exists. The exception is swallowed and
                    // the next poll tries again.
                    nrFiscal = System.IO.File.ReadAllText(CasaMarcat.Cale + @"\..\Raspuns\" + antetFisier + ".txt");

                    // BONOK=1 means approved and BONOK=0 means declined. BONOK=-1, or no reply
                    // before the polls run out, returns Undefined.
                    if (nrFiscal.Contains("BONOK=1"))
                    {
                        return POSResponse.Success;
                    }
                    else
                        if (nrFiscal.Contains("BONOK=0"))
                    {
                        return POSResponse.Failure;
                    }
                    else
                        if (nrFiscal.Contains("BONOK=-1"))
                    {
                        counter = -1;
                        return POSResponse.Undefined;
                    }
                }
                catch (Exception)
                {
                }
            }

            return POSResponse.Undefined;
        }

        private void Bgw_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        #region ExportToXml
        
        public override TaskResult ExportToXml(string cale, DateTime deLa, DateTime panaLa)
        {
            // The slashes are quoted literals, so the dates always contain '/' whatever the
            // culture.
            return SendToPrinter("RF^" + deLa.ToString("dd'/'MM'/'yyyy HH:mm:ss") + "^" + panaLa.ToString("dd'/'MM'/'yyyy HH:mm:ss") + "^" + cale, "xml", "txt");
        }
        #endregion

        public override TaskResult TiparesteRaportX()
        {
            return SendToPrinter("X^", "X", "txt");
        }

        public override TaskResult TiparesteRaportZ()
        {
            return SendToPrinter("Z^", "Z", "txt");
        }

        public override TaskResult IntroduSuma(decimal suma, string explicatie)
        {
            // The amount is sent in hundredths: 50.25 becomes 5025. ScoateSuma uses the same scale
            // with the O command.
            var command = "I^" + (suma * 100).ToString("N0", nfi);

            TaskResult tr = SendToPrinter(command, "cashin", "txt");
            return tr;
        }

        public override TaskResult ScoateSuma(decimal suma, string explicatie)
        {
            var command = "O^" + (suma * 100).ToString("N0", nfi);

            TaskResult tr = SendToPrinter(command, "cashout", "txt");
            return tr;
        }
    }
}
