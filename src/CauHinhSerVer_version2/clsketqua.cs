using System;
using System.Data.SqlClient;

namespace CauHinhSerVer_version2
{
    /// <summary>
    /// Reads one value from a checking procedure (frmloaimathang_them: SPU_CHECK_SYS 'MAHANG').
    /// </summary>
    public class clsketqua
    {
        /// <summary>
        /// Runs the procedure with the key and returns the first cell of its result as text ("" when
        /// there is none).
        /// </summary>
        public string spu_ketqua(ConnectionHelper kn, string thutuc, string ma)
        {
            using (SqlConnection con = kn.GetConnection())
            using (SqlCommand cmd = new SqlCommand("EXEC " + thutuc + " @MA", con))
            {
                cmd.Parameters.AddWithValue("@MA", ma);
                con.Open();
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }
    }
}
