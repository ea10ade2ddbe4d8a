/*
 * A WinForms dialog that lists, filters, edits and adds rows of tblDMDVSanXuat whose LoaiBan is
 * 'B'. On load, and on every change to the search box, load_bantruc queries the table through the
 * shared ConnectionHelper and binds the result to the grid. Clicking a grid row copies its MaBan,
 * TenBan and three flag columns into the editor controls. The save button either rewrites the
 * flags of the row named in txtmaban or, when chk_themmoi is ticked, checks that the code is
 * unused and inserts a new row; either way the grid is then reloaded.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;

namespace PellaLio.Admin


{
    public class SalesCatalogForm : DevComponents.DotNetBar.OfficeForm
    {
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvbantruc;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmaban;
        private DevComponents.DotNetBar.LabelX lbl_maban;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenban;
        private DevComponents.DotNetBar.ButtonX btn_them;
        private DevComponents.DotNetBar.LabelX lbl_tenban;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_khac;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_banthuonghieu;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_bancogianhan;
        private DevComponents.DotNetBar.Controls.TextBoxX txttimkiem;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_themmoi;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// One helper instance serves every query in the form; ReadData results are used as
        /// DataTables and UpdateByNonQuery runs the update and insert statements.
        /// </summary>
        CauHinhSerVer_version2.ConnectionHelper KetNoi = new CauHinhSerVer_version2.ConnectionHelper();
        public SalesCatalogForm()
        {
            InitializeComponent();
        }
        #region Load form
        private void SalesCatalogForm_Load(object sender, EventArgs e)
        {
            load_bantruc();
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Brien becomes O''Brien; null becomes an empty string. The characters % and _ are left
        /// as they are, so in the search they still act as LIKE wildcards.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// With search text, a substring filter on TenBan is added: typing A1 matches every 'B' row
        /// whose name contains A1. An empty result sets DataSource to null, which clears the grid's
        /// rows and columns.
        /// </summary>
        private void load_bantruc()
        {
            string sql;
            if (!string.IsNullOrEmpty(txttimkiem.Text))
            {
                sql = "select * from tblDMDVSanXuat where LoaiBan like'B' ";
                sql += "and TenBan like '%" + EscapeSql(txttimkiem.Text) + "%'";
                DataTable dttbantruc = KetNoi.ReadData(sql);
                if (dttbantruc.Rows.Count > 0)
                {
                    dgvbantruc.DataSource = dttbantruc;
                }
                else
                {
                    dgvbantruc.DataSource = null;
                }

            }
            else
            {
                sql = "select * from tblDMDVSanXuat where LoaiBan like'B' ";
                DataTable dttbantruc = KetNoi.ReadData(sql);
                if (dttbantruc.Rows.Count > 0)
                {
                    dgvbantruc.DataSource = dttbantruc;
                }
                else
                {
                    dgvbantruc.DataSource = null;
                }
            }
        }
        private void dgvbantruc_Click(object sender, EventArgs e)
        {
            if (dgvbantruc.RowCount > 0)
            {
                try
                {
                    // Reads the clicked row through CurrentRow; the designer sets FullRowSelect
                    // with MultiSelect off, so at most one row is selected.
                    int dong = dgvbantruc.CurrentRow.Index;
                    if (dgvbantruc.SelectedRows.Count > 0)
                    {
                        txtmaban.Text = Convert.ToString(dgvbantruc.Rows[dong].Cells["MaBan"].Value);
                        txttenban.Text = Convert.ToString(dgvbantruc.Rows[dong].Cells["TenBan"].Value);
                        // Each flag cell is turned into text and parsed as a boolean, so it must
                        // read True or False; a DBNull cell becomes an empty string, which throws,
                        // and the catch below shows the error.
                        chk_bancogianhan.Checked = Convert.ToBoolean(Convert.ToString(dgvbantruc.Rows[dong].Cells["CoGiaNhan"].Value));
                        chk_banthuonghieu.Checked = Convert.ToBoolean(Convert.ToString(dgvbantruc.Rows[dong].Cells["TuNhan"].Value));
                        chk_khac.Checked = Convert.ToBoolean(Convert.ToString(dgvbantruc.Rows[dong].Cells["Khac"].Value));
                    }
                }
                catch (Exception ex)
                {
                    DialogResult result = MessageBoxEx.Show(ex.ToString(), "Thông báo lỗi");
                }
            }
        }
        private void btn_them_Click(object sender, EventArgs e)
        {
            string coGiaNhan;
            string tuNhan;
            string khac;
            // Each checkbox becomes the text 1 or 0, which is written into the statement as N'1'
            // or N'0'.
            if (chk_bancogianhan.Checked == true)
            {
                coGiaNhan = "1";
            }
            else
            {
                coGiaNhan = "0";
            }
            if (chk_banthuonghieu.Checked == true)
            {
                tuNhan = "1";
            }
            else
            {
                tuNhan = "0";
            }
            if (chk_khac.Checked == true)
            {
                khac = "1";
            }
            else
            {
                khac = "0";
            }
            #region Thêm
            try
            {
                string sql;
                // Outside new-record mode only the three flags are written; code and name stay as
                // stored. If no row was clicked, txtmaban is empty and the statement targets MaBan
                // = ''.
                if (chk_themmoi.Checked == false)
                {
                    sql = "update tblDMDVSanXuat set CoGiaNhan = N'" + coGiaNhan + "', TuNhan = N'" + tuNhan + "', Khac = N'" + khac + "' ";
                    sql += "where MaBan = '" + EscapeSql(txtmaban.Text) + "'";
                    KetNoi.UpdateByNonQuery(sql);
                    load_bantruc();
                }
                else if (!(txtmaban.Text == "" || txttenban.Text == ""))
                {
                    // Kiểm tra trùng mã bàn
                    sql = "select * from tblDMDVSanXuat ";
                    // The duplicate check spans every LoaiBan value, so a code used by a row of
                    // another kind also blocks the insert.
                    sql += "where MaBan = '" + EscapeSql(txtmaban.Text) + "'";
                    DataTable dt = KetNoi.ReadData(sql);
                    if (dt.Rows.Count > 0)
                    {
                        DialogResult result = MessageBoxEx.Show("Bàn" + txtmaban.Text + "Lỗi");
                    }
                    else
                    {
                        //Thêm  
                        sql = "insert into tblDMDVSanXuat(MaBan,TenBan,CoGiaNhan,LoaiBan,TuNhan,Khac) ";
                        // LoaiBan is fixed to 'B' so that the new row passes load_bantruc's filter
                        // and appears after the reload.
                        sql += "values(N'" + EscapeSql(txtmaban.Text) + "',N'" + EscapeSql(txttenban.Text) + "',N'" + coGiaNhan + "',N'B'";
                        sql += ",N'" + tuNhan + "',N'" + khac + "')";
                        KetNoi.UpdateByNonQuery(sql);
                        load_bantruc();
                        
                    }
                }
                else
                {
                    DialogResult result = MessageBoxEx.Show("Nhập thiếu thông tin");
                }
            }
            catch (Exception ex)
            {
                // Any exception from building or running a statement is shown in full, and the
                // grid is not reloaded.
                DialogResult result = MessageBoxEx.Show(ex.ToString(), "Thông báo lỗi");
            }
            #endregion
        }

        /// <summary>
        /// The designer starts both boxes read-only, so unticking returns them to their initial
        /// state.
        /// </summary>
        private void chk_themmoi_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_themmoi.Checked == true)
            {
                txtmaban.ReadOnly = false;
                txttenban.ReadOnly = false;
            }
            else
            {
                txtmaban.ReadOnly = true;
                txttenban.ReadOnly = true;
            }
        }

        /// <summary>
        /// Runs a full database query on every keystroke.
        /// </summary>
        private void txttimkiem_TextChanged(object sender, EventArgs e)
        {
            load_bantruc();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adding the grid before the Top-docked panel lets the panel dock first, so the
        /// Fill-docked grid takes the space below it.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dgvbantruc = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txtmaban = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbl_maban = new DevComponents.DotNetBar.LabelX();
            this.txttenban = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_them = new DevComponents.DotNetBar.ButtonX();
            this.lbl_tenban = new DevComponents.DotNetBar.LabelX();
            this.chk_bancogianhan = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_banthuonghieu = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chk_khac = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txttimkiem = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chk_themmoi = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvbantruc)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.chk_themmoi);
            this.groupPanel1.Controls.Add(this.txttimkiem);
            this.groupPanel1.Controls.Add(this.chk_khac);
            this.groupPanel1.Controls.Add(this.chk_banthuonghieu);
            this.groupPanel1.Controls.Add(this.chk_bancogianhan);
            this.groupPanel1.Controls.Add(this.txtmaban);
            this.groupPanel1.Controls.Add(this.lbl_tenban);
            this.groupPanel1.Controls.Add(this.lbl_maban);
            this.groupPanel1.Controls.Add(this.txttenban);
            this.groupPanel1.Controls.Add(this.btn_them);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(594, 130);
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
            // 
            // dgvbantruc
            // 
            this.dgvbantruc.AllowUserToAddRows = false;
            this.dgvbantruc.AllowUserToDeleteRows = false;
            this.dgvbantruc.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvbantruc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvbantruc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvbantruc.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvbantruc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvbantruc.EnableHeadersVisualStyles = false;
            this.dgvbantruc.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvbantruc.Location = new System.Drawing.Point(0, 130);
            this.dgvbantruc.MultiSelect = false;
            this.dgvbantruc.Name = "dgvbantruc";
            this.dgvbantruc.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvbantruc.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvbantruc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvbantruc.Size = new System.Drawing.Size(594, 320);
            this.dgvbantruc.TabIndex = 1;
            this.dgvbantruc.Click += new System.EventHandler(this.dgvbantruc_Click);
            // 
            // txtmaban
            // 
            this.txtmaban.Border.Class = "TextBoxBorder";
            this.txtmaban.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmaban.Location = new System.Drawing.Point(90, 8);
            this.txtmaban.Name = "txtmaban";
            this.txtmaban.ReadOnly = true;
            this.txtmaban.Size = new System.Drawing.Size(150, 20);
            this.txtmaban.TabIndex = 0;
            // 
            // lbl_maban
            // 
            this.lbl_maban.BackColor = System.Drawing.Color.Transparent;
            this.lbl_maban.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_maban.Location = new System.Drawing.Point(8, 8);
            this.lbl_maban.Name = "lbl_maban";
            this.lbl_maban.Size = new System.Drawing.Size(75, 20);
            this.lbl_maban.TabIndex = 8;
            this.lbl_maban.Text = "MaBan";
            this.lbl_maban.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txttenban
            // 
            this.txttenban.Border.Class = "TextBoxBorder";
            this.txttenban.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenban.Location = new System.Drawing.Point(90, 34);
            this.txttenban.Name = "txttenban";
            this.txttenban.ReadOnly = true;
            this.txttenban.Size = new System.Drawing.Size(250, 20);
            this.txttenban.TabIndex = 1;
            // 
            // btn_them
            // 
            this.btn_them.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_them.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_them.Location = new System.Drawing.Point(250, 60);
            this.btn_them.Name = "btn_them";
            this.btn_them.Size = new System.Drawing.Size(90, 23);
            this.btn_them.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_them.TabIndex = 6;
            this.btn_them.Text = "Lưu";
            this.btn_them.Click += new System.EventHandler(this.btn_them_Click);
            // 
            // lbl_tenban
            // 
            this.lbl_tenban.BackColor = System.Drawing.Color.Transparent;
            this.lbl_tenban.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_tenban.Location = new System.Drawing.Point(8, 34);
            this.lbl_tenban.Name = "lbl_tenban";
            this.lbl_tenban.Size = new System.Drawing.Size(75, 20);
            this.lbl_tenban.TabIndex = 9;
            this.lbl_tenban.Text = "TenBan";
            this.lbl_tenban.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // chk_bancogianhan
            // 
            this.chk_bancogianhan.BackColor = System.Drawing.Color.Transparent;
            this.chk_bancogianhan.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_bancogianhan.Location = new System.Drawing.Point(360, 8);
            this.chk_bancogianhan.Name = "chk_bancogianhan";
            this.chk_bancogianhan.Size = new System.Drawing.Size(200, 20);
            this.chk_bancogianhan.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_bancogianhan.TabIndex = 2;
            this.chk_bancogianhan.Text = "CoGiaNhan";
            // 
            // chk_banthuonghieu
            // 
            this.chk_banthuonghieu.BackColor = System.Drawing.Color.Transparent;
            this.chk_banthuonghieu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_banthuonghieu.Location = new System.Drawing.Point(360, 34);
            this.chk_banthuonghieu.Name = "chk_banthuonghieu";
            this.chk_banthuonghieu.Size = new System.Drawing.Size(200, 20);
            this.chk_banthuonghieu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_banthuonghieu.TabIndex = 3;
            this.chk_banthuonghieu.Text = "TuNhan";
            // 
            // chk_khac
            // 
            this.chk_khac.BackColor = System.Drawing.Color.Transparent;
            this.chk_khac.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_khac.Location = new System.Drawing.Point(360, 60);
            this.chk_khac.Name = "chk_khac";
            this.chk_khac.Size = new System.Drawing.Size(200, 20);
            this.chk_khac.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_khac.TabIndex = 4;
            this.chk_khac.Text = "Khac";
            // 
            // txttimkiem
            // 
            this.txttimkiem.Border.Class = "TextBoxBorder";
            this.txttimkiem.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttimkiem.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txttimkiem.Location = new System.Drawing.Point(0, 88);
            this.txttimkiem.Name = "txttimkiem";
            this.txttimkiem.PreventEnterBeep = true;
            this.txttimkiem.Size = new System.Drawing.Size(588, 20);
            this.txttimkiem.TabIndex = 7;
            this.txttimkiem.WatermarkText = "Tìm kiếm";
            this.txttimkiem.TextChanged += new System.EventHandler(this.txttimkiem_TextChanged);
            // 
            // chk_themmoi
            // 
            this.chk_themmoi.BackColor = System.Drawing.Color.Transparent;
            this.chk_themmoi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_themmoi.Location = new System.Drawing.Point(90, 60);
            this.chk_themmoi.Name = "chk_themmoi";
            this.chk_themmoi.Size = new System.Drawing.Size(150, 20);
            this.chk_themmoi.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chk_themmoi.TabIndex = 5;
            this.chk_themmoi.Text = "Thêm mới";
            this.chk_themmoi.CheckedChanged += new System.EventHandler(this.chk_themmoi_CheckedChanged);
            // 
            // SalesCatalogForm
            // 
            this.ClientSize = new System.Drawing.Size(594, 450);
            this.Controls.Add(this.dgvbantruc);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "SalesCatalogForm";
            this.Text = "SalesCatalogForm";
            this.Load += new System.EventHandler(this.SalesCatalogForm_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvbantruc)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
