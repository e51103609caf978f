/*
 * Builds an invoice report whose parameters start with the firm's details and placeholder texts,
 * and which registers "facturi" and "clienti" as data sources with no tables yet. Typed properties
 * read and write the same Parameters entries by key, converting on the way out. Sigla returns the
 * logo bytes from the settings table. During printing, a handler on the extra-details group
 * section collapses it and moves the footer line up when a row has no "text_supl". A field handler
 * numbers the rows starting from 1.
 */
using System;
using System.Linq;
using ControlLibrary2015.CrystalReports;
using System.Data;
using ControlLibrary2015;
using System.Drawing.Printing;
using ControlLibrary2015.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace BaseLine.Classes.Rapoarte
{
    public class CustomReportFactura : CustomReport
    {
        /// <summary>
        /// This holds the layout Top of footer_line_articol, so it can be restored after the row
        /// handler sets it to 0 for rows without extra text.
        /// </summary>
        int originalFooterLineTop;
        public CustomReportFactura()
            : base(ReportType.FacturaCustom, "FacturaCustom")
        {
            // The copy number starts as the integer 1; the property getter returns it as the
            // string "1".
            Parameters.Add("id_exemplar", 1);
            Parameters.Add("cod_fiscal", globalShare.firmaSaga.CodFiscal);
            Parameters.Add("denumire_firma", globalShare.firmaSaga.Denumire);
            Parameters.Add("reg_com", globalShare.firmaSaga.RegistruComert);
            Parameters.Add("adresa_firma", globalShare.firmaSaga.Adresa);
            Parameters.Add("banca", globalShare.firmaSaga.Banca);
            Parameters.Add("iban", globalShare.firmaSaga.IBAN);
            Parameters.Add("cap_soc", globalShare.firmaSaga.CapitalSocial);
            // These placeholder texts print unless the caller replaces them through the
            // properties.
            Parameters.Add("nume_factura", "Factura");
            Parameters.Add("predator_nume", "_______");
            Parameters.Add("predator_bi", "XX123456");
            Parameters.Add("predator_cnp", "1234567890123");
            Parameters.Add("header_text", "---");
            Parameters.Add("footer_text", "---");
            // The A5 flag starts false and is read back through Functions.ParseBoolObject.
            Parameters.Add("A5", false);

            // Both sources are registered by name with null tables, so the caller must assign them
            // before printing.
            DataSources.Add("facturi", null);
            DataSources.Add("clienti", null);
        }

        /// <summary>
        /// Each string property passes straight through to the Parameters entry of the same name;
        /// storing null through a setter makes the getter throw on ToString.
        /// </summary>
        public string id_exemplar
        {
            get
            {
                return Parameters["id_exemplar"].ToString();
            }
            set
            {
                Parameters["id_exemplar"] = value;
            }
        }

        public string cod_fiscal
        {
            get
            {
                return Parameters["cod_fiscal"].ToString();
            }
            set
            {
                Parameters["cod_fiscal"] = value;
            }
        }

        public string denumire_firma
        {
            get
            {
                return Parameters["denumire_firma"].ToString();
            }
            set
            {
                Parameters["denumire_firma"] = value;
            }
        }

        public string reg_com
        {
            get
            {
                return Parameters["reg_com"].ToString();
            }
            set
            {
                Parameters["reg_com"] = value;
            }
        }

        public string adresa_firma
        {
            get
            {
                return Parameters["adresa_firma"].ToString();
            }
            set
            {
                Parameters["adresa_firma"] = value;
            }
        }

        public string banca
        {
            get
            {
                return Parameters["banca"].ToString();
            }
            set
            {
                Parameters["banca"] = value;
            }
        }

        public string iban
        {
            get
            {
                return Parameters["iban"].ToString();
            }
            set
            {
                Parameters["iban"] = value;
            }
        }

        /// <summary>
        /// decimal.Parse reads the stored value's text using the current culture, so text that is
        /// not a number in that format throws a FormatException.
        /// </summary>
        public decimal cap_soc
        {
            get
            {
                return decimal.Parse(Parameters["cap_soc"].ToString());
            }
            set
            {
                Parameters["cap_soc"] = value;
            }
        }

        public string nume_factura
        {
            get
            {
                return Parameters["nume_factura"].ToString();
            }
            set
            {
                Parameters["nume_factura"] = value;
            }
        }

        public string predator_nume
        {
            get
            {
                return Parameters["predator_nume"].ToString();
            }
            set
            {
                Parameters["predator_nume"] = value;
            }
        }
        public string predator_bi
        {
            get
            {
                return Parameters["predator_bi"].ToString();
            }
            set
            {
                Parameters["predator_bi"] = value;
            }
        }
        public string predator_cnp
        {
            get
            {
                return Parameters["predator_cnp"].ToString();
            }
            set
            {
                Parameters["predator_cnp"] = value;
            }
        }
        public string header_text
        {
            get
            {
                return Parameters["header_text"].ToString();
            }
            set
            {
                Parameters["header_text"] = value;
            }
        }

        public string footer_text
        {
            get
            {
                return Parameters["footer_text"].ToString();
            }
            set
            {
                Parameters["footer_text"] = value;
            }
        }

        public bool A5
        {
            get
            {
                return Functions.ParseBoolObject(Parameters["A5"]);
            }
            set
            {
                Parameters["A5"] = value;
            }
        }

        /// <summary>
        /// The value comes from the "image" column of the first DtSetari row whose FIELD_NAME
        /// equals "sigla", matched case-sensitively; with no such row, or an empty value, the
        /// result is null.
        /// </summary>
        public byte[] Sigla
        {
            get
            {
                object imagine = DtSetari.AsEnumerable()
                    .Where(drSetare => drSetare["FIELD_NAME"].ToString() == "sigla")
                    .Select(drSetare => drSetare["image"]).FirstOrDefault();
                if (Functions.IsNullOrEmpty(imagine) == false)
                {
                    return (byte[])imagine;
                }
                return null;
            }
        }

        protected override void InitSectionSettings()
        {
            base.InitSectionSettings();
            if (SectionSettings.Count == 0) return;

            // The row handler runs before each extra-details group section, and the field handler
            // fills the row-number field.
            SectionSettings["details"]["groupsection_detaliisuplimentare".ToLower()].BeforeRowSectionPrint += CustomReportFactura_BeforeRowSectionPrint;
            FieldSettings["nr_crt_valoare"].BeforeFieldPrint += CustomReportFactura_BeforeFieldPrint;

        }

        private void CustomReportFactura_BeforeRowSectionPrint(ControlLibrary2015.CrystalReports.PrintFieldEventArgs e)
        {
            // Top is saved only while it is non-zero, so the layout value survives after a row
            // zeroes it: the first row saves 40, and later rows keep 40.
            if (FieldSettings["footer_line_articol"].Top != 0) originalFooterLineTop = FieldSettings["footer_line_articol"].Top;
            // When the row's text_supl is empty, the section shrinks to height 1 and the footer
            // line's Top becomes 0. A later row that has text gets the saved Top back.
            if (Details[CurrentRowPosition]["text_supl"].ToString() == string.Empty)
            {
                SectionSettings["details"]["groupsection_detaliisuplimentare"].SectionHeight = 1;
                FieldSettings["footer_line_articol"].Top = 0;
            }
            else
            {
                FieldSettings["footer_line_articol"].Top = originalFooterLineTop;
            }
        }

        private void CustomReportFactura_BeforeFieldPrint(ControlLibrary2015.CrystalReports.PrintFieldEventArgs e)
        {
            // CurrentRowPosition counts from zero, so the first row prints "1".
            e.ReportField.Text = (CurrentRowPosition + 1).ToString();
        }
    }
}
