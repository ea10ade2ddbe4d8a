using System;
using System.ComponentModel;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    public partial class frmdatban_cashier_sua_main : DevComponents.DotNetBar.OfficeForm
    {
        
        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGrid;
        private void OpenEditDialogClick(object sender, EventArgs e)
        {
            string sMaDatBan = dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnMaDatBan"].Value.ToString();
            string sidct = dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnAutoID"].Value.ToString();
            string smamonan = dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnMaMonAn"].Value.ToString();
            string stenmonan = dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnTenMonAn"].Value.ToString();
            string ssoluong = dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnSoLuong"].Value.ToString();
            string sdongia = dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnDonGia"].Value.ToString();
            string sphantramvat = dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnPhanTramVAT"].Value.ToString();
            string stinhvat = dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnTinhVAT"].Value.ToString();
            string sphantram_pv = dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnPhanTram_PV"].Value.ToString();
            string stinhpv = dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnTinhPV"].Value.ToString();
            string stongtienchuathue = dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnThanhTienChuaThue"].Value.ToString();
            string stongtiencothue = dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnThanhTien"].Value.ToString();
            frmdatban_tachtungmon objf = frmcashier_main.CreateOrGetInstance();
            objf.txtdatban.Text = sMaDatBan;
            objf.txtidct.Text = sidct;
            objf.txtmamonan.Text = smamonan;
            objf.txttenmonan.Text = stenmonan;
            objf.txtsoluong.Text = ssoluong;
            objf.txtdongia.Text = sdongia;
            objf.txtphantramvat.Text = sphantramvat;
            objf.txttinhvat.Text = stinhvat;
            objf.txtphantram_pv.Text = sphantram_pv;
            objf.txttinhpv.Text = stinhpv;
            objf.txttongtienchuathue.Text = stongtienchuathue;
            objf.txttongtiencothue.Text = stongtiencothue;
            DialogResult dr;
            dr = objf.ShowDialog();
            RefreshData();
        }
        private void OpenCommonDialogClick(object sender, EventArgs e)
        {
            string sMaDatBan = dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnMaDatBan"].Value.ToString();
            string sidct = dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnAutoID"].Value.ToString();
            string smamonan = dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnMaMonAn"].Value.ToString();
            string stenmonan = dataGrid.Rows[dataGrid.CurrentRow.Index].Cells["ColumnTenMonAn"].Value.ToString();
            frmdatban_gommon objf = frmcashier_main.CreateOrGetInstance1();
            objf.txtdatban.Text = sMaDatBan;
            objf.txtmamonan.Text = smamonan;
            objf.txttenmonan.Text = stenmonan;
            DialogResult dr;
            dr = objf.ShowDialog();
            RefreshData();
        }
    }
}
