/*
 * Sets up a payment-note report with empty header and client parameters plus the firm's name and
 * fiscal code. Instead of taking the report-footer total from the layout, it computes that total
 * itself just before printing it.
 */
using System;
using System.Drawing.Printing;
using System.Linq;
using ControlLibrary2015.CrystalReports;

namespace BaseLine.Classes.Rapoarte
{
    public class CustomReportNota : CustomReport
    {
        public CustomReportNota() : base(ReportType.NotaPlata, "NotaPlata")
        {
            Parameters.Add("ospatar", "");
            Parameters.Add("masa", "");
            Parameters.Add("comanda", "");
            Parameters.Add("denumireFirma", globalShare.firmaSaga.Denumire);
            Parameters.Add("codFiscal", globalShare.firmaSaga.CodFiscal);
            Parameters.Add("camera", "");
            Parameters.Add("informatiiSuplimentare", "");

            Parameters.Add("client_denumire", "");
            Parameters.Add("client_cod_fiscal", "");
            Parameters.Add("client_adresa", "");
            Parameters.Add("client_telefon", "");
        }
        protected override void InitSectionSettings()
        {
            base.InitSectionSettings();
            if (SectionSettings.Count == 0) return;

            // Only total_raport_valoare in the Report_Footer section is hooked, so the handler's
            // name check is the only case it meets.
            SectionSettings["footer"]["Report_Footer".ToLower()].FieldSettings["total_raport_valoare"].BeforeFieldPrint += CustomReportNota_BeforeFieldPrint;
        }

        private void CustomReportNota_BeforeFieldPrint(ControlLibrary2015.CrystalReports.PrintFieldEventArgs e)
        {
            if (e.ReportField == null) return;

            if (e.ReportField.FieldName.ToLower() == "total_raport_valoare")
            {
                // The total adds up the "total" column of every Details row, parsing each cell's
                // text with decimal.Parse: 12.50 and 7.50 give 20.00. No rows give 0, and an empty
                // or non-numeric cell throws.
                e.ReportField.Value = Details.Cast<System.Data.DataRow>().Select(dr => decimal.Parse(dr["total"].ToString())).Sum();
                e.ReportField.Text = e.ReportField.Value.ToString();
            }
        }
    }
}
