/*
 * Wraps one report type as a cacheable component. CreateReport builds a fresh report and hands it
 * this component's site. The cache settings are read-only flags and a fixed timeout, and their
 * setters ignore assigned values.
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
	public class CachedCrystalReportBAOCAOQUAY : Component, ICachedReport
	{
		public CachedCrystalReportBAOCAOQUAY()
		{
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				// Returns true when the table lookup yields any nonzero value; the empty setter
				// below means an assignment never changes it.
				return ConstantTable.Lookup(160232) != 0;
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
				return ConstantTable.Lookup(160236) != 0;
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
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}

		public virtual ReportDocument CreateReport()
		{
			CrystalReportBAOCAOQUAY report = StaticHolder270.CreateBaoCaoQuayReport();
			// Gives the new report the site obtained for this component, which needs the report to
			// exist first, and then returns it.
			SingletonHolder129.SetSite(report, SingletonHolder131.GetSite(this));
			return report;
		}

		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Null is returned for every request, including a null one.
			string key = null;
			return key;
		}
	}
}
