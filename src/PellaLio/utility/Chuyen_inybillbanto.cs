using System.Data;
using System.Data.SqlClient;
using CauHinhSerVer_version2;

namespace PellaLio.utility
{
    /// <summary>Table look-ups for the split-table form.</summary>
    public static class Chuyen_inybillbanto
    {
        /// <summary>The code (dmban.maban) of the table shown as the given text (its code or its name); the text itself when none matches.</summary>
        public static string ma_banto(string tableText)
        {
            using (SqlConnection con = new ConnectionHelper().GetConnection())
            using (SqlCommand cmd = new SqlCommand("select top 1 maban from dmban where maban = @ban or tenban = @ban", con))
            {
                cmd.Parameters.AddWithValue("@ban", tableText);
                con.Open();
                object maban = cmd.ExecuteScalar();
                return maban == null ? tableText : maban.ToString();
            }
        }
    }
}
