using System;

namespace QuaviRia_Business
{
    // Turns an exception into the text an error box shows (frmhoadon_dieuchinh_huybill).
    public static class clsBarError
    {
        public static string GetExceptionError(Exception ex)
        {
            return ex.Message;
        }
    }
}
