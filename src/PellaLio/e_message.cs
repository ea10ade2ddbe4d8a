using System;

namespace PellaLio
{
    /// <summary>Messages of frmthucdon_them.</summary>
    public static class e_message
    {
        /// <summary>Start of the message about missing input.</summary>
        public const string thongbao1 = "Thông tin chưa đủ.";

        /// <summary>Caption of that message.</summary>
        public const string thongbao2 = "THÔNG BÁO";

        public static string searchmessenges(Exception ex)
        {
            return ex.Message;
        }
    }
}
