using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using App.Holders;

namespace PellaLio.Admin
{
    public class frmdatban_gopban_confims : DevComponents.DotNetBar.OfficeForm
    {
        #region control and variables
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_contrainer_all;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private ButtonX btn_thoat;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_ban_chon;
        private Panel panel1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_chon;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_tlso;
        private System.ComponentModel.IContainer components = null;
        public String banthunhat;
        public string banthuhai;
        private CauHinhSerVer_version2.ConnectionHelper cls_connect = new CauHinhSerVer_version2.ConnectionHelper();
        private Boolean flag_load_checkbox = false;
        private String ma_to;
        private String ten_to;
        private String ma_to_vviec;
        private String ten_vtri;
        private String ma_lso;
        private String ten_lso;
        private String ngay_vao;
        private String ngay_chinh_thuc;
        private String ma_cdanh;
        private String ten_cdanh;
        private String ma_vtri;
        /// <summary>
        /// lấy từ server
        /// </summary>
        public System.DateTime dt_server;
        #endregion
        #region constructors
        public frmdatban_gopban_confims()
        {
            InitializeComponent();
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (components != null)))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.groupPanel_contrainer_all = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgv_ban_chon = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_thoat = new DevComponents.DotNetBar.ButtonX();
            this.chk_chon = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dgv_tlso = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.groupPanel_contrainer_all.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ban_chon)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_tlso)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel_contrainer_all
            // 
            this.groupPanel_contrainer_all.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel_contrainer_all.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel_contrainer_all.Controls.Add(this.dgv_tlso);
            this.groupPanel_contrainer_all.Controls.Add(this.panel1);
            this.groupPanel_contrainer_all.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel_contrainer_all.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel_contrainer_all.Location = new System.Drawing.Point(0, 0);
            this.groupPanel_contrainer_all.Name = "groupPanel_contrainer_all";
            this.groupPanel_contrainer_all.Size = new System.Drawing.Size(517, 361);
            // 
            // 
            // 
            this.groupPanel_contrainer_all.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel_contrainer_all.Style.BackColorGradientAngle = 90;
            this.groupPanel_contrainer_all.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel_contrainer_all.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_contrainer_all.Style.BorderBottomWidth = 1;
            this.groupPanel_contrainer_all.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel_contrainer_all.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_contrainer_all.Style.BorderLeftWidth = 1;
            this.groupPanel_contrainer_all.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_contrainer_all.Style.BorderRightWidth = 1;
            this.groupPanel_contrainer_all.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel_contrainer_all.Style.BorderTopWidth = 1;
            this.groupPanel_contrainer_all.Style.CornerDiameter = 4;
            this.groupPanel_contrainer_all.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel_contrainer_all.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel_contrainer_all.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel_contrainer_all.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel_contrainer_all.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel_contrainer_all.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel_contrainer_all.TabIndex = 0;
            this.groupPanel_contrainer_all.Text = "Bàn thứ nhất";
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.dgv_ban_chon);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(0, 361);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(517, 231);
            // 
            // 
            // 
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
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Text = "Bàn thứ hai";
            // 
            // dgv_ban_chon
            // 
            this.dgv_ban_chon.AllowUserToAddRows = false;
            this.dgv_ban_chon.AllowUserToDeleteRows = false;
            this.dgv_ban_chon.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_ban_chon.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_ban_chon.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_ban_chon.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_ban_chon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_ban_chon.EnableHeadersVisualStyles = false;
            this.dgv_ban_chon.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_ban_chon.Location = new System.Drawing.Point(0, 0);
            this.dgv_ban_chon.Name = "dgv_ban_chon";
            this.dgv_ban_chon.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_ban_chon.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_ban_chon.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_ban_chon.Size = new System.Drawing.Size(511, 210);
            this.dgv_ban_chon.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_thoat);
            this.panel1.Controls.Add(this.chk_chon);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 309);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(511, 31);
            this.panel1.TabIndex = 3;
            // 
            // btn_thoat
            // 
            this.btn_thoat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_thoat.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btn_thoat.Location = new System.Drawing.Point(405, 3);
            this.btn_thoat.Name = "btn_thoat";
            this.btn_thoat.Size = new System.Drawing.Size(100, 25);
            this.btn_thoat.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btn_thoat.TabIndex = 0;
            this.btn_thoat.Text = "Cài đặt bản gộp";
            this.btn_thoat.Click += new System.EventHandler(this.btn_thoat_Click);
            // 
            // chk_chon
            // 
            // 
            // 
            // 
            this.chk_chon.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_chon.Checked = true;
            this.chk_chon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_chon.CheckValue = "Y";
            this.chk_chon.Location = new System.Drawing.Point(340, 3);
            this.chk_chon.Name = "chk_chon";
            this.chk_chon.Size = new System.Drawing.Size(56, 25);
            this.chk_chon.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.chk_chon.TabIndex = 1;
            this.chk_chon.Text = "Chọn";
            this.chk_chon.CheckedChanged += new System.EventHandler(this.chk_chon_CheckedChanged);
            // 
            // dgv_tlso
            // 
            this.dgv_tlso.AllowUserToAddRows = false;
            this.dgv_tlso.AllowUserToDeleteRows = false;
            this.dgv_tlso.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_tlso.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_tlso.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_tlso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_tlso.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_tlso.Location = new System.Drawing.Point(0, 0);
            this.dgv_tlso.Name = "dgv_tlso";
            this.dgv_tlso.Size = new System.Drawing.Size(511, 309);
            this.dgv_tlso.TabIndex = 1;
            // 
            // frmdatban_gopban_confims
            // 
            this.ClientSize = new System.Drawing.Size(517, 592);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.groupPanel_contrainer_all);
            this.DoubleBuffered = true;
            this.Name = "frmdatban_gopban_confims";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cài đặt bản gộp";
            this.Shown += new System.EventHandler(this.frmdatban_gopban_confims_Shown);
            this.groupPanel_contrainer_all.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_tlso)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_ban_chon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region events
        private void frmdatban_gopban_confims_Shown(object sender, EventArgs e)
        {
            //thêm cột checkbox vào datagridview bàn thứ nhất
            DataGridViewCheckBoxColumn chk = new DataGridViewCheckBoxColumn();
            Int32 index_col = dgv_tlso.Columns.Add(chk);
            chk.HeaderText = "Chọn";
            chk.Name = "chon";

            goi_thong_tin_box1();
            goi_thong_tin_box2();
            dt_server = ctime.Hien_ThoiGian_PC_Sever(cls_connect);
        }

        private void chk_chon_CheckedChanged(object sender, EventArgs e)
        {
            int i;
            for (i = 0; i < dgv_tlso.Rows.Count; i++)
            {
                dgv_tlso.Rows[i].Cells["chon"].Value = chk_chon.Checked;
            }
        }

        private void btn_thoat_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgv_tlso.Rows.Count; i++)
            {
                DataGridViewRow dgv_r = dgv_tlso.Rows[i];
                ma_to = Convert.ToString(dgv_r.Cells["tl_to_chuc"].Value);
                ten_to = Convert.ToString(dgv_r.Cells["ten_to"].Value);
                ma_to_vviec = Convert.ToString(dgv_r.Cells["ma_to_vviec"].Value);
                ten_vtri = Convert.ToString(dgv_r.Cells["ten_vtri"].Value);
                ma_lso = Convert.ToString(dgv_r.Cells["ma_lso"].Value);
                ten_lso = Convert.ToString(dgv_r.Cells["ten_lso"].Value);
                ngay_vao = Convert.ToString(dgv_r.Cells["ngay_vao_cong_doan"].Value);
                ngay_chinh_thuc = Convert.ToString(dgv_r.Cells["ngay_chinh_thuc"].Value);
                ma_cdanh = Convert.ToString(dgv_r.Cells["tl_cong_danh"].Value);
                ten_cdanh = Convert.ToString(dgv_r.Cells["ten_cong_danh"].Value);
                ma_vtri = Convert.ToString(dgv_r.Cells["ma_vtri"].Value);
                for (int j = dgv_ban_chon.Rows.Count - 1; j >= 0; j--)
                {
                    string ma_to_or = Convert.ToString(dgv_ban_chon.Rows[j].Cells["tl_to_chuc"].Value);
                    if (dgv_r.Cells["chon"].Value != null)
                    {
                        flag_load_checkbox = (Boolean)dgv_r.Cells["chon"].Value;
                        if (flag_load_checkbox == true)
                        {
                            string ma_nguoi_dung = UserCodeProvider.Get();
                            string ten_nguoi_dung = UserNameProvider.Get();
                            string don_vi = UserUnitProvider.Get();
                            string query_update = "insert into tta_ly_lich_to_chuc_doan_the (tl_to_chuc,ma_to_vviec,ten_vtri,ma_lso,ten_lso,ngay_vao_cong_doan,ngay_chinh_thuc,tl_cong_danh,ten_cong_danh,ma_vtri,ma_nguoi_tao,ten_nguoi_tao,don_vi_tao,ngay_tao,gio_tao)";
                            query_update = query_update + " values (N'" + chuoi_sql(ma_to_or) + "',N'" + chuoi_sql(ma_to_vviec) + "',N'" + chuoi_sql(ten_vtri) + "',N'" + chuoi_sql(ma_lso) + "',N'" + chuoi_sql(ten_lso) + "',N'" + chuoi_sql(ngay_vao) + "'";
                            query_update = query_update + " ,N'" + chuoi_sql(ngay_chinh_thuc) + "',N'" + chuoi_sql(ma_cdanh) + "',N'" + chuoi_sql(ten_cdanh) + "',N'" + chuoi_sql(ma_vtri) + "',N'" + chuoi_sql(ma_nguoi_dung) + "',N'" + chuoi_sql(ten_nguoi_dung) + "',N'" + chuoi_sql(don_vi) + "',N'" + dt_server.ToString("yyyy-MM-dd") + "',N'" + dt_server.ToString("HH:mm:ss") + "')";
                            thu_vien_chung.excute_query(cls_connect, query_update);
                            string query_ban_gop = "update tta_tochuc_lylich set trang_thai = 1 where tl_to_chuc = N'" + chuoi_sql(ma_to_or) + "'";
                            thu_vien_chung.excute_query(cls_connect, query_ban_gop);
                        }
                    }
                }
            }
            for (int i = 0; i < dgv_tlso.Rows.Count; i++)
            {
                if (dgv_tlso.Rows[i].Cells["chon"].Value != null && (Boolean)dgv_tlso.Rows[i].Cells["chon"].Value)
                {
                    ten_to = Convert.ToString(dgv_tlso.Rows[i].Cells["ten_to"].Value);
                    string query_ten_to = "update tta_tochuc_lylich set trang_thai = 0 where ten_to = N'" + chuoi_sql(ten_to) + "'";
                    thu_vien_chung.excute_query(cls_connect, query_ten_to);
                }
            }
            for (int i = 0; i < dgv_tlso.Rows.Count; i++)
            {
                if (dgv_tlso.Rows[i].Cells["chon"].Value != null && (Boolean)dgv_tlso.Rows[i].Cells["chon"].Value)
                {
                    ma_to = Convert.ToString(dgv_tlso.Rows[i].Cells["tl_to_chuc"].Value);
                    string query_ma_to = "update tta_tochuc_lylich set trang_thai = 1 where tl_to_chuc = N'" + chuoi_sql(ma_to) + "'";
                    thu_vien_chung.excute_query(cls_connect, query_ma_to);
                    string query_lylich = "update tta_ly_lich_to_chuc_doan_the set trang_thai = 0 where tl_to_chuc = N'" + chuoi_sql(ma_to) + "'";
                    thu_vien_chung.excute_query(cls_connect, query_lylich);
                    string query_tochuc = "update tta_tochuc_lylich set tl_quoc_hieu = null where tl_to_chuc = N'" + chuoi_sql(ma_to) + "'";
                    thu_vien_chung.excute_query(cls_connect, query_tochuc);
                }
            }
            this.Close();
        }
        #endregion
        #region code normal
        private static string chuoi_sql(string gia_tri)
        {
            return gia_tri == null ? "" : gia_tri.Replace("'", "''");
        }
        private void goi_thong_tin_box1()
        {
            try
            {
                string query_bgop1 = "select tl_quoc_hieu,tl_ban_thu,tl_to_chuc,ten_to,ma_to_vviec,ten_vtri,ma_lso,ten_lso,ngay_vao_cong_doan, ngay_chinh_thuc,tl_cong_danh,ten_cong_danh,ma_vtri,ten_vtri ";
                query_bgop1 = query_bgop1 + " from tta_tochuc_lylich where tl_quoc_hieu = N'" + chuoi_sql(banthunhat) + "'";
                DataTable dt_bgop1 = thu_vien_chung.excute_dataTable(cls_connect, query_bgop1);
                if (dt_bgop1.Rows.Count <= 0)
                {
                    dgv_tlso.DataSource = null;
                    return;
                }
                if (dt_bgop1.Rows.Count > 0)
                {
                    dgv_tlso.DataSource = dt_bgop1;
                    dgv_tlso.Columns["chon"].Width = 50;
                    for (int i = 0; i < dgv_tlso.Rows.Count; i++)
                    {
                        dgv_tlso.Rows[i].Cells["chon"].Value = true;
                    }
                }
            }
            catch (Exception ex)
            {
                DialogResult dltB = MessageBox.Show(ex.Message, "Lỗi");
            }
        }
        private void goi_thong_tin_box2()
        {
            try
            {
                string query_bgop1 = "select tl_quoc_hieu,tl_ban_thu,tl_to_chuc,ten_to,ma_to_vviec,ten_vtri,ma_lso,ten_lso,ngay_vao_cong_doan, ngay_chinh_thuc,tl_cong_danh,ten_cong_danh,ma_vtri,ten_vtri ";
                query_bgop1 = query_bgop1 + " from tta_tochuc_lylich where tl_quoc_hieu = N'" + chuoi_sql(banthuhai) + "'";
                DataTable dt_bgop1 = thu_vien_chung.excute_dataTable(cls_connect, query_bgop1);
                if (dt_bgop1.Rows.Count <= 0)
                {
                    dgv_ban_chon.DataSource = null;
                    return;
                }
                if (dt_bgop1.Rows.Count > 0)
                {
                    dgv_ban_chon.DataSource = dt_bgop1;
                }

            }
            catch (Exception ex)
            {
                DialogResult dltB = MessageBox.Show(ex.Message, "Lỗi");
            }
        }
        #endregion
    }
}
