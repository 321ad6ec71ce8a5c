/*
 * Gives the report viewer a cacheable factory for CrystalReport1. The cache properties return
 * fixed values and ignore any assignment, and CreateReport builds a new report each time it is
 * called.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;


namespace BrivaDor
{
	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedCrystalReport1 : Component, CrystalDecisions.ReportSource.ICachedReport 
	{
		public CachedCrystalReport1()
		{
		}

		#region ICachedReport Members

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get { return true; }
			set { /* Do nothing. Should not be called. */ }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get { return false; }
			set { /* Do nothing. Should not be called. */ }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			// The timeout is the library's default constant and is not a stored field, so
			// assigning CacheTimeOut has no effect.
			get { return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT; }
			set { /* Do nothing. Should not be called. */ }
		}

		/// <summary>
		/// Each call returns a new CrystalReport1 that takes this component's Site, so the report
		/// is sited in the same container.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			CrystalReport1 rpt = new CrystalReport1();
			rpt.Site = this.Site;
			return rpt;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			string key = null;
			// The default cache key
			return key;
		}

		#endregion
	}
}
