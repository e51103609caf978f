using System;
using System.Drawing;
using CrystalDecisions.Shared;

namespace PubLine.Reports
{
	/// <summary>
	/// Wrapper that lets the Crystal Reports cache create the reservations calendar report on
	/// demand.
	/// </summary>
	[System.Drawing.ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedRaport_CalendarRezervari : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedRaport_CalendarRezervari()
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

            // Setter ignores the value, so IsCacheable always reads true whatever a designer or
            // caller assigns.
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

            // Assignments are dropped; subreports never reuse the main report's database logon
            // through this flag, so each needs its own login information.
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

            // The setter discards its value, so the timeout always stays at the library default.
            set
            {
            }
        }

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
			// A new report instance is built on every call, so no caller shares a ReportDocument;
			// the wrapper's Site is copied so the report sees the same designer or container
			// services.
			return new Raport_CalendarRezervari() { Site = this.Site };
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
