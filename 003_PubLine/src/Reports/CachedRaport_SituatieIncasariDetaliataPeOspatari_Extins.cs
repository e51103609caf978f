namespace PubLine.Reports
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Runtime;

    using CrystalDecisions.ReportSource;

    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    /// <summary>
    /// The toolbox icon is looked up as the resource report.bmp in the assembly that holds
    /// ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedRaport_SituatieIncasariDetaliataPeOspatari_Extins : Component, ICachedReport
    {
        public CachedRaport_SituatieIncasariDetaliataPeOspatari_Extins()
        {
        }

        /// <summary>
        /// Indicates if the report is capable of cachable in temporary storage.  If false, the ReportSource
        /// object will always call CreateReport when a report document is needed
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        virtual public bool IsCacheable
        {
            get { return true; }
            // The setter ignores its value, so this property always reports true.
            set {}
        }

        /// <summary>
        /// Indicates if we should Share the Database Logon Infomation from the Main report with its Subreports when they are cached.
        /// This ensures a single signon to the database, and also that changing the logon on the main report, will change all 
        /// the logons in the subreports
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        virtual public bool ShareDBLogonInfo
        {
            get { return false; }
            // The setter ignores its value, so subreports keep their own logon details.
            set {}
        }

        /// <summary>
        /// The amount of time to keep the ReportDocument object this CachedReportObject created cached
        /// thus available to other ReportSource objects whose ResuestContext evaluates the same
        /// as this CachedReportObject
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        virtual public TimeSpan CacheTimeOut
        {
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            // The assigned value is dropped, so the timeout always stays at the default constant.
            set {}
        }

        public virtual ReportDocument CreateReport()
        {
            // Each call builds a new report document, so callers never share an instance through
            // this method. Site is copied so the document sits in the same design container as
            // this component.
            return new Raport_SituatieIncasariDetaliataPeOspatari_Extins {Site = Site};
        }

        /// <summary>
        /// Returning null leaves the cache key to the engine's default algorithm, for every
        /// request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Use default Caching algorithm
            return null;
        }
    }
}
