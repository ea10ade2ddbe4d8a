namespace PellaLio.Admin
{
	using CrystalDecisions.CrystalReports.Engine;

	/// <summary>
	/// Typed Crystal report (customer debt slip); its .rpt design is not part of the source.
	/// </summary>
	public class CrystalReport_phieuno_kh : ReportClass
	{
	}
}
