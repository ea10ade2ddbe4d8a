/*
 * Defines a report whose resource names and generator flag come from string and constant tables,
 * and exposes named sections of its layout. Each section getter fetches the report definition,
 * takes its sections collection and picks one entry by a key from the constant table. Nothing is
 * stored between calls, so every access repeats that walk. The setters on the overridden
 * properties keep no value.
 */
namespace PellaLio.Admin
{
	using App.Holders;
	using CrystalDecisions.CrystalReports.Engine;
	using System.ComponentModel;
	
	public class CrystalReportBAOCAOQUAY : ReportClass
	{
		public CrystalReportBAOCAOQUAY()
		{
		}

		public override string ResourceName
		{
			get
			{
				// Both resource names are looked up on every read; assigning either one has no
				// effect because the setters are empty.
				return ResourceStrings.GetString2(163109);
			}
			set
			{
			}
		}

		public override bool NewGenerator
		{
			get
			{
				// Any nonzero lookup result turns this flag on.
				return ConstantTable.Lookup(160196) != 0;
			}
			set
			{
			}
		}

		public override string FullResourceName
		{
			get
			{
				return ResourceStrings.GetString2(163164);
			}
			set
			{
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			get
			{
				// Walks from the definition to its sections and then picks the entry for this key;
				// the other section getters differ only in the key they pass.
				return SingletonHolder075.GetSection(SingletonHolder077.GetSections(ReportObjectsProvider.GetReportDefinition(this)), ConstantTable.Lookup(160200));
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
				return SingletonHolder075.GetSection(SingletonHolder077.GetSections(ReportObjectsProvider.GetReportDefinition(this)), ConstantTable.Lookup(160204));
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
				return SingletonHolder075.GetSection(SingletonHolder077.GetSections(ReportObjectsProvider.GetReportDefinition(this)), ConstantTable.Lookup(160208));
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section DetailSection1
		{
			get
			{
				// The detail sections use the same lookup, but their names do not follow the order
				// of their keys, so match them by key rather than by name.
				return SingletonHolder075.GetSection(SingletonHolder077.GetSections(ReportObjectsProvider.GetReportDefinition(this)), ConstantTable.Lookup(160212));
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section DetailSection3
		{
			get
			{
				return SingletonHolder075.GetSection(SingletonHolder077.GetSections(ReportObjectsProvider.GetReportDefinition(this)), ConstantTable.Lookup(160216));
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section DetailSection2
		{
			get
			{
				return SingletonHolder075.GetSection(SingletonHolder077.GetSections(ReportObjectsProvider.GetReportDefinition(this)), ConstantTable.Lookup(160220));
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return SingletonHolder075.GetSection(SingletonHolder077.GetSections(ReportObjectsProvider.GetReportDefinition(this)), ConstantTable.Lookup(160224));
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				// This getter passes the highest key in the group and, like the others, runs the
				// full lookup again on each read.
				return SingletonHolder075.GetSection(SingletonHolder077.GetSections(ReportObjectsProvider.GetReportDefinition(this)), ConstantTable.Lookup(160228));
			}
		}
	}
}
