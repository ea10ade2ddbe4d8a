/*
 * Adds a warehouse to SQL Server from a WinForms dialog, and reads, runs commands against and
 * writes rows into Excel workbooks through OLE DB. When the add button is clicked, the warehouse
 * code is checked first, and only then does the form insert a KHOHANG row and a CHUNGTU row under
 * one transaction. On success it commits and closes; on error it shows the message and rolls back.
 * clExcel keeps one connection field shared by every instance and reopens it from the file path on
 * each call. A per-instance flag makes the first Excel_Insert call create the sheet and later
 * calls add rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Schedule;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors;

namespace PellaLio.Admin
{
    public class frmkhohang_them : DevComponents.DotNetBar.OfficeForm
    {
        #region Constructor

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.ButtonX btnok;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.ButtonX btncancel;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmakho;
        private DevComponents.DotNetBar.Controls.TextBoxX txttenkho;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdiachi;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtdienthoai;
        private DevComponents.DotNetBar.LabelX labelX8;
        public string fullname;
        private SqlConnection sqlCon;
        private SqlCommand cmd;
        private SqlConnection sqlCon2;
        private SqlCommand cmd2;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each insert gets a new SqlConnection from Connect_SQLSERVER rather than reusing one
        /// across clicks.
        /// </summary>
        CauHinhSerVer_version2.ConnectionHelper Connect_SERVER = new CauHinhSerVer_version2.ConnectionHelper();

        public frmkhohang_them()
        {
            InitializeComponent();
        }
        #endregion

        #region Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.btnok = new DevComponents.DotNetBar.ButtonX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.btncancel = new DevComponents.DotNetBar.ButtonX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txtmakho = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttenkho = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtdiachi = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtdienthoai = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.Location = new System.Drawing.Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(549, 83);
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
            this.groupPanel1.TabIndex = 20;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelX3.ForeColor = System.Drawing.Color.Blue;
            this.labelX3.Location = new System.Drawing.Point(131, 8);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(279, 28);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "THÊM KHO HÀNG";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Location = new System.Drawing.Point(92, 44);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(358, 27);
            this.labelX4.TabIndex = 1;
            this.labelX4.Text = "Nhập đầy đủ và chính xác các thông tin sau :";
            // 
            // btnok
            // 
            this.btnok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnok.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnok.Location = new System.Drawing.Point(68, 142);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(147, 29);
            this.btnok.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnok.TabIndex = 2;
            this.btnok.Text = "Thêm";
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(72, 187);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(427, 24);
            this.labelX9.TabIndex = 21;
            // 
            // btncancel
            // 
            this.btncancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btncancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btncancel.Location = new System.Drawing.Point(228, 142);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(147, 29);
            this.btncancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btncancel.TabIndex = 3;
            this.btncancel.Text = "Thoát";
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // txtmakho
            // 
            // 
            // 
            // 
            this.txtmakho.Border.Class = "TextBoxBorder";
            this.txtmakho.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtmakho.Location = new System.Drawing.Point(182, 84);
            this.txtmakho.Name = "txtmakho";
            this.txtmakho.Size = new System.Drawing.Size(259, 26);
            this.txtmakho.TabIndex = 0;
            // 
            // txttenkho
            // 
            // 
            // 
            // 
            this.txttenkho.Border.Class = "TextBoxBorder";
            this.txttenkho.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txttenkho.Location = new System.Drawing.Point(182, 108);
            this.txttenkho.Name = "txttenkho";
            this.txttenkho.Size = new System.Drawing.Size(259, 26);
            this.txttenkho.TabIndex = 1;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(68, 84);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(105, 21);
            this.labelX1.TabIndex = 22;
            this.labelX1.Text = "Mã kho hàng";
            // 
            // txtdiachi
            // 
            // 
            // 
            // 
            this.txtdiachi.Border.Class = "TextBoxBorder";
            this.txtdiachi.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtdiachi.Location = new System.Drawing.Point(182, 132);
            this.txtdiachi.Name = "txtdiachi";
            this.txtdiachi.Size = new System.Drawing.Size(259, 26);
            this.txtdiachi.TabIndex = 2;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(68, 108);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(105, 23);
            this.labelX5.TabIndex = 24;
            this.labelX5.Text = "Tên kho hàng";
            // 
            // txtdienthoai
            // 
            // 
            // 
            // 
            this.txtdienthoai.Border.Class = "TextBoxBorder";
            this.txtdienthoai.Border.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.txtdienthoai.Location = new System.Drawing.Point(182, 156);
            this.txtdienthoai.Name = "txtdienthoai";
            this.txtdienthoai.Size = new System.Drawing.Size(259, 26);
            this.txtdienthoai.TabIndex = 3;
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(68, 132);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(105, 18);
            this.labelX8.TabIndex = 26;
            this.labelX8.Text = "Địa chỉ";
            // 
            // frmkhohang_them
            // 
            this.ClientSize = new System.Drawing.Size(548, 215);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.btncancel);
            this.Controls.Add(this.txtdienthoai);
            this.Controls.Add(this.txtdiachi);
            this.Controls.Add(this.txttenkho);
            this.Controls.Add(this.txtmakho);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmkhohang_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm mới kho hàng";
            this.Load += new System.EventHandler(this.frmkhohang_them_Load);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private void frmkhohang_them_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears all four inputs so the next entry starts from empty fields.
        /// </summary>
        private void resetvalue()
        {
            txtdiachi.Text = "";
            txtdienthoai.Text = "";
            txtmakho.Text = "";
            txttenkho.Text = "";
        }

        /// <summary>
        /// An empty result means the input is accepted. Only the warehouse code is required, so
        /// name, address and phone may be blank. Any message is appended to kq.
        /// </summary>
        private string checkvalue()
        {
            string kq = "";
            if (txtmakho.Text == "")
            {
                kq = kq + "Vui lòng nhập mã kho hàng !!";
            }
            return kq;
        }

        /// <summary>
        /// Runs the same two-insert batch as Validate_value, but on commit it clears the inputs and
        /// shows a success text in labelX4 instead of closing the form.
        /// </summary>
        private void Add_button()
        {
            sqlCon = Connect_SERVER.Connect_SQLSERVER();
            sqlCon.Open();
            SqlTransaction Trans;
            // The transaction starts before the try so the catch can roll it back. If either
            // statement raises an error, ExecuteNonQuery throws and neither row is kept.
            Trans = sqlCon.BeginTransaction();
            try
            {
                string str;
                str = "Insert Into KHOHANG(MAKHOHANG,TENKHOHANG,DIACHI,DIENTHOAI) "
                    + " values(@MAKHOHANG,@TENKHOHANG,@DIACHI,@DIENTHOAI)";
                // Both INSERTs are joined into one command text, so a single ExecuteNonQuery runs
                // them. NGAYCHUNGTU and TIME_CREATE come from the server clock, and
                // TINHTRANGCHUNGTU is always '0'.
                str = str + " Insert Into CHUNGTU(MANGUOINHAP,NGAYNHAP,NGAYCHUNGTU,TINHTRANGCHUNGTU,TIME_CREATE)"
                    + " values (@MANGUOINHAP,@NGAYNHAP,getdate(),'0',getdate())";
                cmd = new SqlCommand(str, sqlCon, Trans);
                cmd.Parameters.AddWithValue("@MAKHOHANG", txtmakho.Text);
                cmd.Parameters.AddWithValue("@TENKHOHANG", txttenkho.Text);
                cmd.Parameters.AddWithValue("@DIACHI", txtdiachi.Text);
                cmd.Parameters.AddWithValue("@DIENTHOAI", txtdienthoai.Text);
                cmd.Parameters.AddWithValue("@MANGUOINHAP", fullname ?? "");
                // NGAYNHAP is sent as text, not as a date. In a custom format the '/' becomes the
                // current culture's date separator, so the stored text depends on the machine's
                // culture.
                cmd.Parameters.AddWithValue("@NGAYNHAP", DateTime.Now.ToString("dd/MM/yyyy"));
                cmd.ExecuteNonQuery();
                Trans.Commit();
                resetvalue();
                labelX4.Text = "Thêm mới thành công !";
            }
            catch (Exception ex)
            {
                // The error dialog blocks until dismissed, and only then is the transaction rolled
                // back.
                DialogResult kq = MessageBox.Show(ex.Message, "Thông báo lỗi");
                Trans.Rollback();
            }
            finally
            {
                // The finally block closes the connection on both the success and the error path.
                if (sqlCon.State != ConnectionState.Closed)
                {
                    sqlCon.Close();
                    cmd.Dispose();
                }
            }
        }

        /// <summary>
        /// The same batch as Add_button, but a commit closes the form and leaves the inputs as they
        /// are. On an error the form stays open, so the user can correct the input and retry.
        /// </summary>
        private void Validate_value()
        {
            sqlCon2 = Connect_SERVER.Connect_SQLSERVER();
            sqlCon2.Open();
            SqlTransaction Trans;
            Trans = sqlCon2.BeginTransaction();
            try
            {
                string str;
                str = "Insert Into KHOHANG(MAKHOHANG,TENKHOHANG,DIACHI,DIENTHOAI) "
                    + " values(@MAKHOHANG,@TENKHOHANG,@DIACHI,@DIENTHOAI)";
                str = str + " Insert Into CHUNGTU(MANGUOINHAP,NGAYNHAP,NGAYCHUNGTU,TINHTRANGCHUNGTU,TIME_CREATE)"
                    + " values (@MANGUOINHAP,@NGAYNHAP,getdate(),'0',getdate())";
                cmd2 = new SqlCommand(str, sqlCon2, Trans);
                cmd2.Parameters.AddWithValue("@MAKHOHANG", txtmakho.Text);
                cmd2.Parameters.AddWithValue("@TENKHOHANG", txttenkho.Text);
                cmd2.Parameters.AddWithValue("@DIACHI", txtdiachi.Text);
                cmd2.Parameters.AddWithValue("@DIENTHOAI", txtdienthoai.Text);
                cmd2.Parameters.AddWithValue("@MANGUOINHAP", fullname ?? "");
                cmd2.Parameters.AddWithValue("@NGAYNHAP", DateTime.Now.ToString("dd/MM/yyyy"));
                cmd2.ExecuteNonQuery();
                Trans.Commit();
                this.Close();
            }
            catch (Exception ex)
            {
                DialogResult kq = MessageBox.Show(ex.Message, "Thông báo lỗi");
                Trans.Rollback();
            }
            finally
            {
                if (sqlCon2.State != ConnectionState.Closed)
                {
                    sqlCon2.Close();
                    cmd2.Dispose();
                }
            }
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// checkvalue runs first, and the database is touched only when it returns an empty string.
        /// Otherwise its message is shown after a fixed prefix.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            string kq = checkvalue();
            if (kq == "")
            {
                Validate_value();
            }
            else
            {
                DialogResult kq_1 = MessageBox.Show("Vui lòng quyền cho phép " + kq, "Thông báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    /// <summary>
    /// Every public method opens its own connection through Connect and closes it before returning
    /// or in its catch.
    /// </summary>
    public class clExcel
    {
        /// <summary>
        /// Static, so all clExcel instances overwrite and close the same field. Each call replaces
        /// it with a new connection.
        /// </summary>
        private static OleDbConnection OleDbConMaster;
        private OleDbCommand cmdLibary;
        private OleDbDataAdapter daLibary;
        private DataTable dtLibary;
        private string strConnect;
        private string PathFile;
        public clExcel(string pathFile)
        {
            PathFile = pathFile;
        }

        /// <summary>
        /// Tạo kết nối OLE đến file excel
        /// </summary>
        /// <returns>Một kết nối OLE</returns>
        public OleDbConnection Connect()
        {
            // The provider is picked by the file extension. ".xls" uses Jet with Excel 8.0, and
            // anything else uses ACE with Excel 12.0 Xml and IMEX=1 (mixed columns read as text).
            // HDR=Yes treats the first row as column names. The check is case-sensitive, so ".XLS"
            // takes the ACE branch.
            if (PathFile.EndsWith(".xls"))
                strConnect = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + PathFile + ";Extended Properties=\"Excel 8.0;HDR=Yes\"";
            else
                strConnect = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + PathFile + ";Extended Properties=\"Excel 12.0 Xml;HDR=YES;IMEX=1\"";
            // The connection is returned already open, and the caller is responsible for closing
            // it.
            OleDbConMaster = new OleDbConnection(strConnect);
            OleDbConMaster.Open();
            return OleDbConMaster;
        }

        /// <summary>
        /// Read data from the excel file into a table
        /// </summary>
        /// <param name="sql">sql command</param>
        /// <returns>A table</returns>
        public DataTable GetDataTable(string sql)
        {
            // The table is created before the try, so an OleDbException returns this table, empty
            // or partly filled. Other exception types are not caught and propagate to the caller.
            dtLibary = new DataTable();
            try
            {
                OleDbConMaster = Connect();
                daLibary = new OleDbDataAdapter(sql, OleDbConMaster);
                daLibary.Fill(dtLibary);
                OleDbConMaster.Close();
                return dtLibary;
            }
            catch (OleDbException)
            {
                OleDbConMaster.Close();
                return dtLibary;
            }
        }

        /// <summary>
        /// Execute a query
        /// </summary>
        /// <param name="sql">Query</param>
        /// <returns>True is execute successfully</returns>
        public bool ExecuteNonQuery(string sql)
        {
            // On success it returns true. On an OleDbException it shows the error text and returns
            // false. Other exception types propagate.
            try
            {
                OleDbConMaster = Connect();
                cmdLibary = new OleDbCommand(sql, OleDbConMaster);
                cmdLibary.ExecuteNonQuery();
                OleDbConMaster.Close();
                return true;
            }
            catch (OleDbException ex)
            {
                OleDbConMaster.Close();
                MessageBox.Show("Ngữ pháp lệnh sai, hoặc dữ liệu không giống nhau: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Per instance, not static, so a new clExcel starts again with CREATE TABLE.
        /// </summary>
        private bool daTaoBang;

        /// <summary>
        /// Writes one record, ended by "END", to sheet "Sheet1" (frmbaocaodoanhthu_tungmonan's
        /// export). The first call of an instance carries the column names and creates the sheet;
        /// each later call carries one row of values. Fields are split on ',' and '|'; a column
        /// with no name gets Excel's own name for it (F and its position).
        /// </summary>
        public bool Excel_Insert(string line)
        {
            // A trailing "END" is removed before splitting. For example, "a,b|cEND" becomes
            // "a,b|c", giving the fields a, b and c.
            if (line.EndsWith("END"))
                line = line.Substring(0, line.Length - 3);
            string[] fields = line.Split(',', '|');
            try
            {
                OleDbConMaster = Connect();
                if (!daTaoBang)
                {
                    string sql = "CREATE TABLE [Sheet1] (";
                    for (int i = 0; i < fields.Length; i++)
                        sql += (i > 0 ? ", [" : "[") + (fields[i] == "" ? "F" + (i + 1) : fields[i]) + "] TEXT";
                    cmdLibary = new OleDbCommand(sql + ")", OleDbConMaster);
                }
                else
                {
                    // OLE DB binds '?' placeholders by position, so the parameter names are
                    // ignored and the order of fields is the column order. A 3-field row gives
                    // VALUES (?, ?, ?).
                    cmdLibary = new OleDbCommand("INSERT INTO [Sheet1] VALUES (" + string.Join(", ", Array.ConvertAll(fields, f => "?")) + ")", OleDbConMaster);
                    foreach (string f in fields)
                        cmdLibary.Parameters.AddWithValue("?", f);
                }
                // The flag is set before the command runs, so after the first call every later
                // call takes the INSERT branch, even if the CREATE failed.
                daTaoBang = true;
                cmdLibary.ExecuteNonQuery();
                OleDbConMaster.Close();
                return true;
            }
            catch (OleDbException)
            {
                OleDbConMaster.Close();
                return false;
            }
        }
    } //end of class clExcel
}
