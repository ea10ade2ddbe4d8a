namespace PellaLio.Admin
{
	using CrystalDecisions.CrystalReports.Engine;

	/// <summary>
	/// Typed Crystal report (fee/currency slip printed with the shift report); its .rpt design is not part of the source.
	/// </summary>
	public class CrystalReport_inngoaite : ReportClass
	{
	}
}
