/*
 * Shows the active rows of CHUONGTRINH_INBILL in a grid and lets a user add or soft-delete them,
 * with the add and delete buttons unlocked per role. On load, panel_trua reads the permission list
 * from CV_CHUCNANG and enables buttons, then TableChuongTrinh fills the grid. Adding, deleting and
 * refreshing all end by reloading the grid, and adding and deleting also write an activity entry
 * under taikhoan. The public fields are read during Load, so the caller must set them before the
 * form is shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    public class frmgioihaninlaihoadon : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// IDNV is matched against the ID_CV column when permissions are read, and taikhoan is the
        /// account passed to ghi_nhat_ky.
        /// </summary>
        public String taikhoan, IDNV, ID_CHUCNANG;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX buttonX_lammoi;
        private DevComponents.DotNetBar.ButtonX buttonXXoa;
        private DevComponents.DotNetBar.ButtonX buttonX_Them;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX_chuongtrinh;
        ConnectionHelper clsKetNoi = new ConnectionHelper();
        private System.ComponentModel.IContainer components = null;

        public frmgioihaninlaihoadon()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Lists only rows with TINHTRANG = 1, so rows that buttonXXoa_Click sets to 0 drop out on
        /// the next reload. A query error is shown to the user and passed to ghilog_loi instead of
        /// being thrown.
        /// </summary>
        void TableChuongTrinh()
        {
            try
            {
                //truy vấn lấy thông tin chương trình 
                String sqlselect = "SELECT * FROM CHUONGTRINH_INBILL ";

                sqlselect += "WHERE CHUONGTRINH_INBILL.TINHTRANG = 1 ";
                DataTable dt = clsKetNoi.DataTable(sqlselect);

                // NẠP DỮ LIỆU VÀO DATAGRIDVIEWX
                dataGridViewX_chuongtrinh.DataSource = clsKetNoi.DataTable(sqlselect);
            }
            catch (Exception ex)
            {
                DialogResult BAO_LOI = MessageBox.Show(ex.Message, "Thông báo");
                clsKetNoi.ghilog_loi(ex.Message);
            }
        }
        // ~XÂY DỰNG BẢNG CHƯƠNG TRÌNH~

        // THIẾT LẬP PHÂN QUYỀN TRÊN GIAO DIỆN
        void panel_trua()
        {
            String SELECT = "SELECT * FROM CV_CHUCNANG ";
            // Null IDs become empty strings and single quotes are doubled, so an ID such as A'B is
            // sent as 'A''B' inside the SQL literal.
            SELECT += "WHERE ID_CHUCNANG = '" + (ID_CHUCNANG ?? "").Replace("'", "''") + "' AND ID_CV = '" + (IDNV ?? "").Replace("'", "''") + "' AND TINHTRANG = 1 ";

            //lưu bảng vào dt
            DataTable dt;
            dt = clsKetNoi.DataTable(SELECT);
            //kiểm tra nếu bảng dt đó có giá trị
            if (dt.Rows.Count > 0)
            {
                //chuyển giá trị bảng dt sang chuỗi
                String QUYEN;
                // Only the first matching row is read; when no row matches, both buttons keep the
                // Enabled = false set in InitializeComponent.
                QUYEN = dt.Rows[0]["DANHSACHQUYEN"].ToString();

                // tách chuỗi
                String[] split = QUYEN.Split(new Char[] { ';' });
                // Tokens must match exactly: "Thêm;Sửa" enables only the add button, and "Thêm
                // ;Xóa" enables only delete because of the trailing space.
                foreach (String s in split)
                {
                    //kiểm ra quyền của chức năng thêm
                    if (s == "Thêm")
                    {
                        buttonX_Them.Enabled = true;
                    }
                    //kiểm ra quyền của chức năng xóa
                    if (s == "Xóa")
                    {
                        buttonXXoa.Enabled = true;
                    }
                }
            }
        }

        private void frmgioihaninlaihoadon_Load(object sender, EventArgs e)
        {
            // panel_trua has no catch, so a failing permission query ends Load before the grid is
            // filled.
            panel_trua();
            TableChuongTrinh();
        }

        private void buttonX_lammoi_Click(object sender, EventArgs e)
        {
            TableChuongTrinh();
        }

        private void buttonX_Th_Click(object sender, EventArgs e)
        {
            frmgioihaninlaihoadon_them gioihaninlaihd_them = new frmgioihaninlaihoadon_them();
            // The dialog result is not checked, so the log entry and reload happen whether the
            // user saved or cancelled.
            DialogResult BAO_LOI = gioihaninlaihd_them.ShowDialog();

            clsKetNoi.ghi_nhat_ky(taikhoan, "frmChuongTrinh", "Thêm chương trình ");
            TableChuongTrinh();
        }

        private void buttonXXoa_Click(object sender, EventArgs e)
        {
            if (dataGridViewX_chuongtrinh.SelectedRows.Count > 0)
            {
                DialogResult yesno;
                yesno = MessageBox.Show("Bạn có chắc chắn xóa chương trình mua hàng đã chọn ? ", "Xác nhận xóa", MessageBoxButtons.YesNo);
                // Only a No answer aborts the deletion.
                if (yesno != DialogResult.No)
                {
                    for (int i = 0; i < dataGridViewX_chuongtrinh.SelectedRows.Count; i++)
                    {
                        try
                        {
                            // Takes the first cell of each selected row as the ID. The row is
                            // marked TINHTRANG = 0 rather than removed, which hides it from
                            // TableChuongTrinh's filter.
                            String sqlupdate = "Update [CHUONGTRINH_INBILL] set [TINHTRANG] = 0 where [ID] = '" +
                            Convert.ToString(dataGridViewX_chuongtrinh.SelectedRows[i].Cells[0].Value).Replace("'", "''")
                            + "'";
                            clsKetNoi.UPDATE_DELETE(sqlupdate);
                            TableChuongTrinh();
                            clsKetNoi.ghi_nhat_ky(taikhoan, "frmChuongTrinh", "Xóa chương trình ");
                        }
                        catch (Exception ex)
                        {
                            DialogResult BAO_LOI = MessageBox.Show(ex.Message, "THÔNG BÁO LỖI");
                            clsKetNoi.ghilog_loi(ex.Message);
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.buttonX_lammoi = new DevComponents.DotNetBar.ButtonX();
            this.buttonXXoa = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_Them = new DevComponents.DotNetBar.ButtonX();
            this.dataGridViewX_chuongtrinh = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX_chuongtrinh)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.buttonX_lammoi);
            this.groupPanel1.Controls.Add(this.buttonXXoa);
            this.groupPanel1.Controls.Add(this.buttonX_Them);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(784, 56);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 1;
            // 
            // buttonX_lammoi
            // 
            this.buttonX_lammoi.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_lammoi.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_lammoi.Location = new System.Drawing.Point(224, 8);
            this.buttonX_lammoi.Name = "buttonX_lammoi";
            this.buttonX_lammoi.Size = new System.Drawing.Size(100, 32);
            this.buttonX_lammoi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_lammoi.TabIndex = 2;
            this.buttonX_lammoi.Text = "Làm mới";
            this.buttonX_lammoi.Click += new System.EventHandler(this.buttonX_lammoi_Click);
            // 
            // buttonXXoa
            // 
            this.buttonXXoa.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXXoa.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonXXoa.Enabled = false;
            this.buttonXXoa.Location = new System.Drawing.Point(118, 8);
            this.buttonXXoa.Name = "Xóa";
            this.buttonXXoa.Size = new System.Drawing.Size(100, 32);
            this.buttonXXoa.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXXoa.TabIndex = 1;
            this.buttonXXoa.Text = "Xóa chương trình ";
            this.buttonXXoa.Click += new System.EventHandler(this.buttonXXoa_Click);
            // 
            // buttonX_Them
            // 
            this.buttonX_Them.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX_Them.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX_Them.Enabled = false;
            this.buttonX_Them.Location = new System.Drawing.Point(12, 8);
            this.buttonX_Them.Name = "Thêm";
            this.buttonX_Them.Size = new System.Drawing.Size(100, 32);
            this.buttonX_Them.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX_Them.TabIndex = 0;
            this.buttonX_Them.Text = "Thêm chương trình ";
            this.buttonX_Them.Click += new System.EventHandler(this.buttonX_Th_Click);
            // 
            // dataGridViewX_chuongtrinh
            // 
            this.dataGridViewX_chuongtrinh.AllowUserToAddRows = false;
            this.dataGridViewX_chuongtrinh.AllowUserToDeleteRows = false;
            this.dataGridViewX_chuongtrinh.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX_chuongtrinh.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX_chuongtrinh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX_chuongtrinh.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewX_chuongtrinh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX_chuongtrinh.EnableHeadersVisualStyles = false;
            this.dataGridViewX_chuongtrinh.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGridViewX_chuongtrinh.Location = new System.Drawing.Point(0, 56);
            this.dataGridViewX_chuongtrinh.Name = "dataGridViewX_chuongtrinh";
            this.dataGridViewX_chuongtrinh.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX_chuongtrinh.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewX_chuongtrinh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX_chuongtrinh.Size = new System.Drawing.Size(784, 405);
            this.dataGridViewX_chuongtrinh.TabIndex = 0;
            // 
            // frmgioihaninlaihoadon
            // 
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.dataGridViewX_chuongtrinh);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmgioihaninlaihoadon";
            this.Text = "frmgioihaninlaihoadon";
            this.Load += new System.EventHandler(this.frmgioihaninlaihoadon_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX_chuongtrinh)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
