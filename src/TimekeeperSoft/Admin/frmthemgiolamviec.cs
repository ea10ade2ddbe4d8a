/*
 * A dialog that lets the user pick a device, enter two masked times and four free-text time
 * bounds, and then run the stored procedure procLoadLamviec with those values. InitializeComponent
 * builds the controls and wires the events. Load fills the device combo from tbl_CCManager rows
 * where MayChuThiBiTrue = 0. Each of the four text boxes filters its own keystrokes. On save,
 * kiemtradulieu checks the text boxes, and btnsave_Click builds an EXEC string from the quoted,
 * escaped values and runs it through the shared connection field.
 */
namespace TimekeeperSoft.Admin
{
    using App.Holders;
    using CauHinhSerVer_version2;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public class frmthemgiolamviec : OfficeForm
    {
        private LabelX lblaccessid;
        private LabelX lbltimezone;
        private ButtonX btnsave;
        private MaskedTextBoxAdv dtpgiovao;
        private MaskedTextBoxAdv dtpgiora;
        private TextBoxX txtgiovao;
        private TextBoxX txtgiora;
        private LabelX label2;
        private LabelX label4;
        private LabelX label5;
        private LabelX label6;
        private TextBoxX txtgiovao2;
        private TextBoxX txtgiora2;
        private LabelX label1;
        private LabelX label3;
        private LabelX lbblon;
        private LabelX lbltren;
        private LabelX lblhengio;
        private ComboBoxEx cbbdanhsachthietbiden;
        private IContainer components = null;
        /// <summary>
        /// One helper instance serves the combo query, the save command and the error log call.
        /// </summary>
        private ConnectionHelper connection = new ConnectionHelper();

        public frmthemgiolamviec()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so the device list is filled before the user can
        /// press save.
        /// </summary>
        private void frmthemgiolamviec_Load(object e, EventArgs s)
        {
            this.cbbloead();
        }

        private void InitializeComponent()
        {
            this.lblaccessid = new LabelX();
            this.lbltimezone = new LabelX();
            this.dtpgiovao = new MaskedTextBoxAdv();
            this.dtpgiora = new MaskedTextBoxAdv();
            this.txtgiovao = new TextBoxX();
            this.txtgiora = new TextBoxX();
            this.label2 = new LabelX();
            this.label4 = new LabelX();
            this.label5 = new LabelX();
            this.label6 = new LabelX();
            this.label1 = new LabelX();
            this.label3 = new LabelX();
            this.txtgiovao2 = new TextBoxX();
            this.txtgiora2 = new TextBoxX();
            this.lbblon = new LabelX();
            this.lbltren = new LabelX();
            this.btnsave = new ButtonX();
            this.lblhengio = new LabelX();
            this.cbbdanhsachthietbiden = new ComboBoxEx();
            base.SuspendLayout();
            this.lblaccessid.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblaccessid.Location = new System.Drawing.Point(0x16, 0x1c);
            this.lblaccessid.Name = "lblaccessid";
            this.lblaccessid.Size = new System.Drawing.Size(0x17, 0x13);
            this.lblaccessid.TabIndex = 0;
            this.lblaccessid.Text = "Áp dụng";
            this.lbltimezone.BackgroundStyle.CornerType = eCornerType.Square;
            this.lbltimezone.Location = new System.Drawing.Point(0x16, 0x46);
            this.lbltimezone.Name = "lbltimezone";
            this.lbltimezone.Size = new System.Drawing.Size(120, 20);
            this.lbltimezone.TabIndex = 3;
            this.lbltimezone.Text = "Giờ vào (hh:mm:ss)";
            this.dtpgiovao.BackgroundStyle.Class = "TextBoxBorder";
            this.dtpgiovao.BackgroundStyle.CornerType = eCornerType.Square;
            this.dtpgiovao.ButtonClear.Visible = true;
            this.dtpgiovao.CutCopyMaskFormat = MaskFormat.IncludeLiterals;
            this.dtpgiovao.InsertKeyMode = InsertKeyMode.Overwrite;
            this.dtpgiovao.Location = new System.Drawing.Point(0xa6, 0x42);
            this.dtpgiovao.Mask = "00:00:00";
            this.dtpgiovao.Name = "dtpgiovao";
            this.dtpgiovao.Size = new System.Drawing.Size(150, 20);
            this.dtpgiovao.Style = eDotNetBarStyle.Office2007;
            this.dtpgiovao.TabIndex = 4;
            this.dtpgiovao.Text = "";
            this.dtpgiovao.TextAlign = HorizontalAlignment.Left;
            this.dtpgiovao.TextMaskFormat = MaskFormat.IncludeLiterals;
            this.dtpgiora.BackgroundStyle.Class = "TextBoxBorder";
            this.dtpgiora.BackgroundStyle.CornerType = eCornerType.Square;
            this.dtpgiora.ButtonClear.Visible = true;
            this.dtpgiora.CutCopyMaskFormat = MaskFormat.IncludeLiterals;
            this.dtpgiora.InsertKeyMode = InsertKeyMode.Overwrite;
            this.dtpgiora.Location = new System.Drawing.Point(0xa6, 0x5c);
            this.dtpgiora.Mask = "00:00:00";
            this.dtpgiora.Name = "dtpgiora";
            this.dtpgiora.Size = new System.Drawing.Size(150, 20);
            this.dtpgiora.Style = eDotNetBarStyle.Office2007;
            this.dtpgiora.TabIndex = 6;
            this.dtpgiora.Text = "";
            this.dtpgiora.TextAlign = HorizontalAlignment.Left;
            this.dtpgiora.TextMaskFormat = MaskFormat.IncludeLiterals;
            this.txtgiovao.Border.Class = "TextBoxBorder";
            this.txtgiovao.Border.CornerType = eCornerType.Square;
            this.txtgiovao.Location = new System.Drawing.Point(0x164, 0x2c);
            this.txtgiovao.Name = "txtgiovao";
            this.txtgiovao.Size = new System.Drawing.Size(0x55, 20);
            this.txtgiovao.TabIndex = 8;
            this.txtgiovao.KeyPress += new KeyPressEventHandler(this.KeyPressGiovao);
            this.txtgiora.Border.Class = "TextBoxBorder";
            this.txtgiora.Border.CornerType = eCornerType.Square;
            this.txtgiora.Location = new System.Drawing.Point(0x164, 0x5c);
            this.txtgiora.Name = "txtgiora";
            this.txtgiora.Size = new System.Drawing.Size(0x55, 20);
            this.txtgiora.TabIndex = 9;
            this.txtgiora.KeyPress += new KeyPressEventHandler(this.KeyPressGiora);
            this.label2.BackgroundStyle.CornerType = eCornerType.Square;
            this.label2.Location = new System.Drawing.Point(0xc3, 0x1c);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x3d, 0x13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Mã NV:";
            this.label4.BackgroundStyle.CornerType = eCornerType.Square;
            this.label4.Location = new System.Drawing.Point(0x182, 0x46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0x1a, 0x13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Đến:";
            this.label5.BackgroundStyle.CornerType = eCornerType.Square;
            this.label5.Location = new System.Drawing.Point(0x216, 0x2a);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0x3b, 0x13);
            this.label5.TabIndex = 12;
            this.label5.Text = "(hh:mm)";
            this.label6.BackgroundStyle.CornerType = eCornerType.Square;
            this.label6.Location = new System.Drawing.Point(0x20a, 0x42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0x27, 0x13);
            this.label6.TabIndex = 13;
            this.label6.Text = "(hh:mm)";
            this.label1.BackgroundStyle.CornerType = eCornerType.Square;
            this.label1.Location = new System.Drawing.Point(0x69, 0x1c);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x25, 0x13);
            this.label1.TabIndex = 14;
            this.label1.Text = "STT:";
            this.label3.BackgroundStyle.CornerType = eCornerType.Square;
            this.label3.Location = new System.Drawing.Point(0x49, 0x1c);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0x17, 0x13);
            this.label3.TabIndex = 15;
            this.label3.Text = "STT:";
            this.txtgiovao2.Border.Class = "TextBoxBorder";
            this.txtgiovao2.Border.CornerType = eCornerType.Square;
            this.txtgiovao2.Location = new System.Drawing.Point(0x1bc, 0x2c);
            this.txtgiovao2.Name = "txtgiovao2";
            this.txtgiovao2.Size = new System.Drawing.Size(0x55, 20);
            this.txtgiovao2.TabIndex = 17;
            this.txtgiovao2.KeyPress += new KeyPressEventHandler(this.KeyPressGiovao2);
            this.txtgiora2.Border.Class = "TextBoxBorder";
            this.txtgiora2.Border.CornerType = eCornerType.Square;
            this.txtgiora2.Location = new System.Drawing.Point(0x1bc, 0x5c);
            this.txtgiora2.Name = "txtgiora2";
            this.txtgiora2.Size = new System.Drawing.Size(0x55, 20);
            this.txtgiora2.TabIndex = 18;
            this.txtgiora2.KeyPress += new KeyPressEventHandler(this.KeyPressSua);
            this.lbblon.BackgroundStyle.CornerType = eCornerType.Square;
            this.lbblon.Location = new System.Drawing.Point(0x4e, 0x73);
            this.lbblon.Name = "lbblon";
            this.lbblon.Size = new System.Drawing.Size(230, 20);
            this.lbblon.TabIndex = 19;
            this.lbblon.Text = "Ghi chú: Để chấm công cho người gầm lịch trực thì ";
            this.lbltren.BackgroundStyle.CornerType = eCornerType.Square;
            this.lbltren.Location = new System.Drawing.Point(0x52, 0x85);
            this.lbltren.Name = "lbltren";
            this.lbltren.Size = new System.Drawing.Size(0xcd, 20);
            this.lbltren.TabIndex = 0x15;
            this.lbltren.Text = "Ghi chú: Để chấm công cho người gầm lịch trực thì ";
            this.btnsave.AccessibleRole = AccessibleRole.PushButton;
            this.btnsave.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnsave.Location = new System.Drawing.Point(0xcb, 0xa1);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(0x57, 0x1c);
            this.btnsave.Style = eDotNetBarStyle.Office2007;
            this.btnsave.TabIndex = 0x17;
            this.btnsave.Text = "Ghi";
            this.btnsave.Click += new EventHandler(this.btnsave_Click);
            this.lblhengio.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblhengio.Location = new System.Drawing.Point(0x22, 0x57);
            this.lblhengio.Name = "lblhengio";
            this.lblhengio.Size = new System.Drawing.Size(0x81, 20);
            this.lblhengio.TabIndex = 0x18;
            this.lblhengio.Text = "Hẹn giờ thiết bị: ";
            this.cbbdanhsachthietbiden.DisplayMember = "MaCC";
            this.cbbdanhsachthietbiden.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbbdanhsachthietbiden.FormattingEnabled = true;
            this.cbbdanhsachthietbiden.ItemHeight = 15;
            this.cbbdanhsachthietbiden.Location = new System.Drawing.Point(0x4e, 0x53);
            this.cbbdanhsachthietbiden.Name = "cbbdanhsachthietbiden";
            this.cbbdanhsachthietbiden.Size = new System.Drawing.Size(0x12a, 0x15);
            this.cbbdanhsachthietbiden.Style = eDotNetBarStyle.Office2007;
            this.cbbdanhsachthietbiden.TabIndex = 0x19;
            base.ClientSize = new System.Drawing.Size(0x258, 200);
            base.Controls.Add(this.cbbdanhsachthietbiden);
            base.Controls.Add(this.lblhengio);
            base.Controls.Add(this.txtgiora2);
            base.Controls.Add(this.txtgiora);
            base.Controls.Add(this.txtgiovao2);
            base.Controls.Add(this.txtgiovao);
            base.Controls.Add(this.dtpgiora);
            base.Controls.Add(this.dtpgiovao);
            base.Controls.Add(this.btnsave);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.lbltimezone);
            base.Controls.Add(this.lbltren);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.lbblon);
            base.Controls.Add(this.lblaccessid);
            this.DoubleBuffered = true;
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "frmThemMANV";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Mã nhân viên";
            base.Load += new EventHandler(this.frmthemgiolamviec_Load);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Binds the combo to the query result. If the query throws, only the message is shown and
        /// the combo stays unbound.
        /// </summary>
        private void cbbloead()
        {
            try
            {
                string str = "select * from tbl_CCManager WHERE MayChuThiBiTrue = 0 ";
                DataTable dataTable = this.connection.GetDataTable(str);
                this.cbbdanhsachthietbiden.DataSource = dataTable;
                // Display and value use the same column, so SelectedValue is the MaCC text the
                // user sees.
                this.cbbdanhsachthietbiden.DisplayMember = "MaCC";
                this.cbbdanhsachthietbiden.ValueMember = "MaCC";
            }
            catch (Exception exception)
            {
                DialogResult result = MessageBox.Show(exception.Message, "Thông Báo");
            }
        }

        /// <summary>
        /// Builds one message by appending a text for each of the four text boxes that is empty
        /// after trimming. Whitespace-only input counts as empty. If txtgiovao and txtgiora are
        /// both blank, the two texts are joined. An empty result means every checked box has
        /// content.
        /// </summary>
        private string kiemtradulieu()
        {
            string str = "";
            if (this.txtgiovao.Text.Trim() == "")
            {
                str = str + "chấm công không được rỗng ";
            }
            if (this.txtgiovao2.Text.Trim() == "")
            {
                str = str + "chấm công không được rỗng ";
            }
            if (this.txtgiora.Text.Trim() == "")
            {
                str = str + "dữ liệu trong  giờ chấm ra phải là giờ và phút";
            }
            if (this.txtgiora2.Text.Trim() == "")
            {
                str = str + "dữ liệu trong  giờ chấm ra phải là giờ và phút";
            }
            if (str.Length > 0)
            {
                return str;
            }
            return "";
        }

        /// <summary>
        /// Doubles every single quote so that the value stays inside the quoted literal it is
        /// placed in. For example, 08'00 becomes 08''00. A null value becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value == null) ? "" : value.Replace("'", "''");
        }

        private void btnsave_Click(object e, EventArgs s)
        {
            DialogResult result;
            string str = this.kiemtradulieu();
            // Any validation text shows a message and returns, so the form stays open for
            // correction.
            if (str.CompareTo("") != 0)
            {
                result = MessageBox.Show("Các tham số trong từ " + str, "kiểm tra lại", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                try
                {
                    // Convert.ToString returns an empty string for a null SelectedValue, such as
                    // when nothing is selected. That empty value is still sent as @ccphu = ''.
                    string str3 = string.Concat("EXEC \tprocLoadLamviec @ccphu = '", EscapeSql(Convert.ToString(this.cbbdanhsachthietbiden.SelectedValue)), "'");
                    string format = str3;
                    // The masked boxes use TextMaskFormat IncludeLiterals, so their Text keeps the
                    // colons. For example, 07:30:00 is sent as '07:30:00'.
                    string[] textArray3 = new string[] { format, " , @timeFrom = '", EscapeSql(this.dtpgiovao.Text), "' , @timeto = '", EscapeSql(this.dtpgiora.Text), "' , @giora_tu = '", EscapeSql(this.txtgiora.Text), "' , @giora_den = '", EscapeSql(this.txtgiora2.Text), "'" };
                    format = string.Concat(textArray3);
                    // The full command passes @ccphu, @timeFrom, @timeto, @giora_tu, @giora_den,
                    // @giovao_tu and @giovao_den in that order. Each value is wrapped in single
                    // quotes.
                    string[] textArray4 = new string[] { format, " , @giovao_tu = '", EscapeSql(this.txtgiovao.Text), "' , @giovao_den = '", EscapeSql(this.txtgiovao2.Text), "'" };
                    format = string.Concat(textArray4);
                    this.connection.Execute(format);
                    result = MessageBox.Show("Thêm mới thành công");
                    // Reached only if Execute did not throw. A failure keeps the form open with
                    // the entered values.
                    base.Close();
                }
                catch (Exception exception)
                {
                    result = MessageBox.Show(exception.Message, "Lỗi thực thi");
                    // The log call goes through the same connection that just failed to execute.
                    ErrorLogger.GhiLogSoftware(this.connection, exception.Message);
                }
            }
        }

        /// <summary>
        /// KeyPress handler for txtgiovao, attached in InitializeComponent. Rejecting a key sets
        /// Handled, so the character is not inserted.
        /// </summary>
        private void KeyPressGiovao(object e, KeyPressEventArgs s)
        {
            // The separator is checked against the box's current text, which lets a box hold at
            // most one typed colon.
            char ch = ':';
            // Digits, letters and control keys such as Backspace always pass. Any other key is
            // rejected with a message unless it is the separator and the box has no separator yet.
            if (!char.IsControl(s.KeyChar) && !char.IsDigit(s.KeyChar) && !char.IsLetter(s.KeyChar))
            {
                if ((s.KeyChar != ch) || (this.txtgiovao.Text.IndexOf(ch.ToString()) != -1))
                {
                    DialogResult result = MessageBox.Show("Chỉ cho phép dữ liệu dạng hh:mm:ss ?", "Lưu ý", MessageBoxButtons.OK);
                    s.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same filter for txtgiovao2, checking the separator against that box's own text.
        /// </summary>
        private void KeyPressGiovao2(object e, KeyPressEventArgs s)
        {
            char ch = ':';
            if (!char.IsControl(s.KeyChar) && !char.IsDigit(s.KeyChar) && !char.IsLetter(s.KeyChar))
            {
                if ((s.KeyChar != ch) || (this.txtgiovao2.Text.IndexOf(ch.ToString()) != -1))
                {
                    DialogResult result = MessageBox.Show("Chỉ cho phép dữ liệu dạng hh:mm:ss ?", "Lưu ý", MessageBoxButtons.OK);
                    s.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same filter for txtgiora, checking the separator against that box's own text.
        /// </summary>
        private void KeyPressGiora(object e, KeyPressEventArgs s)
        {
            char ch = ':';
            if (!char.IsControl(s.KeyChar) && !char.IsDigit(s.KeyChar) && !char.IsLetter(s.KeyChar))
            {
                if ((s.KeyChar != ch) || (this.txtgiora.Text.IndexOf(ch.ToString()) != -1))
                {
                    DialogResult result = MessageBox.Show("Chỉ cho phép dữ liệu dạng hh:mm:ss ?", "Lưu ý", MessageBoxButtons.OK);
                    s.Handled = true;
                }
            }
        }

        private void KeyPressSua(object e, KeyPressEventArgs s)
        {
            // Same rule, applied to txtgiora2's own text.
            char ch = ':';
            if (!char.IsControl(s.KeyChar) && !char.IsDigit(s.KeyChar) && !char.IsLetter(s.KeyChar))
            {
                if ((s.KeyChar != ch) || (this.txtgiora2.Text.IndexOf(ch.ToString()) != -1))
                {
                    DialogResult result = MessageBox.Show("Chỉ cho phép dữ liệu dạng hh:mm:ss ?", "Lưu ý", MessageBoxButtons.OK);
                    s.Handled = true;
                }
            }
        }
    }
}
