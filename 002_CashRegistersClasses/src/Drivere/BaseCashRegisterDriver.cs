/*
 * The base for cash register drivers. Each operation returns a TaskResult whose message asks the
 * user to choose a driver, until a subclass overrides it. Subclasses pass command text to
 * SendToPrinter, which writes it next to the executable and copies it into the folder in
 * CasaMarcat.Cale. TrimiteSumaCardLaPos opens Form_TrimiteSumaLaCard with
 * TrimiteSumaCardLaPOSInternal as its worker and returns the form's POSResponse. CasaMarcat must
 * be set before any file or card operation.
 */
using CashRegisters.Classes.Case;
using CashRegisters.Forms;
using ControlLibrary2015;
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace CashRegisters.Classes.Drivere
{
    public class BaseCashRegisterDriver
    {
        /// <summary>
        /// Once the constructor has run, amounts format with a dot and no grouping, for example
        /// 1234.5 with N2 gives "1234.50".
        /// </summary>
        internal NumberFormatInfo nfi = new NumberFormatInfo();
        /// <summary>
        /// These capability flags default to true except for XML export, and only code in this
        /// assembly can change them.
        /// </summary>
        public bool PoateExportaXmlANAF { get; internal set; } = false;
        public bool PoateIntroduceSume { get; internal set; } = true;
        public bool PoateScoateSume { get; internal set; } = true;
        public bool PoateTipariRaportX { get; internal set; } = true;
        public bool PoateTipariRaportZ { get; internal set; } = true;

        public BaseCashRegisterDriver()
        {
            nfi.NumberGroupSeparator = "";
            nfi.CurrencyGroupSeparator = "";
            nfi.NumberDecimalSeparator = ".";
            nfi.CurrencyDecimalSeparator = ".";
        }

        internal BaseCashRegister CasaMarcat { get; set; }

        public virtual TaskResult TiparesteBonFiscal()
        {
            // Success is not set, so callers receive a failed result carrying this message.
            return new TaskResult() { Message = "Alegeti driver-ul casei de marcat." };
        }

        public virtual TaskResult TiparesteRaportZ()
        {
            return new TaskResult() { Message = "Alegeti driver-ul casei de marcat." };
        }

        public virtual TaskResult TiparesteRaportX()
        {
            return new TaskResult() { Message = "Alegeti driver-ul casei de marcat." };
        }

        public virtual TaskResult IntroduSuma(decimal suma, string explicatie)
        {
            return new TaskResult() { Message = "Alegeti driver-ul casei de marcat." };
        }

        public virtual TaskResult ScoateSuma(decimal suma, string explicatie)
        {
            return new TaskResult() { Message = "Alegeti driver-ul casei de marcat." };
        }

        public virtual TaskResult ExportToXml(string cale, DateTime deLa, DateTime panaLa)
        {
            return new TaskResult() { Message = "Alegeti driver-ul casei de marcat." };
        }

        internal TaskResult SendToPrinter(string comenzi, string mascaNume, string extensie, bool fixedFileName = false)
        {
            var tr = new TaskResult();
            try
            {
                // A staging copy in the startup folder, such as "bon.txt", which each call
                // overwrites.
                string fs = Application.StartupPath + "\\" + mascaNume + "." + extensie;
                File.WriteAllText(fs, comenzi);

                // Normalizes the target folder so that it ends in exactly one backslash before the
                // file name is appended.
                string golire = Path.GetFullPath(CasaMarcat.Cale).TrimEnd('\\') + "\\";
                // Without fixedFileName the name follows the pattern "bon_ddMMyyyy_HHmmssfff.txt",
                // so successive commands land in separate files; with it, the target file is
                // overwritten.
                var pf2 = fixedFileName ? (mascaNume + "." + extensie) : (mascaNume + "_" + DateTime.Now.ToString("ddMMyyyy_HHmmssfff") + "." + extensie);
                mascaNume = pf2;
                var pf = (golire + pf2);
                //Copii comanda pentru print
                File.Copy(fs, pf, true);
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing folder or a null Cale, becomes a failed result
                // with the full error text instead of an exception.
                tr.Message = Functions.GetFullErrorMessage(ex, true);
                return tr;
            }
            tr.Success = true;
            return tr;
        }

        public virtual POSResponse TrimiteSumaCardLaPos(decimal sumaCard)
        {
            // When card sending is disabled or the amount is zero or negative, the check counts as
            // Success so the sale can proceed.
            if (!CasaMarcat.TrimiteSumaCardLaPOS)
                return POSResponse.Success;

            if (sumaCard <= 0M)
                return POSResponse.Success;

            var form_card = new Form_TrimiteSumaLaCard(sumaCard, TrimiteSumaCardLaPOSInternal);
            // Blocks until the dialog closes, with the first open form as its owner.
            var dr = form_card.ShowDialog(Application.OpenForms[0]);
            // Read before Dispose; the value is whatever the worker or the buttons left on the
            // form.
            var res = form_card.POSResponse;
            form_card.Dispose();
            return res;
        }

        internal virtual POSResponse TrimiteSumaCardLaPOSInternal(Form_TrimiteSumaLaCard form, decimal suma, CancellationTokenSource cancellationToken)
        {
            // The base worker always reports Failure, so without an override the dialog shows the
            // rejection message.
            return POSResponse.Failure;
        }
    }
}
