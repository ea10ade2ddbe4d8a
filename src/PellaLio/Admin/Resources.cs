using System.Drawing;

namespace PellaLio.Admin
{
    /// <summary>
    /// The named resources that the edit forms of receipt kinds and money kinds read. The resource
    /// table is not part of the source and is not restored: every text is empty, the pictures are
    /// blank and the icon is none.
    /// </summary>
    internal static class Resources
    {
        internal static string Phải_nhập_loại => "";
        internal static string Phải_nhập_loại_tiền => "";
        internal static string Xin_kiểm_tra_lại_ => "";
        internal static string kiem_tra_thong_tin => "";
        internal static string Bạn_đã_sửa_xong_ => "";
        internal static string chu__y => "";
        internal static string ten_1 => "";
        internal static string ten_2 => "";
        internal static string _ndung_1 => "";
        internal static string makho_1 => "";
        internal static string makho_2 => "";
        internal static string ma___ => "";
        internal static Image category32 => new Bitmap(32, 32);
        internal static Image add_16 => new Bitmap(16, 16);
        internal static Icon document_color => null;
    }

    /// <summary>Named pictures; not part of the source, so blank.</summary>
    internal static class Images
    {
        internal static Image donvitientethu16 => new Bitmap(16, 16);
    }
}
