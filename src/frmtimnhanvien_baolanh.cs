/*
 * Loads the staff codes and login names from NHANVIEN into the grid when the form opens. On Chọn
 * or a double-click it hands the selected row to GetData and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    /// <summary>
    /// Staff picker: lists the staff (NHANVIEN) and hands the chosen one's code and name to GetData.
    /// Opened by frmgioihankymoi_them and frmhoadon_dieuchinh_huybill.
    /// </summary>
    public partial class frmtimnhanvien_baolanh : DevComponents.DotNetBar.OfficeForm
    {
        public delegate void GetString(string manv, string tennv, string bophan);

        public GetString GetData;

        private ConnectionHelper kn = new ConnectionHelper();

        public frmtimnhanvien_baolanh()
        {
            InitializeComponent();
        }

        private void frmtimnhanvien_baolanh_Load(object sender, EventArgs e)
        {
            try
            {
                // An error from the query is shown in a message box and leaves the grid unbound.
                grdnhanvien.DataSource = kn.GetDataTable("SELECT MANV, TENDANGNHAP FROM NHANVIEN ORDER BY MANV");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Nhân viên");
            }
        }

        private void btnchon_Click(object sender, EventArgs e)
        {
            if (grdnhanvien.CurrentRow == null)
            {
                return;
            }
            DataRowView row = (DataRowView)grdnhanvien.CurrentRow.DataBoundItem;
            if (GetData != null)
            {
                // The third argument, bophan, is always an empty string, and TENDANGNHAP fills
                // tennv.
                GetData(Convert.ToString(row["MANV"]), Convert.ToString(row["TENDANGNHAP"]), "");
            }
            Close();
        }
    }
}
