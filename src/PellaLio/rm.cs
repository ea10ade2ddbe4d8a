namespace PellaLio
{
    /// <summary>
    /// Named resource strings of the order edit screen (print messages and captions, the booking select format,
    /// the print-counter column, the F8 question). The resource table is not part of the source and is not
    /// restored: every string is empty.
    /// </summary>
    public static class rm
    {
        public static string StartPrintToBufferCode { get { return ""; } }
        public static string StartPrint { get { return ""; } }
        public static string Or { get { return ""; } }
        public static string StartPrinting { get { return ""; } }
        public static string FmtMaDatBan { get { return ""; } }
        public static string Soban { get { return ""; } }
        public static string FormatIfrand_ { get { return ""; } }
        public static string LuuVaThanhToanHoaDon { get { return ""; } }
    }
}
