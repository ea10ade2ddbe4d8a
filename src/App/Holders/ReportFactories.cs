/*
 * Each method creates a new typed Crystal report object; the caller owns the returned report and
 * disposes it when done.
 */
using PellaLio.Admin;

namespace App.Holders
{
    // Wrappers that create the typed Crystal reports.

    internal static class StaticHolder270
    {
        internal static CrystalReportBAOCAOQUAY CreateBaoCaoQuayReport()
        {
            return new CrystalReportBAOCAOQUAY();
        }
    }

    internal static class StaticHolder232
    {
        internal static CrystalReport_phieuno_kh CreatePhieuNoKhReport()
        {
            return new CrystalReport_phieuno_kh();
        }
    }
}
