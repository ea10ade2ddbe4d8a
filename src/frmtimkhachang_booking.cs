namespace PellaLio.Admin
{
    /// <summary>
    /// Customer picker opened by frmkhachhang_quattang_them: the same list and callback as frmtimkhachhang_nhanvien.
    /// </summary>
    public class frmtimkhachang_booking : frmtimkhachhang_nhanvien
    {
    }
}
