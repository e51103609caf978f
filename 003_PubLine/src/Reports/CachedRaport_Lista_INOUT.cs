using System;
using System.Drawing;
using CrystalDecisions.Shared;

namespace PubLine.Reports
{
	/// <summary>
	/// Cache wrapper for the guest arrivals and departures list, used by the Crystal Reports cache
	/// to build that report.
	/// </summary>
	[System.Drawing.ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedRaport_Lista_INOUT : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedRaport_Lista_INOUT()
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

            // The value is discarded; the report is always reported as cacheable.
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

            // Ignored on assignment, so database logon is never shared with subreports from here
            // and each subreport needs its own credentials.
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

            // Setting a timeout has no effect; the default cache timeout always applies.
            set
            {
            }
        }

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
			// Each call returns a fresh report carrying this component's Site, so cached copies
			// never share one ReportDocument between requests.
			return new Raport_Lista_INOUT() { Site = this.Site };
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
