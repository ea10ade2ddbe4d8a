/*
 * Exposes one report type through the cached-report contract. Each CreateReport call builds a new
 * report and gives it the site of this component. The cache flags come from table lookups, and
 * their setters discard values.
 */
namespace PellaLio.Admin
{

	using App.Holders;
	using CrystalDecisions.CrystalReports.Engine;
	using CrystalDecisions.ReportSource;
	using CrystalDecisions.Shared;
	using System;
	using System.ComponentModel;
	using System.Drawing;

	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedCrystalReport_phieuno_kh : Component, ICachedReport
	{

		public CachedCrystalReport_phieuno_kh()
		{
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				// Any nonzero lookup result makes the report cacheable; zero makes it not.
				return ConstantTable.Lookup(160188) != 0;
			}
			set
			{
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return ConstantTable.Lookup(160192) != 0;
			}
			set
			{
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get
			{
				// Every instance reports the same shared default constant, and assigning a timeout
				// has no effect.
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}

		public virtual ReportDocument CreateReport()
		{
			CrystalReport_phieuno_kh report = StaticHolder232.CreatePhieuNoKhReport();
			// The site obtained for this component is set on the report before the report is
			// returned.
			SingletonHolder129.SetSite(report, SingletonHolder131.GetSite(this));
			return report;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// No custom key is produced, and the request argument is never read.
			string key = null;
			return key;
		}
	}
}
