/*
 * Wraps the embedded Crystal Reports layout Raport_SituatieComenziCumulataPeArticoleMic.rpt in a
 * typed ReportClass, together with a component that hands out fresh report objects for the report
 * cache. The report class exposes the sections and the six parameters of the layout as properties
 * that read ReportDefinition.Sections or DataDefinition.ParameterFields by fixed position. Every
 * getter therefore depends on the layout keeping the same order of sections and parameters. The
 * cache component supplies fixed cache settings and builds a new report on each CreateReport call.
 */
using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
namespace BaseLine.CommonReports {
using System;
    using System.ComponentModel;
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    
    
    /// <summary>
    /// Typed view of the layout; the constructor does no work of its own, and the layout is located
    /// through ResourceName and FullResourceName.
    /// </summary>
    public class Raport_SituatieComenziCumulataPeArticoleMic : ReportClass {
        public Raport_SituatieComenziCumulataPeArticoleMic() {
        }
        
        /// <summary>
        /// File name of the layout; the setter is empty, so any assignment is ignored and the name
        /// stays fixed.
        /// </summary>
        public override string ResourceName {
            get {
                return "Raport_SituatieComenziCumulataPeArticoleMic.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Reports true whatever is assigned, since the setter discards its value.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// Namespace plus file name; this has to match the name under which the .rpt is embedded in
        /// the assembly, or the layout is not found.
        /// </summary>
        public override string FullResourceName {
            get {
                return "BaseLine.CommonReports.Raport_SituatieComenziCumulataPeArticoleMic.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Section getters read by zero-based position, so Section1 is index 0. The attributes hide
        /// each one from the property grid and stop the designer from serializing it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 {
            get {
                return (this.ReportDefinition.Sections[0]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 {
            get {
                return (this.ReportDefinition.Sections[1]);
            }
        }
        
        /// <summary>
        /// Names and indexes run in opposite directions here: page headers 3, 2 and 1 sit at
        /// indexes 2, 3 and 4, so rely on the index, not the number in the name.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection3 {
            get {
                return (this.ReportDefinition.Sections[2]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection2 {
            get {
                return (this.ReportDefinition.Sections[3]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection1 {
            get {
                return (this.ReportDefinition.Sections[4]);
            }
        }
        
        /// <summary>
        /// Group headers come in order 2, 1, 3 at indexes 5 to 7, the detail-position Section3
        /// follows at 8, and the footers close the groups in order 3, 1, 2 at indexes 9 to 11.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection2 {
            get {
                return (this.ReportDefinition.Sections[5]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1 {
            get {
                return (this.ReportDefinition.Sections[6]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection3 {
            get {
                return (this.ReportDefinition.Sections[7]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                return (this.ReportDefinition.Sections[8]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection3 {
            get {
                return (this.ReportDefinition.Sections[9]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1 {
            get {
                return (this.ReportDefinition.Sections[10]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection2 {
            get {
                return (this.ReportDefinition.Sections[11]);
            }
        }
        
        /// <summary>
        /// Section4, ReportFooterSection1 and Section5 take indexes 12 to 14, the highest section
        /// index this class uses.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return (this.ReportDefinition.Sections[12]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection1 {
            get {
                return (this.ReportDefinition.Sections[13]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 {
            get {
                return (this.ReportDefinition.Sections[14]);
            }
        }
        
        /// <summary>
        /// Parameter getters also go by position, 0 to 5. If the parameters were reordered in the
        /// layout, each property would return a different field; Parameter_codFiscal, for example,
        /// always returns whatever sits at index 0.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_codFiscal {
            get {
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_denumireFirma {
            get {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        /// <summary>
        /// Parameter_data_i and Parameter_data_sf occupy positions 2 and 3, between the two text
        /// parameters and Parameter_filtru.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_data_i {
            get {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_data_sf {
            get {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_filtru {
            get {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_programName {
            get {
                return this.DataDefinition.ParameterFields[5];
            }
        }
    }

    /// <summary>
    /// Cache factory for this report: it states how its entries may be cached and creates report
    /// objects on request.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedRaport_SituatieComenziCumulataPeArticoleMic : Component, ICachedReport {
        public CachedRaport_SituatieComenziCumulataPeArticoleMic() {
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut {
            get {
                // Uses the library's default timeout rather than a value of its own.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// Builds a new report object on each call and hands over this component's Site, placing
        /// the report in the same container.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            Raport_SituatieComenziCumulataPeArticoleMic rpt = new Raport_SituatieComenziCumulataPeArticoleMic();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Yields null for every request; the request argument is never read.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            return key;
        }
    }
}
