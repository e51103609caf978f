using System;
using System.Drawing;
using CrystalDecisions.Shared;

namespace PubLine.Reports
{
	/// <summary>
	/// Cache wrapper for the included meals list, letting the Crystal Reports cache create that
	/// report when requested.
	/// </summary>
	[System.Drawing.ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedRaport_MeseIncluse : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedRaport_MeseIncluse()
        {
        }

        /// <summary>
        /// Indicates if the report should be cached
        /// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }

            // Writes are ignored, leaving the report always cacheable.
            set
            {
            }
        }

        /// <summary>
        /// Shares database login information between the main report and subreports
        /// </summary>
        [System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }

            // Assignments have no effect; subreports never get the main report's logon through
            // this property and must be logged on separately.
            set
            {
            }
        }

        /// <summary>
        /// Amount of time a cached report is held before expiring
        /// </summary>
        [System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }

            // Any assigned timeout is dropped, so the library default timeout always holds.
            set
            {
            }
        }

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
			// A new meals report is built per call and given this component's Site, so no
			// ReportDocument instance is reused across requests.
			return new Raport_MeseIncluse() { Site = this.Site };
        }


        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            //
            // Returning null is equivelant to no customization, key will be the report name and export format
            //
            return null;
        }
    }

}
