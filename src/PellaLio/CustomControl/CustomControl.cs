// The namespace the adjusted-bill payment form names in a using line (frmhoadon_dieuchinh_thanhtoan.SavePaymentAdjustment.cs); it uses
// no type from it, and none is in the source.
namespace PellaLio.CustomControl
{
}
