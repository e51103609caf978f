/*
 * Sets up a label report that reprints text fields on every row, limits the detail section to the
 * printer's printable height, and rewrites two fields just before they print. When the barcode
 * field's value passes Ean13.IsEan13Valid, it is drawn onto the page as an EAN-13 symbol at the
 * field's position for the current row. Otherwise the field is blanked. The unit field gets a "/ "
 * prefix.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using ControlLibrary2015.CrystalReports;
using ControlLibrary2015.Barcodes;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using ControlLibrary2015.Forms;
using PaperSource = System.Drawing.Printing.PaperSource;
using PaperSize = System.Drawing.Printing.PaperSize;
using PageOrientation = CrystalDecisions.Shared.PageOrientation;
using System.Linq;

namespace BaseLine.Classes.Rapoarte
{
    public class CustomReportEticheta : CustomReport
    {
        public CustomReportEticheta() : base(ReportType.Eticheta, "Eticheta")
        {
            Parameters.Add("denumireFirma", globalShare.firmaSaga.Denumire);
            Parameters.Add("pretarticol_text", "");
            Parameters.Add("prettvaarticol_text", "");
            Parameters.Add("informatiiSuplimentare", "");

            // This makes text fields print on each detail row, so every label carries the firm
            // name and the text parameters.
            PrintTextFieldsOnEveryRow = true;
        }

        protected override void InitSectionSettings()
        {
            base.InitSectionSettings();
            if (SectionSettings.Count == 0) return;

            // Any failure in this block is swallowed, including a missing key or a printer error,
            // and the height and handlers set before it stay in place.
            try
            {
                // A PrintDocument set to PrinterName provides that printer's default page
                // settings.
                PrintDocument pDoc = new PrintDocument();
                pDoc.PrinterSettings.PrinterName = PrinterName;
                // The height becomes the smaller of the printable height (truncated to int) and
                // the section's own height: 300 and 250 give 250.
                SectionSettings["details"]["page_details"].Height = Math.Min((int)pDoc.DefaultPageSettings.PrintableArea.Height, SectionSettings["details"]["page_details"].SectionHeight);

                SectionSettings["details"]["page_details"].FieldSettings["cod_bare_valoare"].BeforeFieldPrint += CustomReportEticheta_BeforeFieldPrint;
                SectionSettings["details"]["page_details"].FieldSettings["um_valoare"].BeforeFieldPrint += CustomReportEticheta_BeforeFieldPrint;
            }
            catch { }
        }

        private void CustomReportEticheta_BeforeFieldPrint(ControlLibrary2015.CrystalReports.PrintFieldEventArgs e)
        {
            if (e.ReportField == null) return;
            if (e.ReportField.FieldName.ToLower() == "cod_bare_valoare")
            {
                if (Ean13.IsEan13Valid(e.ReportField.Value.ToString()))
                {
                    string _eanCode = e.ReportField.Value.ToString();
                    // The 13 characters are split into parts of 2, 5, 5 and 1 at offsets 0, 2, 7
                    // and 12, so "5941234567890" gives "59", "41234", "56789" and "0"; the
                    // validity check above guarantees the length.
                    Ean13 _Ean = new Ean13(_eanCode.Substring(0, 2), _eanCode.Substring(2, 5), _eanCode.Substring(7, 5), _eanCode.Substring(12, 1));
                    Graphics.FromImage(new Bitmap(e.ReportField.Width, e.ReportField.Height));
                    // Size and position are converted from pixels to millimetres, and the top
                    // includes TopOffSet so each row's barcode lands on its own label.
                    _Ean.Height = CRFunctions.PixelsToMilimeters(e.ReportField.Height);
                    _Ean.Width = CRFunctions.PixelsToMilimeters(e.ReportField.Width);
                    _Ean.DrawEan13Barcode(e.PrintPageEventArgs.Graphics, new Point(CRFunctions.PixelsToMilimeters(e.ReportField.Left), CRFunctions.PixelsToMilimeters(e.ReportField.Top + TopOffSet)));
                    // The field is marked as already printed once the barcode has been drawn here.
                    e.ReportField.Printed = true;
                }
                else
                {
                    // For an invalid code the image, value and text are all cleared so the field
                    // prints nothing.
                    e.ReportField.Image = null;
                    e.ReportField.Value = "";
                    e.ReportField.Text = "";
                }
            }
            else if (e.ReportField.FieldName.ToLower() == "um_valoare")
            {
                // Text is rebuilt from the new Value, so "buc" prints as "/ buc".
                e.ReportField.Value = "/ " + e.ReportField.Value;
                e.ReportField.Text = e.ReportField.Value.ToString();
            }
        }
    }
}
