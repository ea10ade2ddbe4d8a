// The namespace Cashier_AriusPOS.Reports that frmdanhsachban_old.7 names in a using line; the first commit holds none of its types.
namespace Cashier_AriusPOS.Reports
{
}
