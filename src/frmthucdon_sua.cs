/*
 * Edits one DM_MA row, the one whose MAMA is in the hidden txtmama box, which the caller must
 * fill, along with TAIKHOAN_sua, before the form is shown. On Load, the type, unit, source and
 * promotion combos are filled only with values tied to that row. Opening a combo's drop-down
 * replaces its list with the full table. The "+" buttons open add dialogs and then reload the full
 * list. Save checks that four text boxes are filled, then runs one parameterised UPDATE inside a
 * transaction and closes the form on success.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using DevComponents.AdvTree;
using System.Drawing.Imaging;




namespace PellaLio.Admin
{
    public class frmthucdon_sua : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Passed to every clsncdth call; the read helpers and glsThucdon_sua both get their
        /// connection through it.
        /// </summary>
        ConnectionHelper ketNoi = new ConnectionHelper();
        /// <summary>
        /// Written into the NSD column on save. It is trimmed there, so a null value throws; the
        /// catch in glsThucdon_sua handles that and rolls back.
        /// </summary>
        public string TAIKHOAN_sua;
        /// <summary>
        /// Shared by glsThucdon_sua and its finally block; none of the read methods use these two
        /// fields.
        /// </summary>
        SqlConnection connection;
        SqlCommand command;

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX lblgio;
        private DevComponents.DotNetBar.LabelX lblCapNhat;
        private DevComponents.DotNetBar.ButtonX Button1;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.LabelX lblLoaiMon;
        private DevComponents.DotNetBar.LabelX lblDonViTinh;
        private DevComponents.DotNetBar.LabelX lblTenMon;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbloaima;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbdvt;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenma;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmama;
        private DevComponents.DotNetBar.LabelX lblPhantrampv;
        private DevComponents.DotNetBar.LabelX lblPhantramthue;
        public DevComponents.DotNetBar.Controls.TextBoxX txtphantrampv;
        public DevComponents.DotNetBar.Controls.TextBoxX txtphantramthue;
        private DevComponents.DotNetBar.LabelX lblTenKhac;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenkhac;
        private DevComponents.DotNetBar.ButtonX Button7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbNguoncungcap;
        private DevComponents.DotNetBar.LabelX lblNguonCungCap;
        private DevComponents.DotNetBar.ButtonX Button3;
        private DevComponents.DotNetBar.ButtonX Button10;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbKhuyenmai;
        private DevComponents.DotNetBar.LabelX lblKhuyenMai;

        /// <summary>
        /// Only builds the controls. No data is read until the Load event, so txtmama must already
        /// hold the key by then.
        /// </summary>
        public frmthucdon_sua()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Rebuilds the type list from every visible DM_LOAI row with CODE 8 and an empty
        /// CUAHANGBAN. It replaces any narrower list set on Load, and the current choice may
        /// change.
        /// </summary>
        private void glsLoad_loaimon()
        {
            try
            {
                string sql;
                // The first half of the UNION gives each MALOAI a row with a fixed heading and
                // SORTLEVEL 50. The second half gives the real name, indented six spaces when
                // LEVEL is 2, with a NULL SORTLEVEL; names at any other level come out NULL. Each
                // code therefore appears twice in the combo, and both rows carry the same value.
                sql = "SELECT MALOAI,CASE WHEN 1= 1 THEN N'3.LOẠI MÓN' ELSE '3.LOẠI MÓN' END as TENLOAI,CASE WHEN 1=1 THEN 50 END as SORTLEVEL  FROM dbo.DM_LOAI " +
                "where CODE=8 and CUAHANGBAN='' and HIENTHI=1 " +
                "GROUP BY MALOAI,CASE WHEN 1=1 THEN 50 END" +
                " union all SELECT MALOAI,CASE WHEN 1= 2 THEN N'3.LOẠI MÓN' ELSE CASE WHEN LEVEL=2 THEN '      '+TENLOAI " +
                "when Level=1 then REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(TENLOAI,'A','A') ,'1','1'),'2','2') ,'3','3') ,'4','4')  END END as TENLOAI," +
                "CASE WHEN 1=2 THEN 50 END as SORTLEVEL FROM dbo.DM_LOAI where CODE=8 and CUAHANGBAN='' and HIENTHI=1 " +
                "GROUP BY MALOAI, CASE WHEN 1=2 THEN 50 END,CASE WHEN LEVEL=2 THEN '      '+TENLOAI " +
                "when Level=1 then REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(TENLOAI,'A','A') ,'1','1'),'2','2') ,'3','3') ,'4','4')  END " +
                "order by MALOAI,SORTLEVEL,TENLOAI";

                DataTable dt = clsncdth.gdlHungDT_Tuan(ketNoi, sql);
                cmbloaima.DataSource = dt;
                cmbloaima.DisplayMember = "TENLOAI";
                cmbloaima.ValueMember = "MALOAI";
            }
            catch (Exception ex)
            {
                DialogResult rs = MessageBox.Show(ex.Message, "Lỗi");
            }
        }


        /// <summary>
        /// Same query as glsLoad_loaimon, with SORTLEVEL as text, wrapped so that only codes
        /// referenced by the edited DM_MA row remain. For one row this leaves two entries, the
        /// heading and the name.
        /// </summary>
        private void glsLoad_loaimon_code()
        {
            try
            {
                string sql;
                sql = "SELECT * FROM (select MALOAI  ,CASE WHEN 1= 1 THEN '3.LOẠI MÓN' ELSE '3.LOẠI MÓN' END as TENLOAI,CASE WHEN 1=1 THEN '50' END as SORTLEVEL  FROM dbo.DM_LOAI " +
                "where CODE='8' and CUAHANGBAN='' and HIENTHI='1' " +
                "GROUP BY MALOAI,CASE WHEN 1=1 THEN '50' END" +
                " union all select MALOAI,CASE WHEN 1= 2 THEN '3.LOẠI MÓN' ELSE CASE WHEN LEVEL=2 THEN '      '+TENLOAI " +
                "when Level=1 then REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(TENLOAI,'A','A') ,'1','1'),'2','2') ,'3','3') ,'4','4')  END END as TENLOAI," +
                "CASE WHEN 1=2 THEN '50' END as SORTLEVEL FROM dbo.DM_LOAI where CODE='8' and CUAHANGBAN='' and HIENTHI='1' " +
                "GROUP BY MALOAI, CASE WHEN 1=2 THEN '50' END,CASE WHEN LEVEL=2 THEN '      '+TENLOAI " +
                "when Level=1 then REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(TENLOAI,'A','A') ,'1','1'),'2','2') ,'3','3') ,'4','4')  END " +
                ") t where MALOAI IN (SELECT MALOAI FROM dbo.DM_MA where MAMA='" + txtmama.Text.Replace("'", "''") + "')";

                DataTable dt = clsncdth.gdlHungDT_Tuan(ketNoi, sql);
                cmbloaima.DataSource = dt;
                cmbloaima.DisplayMember = "TENLOAI";
                cmbloaima.ValueMember = "MALOAI";
            }
            catch (Exception ex)
            {
                DialogResult rs = MessageBox.Show(ex.Message, "Lỗi");
            }
        }



        /// <summary>
        /// Full unit list, used on drop-down and after adding a unit.
        /// </summary>
        private void glsLoad_donvitinh()
        {
            try
            {
                string sql;
                sql = "SELECT MADV,TENDV FROM dbo.DONVITINH";
                DataTable dt = clsncdth.gdlHungDT_Tuan(ketNoi, sql);
                cmbdvt.DataSource = dt;
                cmbdvt.DisplayMember = "TENDV";
                cmbdvt.ValueMember = "MADV";

            }
            catch (Exception ex)
            {
                DialogResult rs = MessageBox.Show(ex.Message, "Lỗi");
            }
        }

        /// <summary>
        /// Limits the unit list to the MADV of the edited row, so on Load the combo starts on that
        /// row's current unit.
        /// </summary>
        private void glsLoad_donvitinh_code()
        {
            try
            {
                string sql;
                sql = "SELECT MADV,TENDV FROM dbo.DONVITINH  where MADV IN (SELECT MADV FROM dbo.DM_MA where MAMA='" + txtmama.Text.Replace("'", "''") + "')";
                DataTable dt = clsncdth.gdlHungDT_Tuan(ketNoi, sql);
                cmbdvt.DataSource = dt;
                cmbdvt.DisplayMember = "TENDV";
                cmbdvt.ValueMember = "MADV";

            }
            catch (Exception ex)
            {
                DialogResult rs = MessageBox.Show(ex.Message, "Lỗi");
            }
        }

        /// <summary>
        /// Full source list, reloaded on drop-down and after Button7's dialog.
        /// </summary>
        private void glsLoad_ncu()
        {
            try
            {
                string sql;
                sql = "SELECT NCU,TENNCU FROM dbo.NGUONCUNGCAP";

                DataTable dt = clsncdth.gdlHungDT_Tuan(ketNoi, sql);
                cmbNguoncungcap.DataSource = dt;
                cmbNguoncungcap.DisplayMember = "TENNCU";
                cmbNguoncungcap.ValueMember = "NCU";

            }
            catch (Exception ex)
            {
                DialogResult rs = MessageBox.Show(ex.Message, "Lỗi");
            }
        }

        /// <summary>
        /// Limits the source list to the edited row's NCU. An empty result leaves SelectedValue
        /// null, which Convert.ToString turns into an empty string on save.
        /// </summary>
        private void glsLoad_ncu_code()
        {
            try
            {
                string sql;
                sql = "SELECT NCU,TENNCU FROM dbo.NGUONCUNGCAP  where NCU IN (SELECT NCU FROM dbo.DM_MA where MAMA='" + txtmama.Text.Replace("'", "''") + "')";

                DataTable dt = clsncdth.gdlHungDT_Tuan(ketNoi, sql);
                cmbNguoncungcap.DataSource = dt;
                cmbNguoncungcap.DisplayMember = "TENNCU";
                cmbNguoncungcap.ValueMember = "NCU";

            }
            catch (Exception ex)
            {
                DialogResult rs = MessageBox.Show(ex.Message, "Lỗi");
            }
        }

        /// <summary>
        /// Returns one message line for each empty required box, or "" when all four hold text. For
        /// example, an empty name and an empty tax box give two lines. Text made only of spaces
        /// counts as filled.
        /// </summary>
        string gfsCheckTextBox()
        {
            string gsCheckpages = "";
            if (txttenma.Text == "")
            {
                gsCheckpages = gsCheckpages + "Tên món không được để trống.\r\n";

            }

            if (txttenkhac.Text == "")
            {
                gsCheckpages = gsCheckpages + "Tên khác không được để trống.\r\n";
            }

            if (txtphantramthue.Text == "")
            {
                gsCheckpages = gsCheckpages + "Phần trăm thuế không được để trống.\r\n";
            }

            if (txtphantrampv.Text == "")
            {
                gsCheckpages = gsCheckpages + "Phần trăm phục vụ không được để trống.\r\n";
            }

            if (gsCheckpages.Length == 0)
            {
                return "";
            }
            {
                return gsCheckpages;
            }
        }



        /// <summary>
        /// The timer is enabled in InitializeComponent with the default interval, so the footer
        /// clock starts with the form.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            lblgio.Text = DateTime.Now.ToString("HH:mm:ss");
        }

        /// <summary>
        /// Lists promotions whose date range contains the server's current time and whose TRANGTHAI
        /// is 'TRUE'. It then adds a row with a NULL code and the no-promotion text, and a row with
        /// an empty code. The list shows codes, not names, because DisplayMember is MAKHUYENMAI.
        /// </summary>
        void glsLoad_khuyenmai() {
            try {
                string sql;
                sql = "select MAKHUYENMAI,TENKHUYENMAI  from KM_PHEPMAT " +
                        "where getdate() between TU_NGAY AND DEN_NGAY  and TRANGTHAI='TRUE'  " +
                         " union all Select null as MAKHUYENMAI,N'Không khuyến mại hoặc thuế VAT tại chổ' as TENKHUYENMAI" +
                         " union all Select '' as MAKHUYENMAI,'' as TENKHUYENMAI";
               
                DataTable dt = clsncdth.gdlHungDT_Tuan( ketNoi,sql);
                cmbKhuyenmai.DataSource = dt;
                cmbKhuyenmai.DisplayMember = "MAKHUYENMAI";
                cmbKhuyenmai.ValueMember = "MAKHUYENMAI";
            }

            catch (Exception ex) {
                DialogResult rs = MessageBox.Show(ex.Message, "Lỗi");
            }
        }

        /// <summary>
        /// Like glsLoad_khuyenmai, but codes present in CUAHANG_KHUYENMAI are left out. The
        /// trailing FROM/WHERE binds only to the last SELECT, so the empty-code row appears once
        /// for each DM_MA row with this MAMA; with no match it is absent.
        /// </summary>
        void glsLoad_khuyenmai_Code() {
            try {
                string sql;
                sql = 
                "select MAKHUYENMAI,TENKHUYENMAI from KM_PHEPMAT " +
                        "where getdate() between TU_NGAY AND DEN_NGAY  and TRANGTHAI='True'  " +
                        "and MAKHUYENMAI not IN (SELECT MAKHUYENMAI FROM CUAHANG_KHUYENMAI )" +
                        " union all Select null as MAKHUYENMAI,N'Không khuyến mại hoặc thuế VAT tại chổ' as TENKHUYENMAI" +
                         " union all Select '' as MAKHUYENMAI,'' as TENKHUYENMAI" +
                         " from dbo.DM_MA where MAMA='" + txtmama.Text.Replace("'", "''") + "'";

                DataTable dt = clsncdth.gdlHungDT_Tuan( ketNoi,sql);
                cmbKhuyenmai.DataSource = dt;
                cmbKhuyenmai.DisplayMember = "MAKHUYENMAI";
                cmbKhuyenmai.ValueMember = "MAKHUYENMAI";
            }

            catch (Exception ex) {
                DialogResult rs = MessageBox.Show(ex.Message, "Lỗi");
            }
        }


        /// <summary>
        /// Save button: shows every validation message at once and returns, or runs the update.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {

            string gsCheckpages = gfsCheckTextBox();
            if (gsCheckpages != "")
            {
                MessageBox.Show("Vui lòng kiểm tra lại:\r\n" + gsCheckpages, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                glsThucdon_sua();
                
            }
        }

        /// <summary>
        /// Each opening runs a new query and resets DataSource, so items added elsewhere show up.
        /// </summary>
        private void cmbdvt_DropDown(object sender, EventArgs e)
        {
            glsLoad_donvitinh();
        }

        private void cmbloaima_DropDown(object sender, EventArgs e)
        {
            glsLoad_loaimon();
        }

        /// <summary>
        /// Each loader catches its own errors and shows them, so one failing query does not stop
        /// the rest.
        /// </summary>
        private void frmthucdon_sua_Load(object sender, EventArgs e)
        {
            glsLoad_loaimon_code();
            glsLoad_donvitinh_code();
            glsLoad_ncu_code();
            glsLoad_khuyenmai_Code();
            
        }

        /// <summary>
        /// Accepts digits and letters. A '.' is accepted only while the box has none yet. Any other
        /// key, Backspace included, shows a message and is dropped by setting Handled.
        /// </summary>
        private void txtphantramthue_KeyPress(object sender, KeyPressEventArgs e)
        {
            char sopt = '.';
            if (char.IsDigit(e.KeyChar) || char.IsLetter(e.KeyChar))
            {
            }
            else
            {
                // Returning here leaves Handled false, so the first dot is typed normally.
                if (e.KeyChar == sopt && txtphantramthue.Text.IndexOf(sopt.ToString()) == -1)
                {
                    return;
                }
                MessageBox.Show("Ký tự không hợp lệ", "Thông báo", MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as the tax box, applied to the service percentage.
        /// </summary>
        private void txtphantrampv_KeyPress(object sender, KeyPressEventArgs e)
        {
            char champtt = '.';

            if (char.IsDigit(e.KeyChar) || char.IsLetter(e.KeyChar))
            {
            }
            else
            {
                if (e.KeyChar == champtt && txtphantrampv.Text.IndexOf(champtt.ToString()) == -1)
                {
                    return;
                }
                MessageBox.Show("Ký tự không hợp lệ", "Thông báo", MessageBoxButtons.OK);

                e.Handled = true;
            }
        }

        /// <summary>
        /// The dialog result is ignored: the full type list is reloaded however the dialog closes.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            frmloaithucdon_them frm = new frmloaithucdon_them();
            DialogResult gland_Result = frm.ShowDialog();
            glsLoad_loaimon();


        }

        /// <summary>
        /// Reloads the full source list after the add-source dialog closes.
        /// </summary>
        private void Button7_Click(object sender, EventArgs e)
        {
            frmnhacungcap_them frm = new frmnhacungcap_them();
            DialogResult gland_Result = frm.ShowDialog();
            glsLoad_ncu();
        }

        /// <summary>
        /// Reloads the full unit list after the add-unit dialog closes.
        /// </summary>
        private void Button10_Click(object sender, EventArgs e)
        {
            frmdonvitinh_them frm = new frmdonvitinh_them();
            DialogResult gland_Result = frm.ShowDialog();
            glsLoad_donvitinh();
        }


        /// <summary>
        /// Opens a new connection, updates the row matched by MAMA inside a transaction, commits,
        /// and closes the form. Any exception shows its message and rolls back.
        /// </summary>
        private void glsThucdon_sua()
        {
            connection = clsncdth.gdl_kn(ketNoi);
            connection.Open();

            SqlTransaction sqltr = connection.BeginTransaction();
            try
            {
                // Letters pass the KeyPress filters, so text such as "5a" makes this throw; the
                // exception lands in the catch before any SQL runs.
                double phantramthue = Convert.ToDouble(txtphantramthue.Text.Trim());
                double phantramphucvu = Convert.ToDouble(txtphantrampv.Text.Trim());
                string sql = "UPDATE dbo.DM_MA set TENMA=@TENMA,TENMAKHAC=@TENMAKHAC,MALOAI=@MALOAI,MADV=@MADV";
                sql = sql + ",VAT=@VAT,SERVICECHARRGE=@SERVICECHARRGE";
                sql = sql + ",YYMM=@YYMM,NSD=@NSD,NCU=@NCU,MAKHUYENMAI=@MAKHUYENMAI where MAMA=@MAMA";
                command = new SqlCommand(sql, connection, sqltr);
                command.Parameters.AddWithValue("@TENMA", txttenma.Text);
                command.Parameters.AddWithValue("@TENMAKHAC", txttenkhac.Text);
                command.Parameters.AddWithValue("@MALOAI", Convert.ToString(cmbloaima.SelectedValue));
                command.Parameters.AddWithValue("@MADV", Convert.ToString(cmbdvt.SelectedValue));
                command.Parameters.AddWithValue("@VAT", phantramthue);
                command.Parameters.AddWithValue("@SERVICECHARRGE", phantramphucvu);
                // Two-digit year followed by two-digit month, taken from the local clock at save
                // time.
                command.Parameters.AddWithValue("@YYMM", DateTime.Now.ToString("yyMM"));
                command.Parameters.AddWithValue("@NSD", TAIKHOAN_sua.Trim());
                command.Parameters.AddWithValue("@NCU", Convert.ToString(cmbNguoncungcap.SelectedValue));
                // Text is used rather than SelectedValue. Since the display member is the code,
                // this is the promotion code, or an empty string for the blank rows.
                command.Parameters.AddWithValue("@MAKHUYENMAI", cmbKhuyenmai.Text);
                command.Parameters.AddWithValue("@MAMA", txtmama.Text);
                int result = command.ExecuteNonQuery();
                // Commit comes before the label change and Close, so the row is already stored
                // when the form goes away.
                sqltr.Commit();

                lblCapNhat.Text = "Cập nhật thành công";

                this.Close();
            }

            catch (Exception ex)
            {
                DialogResult rs = MessageBox.Show(ex.Message, "Lỗi");
                // Rollback runs after the message box is dismissed, so the transaction stays open
                // while the message is shown.
                sqltr.Rollback();
            }
            finally
            {
                // The command is disposed only when the connection was still open. The field keeps
                // its last reference between saves.
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                    if (command != null)
                    {
                        command.Dispose();
                    }
                }
            }
        }


        /// <summary>
        /// Full source list on every drop-down.
        /// </summary>
        private void cmbNguoncungcap_DropDown(object sender, EventArgs e)
        {
            glsLoad_ncu();
        }

        /// <summary>
        /// The drop-down shows the promotion list without the CUAHANG_KHUYENMAI exclusion used on
        /// Load.
        /// </summary>
        private void cmbKhuyenmai_DropDown(object sender, EventArgs e)
        {
            glsLoad_khuyenmai();
        }

        /// <summary>
        /// Disposes the container that owns timer1, which stops the clock ticks, and then the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout built in code: the key box txtmama is hidden and read-only, both percentage boxes
        /// start at "0", and every combo is a DropDownList wired to its reload handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblgio = new DevComponents.DotNetBar.LabelX();
            this.lblCapNhat = new DevComponents.DotNetBar.LabelX();
            this.Button1 = new DevComponents.DotNetBar.ButtonX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.cmbloaima = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbdvt = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblLoaiMon = new DevComponents.DotNetBar.LabelX();
            this.lblDonViTinh = new DevComponents.DotNetBar.LabelX();
            this.lblTenMon = new DevComponents.DotNetBar.LabelX();
            this.txttenma = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmama = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblPhantrampv = new DevComponents.DotNetBar.LabelX();
            this.lblPhantramthue = new DevComponents.DotNetBar.LabelX();
            this.txtphantrampv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtphantramthue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblTenKhac = new DevComponents.DotNetBar.LabelX();
            this.txttenkhac = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Button7 = new DevComponents.DotNetBar.ButtonX();
            this.cmbNguoncungcap = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblNguonCungCap = new DevComponents.DotNetBar.LabelX();
            this.Button3 = new DevComponents.DotNetBar.ButtonX();
            this.Button10 = new DevComponents.DotNetBar.ButtonX();
            this.cmbKhuyenmai = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblKhuyenMai = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.lblgio);
            this.groupPanel1.Controls.Add(this.lblCapNhat);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 256);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(414, 30);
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
            this.groupPanel1.TabIndex = 21;
            // 
            // lblgio
            // 
            this.lblgio.BackColor = System.Drawing.Color.Transparent;
            this.lblgio.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblgio.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblgio.ForeColor = System.Drawing.Color.Blue;
            this.lblgio.Location = new System.Drawing.Point(318, 0);
            this.lblgio.Name = "lblgio";
            this.lblgio.Size = new System.Drawing.Size(90, 24);
            this.lblgio.TabIndex = 0;
            // 
            // lblCapNhat
            // 
            this.lblCapNhat.BackColor = System.Drawing.Color.Transparent;
            this.lblCapNhat.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblCapNhat.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCapNhat.ForeColor = System.Drawing.Color.Red;
            this.lblCapNhat.Location = new System.Drawing.Point(0, 0);
            this.lblCapNhat.Name = "lblCapNhat";
            this.lblCapNhat.Size = new System.Drawing.Size(250, 24);
            this.lblCapNhat.TabIndex = 1;
            // 
            // Button1
            // 
            this.Button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Button1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Button1.Location = new System.Drawing.Point(310, 220);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(90, 28);
            this.Button1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Button1.TabIndex = 20;
            this.Button1.Text = "Lưu";
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // cmbloaima
            // 
            this.cmbloaima.DisplayMember = "Text";
            this.cmbloaima.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbloaima.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbloaima.FormattingEnabled = true;
            this.cmbloaima.ItemHeight = 14;
            this.cmbloaima.Location = new System.Drawing.Point(110, 64);
            this.cmbloaima.Name = "cmbloaima";
            this.cmbloaima.Size = new System.Drawing.Size(250, 20);
            this.cmbloaima.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbloaima.TabIndex = 4;
            this.cmbloaima.DropDown += new System.EventHandler(this.cmbloaima_DropDown);
            // 
            // cmbdvt
            // 
            this.cmbdvt.DisplayMember = "Text";
            this.cmbdvt.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbdvt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbdvt.FormattingEnabled = true;
            this.cmbdvt.ItemHeight = 14;
            this.cmbdvt.Location = new System.Drawing.Point(110, 90);
            this.cmbdvt.Name = "cmbdvt";
            this.cmbdvt.Size = new System.Drawing.Size(250, 20);
            this.cmbdvt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbdvt.TabIndex = 7;
            this.cmbdvt.DropDown += new System.EventHandler(this.cmbdvt_DropDown);
            // 
            // lblLoaiMon
            // 
            this.lblLoaiMon.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblLoaiMon.Location = new System.Drawing.Point(12, 64);
            this.lblLoaiMon.Name = "lblLoaiMon";
            this.lblLoaiMon.Size = new System.Drawing.Size(92, 20);
            this.lblLoaiMon.TabIndex = 3;
            this.lblLoaiMon.Text = "Loại món";
            // 
            // lblDonViTinh
            // 
            this.lblDonViTinh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblDonViTinh.Location = new System.Drawing.Point(12, 90);
            this.lblDonViTinh.Name = "lblDonViTinh";
            this.lblDonViTinh.Size = new System.Drawing.Size(92, 20);
            this.lblDonViTinh.TabIndex = 6;
            this.lblDonViTinh.Text = "Đơn vị tính";
            this.lblDonViTinh.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblTenMon
            // 
            this.lblTenMon.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTenMon.Location = new System.Drawing.Point(12, 12);
            this.lblTenMon.Name = "lblTenMon";
            this.lblTenMon.Size = new System.Drawing.Size(92, 20);
            this.lblTenMon.TabIndex = 0;
            this.lblTenMon.Text = "Tên món";
            this.lblTenMon.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txttenma
            // 
            this.txttenma.Border.Class = "TextBoxBorder";
            this.txttenma.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenma.Location = new System.Drawing.Point(110, 12);
            this.txttenma.Name = "txttenma";
            this.txttenma.Size = new System.Drawing.Size(290, 20);
            this.txttenma.TabIndex = 1;
            // 
            // txtmama
            // 
            this.txtmama.Border.Class = "TextBoxBorder";
            this.txtmama.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmama.Location = new System.Drawing.Point(12, 220);
            this.txtmama.Name = "txtmama";
            this.txtmama.ReadOnly = true;
            this.txtmama.Size = new System.Drawing.Size(100, 20);
            this.txtmama.TabIndex = 22;
            this.txtmama.Visible = false;
            // 
            // lblPhantrampv
            // 
            this.lblPhantrampv.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPhantrampv.Location = new System.Drawing.Point(12, 142);
            this.lblPhantrampv.Name = "lblPhantrampv";
            this.lblPhantrampv.Size = new System.Drawing.Size(92, 20);
            this.lblPhantrampv.TabIndex = 11;
            this.lblPhantrampv.Text = "% Phục vụ";
            this.lblPhantrampv.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblPhantramthue
            // 
            this.lblPhantramthue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPhantramthue.Location = new System.Drawing.Point(12, 116);
            this.lblPhantramthue.Name = "lblPhantramthue";
            this.lblPhantramthue.Size = new System.Drawing.Size(92, 20);
            this.lblPhantramthue.TabIndex = 9;
            this.lblPhantramthue.Text = "% Thuế";
            this.lblPhantramthue.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtphantrampv
            // 
            this.txtphantrampv.Border.Class = "TextBoxBorder";
            this.txtphantrampv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtphantrampv.Location = new System.Drawing.Point(110, 142);
            this.txtphantrampv.Name = "txtphantrampv";
            this.txtphantrampv.Size = new System.Drawing.Size(100, 20);
            this.txtphantrampv.TabIndex = 12;
            this.txtphantrampv.Text = "0";
            this.txtphantrampv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtphantrampv_KeyPress);
            // 
            // txtphantramthue
            // 
            this.txtphantramthue.Border.Class = "TextBoxBorder";
            this.txtphantramthue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtphantramthue.Location = new System.Drawing.Point(110, 116);
            this.txtphantramthue.Name = "txtphantramthue";
            this.txtphantramthue.Size = new System.Drawing.Size(100, 20);
            this.txtphantramthue.TabIndex = 10;
            this.txtphantramthue.Text = "0";
            this.txtphantramthue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtphantramthue_KeyPress);
            // 
            // lblTenKhac
            // 
            this.lblTenKhac.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTenKhac.Location = new System.Drawing.Point(12, 38);
            this.lblTenKhac.Name = "lblTenKhac";
            this.lblTenKhac.Size = new System.Drawing.Size(92, 20);
            this.lblTenKhac.TabIndex = 13;
            this.lblTenKhac.Text = "Tên khác";
            this.lblTenKhac.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txttenkhac
            // 
            this.txttenkhac.Border.Class = "TextBoxBorder";
            this.txttenkhac.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenkhac.Location = new System.Drawing.Point(110, 38);
            this.txttenkhac.Name = "txttenkhac";
            this.txttenkhac.Size = new System.Drawing.Size(290, 20);
            this.txttenkhac.TabIndex = 2;
            // 
            // Button7
            // 
            this.Button7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Button7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Button7.Location = new System.Drawing.Point(366, 168);
            this.Button7.Name = "Button7";
            this.Button7.Size = new System.Drawing.Size(34, 20);
            this.Button7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Button7.TabIndex = 16;
            this.Button7.Text = "+";
            this.Button7.Click += new System.EventHandler(this.Button7_Click);
            // 
            // cmbNguoncungcap
            // 
            this.cmbNguoncungcap.DisplayMember = "Text";
            this.cmbNguoncungcap.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbNguoncungcap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNguoncungcap.FormattingEnabled = true;
            this.cmbNguoncungcap.ItemHeight = 14;
            this.cmbNguoncungcap.Location = new System.Drawing.Point(110, 168);
            this.cmbNguoncungcap.Name = "cmbNguoncungcap";
            this.cmbNguoncungcap.Size = new System.Drawing.Size(250, 20);
            this.cmbNguoncungcap.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbNguoncungcap.TabIndex = 15;
            this.cmbNguoncungcap.DropDown += new System.EventHandler(this.cmbNguoncungcap_DropDown);
            // 
            // lblNguonCungCap
            // 
            this.lblNguonCungCap.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNguonCungCap.Location = new System.Drawing.Point(12, 168);
            this.lblNguonCungCap.Name = "lblNguonCungCap";
            this.lblNguonCungCap.Size = new System.Drawing.Size(92, 20);
            this.lblNguonCungCap.TabIndex = 14;
            this.lblNguonCungCap.Text = "Nguồn cung cấp";
            this.lblNguonCungCap.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // Button3
            // 
            this.Button3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Button3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Button3.Location = new System.Drawing.Point(366, 64);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(34, 20);
            this.Button3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Button3.TabIndex = 5;
            this.Button3.Text = "+";
            this.Button3.Click += new System.EventHandler(this.Button3_Click);
            // 
            // Button10
            // 
            this.Button10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.Button10.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.Button10.Location = new System.Drawing.Point(366, 90);
            this.Button10.Name = "Button10";
            this.Button10.Size = new System.Drawing.Size(34, 20);
            this.Button10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Button10.TabIndex = 8;
            this.Button10.Text = "+";
            this.Button10.Click += new System.EventHandler(this.Button10_Click);
            // 
            // cmbKhuyenmai
            // 
            this.cmbKhuyenmai.DisplayMember = "Text";
            this.cmbKhuyenmai.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbKhuyenmai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKhuyenmai.FormattingEnabled = true;
            this.cmbKhuyenmai.ItemHeight = 14;
            this.cmbKhuyenmai.Location = new System.Drawing.Point(110, 194);
            this.cmbKhuyenmai.Name = "cmbKhuyenmai";
            this.cmbKhuyenmai.Size = new System.Drawing.Size(290, 20);
            this.cmbKhuyenmai.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbKhuyenmai.TabIndex = 18;
            this.cmbKhuyenmai.DropDown += new System.EventHandler(this.cmbKhuyenmai_DropDown);
            // 
            // lblKhuyenMai
            // 
            this.lblKhuyenMai.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblKhuyenMai.Location = new System.Drawing.Point(12, 194);
            this.lblKhuyenMai.Name = "lblKhuyenMai";
            this.lblKhuyenMai.Size = new System.Drawing.Size(92, 20);
            this.lblKhuyenMai.TabIndex = 17;
            this.lblKhuyenMai.Text = "Khuyến mại";
            this.lblKhuyenMai.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // frmthucdon_sua
            // 
            this.ClientSize = new System.Drawing.Size(414, 286);
            this.Controls.Add(this.cmbKhuyenmai);
            this.Controls.Add(this.lblKhuyenMai);
            this.Controls.Add(this.Button10);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Button7);
            this.Controls.Add(this.cmbNguoncungcap);
            this.Controls.Add(this.lblNguonCungCap);
            this.Controls.Add(this.lblTenKhac);
            this.Controls.Add(this.txttenkhac);
            this.Controls.Add(this.lblPhantrampv);
            this.Controls.Add(this.lblPhantramthue);
            this.Controls.Add(this.txtphantrampv);
            this.Controls.Add(this.txtphantramthue);
            this.Controls.Add(this.cmbloaima);
            this.Controls.Add(this.cmbdvt);
            this.Controls.Add(this.lblLoaiMon);
            this.Controls.Add(this.lblDonViTinh);
            this.Controls.Add(this.lblTenMon);
            this.Controls.Add(this.txttenma);
            this.Controls.Add(this.txtmama);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.Button1);
            this.DoubleBuffered = true;
            this.Name = "frmthucdon_sua";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sửa thực đơn";
            this.Load += new System.EventHandler(this.frmthucdon_sua_Load);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }






    }
}
