using System.Data.SqlClient;
using PellaLio.Function;

namespace CauHinhSerVer_version2
{
    /// <summary>
    /// The two servers as frmdonvitinh_them reaches them: the local one and the central one, with the checks that
    /// decide whether the central copy is written.
    /// </summary>
    public static class cl
    {
        /// <summary>A new, closed connection to the local server.</summary>
        public static SqlConnection GetConnect(ConnectionHelper kn)
        {
            return kn.GetConnection();
        }

        /// <summary>A new, closed connection to the central server.</summary>
        public static SqlConnection GetConnectQT(ConnectionHelper kn)
        {
            return kn.connection_xacnhan();
        }

        /// <summary>True when the settings file names a central server.</summary>
        public static bool KetnoiQT(ConnectionHelper kn)
        {
            return cls_config.CauHinhTuIni("GetConnectQT") != "";
        }

        /// <summary>True when the central server answers.</summary>
        public static bool KiemTraKetNoi(ConnectionHelper kn)
        {
            return kn.checkConnect();
        }
    }
}
