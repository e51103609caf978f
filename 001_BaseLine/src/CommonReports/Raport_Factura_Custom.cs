/*
 * Gives typed access to the embedded Crystal report Raport_Factura_Custom.rpt and a component that
 * produces instances of it for caching. Raport_Factura_Custom exposes sixteen sections, indices 0
 * to 15, and fourteen parameter fields, indices 0 to 13, each fetched by fixed position when the
 * property is read. Callers fill the parameters before rendering. CachedRaport_Factura_Custom
 * builds a fresh report on each CreateReport call and reports fixed cache settings. The report
 * must match the layout these indices assume, with its sections and parameters in the same order.
 */
namespace BaseLine.CommonReports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// Summary description for Raport_Factura_Custom.
    /// </summary>
    public class Raport_Factura_Custom : ReportClass
    {
        // Constructor
        public Raport_Factura_Custom()
        {
        }

        public override string ResourceName
        {
            // ReportClass uses this short name to locate the report. The empty setter discards any
            // assigned value.
            get { return "Raport_Factura_Custom.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            // Always true; assigning to it does nothing.
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            // Must equal the manifest resource name of the embedded .rpt, meaning namespace plus
            // file name. A mismatch makes loading fail, because the setter cannot redirect it.
            get { return "BaseLine.CommonReports.Raport_Factura_Custom.rpt"; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            // Sections are taken by position in ReportDefinition.Sections, so Section1 is whatever
            // section comes first in the .rpt. Inserting or moving a section in the report shifts
            // every later accessor by one.
            get { return ReportDefinition.Sections[0]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get { return ReportDefinition.Sections[1]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection1
        {
            get { return ReportDefinition.Sections[2]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection_DateFurnizor
        {
            // The group headers run consecutively from index 3 through 7. Each returns the section
            // at that position, whatever the section holds.
            get { return ReportDefinition.Sections[3]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection_DateClient
        {
            get { return ReportDefinition.Sections[4]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection_DateFactura
        {
            get { return ReportDefinition.Sections[5]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection_HeaderText
        {
            get { return ReportDefinition.Sections[6]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection_HeaderDetalii
        {
            get { return ReportDefinition.Sections[7]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section_Detalii
        {
            // Detail sections sit at indices 8 and 9, between the group headers and the group
            // footers.
            get { return ReportDefinition.Sections[8]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section_DetaliiSuplimentare
        {
            get { return ReportDefinition.Sections[9]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection_FooterText
        {
            get { return ReportDefinition.Sections[10]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection_DateDelegat
        {
            get { return ReportDefinition.Sections[11]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            // Digits in property names do not choose anything. GroupFooterSection1 is index 12 and
            // GroupFooterSection3 is index 13 purely by order, so renaming them changes nothing.
            get { return ReportDefinition.Sections[12]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection3
        {
            get { return ReportDefinition.Sections[13]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection2
        {
            get { return ReportDefinition.Sections[14]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            // Index 15 is the last section that has an accessor. A report with fewer than sixteen
            // sections throws when this property is read.
            get { return ReportDefinition.Sections[15]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_cod_fiscal
        {
            // Parameter fields are also fetched by position in DataDefinition.ParameterFields,
            // from 0 here through 13. The property name must be kept in step by hand with the
            // order of parameters in the .rpt.
            get { return DataDefinition.ParameterFields[0]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_denumire_firma
        {
            get { return DataDefinition.ParameterFields[1]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_reg_com
        {
            get { return DataDefinition.ParameterFields[2]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_nume_factura
        {
            get { return DataDefinition.ParameterFields[3]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_predator_nume
        {
            get { return DataDefinition.ParameterFields[4]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_predator_bi
        {
            get { return DataDefinition.ParameterFields[5]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_predator_cnp
        {
            get { return DataDefinition.ParameterFields[6]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_footer_text
        {
            get { return DataDefinition.ParameterFields[7]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_header_text
        {
            get { return DataDefinition.ParameterFields[8]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_adresa_firma
        {
            get { return DataDefinition.ParameterFields[9]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_A5
        {
            // Index 10, chosen by position only, like every other parameter accessor.
            get { return DataDefinition.ParameterFields[10]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_banca
        {
            get { return DataDefinition.ParameterFields[11]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_iban
        {
            get { return DataDefinition.ParameterFields[12]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_cap_soc
        {
            // The last of fourteen parameter accessors. Adding a parameter to the report needs a
            // new property with index 14, and inserting one earlier shifts every index after it.
            get { return DataDefinition.ParameterFields[13]; }
        }
    }

    /// <summary>
    /// Component wrapper that the report engine uses through ICachedReport to get
    /// Raport_Factura_Custom instances.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedRaport_Factura_Custom : Component, ICachedReport
    {
        public CachedRaport_Factura_Custom()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            // Always true, so the engine is told instances may be cached. The empty setter means
            // this cannot be switched off through the property; a subclass would have to override
            // it.
            get { return true; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            // Always false, and assignments are ignored.
            get { return false; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            // Uses the library's default cache timeout constant. Assigning a different TimeSpan
            // has no effect.
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        public virtual ReportDocument CreateReport()
        {
            Raport_Factura_Custom rpt = new Raport_Factura_Custom();
            // The new report takes this component's Site, so it lives in the same container. When
            // the component is unsited, Site is null and the report gets null as well.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returning null supplies no custom cache key, whatever the request contains.
            return null;
        }
    }
}
