/*
 * A dialog that adds one record. On load it puts the result of makv_new into the read-only code
 * box. Each of the two buttons validates the inputs, builds one SQL statement from resource-string
 * fragments and the four escaped box values, and runs it inside a transaction. ConnectionChecker
 * and ConnectionOpenChecker decide the targets: one write on a SingletonHolder391 connection, or a
 * first write on a SingletonHolder402 connection followed by the same write on a
 * SingletonHolder391 connection. The save-and-close path closes the form after committing; the
 * save path clears the inputs and shows a new code.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using App.Holders;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace PellaLio.Admin
{
    /// <summary>
    /// An OfficeForm whose save methods all send the same statement, in the same piece order:
    /// txtmaloai, cboma, cbotenloai, cbonamhoc.
    /// </summary>
    public class frmloaithevip_them : OfficeForm
    {
        public string TAIKHOAN;

        /// <summary>
        /// Bien su dung ket noi voi DataBase
        /// </summary>
        private SqlConnection Mcn = null;
        /// <summary>
        /// Command for luulaikhongdong, which runs on Mcn; it is disposed in that method's finally
        /// block.
        /// </summary>
        private SqlCommand Mcmd = null;

        /// <summary>
        /// Ket noi
        /// </summary>
        private ConnectionHelper Mkn = new ConnectionHelper();
        /// <summary>
        /// Each save method has its own connection/command pair: Mcn1/Mcmd1 for luulaiconggiuc,
        /// Mcn2/Mcmd2 for luulaiconggiuc1 and Mcn3/Mcmd3 for nutlammoi.
        /// </summary>
        private SqlConnection Mcn1 = null;
        private SqlCommand Mcmd1 = null;
        private SqlConnection Mcn2 = null;
        private SqlCommand Mcmd2 = null;
        private SqlConnection Mcn3 = null;
        private SqlCommand Mcmd3 = null;

        /// <summary>
        /// Container that owns the timer; Dispose releases it.
        /// </summary>
        private IContainer components = null;
        private GroupPanel groupPanel1;
        private LabelX labelX1;
        private LabelX lblloi;
        private ButtonX btnluuvadong;
        private ButtonX btnluu;
        private System.Windows.Forms.Timer timer1;
        private LabelX labelX2;
        private LabelX labelX3;
        /// <summary>
        /// Despite the cbo prefix, this and the next three inputs are TextBoxX controls.
        /// </summary>
        private TextBoxX cbonamhoc;
        private LabelX labelX4;
        private TextBoxX cboma;
        private TextBoxX txtmaloai;
        private TextBoxX cbotenloai;
        private LabelX labelX5;

        public frmloaithevip_them()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The code comes from CodeGenerator.Getmaxma on "loaithevip_hue"/"MA" and is passed
        /// through SingletonHolder445.ReturnValue with "bp_them". The result fills txtmaloai at
        /// load and after each save that keeps the form open.
        /// </summary>
        public string makv_new()
        {
            string _ma = CodeGenerator.Getmaxma(Mkn, "loaithevip_hue", "MA");
            string _x = SingletonHolder445.ReturnValue(Mkn, _ma, "bp_them");
            return _x;
        }

        /// <summary>
        /// Leaves txtmaloai untouched, because the caller refills it from makv_new right after.
        /// </summary>
        private void xoaclr()
        {
            cboma.Text = "";
            cbotenloai.Text = "";
            cbonamhoc.Text = "";

        }


        /// <summary>
        /// Builds one line per missing required field, in code-then-name order; cbonamhoc is
        /// optional. With both empty the result is "\nMã loại thẻ \nTên loại thẻ ". When nothing is
        /// missing it returns resource string 595, and both click handlers compare against that
        /// same value to mean "valid".
        /// </summary>
        private string kiemtra_dulieu()
        {
            string _kiemtradulieu = "";
            if (cboma.Text == "")
                _kiemtradulieu += "\nMã loại thẻ ";
            if (cbotenloai.Text == "")
                _kiemtradulieu += "\nTên loại thẻ ";
            if (_kiemtradulieu != "")
            {
                return _kiemtradulieu;
            }
            else
            {
                return ResourceStrings.GetString2(595);
            }
        }
        private void frmloaithevip_them_Load(object sender, EventArgs e)
        {
            txtmaloai.Text = makv_new();
        }
        /// <summary>
        /// Saves and keeps the form open. On commit it shows a success note, clears the inputs and
        /// loads a fresh code. On failure it shows the error and rolls back, and the inputs stay
        /// filled.
        /// </summary>
        private void luulaikhongdong()
        {
            Mcn = SingletonHolder391.Create(Mkn);
            Mcn.Open();
            SqlTransaction _tran = Mcn.BeginTransaction();
            try
            {
                string _sql = ResourceStrings.GetString2(218819);
                string _sqltemp = _sql;
                // Slots 0 and 11–14 are never set; string.Concat treats nulls as empty, so only
                // slots 1–10 form the statement.
                string[] _giatrimang = new string[15];
                _giatrimang[1] = _sqltemp;
                _giatrimang[2] = ResourceStrings.GetString2(697);
                // Doubling single quotes keeps each value inside its SQL string literal, e.g.
                // O'Hara becomes O''Hara.
                _giatrimang[3] = txtmaloai.Text.Replace("'", "''");
                _giatrimang[4] = ResourceStrings.GetString2(718);
                _giatrimang[5] = cboma.Text.Replace("'", "''");
                _giatrimang[6] = ResourceStrings.GetString2(718);
                _giatrimang[7] = cbotenloai.Text.Replace("'", "''");
                _giatrimang[8] = ResourceStrings.GetString2(718);
                _giatrimang[9] = cbonamhoc.Text.Replace("'", "''");
                _giatrimang[10] = ResourceStrings.GetString2(727);
                _sql = string.Concat(_giatrimang);
                Mcmd = new SqlCommand(_sql, Mcn, _tran);

                int RetVal = Mcmd.ExecuteNonQuery();
                _tran.Commit();
                //**Thong bao "Luu thanh cong "
                lblloi.Text = "Lưu thành công (Bấm vào đây để thêm loại thẻ mới)";

                //**Clear du lieu tren cac control

                xoaclr();
                txtmaloai.Text = makv_new();
            }

            catch (Exception _e)
            {
                DialogResult _kq;
                _kq = MessageBox.Show(_e.Message, "Thoát chương trình");
                //**Rollback
                _tran.Rollback();
            }
            finally
            {
                // The connection is closed only if it is still open, and the command is disposed
                // in the same branch.
                if (Mcn.State == ConnectionState.Open)
                {
                    Mcn.Close();
                    Mcmd.Dispose();
                }
            }
        }
        /// <summary>
        /// Runs the same statement as luulaikhongdong, but on a SingletonHolder402 connection. It
        /// changes no controls, so the inputs are still there for the write that follows.
        /// </summary>
        private void nutlammoi()
        {
            Mcn3 = SingletonHolder402.Create(Mkn);
            Mcn3.Open();
            SqlTransaction _tran = Mcn3.BeginTransaction();
            try
            {
                string _sql = ResourceStrings.GetString2(218819);
                string _sqltemp = _sql;
                string[] _giatrimang = new string[15];
                _giatrimang[1] = _sqltemp;
                _giatrimang[2] = ResourceStrings.GetString2(697);
                _giatrimang[3] = txtmaloai.Text.Replace("'", "''");
                _giatrimang[4] = ResourceStrings.GetString2(718);
                _giatrimang[5] = cboma.Text.Replace("'", "''");
                _giatrimang[6] = ResourceStrings.GetString2(718);
                _giatrimang[7] = cbotenloai.Text.Replace("'", "''");
                _giatrimang[8] = ResourceStrings.GetString2(718);
                _giatrimang[9] = cbonamhoc.Text.Replace("'", "''");
                _giatrimang[10] = ResourceStrings.GetString2(727);
                _sql = string.Concat(_giatrimang);
                Mcmd3 = new SqlCommand(_sql, Mcn3, _tran);

                int RetVal = Mcmd3.ExecuteNonQuery();
                _tran.Commit();
            }

            catch (Exception _e)
            {
                DialogResult _kq;
                _kq = MessageBox.Show(_e.Message, "Thoát chương trình");
                //**Rollback
                _tran.Rollback();
            }
            finally
            {
                if (Mcn3.State == ConnectionState.Open)
                {
                    Mcn3.Close();
                    Mcmd3.Dispose();
                }
            }
        }
        /// <summary>
        /// Saves and then closes the form. On failure it rolls back, shows the error and leaves the
        /// form open.
        /// </summary>
        private void luulaiconggiuc()
        {
            Mcn1 = SingletonHolder391.Create(Mkn);
            Mcn1.Open();
            SqlTransaction _tran = Mcn1.BeginTransaction();
            try
            {
                string _sql = ResourceStrings.GetString2(218819);
                string _sqltemp = _sql;
                string[] _giatrimang = new string[15];
                _giatrimang[1] = _sqltemp;
                _giatrimang[2] = ResourceStrings.GetString2(697);
                _giatrimang[3] = txtmaloai.Text.Replace("'", "''");
                _giatrimang[4] = ResourceStrings.GetString2(718);
                _giatrimang[5] = cboma.Text.Replace("'", "''");
                _giatrimang[6] = ResourceStrings.GetString2(718);
                _giatrimang[7] = cbotenloai.Text.Replace("'", "''");
                _giatrimang[8] = ResourceStrings.GetString2(718);
                _giatrimang[9] = cbonamhoc.Text.Replace("'", "''");
                _giatrimang[10] = ResourceStrings.GetString2(727);
                _sql = string.Concat(_giatrimang);
                Mcmd1 = new SqlCommand(_sql, Mcn1, _tran);

                int RetVal = Mcmd1.ExecuteNonQuery();
                _tran.Commit();
                this.Close();
            }

            catch (Exception _e)
            {
                DialogResult _kq;
                _kq = MessageBox.Show(_e.Message, "Thoát chương trình");
                //**Rollback
                _tran.Rollback();
            }
            finally
            {
                if (Mcn1.State == ConnectionState.Open)
                {
                    Mcn1.Close();
                    Mcmd1.Dispose();
                }
            }
        }
        /// <summary>
        /// Runs the same statement as luulaiconggiuc on a SingletonHolder402 connection, but leaves
        /// the form open.
        /// </summary>
        private void luulaiconggiuc1()
        {
            Mcn2 = SingletonHolder402.Create(Mkn);
            Mcn2.Open();
            SqlTransaction _tran = Mcn2.BeginTransaction();
            try
            {
                string _sql = ResourceStrings.GetString2(218819);
                string _sqltemp = _sql;
                string[] _giatrimang = new string[15];
                _giatrimang[1] = _sqltemp;
                _giatrimang[2] = ResourceStrings.GetString2(697);
                _giatrimang[3] = txtmaloai.Text.Replace("'", "''");
                _giatrimang[4] = ResourceStrings.GetString2(718);
                _giatrimang[5] = cboma.Text.Replace("'", "''");
                _giatrimang[6] = ResourceStrings.GetString2(718);
                _giatrimang[7] = cbotenloai.Text.Replace("'", "''");
                _giatrimang[8] = ResourceStrings.GetString2(718);
                _giatrimang[9] = cbonamhoc.Text.Replace("'", "''");
                _giatrimang[10] = ResourceStrings.GetString2(727);
                _sql = string.Concat(_giatrimang);
                Mcmd2 = new SqlCommand(_sql, Mcn2, _tran);

                int RetVal = Mcmd2.ExecuteNonQuery();
                _tran.Commit();
            }

            catch (Exception _e)
            {
                DialogResult _kq;
                _kq = MessageBox.Show(_e.Message, "Thoát chương trình");
                //**Rollback
                _tran.Rollback();
            }
            finally
            {
                if (Mcn2.State == ConnectionState.Open)
                {
                    Mcn2.Close();
                    Mcmd2.Dispose();
                }
            }
        }
        /// <summary>
        /// Save-and-close handler. After validation passes, one branch runs luulaiconggiuc1 before
        /// luulaiconggiuc, so the form closes only after both writes. Each call catches its own
        /// exception, so the second call runs even if the first one fails.
        /// </summary>
        private void luulaiconggiuc2(object sender, EventArgs e)
        {
            string _kiemtradulieu = kiemtra_dulieu();


            if (_kiemtradulieu != ResourceStrings.GetString2(595))
            {
                DialogResult _kq = MessageBox.Show("Bạn chưa nhập các trường sau:\r\n" + _kiemtradulieu, "Thoát chương trình", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;

            }

            //***Phan mem dung chung
            if (ConnectionChecker.Check(Mkn) == true)
            {
                //**Kiem tra ktra coi nhap vao server hay mayloh
                if (ConnectionOpenChecker.Check(Mkn) == false)
                {
                    // With only this check false, just the single closing write runs.
                    luulaiconggiuc();
                }
                else
                {
                    luulaiconggiuc1();
                    luulaiconggiuc();
                }
            }//PHan mem dung chung la =true
            else
            {
                luulaiconggiuc();
            }
        }

        /// <summary>
        /// Save handler that keeps the form open. The order matters: luulaikhongdong clears the
        /// inputs after committing, so nutlammoi has to run first while the values are still
        /// present. Run in reverse, the second write would send empty fields and a new code.
        /// </summary>
        private void luulaikhongdong2(object sender, EventArgs e)
        {
            string _kiemtradulieu = kiemtra_dulieu();
            if (_kiemtradulieu != ResourceStrings.GetString2(595))
            {
                DialogResult _kq = MessageBox.Show("Bạn chưa nhập các trường sau:\r\n" + _kiemtradulieu, "Thoát chương trình", MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;

            }

            //***Phan mem dung chung
            if (ConnectionChecker.Check(Mkn) == true)
            {
                //**Kiem tra ktra coi nhap vao server hay mayloh
                if (ConnectionOpenChecker.Check(Mkn) == false)
                {
                    luulaikhongdong();
                }
                else
                {
                    nutlammoi();
                    luulaikhongdong();
                }
            }//PHan mem dung chung la =true
            else
            {
                luulaikhongdong();

            }
        }

        /// <summary>
        /// Attached to cbotenloai. Digits, letters, control keys and whitespace always pass. A
        /// double quote passes only while the text has none, so typing into ABC gives ABC" but a
        /// second quote is refused. Any other character, such as '-', shows the message box and is
        /// discarded through e.Handled.
        /// </summary>
        private void txtdonvitinh_KeyPress(object sender, KeyPressEventArgs e)
        {
            var _c = '"';
            if (!char.IsDigit(e.KeyChar) && !char.IsLetter(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsWhiteSpace(e.KeyChar))
            {
                if (e.KeyChar != _c || cbotenloai.Text.IndexOf(_c.ToString()) != -1)
                {
                    DialogResult _kq = MessageBox.Show("Bạn chỉ được nhập tối đa 50 ký tự", "Thông báo !!!", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Disposes the component container, and with it the timer, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events: btnluuvadong to luulaiconggiuc2, btnluu to
        /// luulaikhongdong2, cbotenloai's KeyPress to txtdonvitinh_KeyPress, and Load to
        /// frmloaithevip_them_Load. It also makes txtmaloai read-only, so the code can come only
        /// from makv_new.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupPanel1 = new GroupPanel();
            this.labelX1 = new LabelX();
            this.lblloi = new LabelX();
            this.btnluuvadong = new ButtonX();
            this.btnluu = new ButtonX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelX2 = new LabelX();
            this.labelX3 = new LabelX();
            this.cbonamhoc = new TextBoxX();
            this.labelX4 = new LabelX();
            this.cboma = new TextBoxX();
            this.txtmaloai = new TextBoxX();
            this.cbotenloai = new TextBoxX();
            this.labelX5 = new LabelX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.lblloi);
            this.groupPanel1.Dock = DockStyle.Top;
            this.groupPanel1.Location = new Point(0, 0);
            this.groupPanel1.Name = ResourceStrings.GetString2(57);
            this.groupPanel1.Size = new Size(400, 60);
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
            this.groupPanel1.TabIndex = 0;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Dock = DockStyle.Top;
            this.labelX1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
            this.labelX1.Location = new Point(0, 0);
            this.labelX1.Name = ResourceStrings.GetString2(1);
            this.labelX1.Size = new Size(394, 23);
            this.labelX1.TabIndex = 0;
            // 
            // lblloi
            // 
            this.lblloi.BackColor = Color.Transparent;
            this.lblloi.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblloi.Dock = DockStyle.Bottom;
            this.lblloi.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic);
            this.lblloi.Location = new Point(0, 31);
            this.lblloi.Name = ResourceStrings.GetString2(28);
            this.lblloi.Size = new Size(394, 23);
            this.lblloi.TabIndex = 1;
            // 
            // btnluuvadong
            // 
            this.btnluuvadong.AccessibleRole = AccessibleRole.PushButton;
            this.btnluuvadong.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnluuvadong.Location = new Point(200, 185);
            this.btnluuvadong.Name = ResourceStrings.GetString2(80);
            this.btnluuvadong.Size = new Size(85, 25);
            this.btnluuvadong.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnluuvadong.TabIndex = 6;
            this.btnluuvadong.Text = ResourceStrings.GetString2(103);
            this.btnluuvadong.Click += new EventHandler(this.luulaiconggiuc2);
            // 
            // btnluu
            // 
            this.btnluu.AccessibleRole = AccessibleRole.PushButton;
            this.btnluu.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnluu.Location = new Point(295, 185);
            this.btnluu.Name = ResourceStrings.GetString2(158);
            this.btnluu.Size = new Size(85, 25);
            this.btnluu.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnluu.TabIndex = 5;
            this.btnluu.Text = ResourceStrings.GetString2(181);
            this.btnluu.Click += new EventHandler(this.luulaikhongdong2);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(12, 101);
            this.labelX2.Name = ResourceStrings.GetString2(11574);
            this.labelX2.Size = new Size(90, 20);
            this.labelX2.TabIndex = 8;
            this.labelX2.Text = ResourceStrings.GetString2(219);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Location = new Point(12, 127);
            this.labelX3.Name = ResourceStrings.GetString2(126);
            this.labelX3.Size = new Size(90, 20);
            this.labelX3.TabIndex = 9;
            this.labelX3.Text = ResourceStrings.GetString2(127816);
            // 
            // cbonamhoc
            // 
            this.cbonamhoc.Border.Class = ResourceStrings.GetString2(264);
            this.cbonamhoc.Border.CornerType = eCornerType.Square;
            this.cbonamhoc.Location = new Point(110, 153);
            this.cbonamhoc.Name = ResourceStrings.GetString2(291);
            this.cbonamhoc.Size = new Size(270, 20);
            this.cbonamhoc.TabIndex = 4;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Location = new Point(12, 153);
            this.labelX4.Name = ResourceStrings.GetString2(234);
            this.labelX4.Size = new Size(90, 20);
            this.labelX4.TabIndex = 10;
            this.labelX4.Text = ResourceStrings.GetString2(127831);
            // 
            // cboma
            // 
            this.cboma.Border.Class = ResourceStrings.GetString2(264);
            this.cboma.Border.CornerType = eCornerType.Square;
            this.cboma.Location = new Point(110, 101);
            this.cboma.Name = ResourceStrings.GetString2(127857);
            this.cboma.Size = new Size(270, 20);
            this.cboma.TabIndex = 2;
            // 
            // txtmaloai
            // 
            this.txtmaloai.Border.Class = ResourceStrings.GetString2(264);
            this.txtmaloai.Border.CornerType = eCornerType.Square;
            this.txtmaloai.Location = new Point(110, 75);
            this.txtmaloai.Name = ResourceStrings.GetString2(127876);
            this.txtmaloai.ReadOnly = true;
            this.txtmaloai.Size = new Size(270, 20);
            this.txtmaloai.TabIndex = 1;
            // 
            // cbotenloai
            // 
            this.cbotenloai.Border.Class = ResourceStrings.GetString2(264);
            this.cbotenloai.Border.CornerType = eCornerType.Square;
            this.cbotenloai.Location = new Point(110, 127);
            this.cbotenloai.Name = ResourceStrings.GetString2(127844);
            this.cbotenloai.Size = new Size(270, 20);
            this.cbotenloai.TabIndex = 3;
            this.cbotenloai.KeyPress += new KeyPressEventHandler(this.txtdonvitinh_KeyPress);
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Location = new Point(12, 75);
            this.labelX5.Name = ResourceStrings.GetString2(4869);
            this.labelX5.Size = new Size(90, 20);
            this.labelX5.TabIndex = 7;
            this.labelX5.Text = ResourceStrings.GetString2(127795);
            // 
            // frmloaithevip_them
            // 
            this.ClientSize = new Size(400, 220);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.btnluuvadong);
            this.Controls.Add(this.btnluu);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.cbonamhoc);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.cbotenloai);
            this.Controls.Add(this.cboma);
            this.Controls.Add(this.txtmaloai);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = ResourceStrings.GetString2(218906);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = ResourceStrings.GetString2(218933);
            this.Load += new EventHandler(this.frmloaithevip_them_Load);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
