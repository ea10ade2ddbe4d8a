/*
 * Collects a name and a note in a small dialog and inserts them as one row into tb_quycach of the
 * THONGTINCHUNG database. The add button first calls ValidateInput, where an empty returned string
 * means the input passed and any other text is shown in an error box. On success, InsertAndClose
 * gets a connection from SingletonHolder391 using kn, runs a parameterised INSERT inside a
 * transaction, commits and closes the form. InsertAndReset runs the same insert but clears the
 * fields for another entry instead of closing.
 */
namespace PellaLio.Admin
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using App.Holders;
    using CauHinhSerVer_version2;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    public class frmquycach_them : OfficeForm
    {
        private ButtonX btnthemdanhmuc;
        private ButtonX btnthoat;
        private System.Windows.Forms.Timer tmrResize;
        private LabelX labelX8;
        private LabelX labelX12;
        public TextBoxX txttenquycach;
        public TextBoxX txtghichu;
        public string TAIKHOAN;
        /// <summary>
        /// Each insert path keeps its own connection and command pair in these fields, and each
        /// call reassigns them.
        /// </summary>
        private SqlConnection sqlConnection1;
        private SqlCommand sqlCommand1;
        private SqlConnection sqlConnection2;
        private SqlCommand sqlCommand2;
        private IContainer components = null;
        /// <summary>
        /// Passed to SingletonHolder391.Create on every insert to obtain a fresh connection.
        /// </summary>
        private ConnectionHelper kn = new ConnectionHelper();

        public frmquycach_them()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                components?.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            btnthemdanhmuc = new ButtonX();
            btnthoat = new ButtonX();
            tmrResize = new System.Windows.Forms.Timer(components);
            labelX8 = new LabelX();
            txttenquycach = new TextBoxX();
            txtghichu = new TextBoxX();
            labelX12 = new LabelX();
            SuspendLayout();
            btnthemdanhmuc.AccessibleRole = AccessibleRole.PushButton;
            btnthemdanhmuc.ColorTable = eButtonColor.OrangeWithBackground;
            btnthemdanhmuc.Location = new System.Drawing.Point(66, 86);
            btnthemdanhmuc.Name = "btnthemdanhmuc";
            btnthemdanhmuc.Size = new System.Drawing.Size(75, 23);
            btnthemdanhmuc.Style = eDotNetBarStyle.StyleManagerControlled;
            btnthemdanhmuc.TabIndex = 23;
            btnthemdanhmuc.Text = "Thêm";
            btnthemdanhmuc.Click += btnthemdanhmuc_Click;
            btnthoat.AccessibleRole = AccessibleRole.PushButton;
            btnthoat.ColorTable = eButtonColor.OrangeWithBackground;
            btnthoat.Location = new System.Drawing.Point(209, 86);
            btnthoat.Name = "btnthoat";
            btnthoat.Size = new System.Drawing.Size(75, 23);
            btnthoat.Style = eDotNetBarStyle.StyleManagerControlled;
            btnthoat.TabIndex = 24;
            btnthoat.Text = "Thoát";
            btnthoat.Click += (s, e) => Close();
            tmrResize.Enabled = true;
            labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            labelX8.Location = new System.Drawing.Point(23, 53);
            labelX8.Name = "labelX8";
            labelX8.Size = new System.Drawing.Size(82, 23);
            labelX8.TabIndex = 19;
            labelX8.Text = "Tên quy cách";
            txttenquycach.Border.Class = "TextBoxBorder";
            txttenquycach.Border.CornerType = eCornerType.Square;
            txttenquycach.Location = new System.Drawing.Point(117, 53);
            txttenquycach.Name = "txttenquycach";
            txttenquycach.Size = new System.Drawing.Size(167, 23);
            txttenquycach.TabIndex = 0;
            txtghichu.Border.Class = "TextBoxBorder";
            txtghichu.Border.CornerType = eCornerType.Square;
            txtghichu.Location = new System.Drawing.Point(117, 22);
            txtghichu.Name = "txtghichu";
            txtghichu.Size = new System.Drawing.Size(167, 23);
            txtghichu.TabIndex = 2;
            labelX12.BackgroundStyle.CornerType = eCornerType.Square;
            labelX12.Location = new System.Drawing.Point(23, 22);
            labelX12.Name = "labelX12";
            labelX12.Size = new System.Drawing.Size(90, 23);
            labelX12.TabIndex = 23;
            labelX12.Text = "Ghi chú.";
            ClientSize = new System.Drawing.Size(312, 122);
            Controls.Add(btnthemdanhmuc);
            Controls.Add(btnthoat);
            Controls.Add(labelX12);
            Controls.Add(labelX8);
            Controls.Add(txtghichu);
            Controls.Add(txttenquycach);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "frmquycach_them";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Thêm quy cách";
            ResumeLayout(false);
        }

        /// <summary>
        /// Clears both boxes and returns the caret to the name box so the next entry can be typed
        /// straight away.
        /// </summary>
        private void ResetInput()
        {
            txttenquycach.Text = "";
            txttenquycach.Focus();
            txtghichu.Text = "";
        }

        /// <summary>
        /// Returns an empty string when the name box holds any text, including only spaces. When
        /// the box is empty it returns one message line ending in CRLF. For example, a name of ""
        /// fails, but a name of " " passes.
        /// </summary>
        private string ValidateInput()
        {
            string empty = "";
            bool s = txttenquycach.Text != "";
            if (!s)
            {
                empty = empty + "Tên quy cách đã tồn tại\r\n";
            }
            s = empty.Length > 0;
            return s ? empty : "";
        }

        private void InsertAndReset()
        {
            // The connection is opened before the try block, so a failure to connect goes to the
            // click handler instead of the message box below.
            sqlConnection1 = SingletonHolder391.Create(kn);
            sqlConnection1.Open();
            SqlTransaction trans = sqlConnection1.BeginTransaction();
            try
            {
                // The values go in as the @ten and @ghichu parameters, so an apostrophe in the
                // name is sent as data and not as SQL.
                string empty = "INSERT INTO [THONGTINCHUNG].[dbo].[tb_quycach] ([ten],[ghichu]) VALUES(";
                empty = empty + "@ten,@ghichu)";
                sqlCommand1 = new SqlCommand(empty, sqlConnection1, trans);
                sqlCommand1.Parameters.AddWithValue("@ten", txttenquycach.Text);
                sqlCommand1.Parameters.AddWithValue("@ghichu", txtghichu.Text);
                int num = sqlCommand1.ExecuteNonQuery();
                // Commit comes before ResetInput, so the fields are cleared only once the row is
                // stored. On any exception the message is shown, the transaction is rolled back
                // and the typed input stays.
                trans.Commit();
                this.ResetInput();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo");
                trans.Rollback();
            }
            finally
            {
                // The command is disposed only inside this check, which normally holds after both
                // a commit and a rollback.
                if (sqlConnection1.State == ConnectionState.Open)
                {
                    sqlConnection1.Close();
                    sqlCommand1.Dispose();
                }
            }
        }

        private void InsertAndClose()
        {
            sqlConnection2 = SingletonHolder391.Create(kn);
            sqlConnection2.Open();
            SqlTransaction trans = sqlConnection2.BeginTransaction();
            try
            {
                string empty = "INSERT INTO [THONGTINCHUNG].[dbo].[tb_quycach] ([ten],[ghichu]) VALUES(";
                empty = empty + "@ten,@ghichu)";
                sqlCommand2 = new SqlCommand(empty, sqlConnection2, trans);
                sqlCommand2.Parameters.AddWithValue("@ten", txttenquycach.Text);
                sqlCommand2.Parameters.AddWithValue("@ghichu", txtghichu.Text);
                int num = sqlCommand2.ExecuteNonQuery();
                trans.Commit();
                // Close runs only after a successful commit, so after a failed insert the dialog
                // stays open with its input.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thông báo");
                trans.Rollback();
            }
            finally
            {
                if (sqlConnection2.State == ConnectionState.Open)
                {
                    sqlConnection2.Close();
                    sqlCommand2.Dispose();
                }
            }
        }

        private void btnthoat_Click(object sender, EventArgs e)
        {
            // Not wired ("Thoát" closes the form): saves and then clears the fields for the next entry.
            string str = this.ValidateInput();
            if (str != "")
            {
                MessageBox.Show("Lỗi nhập thông tin" + str, "Nhập thông tin lỗi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
                this.InsertAndReset();
        }

        private void btnthemdanhmuc_Click(object sender, EventArgs e)
        {
            // Validation runs first, so no connection is opened when the name is empty.
            string str = this.ValidateInput();
            if (str != "")
            {
                MessageBox.Show("Lỗi nhập thông tin" + str, "Nhập thông tin lỗi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
                this.InsertAndClose();
        }
    }
}
