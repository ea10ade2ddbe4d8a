using System;
using System.Data;
using DevComponents.DotNetBar.Controls;
using CauHinhSerVer_version2;

namespace PellaLio
{
    /// <summary>Codes, lists and combo boxes for frmthucdon_them.</summary>
    public static class funtion
    {
        public static class fmk
        {
            /// <summary>The code after the highest one that the query returns in the column.</summary>
            public static string getMax(ConnectionHelper kn, string sql, string column)
            {
                return kn.autoCode(kn.GetDataTable_row1_cell1(sql, column), "");
            }
        }

        public static class FGridData
        {
            public static DataTable getDataToGrid(ConnectionHelper kn, string sql)
            {
                return kn.GetDataTable(sql);
            }
        }

        public static class gds
        {
            public static void cbndata(ComboBoxEx combo, DataTable data)
            {
                combo.DataSource = data;
            }
        }

        public static class fv
        {
            /// <summary>The chosen row's value as text; null when nothing is chosen.</summary>
            public static string getCombo(ComboBoxEx combo)
            {
                return combo.SelectedValue == null ? null : Convert.ToString(combo.SelectedValue);
            }
        }
    }
}
