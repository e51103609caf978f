/*
 * Wraps the embedded layout Report_Blank.rpt in a typed ReportClass that exposes its five sections
 * by position and declares no parameter properties. A matching cache component reports fixed cache
 * settings and creates a new Report_Blank on each request. Both follow the same pattern as the
 * other report classes in this namespace.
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
    /// Typed view of the blank layout; the constructor does nothing itself.
    /// </summary>
    public class Report_Blank : ReportClass {
        public Report_Blank() {
        }
        
        /// <summary>
        /// File name of the layout; writes are discarded by the empty setter.
        /// </summary>
        public override string ResourceName {
            get {
                return "Report_Blank.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Always true; the setter drops any value.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// Namespace-qualified resource name that has to match how the .rpt is embedded.
        /// </summary>
        public override string FullResourceName {
            get {
                return "BaseLine.CommonReports.Report_Blank.rpt";
            }
            set {
            }
        }

        /// <summary>
        /// Sections 1 to 5 map to indexes 0 to 4 in order, so here the number in the name is the
        /// index plus one; they are hidden from the property grid and from designer serialization.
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
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                return (this.ReportDefinition.Sections[2]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return (this.ReportDefinition.Sections[3]);
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 {
            get {
                return (this.ReportDefinition.Sections[4]);
            }
        }
    }

    /// <summary>
    /// Cache factory for the blank report, with the same fixed settings as the other cached report
    /// components.
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedReport_Blank : Component, ICachedReport {
        public CachedReport_Blank() {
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
        /// Creates a fresh Report_Blank per call and carries over this component's Site.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            Report_Blank rpt = new Report_Blank();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Null for every request; the argument is unused.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            return key;
        }
    }
}
