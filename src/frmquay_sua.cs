/*
 * Modal dialog that edits one record through the stored procedure proc_quay. The caller fills the
 * public text boxes before showing the form, including the hidden txtmaloai id. Clicking the
 * update button first validates the name. If the name is valid, it builds an exec statement and
 * runs it through ConnectionHelper.ThucThiThuTuc.
 */
namespace PellaLio.Admin
{
    #region INCLUDE NAMESPACE

    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using CauHinhSerVer_version2;


    #endregion

    public class frmquay_sua : OfficeForm
    {
        #region FORM DESIGN

        private LabelX labelX33;
        private LabelX labelX34;
        private ButtonX btngui;
        /// <summary>
        /// Hidden and never filled here, so the caller must set it. Its text becomes the last
        /// procedure argument that identifies the record.
        /// </summary>
        public TextBoxX txtmaloai;
        public TextBoxX NoteBox;
        public TextBoxX txttenloai;

        private IContainer components = null;

        private ConnectionHelper getconn = new ConnectionHelper();



        public frmquay_sua()
        {
            this.InitializeComponent();
        }

        #endregion

        #region DISPOSE

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();

            base.Dispose(disposing);
        }
        #endregion

        public string TAIKHOAN_sua;
        void InitializeComponent()
        {
            this.labelX33 = new LabelX();
            this.labelX34 = new LabelX();
            this.btngui = new ButtonX();
            this.txtmaloai = new TextBoxX();
            this.NoteBox = new TextBoxX();
            this.txttenloai = new TextBoxX();
            this.SuspendLayout();
            // 
            // labelX33
            // 
            this.labelX33.AutoSize = true;
            this.labelX33.BackgroundStyle.Class = "";
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.CenterImage = null;
            this.labelX33.Location = new System.Drawing.Point(1, 2);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(67, 18);
            this.labelX33.TabIndex = 190;
            this.labelX33.Text = "Tên quầy";
            // 
            // labelX34
            // 
            this.labelX34.AutoSize = true;
            this.labelX34.BackgroundStyle.Class = "";
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.CenterImage = null;
            this.labelX34.Location = new System.Drawing.Point(1, 33);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(59, 18);
            this.labelX34.TabIndex = 189;
            this.labelX34.Text = "Ghi chú ";
            // 
            // btngui
            // 
            this.btngui.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btngui.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btngui.Location = new System.Drawing.Point(89, 58);
            this.btngui.Margin = new System.Windows.Forms.Padding(2);
            this.btngui.Name = "btngui";
            this.btngui.Size = new System.Drawing.Size(97, 21);
            this.btngui.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btngui.TabIndex = 187;
            this.btngui.Text = "Cập nhật";
            this.btngui.Click += new System.EventHandler(this.Event_buttonclick);
            // 
            // txtmaloai
            // 
            this.txtmaloai.Border.Class = "TextBoxBorder";
            this.txtmaloai.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmaloai.Location = new System.Drawing.Point(70, 58);
            this.txtmaloai.Name = "txtmaloai";
            this.txtmaloai.Size = new System.Drawing.Size(25, 12);
            this.txtmaloai.TabIndex = 192;
            this.txtmaloai.Visible = false;
            // 
            // NoteBox
            // 
            this.NoteBox.Border.Class = "TextBoxBorder";
            this.NoteBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.NoteBox.Location = new System.Drawing.Point(107, 33);
            this.NoteBox.Name = "txtghichu";
            this.NoteBox.Size = new System.Drawing.Size(123, 20);
            this.NoteBox.TabIndex = 193;
            // 
            // txttenloai
            // 
            this.txttenloai.Border.Class = "TextBoxBorder";
            this.txttenloai.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenloai.Location = new System.Drawing.Point(107, 2);
            this.txttenloai.Name = "txttenloai";
            this.txttenloai.Size = new System.Drawing.Size(123, 20);
            this.txttenloai.TabIndex = 194;
            // 
            // frmquay_sua
            // 
            this.ClientSize = new System.Drawing.Size(232, 81);
            this.Controls.Add(this.labelX33);
            this.Controls.Add(this.labelX34);
            this.Controls.Add(this.btngui);
            this.Controls.Add(this.txtmaloai);
            this.Controls.Add(this.NoteBox);
            this.Controls.Add(this.txttenloai);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmquay_sua";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Cập nhật quầy";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region PRIVATE FUNCTION

        /// <summary>
        /// Returns "-1" when input is valid. Otherwise each message is prefixed with ";" and
        /// Substring(1) removes the first semicolon, so one error yields its text with two leading
        /// spaces.
        /// </summary>
        private string KiemTraDuLieu()
        {

            string Ketqua = "";

            if (this.txttenloai.Text == "")
            {
                Ketqua += ";  Bạn chưa nhập tên quầy";
            }
            if (Ketqua.Length > 1)
            {
                return Ketqua.Substring(1);
            }
            return "-1";
        }


        #endregion

        private void Event_buttonclick(object sender, EventArgs e)
        {
            string Ketqua = KiemTraDuLieu();
            if (Ketqua != "-1")
            {
                DialogResult skk = MessageBox.Show("Kiểm Tra Lại, xác nhận dữ liệu" + "\n" + Ketqua, "Quầy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    // Arguments are passed in the order action 'sua', name, note, id. Each value
                    // has its single quotes doubled, so O'Neil becomes O''Neil and stays inside
                    // the SQL literal.
                    string sql = "exec proc_quay 'sua','" + this.txttenloai.Text.Replace("'", "''") + "'," + "'" + this.NoteBox.Text.Replace("'", "''") + "','" + this.txtmaloai.Text.Replace("'", "''") + "'";
                    getconn.ThucThiThuTuc(sql);
                    DialogResult skr = MessageBox.Show("Lưu thành công ");
                    // Closes only after the procedure succeeds. On an exception the form stays
                    // open with its input intact.
                    this.Close();
                }
                catch (Exception ex)
                {
                    DialogResult skv = MessageBox.Show(ex.Message, "Lỗi", MessageBoxButtons.OK);
                }
            }
        }
    }
}
