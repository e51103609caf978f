/*
 * Lets code work with the embedded Crystal report Raport_ComandaFerma.rpt through typed members,
 * and lets the report engine create and cache instances of it. Raport_ComandaFerma ties
 * ReportClass to the embedded resource and exposes the report's sections and parameter fields by
 * fixed position. CachedRaport_ComandaFerma is a component that hands out a new
 * Raport_ComandaFerma on each CreateReport call. Every accessor reads ReportDefinition or
 * DataDefinition at the moment it is called. Its index must therefore match the order of sections
 * and parameters inside the .rpt file.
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
    /// Summary description for Raport_ComandaFerma.
    /// </summary>
    public class Raport_ComandaFerma : ReportClass
    {
        // Constructor
        public Raport_ComandaFerma()
        {
        }

        /// <summary>
        /// ReportClass uses this name to find the report to load. The setter is empty, so an
        /// assigned value is silently dropped and the fixed name always applies.
        /// </summary>
        public override string ResourceName
        {
            get { return "Raport_ComandaFerma.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            // Always true; as with the other overrides here, assignments have no effect.
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            // This must equal the namespace-qualified manifest name under which the .rpt is
            // embedded in the assembly. If the namespace or file name changes without this string,
            // the report cannot be found.
            get { return "BaseLine.CommonReports.Raport_ComandaFerma.rpt"; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Report_Header
        {
            // Sections are picked by position, not by name, so index 0 must be the first section
            // in the .rpt. Adding, removing or reordering sections in the report moves every
            // accessor below onto a different section, or past the end of the collection.
            get { return ReportDefinition.Sections[0]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Page_Header
        {
            get { return ReportDefinition.Sections[1]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Page_DetailsA
        {
            get { return ReportDefinition.Sections[2]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection1
        {
            get { return ReportDefinition.Sections[3]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Page_DetailsB
        {
            get { return ReportDefinition.Sections[4]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Report_Footer
        {
            get { return ReportDefinition.Sections[5]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Page_Footer
        {
            // The last of seven sections, at index 6. This class has no accessor for any section
            // after it.
            get { return ReportDefinition.Sections[6]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_masa
        {
            // Parameters follow the same positional rule over DataDefinition.ParameterFields, with
            // indices 0 through 5 across the six accessors. Renaming a parameter in the report
            // leaves these working, but reordering parameters swaps which field each property
            // returns.
            get { return DataDefinition.ParameterFields[0]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ospatar
        {
            get { return DataDefinition.ParameterFields[1]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_gestiune
        {
            get { return DataDefinition.ParameterFields[2]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_codFiscal
        {
            get { return DataDefinition.ParameterFields[3]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_denumireFirma
        {
            get { return DataDefinition.ParameterFields[4]; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_nr_comanda
        {
            // The last parameter, index 5. Values left unset before rendering are handled by the
            // Crystal engine, not by this class.
            get { return DataDefinition.ParameterFields[5]; }
        }
    }

    /// <summary>
    /// Component wrapper that the report engine uses through ICachedReport to obtain report
    /// instances.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedRaport_ComandaFerma : Component, ICachedReport
    {

        public CachedRaport_ComandaFerma()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get { return false; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            // The timeout comes from the shared library constant, and the setter ignores changes.
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        public virtual ReportDocument CreateReport()
        {
            Raport_ComandaFerma rpt = new Raport_ComandaFerma();
            // The new report takes this component's Site, so it sits in the same container. If
            // this component is not sited, the report gets null.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returning null supplies no custom cache key for any request.
            return null;
        }

    }

}
