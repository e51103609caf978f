/*
 * Sets up an order report that starts with empty order fields and the firm's name and fiscal code,
 * then hooks print events so detail rows whose "anulat" column is true print differently. Once the
 * base class has built the section settings, the handlers on the Page_DetailsA row section and on
 * several item fields read the current row through Details[CurrentRowPosition]. Flagged rows get
 * struck-out field text and a red row brush. After each flagged row the word "anulat" is drawn
 * over the name column, and TopOffSet grows by one row height so the rows after it print lower.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using ControlLibrary2015;
using ControlLibrary2015.CrystalReports;
using ControlLibrary2015.Forms;

namespace BaseLine.Classes.Rapoarte
{
    public class CustomReportComandaFerma : CustomReport
    {
        public CustomReportComandaFerma() : base(ReportType.Comanda, "Comanda")
        {
            // Empty strings are placeholders for the caller to fill before printing; the firm
            // values are read once, when the report is constructed.
            Parameters.Add("gestiune", "");
            Parameters.Add("masa", "");
            Parameters.Add("ospatar", "");
            Parameters.Add("denumireFirma", globalShare.firmaSaga.Denumire);
            Parameters.Add("codFiscal", globalShare.firmaSaga.CodFiscal);
            Parameters.Add("nr_comanda", "");
        }
        protected override void InitSectionSettings()
        {
            base.InitSectionSettings();
            // An empty SectionSettings means no layout was loaded, and the key lookups below would
            // then throw, so hooking is skipped.
            if (SectionSettings.Count == 0) return;
            try
            {
                // One field handler is attached to five fields and tells them apart by its own
                // checks; the row handlers run around each Page_DetailsA row.
                SectionSettings["details"]["Page_DetailsA".ToLower()].BeforeRowSectionPrint += CustomReportComandaFerma_BeforeRowSectionPrint;
                SectionSettings["details"]["Page_DetailsA".ToLower()].AfterRowSectionPrint += CustomReportComandaFerma_AfterRowSectionPrint;
                SectionSettings["details"]["Page_DetailsB".ToLower()].FieldSettings["specificatiiarticol_valoare"].BeforeFieldPrint += CustomReportComandaFerma_BeforeFieldPrint;
                FieldSettings["codarticol_valoare"].BeforeFieldPrint += CustomReportComandaFerma_BeforeFieldPrint;
                FieldSettings["denumirearticol_valoare"].BeforeFieldPrint += CustomReportComandaFerma_BeforeFieldPrint;
                FieldSettings["cantitatearticol_valoare"].BeforeFieldPrint += CustomReportComandaFerma_BeforeFieldPrint;
                FieldSettings["pretarticol_valoare"].BeforeFieldPrint += CustomReportComandaFerma_BeforeFieldPrint;
            }
            catch (Exception ex)
            {
                // A missing section or field key throws and lands here; handlers attached before
                // the failing line stay attached.
                Form_MessageBox.Show(ex.Message, ESVGImage.Warning);
            }
        }

        private void CustomReportComandaFerma_BeforeFieldPrint(ControlLibrary2015.CrystalReports.PrintFieldEventArgs e)
        {
            // The font is set back to Regular before the check, so a strikeout set for an earlier
            // flagged row does not carry over to the next row if the same field object is reused.
            e.ReportField.Font = new Font(e.ReportField.Font, FontStyle.Regular);
            if (Functions.ParseBoolObject(Details[CurrentRowPosition]["anulat"]))
            {
                e.ReportField.Font = new Font(e.ReportField.Font, FontStyle.Strikeout);
            }
            // This test uses the field's DataSource rather than its FieldName, so any hooked field
            // bound to "specificatii" prints in red.
            if(e.ReportField.DataSource.ToLower() == "specificatii")
            {
                e.Brush = Brushes.Red;
            }
        }

        private void CustomReportComandaFerma_BeforeRowSectionPrint(ControlLibrary2015.CrystalReports.PrintFieldEventArgs e)
        {
            // Only the row brush changes here; the strikeout itself comes from the field handler.
            if (Functions.ParseBoolObject(Details[CurrentRowPosition]["anulat"]))
            {
                e.Brush = Brushes.Red;
            }
        }

        private void CustomReportComandaFerma_AfterRowSectionPrint(ControlLibrary2015.CrystalReports.PrintFieldEventArgs e)
        {
            if (Functions.ParseBoolObject(Details[CurrentRowPosition]["anulat"]))
            {
                // The rectangle takes the name field's Left and Width, its Top moved down by the
                // current TopOffSet, and the full Page_DetailsA height, so the text covers that
                // row's name column.
                Rectangle _rect = new Rectangle(FieldSettings["denumirearticol_valoare"].Left,
                    FieldSettings["denumirearticol_valoare"].Top + TopOffSet,
                    FieldSettings["denumirearticol_valoare"].Width,
                    SectionSettings["details"]["Page_DetailsA".ToLower()].Height);

                // The outline is only drawn in print preview, and only when
                // PrintBordersAroundFields is true.
                if (PrintAction == PrintAction.PrintToPreview && PrintBordersAroundFields == true)
                {
                    e.PrintPageEventArgs.Graphics.DrawRectangle(Pens.Black, Rectangle.Round(_rect));
                }
                e.PrintPageEventArgs.Graphics.DrawString("anulat", FieldSettings["denumirearticol_valoare"].Font, Brushes.Red, _rect, FieldSettings["denumirearticol_valoare"].StringFormat);
                // Each flagged row adds one section height to TopOffSet: with a height of 20, two
                // flagged rows push later rows down by 40.
                TopOffSet += SectionSettings["details"]["Page_DetailsA".ToLower()].Height;
            }
        }
    }
}
