using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PellaLio.Admin;
using Xunit;

namespace PellaLio.Tests
{
    /// <summary>Split table, split by dish, merge and lock (issue 6).</summary>
    [Collection("db")]
    public class SplitMergeTests
    {
        private readonly ServerFixture db;

        public SplitMergeTests(ServerFixture db)
        {
            this.db = db;
        }

        /// <summary>A new table in the table list.</summary>
        private string NewTable()
        {
            string table = "T" + Guid.NewGuid().ToString("N").Substring(0, 6);
            db.Exec("INSERT INTO dmban(maban, tenban) VALUES(N'" + table + "', N'Bàn " + table + "')");
            return table;
        }

        /// <summary>Number of cart lines in the groups whose header names the table.</summary>
        private int CartLines(string table, string dish = null)
        {
            return Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM table_holo_cart WHERE sttnhom IN (SELECT manhom FROM tbl_datban_chitiet WHERE sttnhom = N'"
                + table + "')" + (dish == null ? "" : " AND masp = N'" + dish + "'")));
        }

        [Fact]
        public void SplitMovesTheTickedLinesToTheTargetTable()
        {
            string from = NewTable(), to = NewTable();
            db.Exec("INSERT INTO tbl_datban_chitiet(manhom, sttnhom) VALUES(N'G" + from + "', N'" + from + "')");
            foreach (string dish in new[] { "A", "B", "C" })
                db.Exec("INSERT INTO table_holo_cart(sttnhom, masp, makhuyenmaichitiet, tenhang, sl_order, donvitinh, giaban, thanhtien, thue, hesotiente, nguoinhanhang) "
                    + "VALUES(N'G" + from + "', N'" + dish + "', N'', N'Món " + dish + "', 2, N'Đĩa', 50000, 100000, 0, 1, N'nv')");
            frmdatban_cashier_tachban form = new frmdatban_cashier_tachban();
            form.cmbban.Text = from;
            form.Show();
            DataGridViewX grid = Reflect.Get<DataGridViewX>(form, "gridItems");
            Assert.Equal(3, grid.Rows.Count);
            grid.Rows[0].Cells["chon"].Value = true;
            grid.Rows[2].Cells["chon"].Value = true;
            form.cmb_bantach.Text = to;
            List<string> messages = UiDriver.Run(() => Reflect.Get<ButtonX>(form, "buttonX7").PerformClick());
            Assert.Empty(messages);
            Assert.Equal(2, CartLines(to));
            Assert.Equal(1, CartLines(to, "A"));
            Assert.Equal(1, CartLines(to, "C"));
            Assert.Equal(1, CartLines(from));
            Assert.Equal(1, CartLines(from, "B"));
        }

        [Fact]
        public void SplitWithoutTargetTableIsRefused()
        {
            string from = NewTable();
            db.Exec("INSERT INTO tbl_datban_chitiet(manhom, sttnhom) VALUES(N'G" + from + "', N'" + from + "')");
            db.Exec("INSERT INTO table_holo_cart(sttnhom, masp, tenhang, sl_order, giaban, thanhtien) VALUES(N'G" + from + "', N'A', N'Món A', 1, 1000, 1000)");
            frmdatban_cashier_tachban form = new frmdatban_cashier_tachban();
            form.cmbban.Text = from;
            form.Show();
            Reflect.Get<DataGridViewX>(form, "gridItems").Rows[0].Cells["chon"].Value = true;
            List<string> messages = UiDriver.Run(() => Reflect.Get<ButtonX>(form, "buttonX7").PerformClick());
            Assert.Single(messages);
            Assert.Contains("không thể tách", messages[0]);
            Assert.Equal(1, CartLines(from));
            form.Close();
        }
    }
}
