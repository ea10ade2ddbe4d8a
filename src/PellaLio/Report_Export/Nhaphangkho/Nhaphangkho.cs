// The namespace PellaLio.Report_Export.Nhaphangkho that frmdanhsachban_old.Area10Buttons names in a using line; the first commit holds none of its types.
namespace PellaLio.Report_Export.Nhaphangkho
{
}
