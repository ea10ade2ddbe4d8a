/*
 * Adds one row (id, staff code, area code, position) to THANHPHANNHANSU. On load the form fills
 * the read-only id box from makh_new and binds the area combo; the + button opens frmkhuvuc_them
 * and rebinds the combo when it closes. Both save buttons first validate with kiemtrathongtin.
 * When kn.checkConnect and kn.checkOffline both return true, they insert the same row through
 * connectss.connecction(kn) and then through kn.connectf; otherwise they insert only through
 * kn.connectf. Lưu keeps the form open for the next entry, while Lưu và đóng closes it, and a
 * timer drives a clock in the bottom panel.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace PellaLio.Admin
{
    public class frmquan_them : OfficeForm
    {
        private IContainer components = null;
        private LabelX lbl_time;
        private LabelX lbl_thongbao;
        private GroupPanel groupPanel1;
        private ButtonX btn_luudong;
        private LabelX labelX1;
        private System.Windows.Forms.Timer timer1;
        private ButtonX btn_luu;
        private ComboBoxEx cbo_khuvuc;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX4;
        private TextBoxX txt_chucvu;
        private TextBoxX txt_manv;
        private TextBoxX txt_makh;
        private ButtonX btn_khuvuc;

        #region CODE


        public string TAIKHOAN;
        /// <summary>
        /// Shared helper used for id generation, the area query, the connectivity checks and the
        /// kn.connectf connection; it is also passed to connectss.connecction.
        /// </summary>
        ConnectionHelper kn = new ConnectionHelper();

        /// <summary>
        /// Each connection and command pair below belongs to one insert method and is reassigned on
        /// every call to it.
        /// </summary>
        SqlConnection ocnn;
        SqlCommand ocmd;
        SqlConnection ocnn1 ;
        SqlCommand ocmd1;
        SqlConnection ocnn2;
        SqlCommand ocmd2;
        SqlConnection ocnn3;
        SqlCommand ocmd3;

        /// <summary>
        /// Reads the current maximum of THANHPHANNHANSU.id through kn.getMaxCode and hands it with
        /// the prefix NS to kn.autoCode. Because it reads the table at call time, it runs on load
        /// and again after each committed save in doluutiep.
        /// </summary>
        public string makh_new()
        {
            String matt = kn.getMaxCode("THANHPHANNHANSU", "id");
            string s = kn.autoCode(matt, "NS");
            return s;
        }
        #endregion

        public frmquan_them()
        {
            InitializeComponent();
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
            this.components = new System.ComponentModel.Container();
            this.lbl_time = new LabelX();
            this.lbl_thongbao = new LabelX();
            this.groupPanel1 = new GroupPanel();
            this.btn_luudong = new ButtonX();
            this.labelX1 = new LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btn_luu = new ButtonX();
            this.cbo_khuvuc = new ComboBoxEx();
            this.labelX2 = new LabelX();
            this.labelX3 = new LabelX();
            this.labelX4 = new LabelX();
            this.txt_chucvu = new TextBoxX();
            this.txt_manv = new TextBoxX();
            this.txt_makh = new TextBoxX();
            this.btn_khuvuc = new ButtonX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_time
            // 
            this.lbl_time.BackColor = Color.Transparent;
            this.lbl_time.BackgroundStyle.CornerType = eCornerType.Square;
            this.lbl_time.Dock = DockStyle.Right;
            this.lbl_time.ForeColor = Color.Blue;
            this.lbl_time.Location = new Point(228, 0);
            this.lbl_time.Name = "lbl_time";
            this.lbl_time.Size = new Size(150, 28);
            this.lbl_time.TabIndex = 0;
            // 
            // lbl_thongbao
            // 
            this.lbl_thongbao.BackColor = Color.Transparent;
            this.lbl_thongbao.BackgroundStyle.CornerType = eCornerType.Square;
            this.lbl_thongbao.Dock = DockStyle.Left;
            this.lbl_thongbao.ForeColor = Color.Red;
            this.lbl_thongbao.Location = new Point(0, 0);
            this.lbl_thongbao.Name = "lbl_thongbao";
            this.lbl_thongbao.Size = new Size(220, 28);
            this.lbl_thongbao.TabIndex = 1;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.lbl_time);
            this.groupPanel1.Controls.Add(this.lbl_thongbao);
            this.groupPanel1.Dock = DockStyle.Bottom;
            this.groupPanel1.Location = new Point(0, 182);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(384, 34);
            this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel1.TabIndex = 12;
            // 
            // btn_luudong
            // 
            this.btn_luudong.AccessibleRole = AccessibleRole.PushButton;
            this.btn_luudong.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_luudong.Location = new Point(252, 136);
            this.btn_luudong.Name = "btn_luudong";
            this.btn_luudong.Size = new Size(120, 30);
            this.btn_luudong.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btn_luudong.TabIndex = 7;
            this.btn_luudong.Text = "Lưu và đóng";
            this.btn_luudong.Click += new EventHandler(this.doxemutton);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(12, 99);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(100, 23);
            this.labelX1.TabIndex = 8;
            this.labelX1.Text = "Khu vực:";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // btn_luu
            // 
            this.btn_luu.AccessibleRole = AccessibleRole.PushButton;
            this.btn_luu.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_luu.Location = new Point(118, 136);
            this.btn_luu.Name = "btn_luu";
            this.btn_luu.Size = new Size(120, 30);
            this.btn_luu.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btn_luu.TabIndex = 6;
            this.btn_luu.Text = "Lưu";
            this.btn_luu.Click += new EventHandler(this.doGiayKhach);
            // 
            // cbo_khuvuc
            // 
            this.cbo_khuvuc.DisplayMember = "Text";
            this.cbo_khuvuc.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbo_khuvuc.FormattingEnabled = true;
            this.cbo_khuvuc.ItemHeight = 14;
            this.cbo_khuvuc.Location = new Point(118, 99);
            this.cbo_khuvuc.Name = "cbo_khuvuc";
            this.cbo_khuvuc.Size = new Size(220, 20);
            this.cbo_khuvuc.Style = eDotNetBarStyle.StyleManagerControlled;
            this.cbo_khuvuc.TabIndex = 4;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(12, 12);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(100, 23);
            this.labelX2.TabIndex = 9;
            this.labelX2.Text = "Mã:";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Location = new Point(12, 41);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(100, 23);
            this.labelX3.TabIndex = 10;
            this.labelX3.Text = "Mã nhân viên:";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Location = new Point(12, 70);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(100, 23);
            this.labelX4.TabIndex = 11;
            this.labelX4.Text = "Chức vụ:";
            // 
            // txt_chucvu
            // 
            this.txt_chucvu.Border.Class = "TextBoxBorder";
            this.txt_chucvu.Border.CornerType = eCornerType.Square;
            this.txt_chucvu.Location = new Point(118, 70);
            this.txt_chucvu.Name = "txt_chucvu";
            this.txt_chucvu.Size = new Size(254, 20);
            this.txt_chucvu.TabIndex = 3;
            // 
            // txt_manv
            // 
            this.txt_manv.Border.Class = "TextBoxBorder";
            this.txt_manv.Border.CornerType = eCornerType.Square;
            this.txt_manv.Location = new Point(118, 41);
            this.txt_manv.Name = "txt_manv";
            this.txt_manv.Size = new Size(254, 20);
            this.txt_manv.TabIndex = 2;
            // 
            // txt_makh
            // 
            this.txt_makh.Border.Class = "TextBoxBorder";
            this.txt_makh.Border.CornerType = eCornerType.Square;
            this.txt_makh.Location = new Point(118, 12);
            this.txt_makh.Name = "txt_makh";
            this.txt_makh.ReadOnly = true;
            this.txt_makh.Size = new Size(254, 20);
            this.txt_makh.TabIndex = 1;
            // 
            // btn_khuvuc
            // 
            this.btn_khuvuc.AccessibleRole = AccessibleRole.PushButton;
            this.btn_khuvuc.ColorTable = eButtonColor.OrangeWithBackground;
            this.btn_khuvuc.Location = new Point(344, 99);
            this.btn_khuvuc.Name = "btn_khuvuc";
            this.btn_khuvuc.Size = new Size(28, 20);
            this.btn_khuvuc.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btn_khuvuc.TabIndex = 5;
            this.btn_khuvuc.Text = "+";
            this.btn_khuvuc.Click += new EventHandler(this.btn_khuvuc_Click);
            // 
            // frmquan_them
            // 
            this.ClientSize = new Size(384, 216);
            this.Controls.Add(this.btn_khuvuc);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.btn_luudong);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.btn_luu);
            this.Controls.Add(this.cbo_khuvuc);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.txt_chucvu);
            this.Controls.Add(this.txt_manv);
            this.Controls.Add(this.txt_makh);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmquan_them";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Thêm thành phần nhân sự";
            this.Load += new EventHandler(this.frmquanlynhaphieu_Load);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Binds the combo to DM_KHUVUC sorted by name, showing tenkhuvuc and exposing makhuvuc as
        /// SelectedValue. If the query throws, DataSource is never assigned, so the previous
        /// binding stays and only a message box appears.
        /// </summary>
        private void loadkhuvuc()
        {
            try
            {
                string sql = "SELECT tenkhuvuc,makhuvuc FROM dbo.DM_KHUVUC ORDER BY tenkhuvuc";
                DataTable dt = kn.toTable(sql);
                cbo_khuvuc.DataSource = dt;
                cbo_khuvuc.DisplayMember = "tenkhuvuc";
                cbo_khuvuc.ValueMember = "makhuvuc";
            }
            catch (System.Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, "Khuvuc");
            }
        }
        /// <summary>
        /// Clears only the staff code and position; the id is replaced separately by the caller and
        /// the area selection is left as it is.
        /// </summary>
        private void lammoi()
        {
            txt_manv.Text = "";
            txt_chucvu.Text = "";
            txt_manv.Focus();
        }
        private void timer1_Tick(Object sender, EventArgs e)
        {
            // No Interval is set in InitializeComponent, so this runs at the Windows Forms default
            // of 100 ms, often enough for the seconds to stay current.
            lbl_time.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
        }
        /// <summary>
        /// Wired to Load in InitializeComponent. It generates the id first, then binds the area
        /// combo.
        /// </summary>
        private void frmquanlynhaphieu_Load(Object sender, System.EventArgs e)
        {
            txt_makh.Text = makh_new();
            loadkhuvuc();
        }
        /// <summary>
        /// Builds a newline-prefixed list of missing field names, or returns an empty string when
        /// none are missing. Only the staff code is checked, and only for exact emptiness, so a
        /// value of spaces passes. For example, an empty box returns a newline followed by Mã nhân
        /// viên, and callers append that to their warning text.
        /// </summary>
        private string kiemtrathongtin()
        {
            String thieu = "";
            if (txt_manv.Text == "")
            {
                thieu = thieu + "\n" + "Mã nhân viên";
            }
            if (thieu.Length > 0)
            {
                return thieu;
            }
            else
            {
                return ("");
            }
        }
        /// <summary>
        /// Inserts the row inside a transaction on a kn.connectf connection. After commit it
        /// reports success, clears the inputs and generates the next id, which is why it must be
        /// the last step of the Lưu path. On any exception it shows the message and rolls back,
        /// leaving the inputs for another try.
        /// </summary>
        private void doluutiep()
        {
            ocnn = kn.connectf();
            ocnn.Open();
            SqlTransaction transaction = ocnn.BeginTransaction();
            try
            {
                string sqlcommand = "INSERT INTO THANHPHANNHANSU(id,manhansu,makhuvuc,chucvu) VALUES(@id,@manhansu,@makhuvuc,@chucvu)";
                ocmd = new SqlCommand(sqlcommand, ocnn, transaction);
                ocmd.Parameters.AddWithValue("@id", txt_makh.Text);
                ocmd.Parameters.AddWithValue("@manhansu", txt_manv.Text);
                // SelectedValue holds the makhuvuc column, because loadkhuvuc sets ValueMember to
                // it. With nothing selected, Convert.ToString gives an empty string.
                ocmd.Parameters.AddWithValue("@makhuvuc", Convert.ToString(cbo_khuvuc.SelectedValue));
                ocmd.Parameters.AddWithValue("@chucvu", txt_chucvu.Text);
                ocmd.ExecuteNonQuery();
                transaction.Commit();
                lbl_thongbao.Text = "Lưu thành công!";
                lammoi();
                txt_makh.Text = makh_new();
            }
            catch (System.Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, "NhapHang");
                transaction.Rollback();
            }
            finally
            {
                if (ocnn.State == System.Data.ConnectionState.Open)
                {
                    ocnn.Close();
                    ocmd.Dispose();
                }
            }
        }
        /// <summary>
        /// Same insert as doluutiep, on the connection from connectss.connecction(kn). It leaves
        /// the form untouched, so the doluutiep call that follows still reads the same id and
        /// fields.
        /// </summary>
        private void dochuyengiay()
        {
            ocnn1 = connectss.connecction(kn);
            ocnn1.Open();
            SqlTransaction transaction = ocnn1.BeginTransaction();
            try
            {
                string sqlcommand = "INSERT INTO THANHPHANNHANSU(id,manhansu,makhuvuc,chucvu) VALUES(@id,@manhansu,@makhuvuc,@chucvu)";
                ocmd1 = new SqlCommand(sqlcommand, ocnn1, transaction);
                ocmd1.Parameters.AddWithValue("@id", txt_makh.Text);
                ocmd1.Parameters.AddWithValue("@manhansu", txt_manv.Text);
                ocmd1.Parameters.AddWithValue("@makhuvuc", Convert.ToString(cbo_khuvuc.SelectedValue));
                ocmd1.Parameters.AddWithValue("@chucvu", txt_chucvu.Text);
                ocmd1.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (System.Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, "NhapHang");
                transaction.Rollback();
            }
            finally
            {
                if (ocnn1.State == ConnectionState.Open)
                {
                    ocnn1.Close();
                    ocmd1.Dispose();
                }
            }
        }
        /// <summary>
        /// Same insert on a kn.connectf connection, closing the form after commit. On failure the
        /// form stays open with its inputs.
        /// </summary>
        private void dolantien()
        {
            ocnn2 = kn.connectf();
            ocnn2.Open();
            SqlTransaction transaction = ocnn2.BeginTransaction();
            try
            {
                string sqlcommand = "INSERT INTO THANHPHANNHANSU(id,manhansu,makhuvuc,chucvu) VALUES(@id,@manhansu,@makhuvuc,@chucvu)";
                ocmd2 = new SqlCommand(sqlcommand, ocnn2, transaction);
                ocmd2.Parameters.AddWithValue("@id", txt_makh.Text);
                ocmd2.Parameters.AddWithValue("@manhansu", txt_manv.Text);
                ocmd2.Parameters.AddWithValue("@makhuvuc", Convert.ToString(cbo_khuvuc.SelectedValue));
                ocmd2.Parameters.AddWithValue("@chucvu", txt_chucvu.Text);
                ocmd2.ExecuteNonQuery();
                transaction.Commit();
                this.Close();
            }
            catch (System.Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, "NhapHang");
                transaction.Rollback();
            }
            finally
            {
                if (ocnn2.State == ConnectionState.Open)
                {
                    ocnn2.Close();
                    ocmd2.Dispose();
                }
            }
        }
        /// <summary>
        /// Counterpart of dochuyengiay for the Lưu và đóng path. It leaves the form open, so
        /// dolantien can still read the fields afterwards.
        /// </summary>
        private void doluugiaykhach()
        {
            ocnn3 = connectss.connecction(kn);
            ocnn3.Open();
            SqlTransaction transaction = ocnn3.BeginTransaction();
            try
            {
                string sqlcommand = "INSERT INTO THANHPHANNHANSU(id,manhansu,makhuvuc,chucvu) VALUES(@id,@manhansu,@makhuvuc,@chucvu)";
                ocmd3 = new SqlCommand(sqlcommand, ocnn3, transaction);
                ocmd3.Parameters.AddWithValue("@id", txt_makh.Text);
                ocmd3.Parameters.AddWithValue("@manhansu", txt_manv.Text);
                ocmd3.Parameters.AddWithValue("@makhuvuc", Convert.ToString(cbo_khuvuc.SelectedValue));
                ocmd3.Parameters.AddWithValue("@chucvu", txt_chucvu.Text);
                ocmd3.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (System.Exception ex)
            {
                DialogResult result = MessageBox.Show(ex.Message, "NhapHang");
                transaction.Rollback();
            }
            finally
            {
                if (ocnn3.State == ConnectionState.Open)
                {
                    ocnn3.Close();
                    ocmd3.Dispose();
                }
            }
        }
        /// <summary>
        /// Click handler for Lưu và đóng.
        /// </summary>
        private void doxemutton(Object sender, System.EventArgs e)
        {
            Boolean ts = !(kiemtrathongtin() == "");
            if (ts)
            {
                DialogResult result = MessageBox.Show("Thiếu thông tin nhân viên" + kiemtrathongtin(), "Thông tin", MessageBoxButtons.OK,
                                                                                MessageBoxIcon.Warning);
            }
            else
            {
                {
                    // rs is false only when both checks pass. In that case the row goes through
                    // the connectss connection first and then through dolantien; otherwise
                    // dolantien runs alone. dolantien has to run last because it closes the form.
                    // Each insert commits or rolls back on its own, so a failure in the first
                    // still lets the second run.
                    Boolean rs = !(kn.checkConnect() && kn.checkOffline());
                    if (!rs)
                    {
                        doluugiaykhach();
                        dolantien();
                    }
                    else
                    {
                        dolantien();
                    }
                }
            }
        }
        
        /// <summary>
        /// Click handler for Lưu.
        /// </summary>
        private void doGiayKhach(object sender, EventArgs e)
        {
            string tt = kiemtrathongtin();
            Boolean koktontai = tt != "";
            if (koktontai)
            {
                DialogResult result = MessageBox.Show("Thiếu thông tin nhân viên" + tt, "Thông tin", MessageBoxButtons.OK,
                                                                                MessageBoxIcon.Warning);

            }
            else
            {
                // Same branching as doxemutton. doluutiep runs last because it clears the staff
                // code and replaces the id, which would otherwise change what dochuyengiay
                // inserts.
                Boolean nr = !(kn.checkConnect() && kn.checkOffline());
                if (!nr)
                {
                    dochuyengiay();
                    doluutiep();
                }
                else
                {
                    doluutiep();
                }
            }
        }
        /// <summary>
        /// Opens the area dialog modally and rebinds the combo whatever the dialog result, so an
        /// area added there shows up at once.
        /// </summary>
        private void btn_khuvuc_Click(Object sender, EventArgs e)
        {
            frmkhuvuc_them frm = new frmkhuvuc_them();
            DialogResult result = frm.ShowDialog();
            loadkhuvuc();
        }
    }
}
