/*
 * Wraps the embedded layout Raport_SituatieComenziCumulataPeArticole_Extins.rpt in a typed
 * ReportClass and adds a cache component that creates report objects of that type. It follows the
 * same pattern as the Mic report class, but the layout carries one more group level, so it has 16
 * sections instead of 15 and every section after the third group header moves one index up. The
 * six parameters keep the same names and positions, 0 to 5, so code that fills them for one of the
 * two reports can fill them for the other. Each property reads by a fixed position in the layout.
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
    /// Typed access to the extended layout; the empty constructor leaves the loading of the layout
    /// to ReportClass.
    /// </summary>
    public class Raport_SituatieComenziCumulataPeArticole_Extins : ReportClass {
        public Raport_SituatieComenziCumulataPeArticole_Extins() {
        }
        
        /// <summary>
        /// Bare file name of the layout; the setter has no body, so the value cannot be changed
        /// from outside.
        /// </summary>
        public override string ResourceName {
            get {
                return "Raport_SituatieComenziCumulataPeArticole_Extins.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Fixed at true; assigned values are dropped.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// Embedded resource name built from the namespace and the file name; it must match the
        /// name the .rpt carries in the assembly.
        /// </summary>
        public override string FullResourceName {
            get {
                return "BaseLine.CommonReports.Raport_SituatieComenziCumulataPeArticole_Extins.rpt";
            }
            set {
            }
        }

        /// <summary>
        /// Sections are read by zero-based position, Section1 being index 0; the attributes keep
        /// these properties out of the property grid and out of designer serialization.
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
        /// Page header numbering runs backwards against position: PageHeaderSection3 is index 2 and
        /// PageHeaderSection1 is index 4.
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
        /// Four group headers sit at indexes 5 to 8 in name order 2, 1, 4, 3; GroupHeaderSection4
        /// at index 7 is the extra level compared with the Mic report.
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
        public Section GroupHeaderSection4 {
            get {
                return (this.ReportDefinition.Sections[7]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection3 {
            get {
                return (this.ReportDefinition.Sections[8]);
            }
        }
        
        /// <summary>
        /// Section3 lies between the innermost group header and the first group footer, at index 9
        /// here against 8 in the Mic report.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                return (this.ReportDefinition.Sections[9]);
            }
        }
        
        /// <summary>
        /// Footers mirror the headers: names 3, 4, 1, 2 at indexes 10 to 13, so the footer of the
        /// innermost group comes first.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection3 {
            get {
                return (this.ReportDefinition.Sections[10]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection4 {
            get {
                return (this.ReportDefinition.Sections[11]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1 {
            get {
                return (this.ReportDefinition.Sections[12]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection2 {
            get {
                return (this.ReportDefinition.Sections[13]);
            }
        }
        
        /// <summary>
        /// Section4 and Section5 close the layout at indexes 14 and 15, the highest index used
        /// here.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return (this.ReportDefinition.Sections[14]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 {
            get {
                return (this.ReportDefinition.Sections[15]);
            }
        }
        
        /// <summary>
        /// Parameter getters use positions 0 to 5, the same order as in the Mic report; reordering
        /// parameters in the layout changes which field each property returns.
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
        
        /// <summary>
        /// Parameter_filtru and Parameter_programName are the last two positions, 4 and 5.
        /// </summary>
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
    /// Component the report cache uses to learn the caching rules for this report and to obtain new
    /// report objects.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedRaport_SituatieComenziCumulataPeArticole_Extins : Component, ICachedReport {
        public CachedRaport_SituatieComenziCumulataPeArticole_Extins() {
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
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// A new Raport_SituatieComenziCumulataPeArticole_Extins is created per call, sharing this
        /// component's Site so it belongs to the same container.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            Raport_SituatieComenziCumulataPeArticole_Extins rpt = new Raport_SituatieComenziCumulataPeArticole_Extins();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Returns null whatever the request holds; the request is not inspected.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            return key;
        }
    }
}
