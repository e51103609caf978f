#pragma warning disable 1591

namespace BaseLine.CommonReports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.Drawing;
    
    
    /// <summary>
    /// Component wrapper that lets the report be cached by the Crystal report source; every
    /// instance builds a fresh Raport_Monetar.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedRaport_Monetar : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public CachedRaport_Monetar()
        {
        }
        
        /// <summary>
        /// Gets a value indicating whether the report supports paging by the RAS.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Fixed true; setters on these properties discard the value.
                return true;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Gets a value indicating whether the report should be shared across all user sessions.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Database logon info is not shared across sessions.
                return false;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Gets the on demand cache timeout declared with the ReportDocument.
        /// </summary> 
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Creates a new report document for the cached report.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            Raport_Monetar rpt = new Raport_Monetar();
            // Passing the Site keeps the new report tied to the same design container as this
            // component.
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Gets a customized key for caching this report.  Returning null will indicate no customization.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Null means the default cache key is used, so cached copies are not separated per
            // request.
            return null;
        }
    }
}
#pragma warning restore 1591
