namespace PellaLio.Admin
{
	using CrystalDecisions.CrystalReports.Engine;

	/// <summary>
	/// Typed Crystal report (expense detail printed with the shift report); its .rpt design is not part of the source.
	/// </summary>
	public class CrystalReport_phieuchi_chitiet : ReportClass
	{
	}
}
