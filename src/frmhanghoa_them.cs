/*
 * A form for adding one goods record. On load it fills three drop-down lists from database
 * queries. Before saving, it checks that the name box is not empty. It then builds one SQL command
 * text from resource strings joined with the typed name, the three selected list values, a
 * check-box flag, the current time and `fullname`, and runs it in a transaction. `LuuTiepTuc`
 * saves and clears the name for another entry, while `LuuDong` saves and closes. The side buttons
 * open other dialogs modally and reload the matching list once each dialog closes.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using App.Holders;

namespace PellaLio.Admin
{
    public class frmhanghoa_them : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmhanghoa_them()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // `components` owns `timer1`, which was created with that container, so disposing it
            // here also disposes the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbomahang = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cboghichu = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblvalue = new DevComponents.DotNetBar.LabelX();
            this.btnhienthi = new DevComponents.DotNetBar.ButtonX();
            this.lblspct = new DevComponents.DotNetBar.LabelX();
            this.lblspit = new DevComponents.DotNetBar.LabelX();
            this.lblspvn = new DevComponents.DotNetBar.LabelX();
            this.btndelete_in = new DevComponents.DotNetBar.ButtonX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txttenvattu = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbltenvattu = new DevComponents.DotNetBar.LabelX();
            this.cbonsx = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chkSLTheoChiCucTHDT = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnluu_in = new DevComponents.DotNetBar.ButtonX();
            this.btnthem_in = new DevComponents.DotNetBar.ButtonX();
            this.btnlapmoi = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbomahang
            // 
            this.cbomahang.DisplayMember = "Text";
            this.cbomahang.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbomahang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomahang.FormattingEnabled = true;
            this.cbomahang.ItemHeight = 14;
            this.cbomahang.Location = new System.Drawing.Point(95, 11);
            this.cbomahang.Name = "cbomahang";
            this.cbomahang.Size = new System.Drawing.Size(133, 20);
            this.cbomahang.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbomahang.TabIndex = 0;
            // 
            // cboghichu
            // 
            this.cboghichu.DisplayMember = "Text";
            this.cboghichu.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboghichu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboghichu.FormattingEnabled = true;
            this.cboghichu.ItemHeight = 14;
            this.cboghichu.Location = new System.Drawing.Point(95, 36);
            this.cboghichu.Name = "cboghichu";
            this.cboghichu.Size = new System.Drawing.Size(133, 20);
            this.cboghichu.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cboghichu.TabIndex = 1;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.lblvalue);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(6, 227);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(225, 20);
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
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 2;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(3, 2);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(63, 16);
            this.labelX1.TabIndex = 2;
            // 
            // lblvalue
            // 
            this.lblvalue.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblvalue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblvalue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblvalue.ForeColor = System.Drawing.Color.Blue;
            this.lblvalue.Location = new System.Drawing.Point(75, 2);
            this.lblvalue.Name = "lblvalue";
            this.lblvalue.Size = new System.Drawing.Size(98, 16);
            this.lblvalue.TabIndex = 3;
            // 
            // btnhienthi
            // 
            this.btnhienthi.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnhienthi.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnhienthi.Location = new System.Drawing.Point(233, 63);
            this.btnhienthi.Name = "btnhienthi";
            this.btnhienthi.Size = new System.Drawing.Size(72, 22);
            this.btnhienthi.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnhienthi.TabIndex = 14;
            this.btnhienthi.Text = "Hiển Thị";
            this.btnhienthi.Click += new System.EventHandler(this.btnhienthi_Click);
            // 
            // lblspct
            // 
            // 
            // 
            // 
            this.lblspct.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblspct.Location = new System.Drawing.Point(6, 64);
            this.lblspct.Name = "lblspct";
            this.lblspct.Size = new System.Drawing.Size(223, 23);
            this.lblspct.TabIndex = 11;
            this.lblspct.Text = "Sản Phẩm Tổng Hợp Dự Toán (CT)";
            this.lblspct.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblspit
            // 
            // 
            // 
            // 
            this.lblspit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblspit.Location = new System.Drawing.Point(4, 183);
            this.lblspit.Name = "lblspit";
            this.lblspit.Size = new System.Drawing.Size(231, 23);
            this.lblspit.TabIndex = 9;
            this.lblspit.Text = "Sản Phẩm Theo Danh Mục Đầu Tư (IT)";
            this.lblspit.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblspvn
            // 
            // 
            // 
            // 
            this.lblspvn.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblspvn.Location = new System.Drawing.Point(4, 109);
            this.lblspvn.Name = "lblspvn";
            this.lblspvn.Size = new System.Drawing.Size(231, 23);
            this.lblspvn.TabIndex = 10;
            this.lblspvn.Text = "Sản Phẩm Dịch Vụ Quốc Gia (VN)";
            this.lblspvn.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // btndelete_in
            // 
            this.btndelete_in.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndelete_in.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btndelete_in.Location = new System.Drawing.Point(4, 318);
            this.btndelete_in.Name = "btndelete_in";
            this.btndelete_in.Size = new System.Drawing.Size(64, 32);
            this.btndelete_in.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btndelete_in.TabIndex = 5;
            this.btndelete_in.Text = "Thoát";
            this.btndelete_in.Click += new System.EventHandler(this.btnthoat_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // txttenvattu
            // 
            // 
            // 
            // 
            this.txttenvattu.Border.Class = "TextBoxBorder";
            this.txttenvattu.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txttenvattu.Location = new System.Drawing.Point(95, 88);
            this.txttenvattu.Name = "txttenvattu";
            this.txttenvattu.Size = new System.Drawing.Size(133, 20);
            this.txttenvattu.TabIndex = 2;
            // 
            // lbltenvattu
            // 
            // 
            // 
            // 
            this.lbltenvattu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbltenvattu.Location = new System.Drawing.Point(9, 87);
            this.lbltenvattu.Name = "lbltenvattu";
            this.lbltenvattu.Size = new System.Drawing.Size(81, 23);
            this.lbltenvattu.TabIndex = 13;
            this.lbltenvattu.Text = "Tên Vật Tư";
            this.lbltenvattu.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // cbonsx
            // 
            this.cbonsx.DisplayMember = "Text";
            this.cbonsx.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbonsx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbonsx.FormattingEnabled = true;
            this.cbonsx.ItemHeight = 14;
            this.cbonsx.Location = new System.Drawing.Point(95, 62);
            this.cbonsx.Name = "cbonsx";
            this.cbonsx.Size = new System.Drawing.Size(133, 20);
            this.cbonsx.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbonsx.TabIndex = 17;
            // 
            // chkSLTheoChiCucTHDT
            // 
            // 
            // 
            // 
            this.chkSLTheoChiCucTHDT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkSLTheoChiCucTHDT.Location = new System.Drawing.Point(6, 207);
            this.chkSLTheoChiCucTHDT.Name = "chkSLTheoChiCucTHDT";
            this.chkSLTheoChiCucTHDT.Size = new System.Drawing.Size(222, 23);
            this.chkSLTheoChiCucTHDT.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.chkSLTheoChiCucTHDT.TabIndex = 15;
            this.chkSLTheoChiCucTHDT.Text = "Tính số lượng theo THDT ở TT Chi Cục";
            // 
            // btnluu_in
            // 
            this.btnluu_in.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnluu_in.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnluu_in.Location = new System.Drawing.Point(86, 318);
            this.btnluu_in.Name = "btnluu_in";
            this.btnluu_in.Size = new System.Drawing.Size(76, 32);
            this.btnluu_in.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnluu_in.TabIndex = 16;
            this.btnluu_in.Text = "Thêm";
            this.btnluu_in.Click += new System.EventHandler(this.btnluu_in_Click);
            // 
            // btnthem_in
            // 
            this.btnthem_in.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnthem_in.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnthem_in.Location = new System.Drawing.Point(168, 318);
            this.btnthem_in.Name = "btnthem_in";
            this.btnthem_in.Size = new System.Drawing.Size(72, 32);
            this.btnthem_in.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnthem_in.TabIndex = 18;
            this.btnthem_in.Text = "Thêm";
            this.btnthem_in.Click += new System.EventHandler(this.btnthem_in_Click);
            // 
            // btnlapmoi
            // 
            this.btnlapmoi.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnlapmoi.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnlapmoi.Location = new System.Drawing.Point(238, 88);
            this.btnlapmoi.Name = "btnlapmoi";
            this.btnlapmoi.Size = new System.Drawing.Size(75, 23);
            this.btnlapmoi.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnlapmoi.TabIndex = 19;
            this.btnlapmoi.Text = "Thêm";
            this.btnlapmoi.Click += new System.EventHandler(this.btnlapmoi_Click);
            // 
            // frmhanghoa_them
            // 
            this.ClientSize = new System.Drawing.Size(313, 358);
            this.Controls.Add(this.btnlapmoi);
            this.Controls.Add(this.btnthem_in);
            this.Controls.Add(this.btnluu_in);
            this.Controls.Add(this.chkSLTheoChiCucTHDT);
            this.Controls.Add(this.cbonsx);
            this.Controls.Add(this.cbomahang);
            this.Controls.Add(this.cboghichu);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.lbltenvattu);
            this.Controls.Add(this.btnhienthi);
            this.Controls.Add(this.lblspct);
            this.Controls.Add(this.lblspit);
            this.Controls.Add(this.lblspvn);
            this.Controls.Add(this.btndelete_in);
            this.Controls.Add(this.txttenvattu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmhanghoa_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm Tên Hàng Hóa";
            this.Load += new System.EventHandler(this.frmhanghoa_them_Load);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Queries a table and binds it to `cbomahang`, taking the display and value column names
        /// from resource strings. On any failure it shows the message and leaves the list
        /// unchanged. It is called again after `frmloaimathang_them` closes, so that newly added
        /// rows appear.
        /// </summary>
        private void LoadMaHang()
        {
            try
            {
                string sql = ResourceStrings.GetString2(38286);
                DataTable dt = clsKetNoi.GetDataTable(sql);
                cbomahang.DataSource = dt;
                cbomahang.DisplayMember = ResourceStrings.GetString2(38337);
                cbomahang.ValueMember = ResourceStrings.GetString2(38356);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.GetString2(38367));
            }
        }

        /// <summary>
        /// Same pattern as `LoadMaHang`, for `cboghichu`. It is rerun after `frmquycach_them`
        /// closes.
        /// </summary>
        private void LoadGhiChu()
        {
            try
            {
                string sql = ResourceStrings.GetString2(38430);
                DataTable dt = clsKetNoi.GetDataTable(sql);
                cboghichu.DataSource = dt;
                cboghichu.DisplayMember = ResourceStrings.GetString2(38473);
                cboghichu.ValueMember = ResourceStrings.GetString2(38484);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.GetString2(38493));
            }
        }

        /// <summary>
        /// Same pattern, for `cbonsx`. It is rerun after `frmkhohang_them` closes.
        /// </summary>
        private void LoadNsx()
        {
            try
            {
                string sql = ResourceStrings.GetString2(38546);
                DataTable dt = clsKetNoi.GetDataTable(sql);
                cbonsx.DataSource = dt;
                cbonsx.DisplayMember = ResourceStrings.GetString2(38581);
                cbonsx.ValueMember = ResourceStrings.GetString2(38594);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ResourceStrings.GetString2(38601));
            }
        }

        /// <summary>
        /// Collects error text; the only check is an empty name, so a name of only spaces passes.
        /// Returns the errors, or resource string 595 when there are none. Callers compare against
        /// that same index, so both sides must keep using 595.
        /// </summary>
        private string KiemTraNhap()
        {
            string loi = "";
            if (txttenvattu.Text == "")
            {
                loi = loi + ResourceStrings.GetString2(38644);
            }
            if (loi.Length > 0)
            {
                return loi;
            }
            return ResourceStrings.GetString2(595);
        }

        /// <summary>
        /// Clears only the name, so the lists and check box keep their choices for the next entry.
        /// </summary>
        private void LamMoi()
        {
            txttenvattu.Text = "";
            txttenvattu.Focus();
        }

        private void frmhanghoa_them_Load(object sender, EventArgs e)
        {
            LoadMaHang();
            LoadNsx();
            LoadGhiChu();
        }

        /// <summary>
        /// Builds the full command text in two concatenations. Single quotes in the name and
        /// `fullname` are doubled, so "O'Neil" becomes "O''Neil" and stays inside its SQL literal.
        /// </summary>
        private string TaoCauLenhThem()
        {
            // The check box chooses between two resource strings for the flag value written into
            // the command.
            string theoChiCuc = chkSLTheoChiCucTHDT.Checked
                ? ResourceStrings.GetString2(16185)
                : ResourceStrings.GetString2(38717);
            // `string.Concat` over objects calls `ToString` on each `SelectedValue`. A null value,
            // for example from an empty list, adds nothing.
            string sql = string.Concat(new object[]
            {
                ResourceStrings.GetString2(38728),
                ResourceStrings.GetString2(697),
                txttenvattu.Text.Replace("'", "''"),
                ResourceStrings.GetString2(718),
                cbomahang.SelectedValue,
                ResourceStrings.GetString2(718),
                cboghichu.SelectedValue,
                ResourceStrings.GetString2(6860)
            });
            // Appends the remaining values. The timestamp uses the format held in resource string
            // 3765, and a null `fullname` adds nothing.
            sql = string.Concat(new object[]
            {
                sql,
                ResourceStrings.GetString2(12564),
                cbonsx.SelectedValue,
                ResourceStrings.GetString2(718),
                theoChiCuc,
                ResourceStrings.GetString2(718),
                DateTime.Now.ToString(ResourceStrings.GetString2(3765)),
                ResourceStrings.GetString2(718),
                fullname == null ? null : fullname.Replace("'", "''"),
                ResourceStrings.GetString2(38890)
            });
            return sql;
        }

        /// <summary>
        /// Opens a fresh connection and runs the command in a transaction. On success it commits,
        /// shows a status text in `lblvalue` and clears the name so the form stays open for another
        /// entry. On error it shows the message and rolls back.
        /// </summary>
        private void LuuTiepTuc()
        {
            sqlConn = clsKetNoi.GetConnection();
            sqlConn.Open();
            SqlTransaction tran = sqlConn.BeginTransaction();
            try
            {
                try
                {
                    string sql = TaoCauLenhThem();
                    SqlCmd = new SqlCommand(sql, sqlConn, tran);
                    SqlCmd.ExecuteNonQuery();
                    tran.Commit();
                    lblvalue.Text = ResourceStrings.GetString2(732);
                    LamMoi();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, ResourceStrings.GetString2(767));
                    // The rollback runs after the message box closes, while the connection is
                    // still open. The `finally` block closes the connection afterwards.
                    tran.Rollback();
                }
            }
            finally
            {
                if (sqlConn.State == ConnectionState.Open)
                {
                    sqlConn.Close();
                    SqlCmd.Dispose();
                }
            }
        }

        /// <summary>
        /// Same as `LuuTiepTuc`, but it uses its own connection and command fields and closes the
        /// form after a successful commit instead of clearing it.
        /// </summary>
        private void LuuDong()
        {
            asqlConn = clsKetNoi.GetConnection();
            asqlConn.Open();
            SqlTransaction tran = asqlConn.BeginTransaction();
            try
            {
                try
                {
                    string sql = TaoCauLenhThem();
                    sqlCmdconn = new SqlCommand(sql, asqlConn, tran);
                    sqlCmdconn.ExecuteNonQuery();
                    tran.Commit();
                    // `Close` is called inside the `try`, yet the `finally` block below still runs
                    // and closes the connection.
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, ResourceStrings.GetString2(767));
                    tran.Rollback();
                }
            }
            finally
            {
                if (asqlConn.State == ConnectionState.Open)
                {
                    asqlConn.Close();
                    sqlCmdconn.Dispose();
                }
            }
        }

        /// <summary>
        /// Validates, then saves through `LuuTiepTuc`. A validation failure shows a warning that
        /// prefixes the error text with resource string 869.
        /// </summary>
        private void btndelete_in_Click(object sender, EventArgs e)
        {
            string loi = KiemTraNhap();
            if (loi != ResourceStrings.GetString2(595))
            {
                MessageBox.Show(ResourceStrings.GetString2(869) + loi, ResourceStrings.GetString2(910), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                LuuTiepTuc();
            }
        }

        /// <summary>
        /// Wired to the button labelled "Thoát"; closes without saving.
        /// </summary>
        private void btnthoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The "Hiển Thị" button validates the same way as `btndelete_in_Click`, but saves through
        /// `LuuDong`, so the form closes on success.
        /// </summary>
        private void btnhienthi_Click(object sender, EventArgs e)
        {
            string loi = KiemTraNhap();
            if (loi != ResourceStrings.GetString2(595))
            {
                MessageBox.Show(ResourceStrings.GetString2(869) + loi, ResourceStrings.GetString2(910), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                LuuDong();
            }
        }

        /// <summary>
        /// `ShowDialog` blocks until the child dialog closes, so the reload runs only afterwards.
        /// </summary>
        private void btnluu_in_Click(object sender, EventArgs e)
        {
            frmquycach_them frm = new frmquycach_them();
            frm.ShowDialog();
            LoadGhiChu();
        }

        private void btnthem_in_Click(object sender, EventArgs e)
        {
            frmloaimathang_them frm = new frmloaimathang_them();
            frm.ShowDialog();
            LoadMaHang();
        }

        /// <summary>
        /// Passes `fullname` on before showing the dialog, then reloads `cbonsx` after it closes.
        /// </summary>
        private void btnlapmoi_Click(object sender, EventArgs e)
        {
            frmkhohang_them frm = new frmkhohang_them();
            frm.fullname = fullname;
            frm.ShowDialog();
            LoadNsx();
        }

        private DevComponents.DotNetBar.Controls.ComboBoxEx cbomahang;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboghichu;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX lblvalue;
        private DevComponents.DotNetBar.ButtonX btnhienthi;
        private DevComponents.DotNetBar.LabelX lblspct;
        private DevComponents.DotNetBar.LabelX lblspit;
        private DevComponents.DotNetBar.LabelX lblspvn;
        private DevComponents.DotNetBar.ButtonX btndelete_in;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.Controls.TextBoxX txttenvattu;
        private DevComponents.DotNetBar.LabelX lbltenvattu;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbonsx;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSLTheoChiCucTHDT;
        private DevComponents.DotNetBar.ButtonX btnluu_in;
        private DevComponents.DotNetBar.ButtonX btnthem_in;
        public string TAIKHOAN;
        /// <summary>
        /// Set by the opener. It is written into the saved command and forwarded to
        /// `frmkhohang_them`.
        /// </summary>
        public string fullname;
        private DevComponents.DotNetBar.ButtonX btnlapmoi;
        /// <summary>
        /// Supplies both the data tables for the lists and the connections used to save.
        /// </summary>
        private ConnectionHelper clsKetNoi = new ConnectionHelper();
        /// <summary>
        /// Connection and command used only by `LuuTiepTuc`.
        /// </summary>
        System.Data.SqlClient.SqlConnection sqlConn;
        System.Data.SqlClient.SqlCommand SqlCmd;
        /// <summary>
        /// Connection and command used only by `LuuDong`.
        /// </summary>
        System.Data.SqlClient.SqlConnection asqlConn;
        System.Data.SqlClient.SqlCommand sqlCmdconn;
    }
}
#pragma warning restore 1591
