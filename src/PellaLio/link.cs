namespace PellaLio
{
    /// <summary>Column names of the thucdon table and the lists frmthucdon_them offers.</summary>
    public static class link
    {
        public static class source
        {
            public const string MATHUCDON = "MATHUCDON";
            public const string TENTHUCDON = "TENTHUCDON";
            public const string FASTHUCDON = "FASTHUCDON";
            public const string MAHANGHOA = "MAHANGHOA";
            public const string DONVITINH = "DONVITINH";
            public const string GIAVON = "GIAVON";
            public const string GIABAN = "GIABAN";
            public const string THOIGIAN = "THOIGIAN";
            public const string TAIKHOAN = "TAIKHOAN";
            public const string MABANG = "MABANG";
            public const string MAUSAC = "MAUSAC";
        }

        public static class sql_new
        {
            public static class Table
            {
                /// <summary>Menu categories (the ones frmloaithucdon_sua edits).</summary>
                public static class loaighangsd
                {
                    public static class link_sql
                    {
                        public const string sql_select = "SELECT mamoi AS MAHANGHOA, tenloai AS TENHANGHOA FROM tblloaithucdon ORDER BY tenloai";
                    }
                }

                /// <summary>Units: a unit added by frmdonvitinh_them has only its MaDonVi.</summary>
                public static class donvitinh
                {
                    public static class link_sql
                    {
                        public const string sql_select = "SELECT ISNULL(MADV, MaDonVi) AS DONVITINH, ISNULL(TENDV, MaDonVi) AS TENDONVITINH FROM DONVITINH";
                    }
                }

                /// <summary>Menu groups (the ones frmthucdon_nhom_them adds).</summary>
                public static class nhomthucdon
                {
                    public static class link_sql
                    {
                        public const string sql_select = "SELECT MA_TD_NHOM AS MABANG, Ten AS TENBANG FROM THUCDON_NHOM WHERE Hienthi = 1 ORDER BY Ten";
                    }
                }

                public static class color
                {
                    public static class link_sql
                    {
                        public const string sql_select = "SELECT MAUSAC FROM DM_MAUSAC ORDER BY MAUSAC";
                    }
                }
            }
        }
    }
}
