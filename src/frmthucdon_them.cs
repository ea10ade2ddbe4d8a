/*
 * A dialog for entering one menu item into the thucdon table. On load it shows a newly generated
 * code in the read-only box and fills the unit, type, group and colour combo boxes from lookup
 * queries. The add button checks the required text boxes with kiemtraNHAP and then calls addin,
 * which inserts one row inside a transaction, clears the inputs and generates the next code. The
 * update button runs the same check and then capnhat, which runs the same INSERT and then closes
 * the form. The three side buttons open another dialog modally and then reload the matching combo
 * box.
 */
namespace PellaLio.Admin
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using PellaLio;
    using IDR.DLL35SqlServer;
    using DevComponents.DotNetBar;
    using System.Data.SqlClient;
    using CauHinhSerVer_version2;

    public partial class frmthucdon_them : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Set by the caller before saving; both inserts trim it into the TAIKHOAN column, so a
        /// null here throws inside their try blocks and the insert is rolled back with a message.
        /// </summary>
        public string TAIKHOAN_them;
        /// <summary>
        /// Kept as fields so that addin's finally block can dispose the connection and command it
        /// created; both are replaced on every call.
        /// </summary>
        SqlConnection conThem = null;
        SqlCommand cmThem = null;

        /// <summary>
        /// The same pairing for capnhat.
        /// </summary>
        SqlConnection conSua = null;
        SqlCommand cmSua = null;
        /// <summary>
        /// One helper shared by the lookups, code generation and both inserts; each insert takes a
        /// new connection from getcon.
        /// </summary>
        ConnectionHelper dbSvFile = new ConnectionHelper();
        public frmthucdon_them()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Asks clsProcedure for a query over the MATHUCDON column of thucdon and passes it to
        /// funtion.fmk.getMax; the result is shown in txtFHANTHUCDON and later written as both
        /// MATHUCDON and VITRI.
        /// </summary>
        public string makh_new()
        {
            string sql = clsProcedure.Proc_CreateTableTemp_Source(dbSvFile, "thucdon", "MATHUCDON");
            string makh=funtion.fmk.getMax(dbSvFile, sql, link.source.MATHUCDON);
            return makh;
        }
        /// <summary>
        /// Loads the item types into cbnLOAIHANGHOA, showing TENHANGHOA and returning the MAHANGHOA
        /// column as value; on any error it shows a message and returns, leaving the combo as it
        /// was. data_DVT, data_MABANG and data_MauSac follow the same pattern for their own tables.
        /// </summary>
        private void data_LOAIDV()
        {
            try
            {
                string sqlCommand = link.sql_new.Table.loaighangsd.link_sql.sql_select;
                DataTable myData = funtion.FGridData.getDataToGrid(dbSvFile, sqlCommand);

                funtion.gds.cbndata(cbnLOAIHANGHOA, myData);
                cbnLOAIHANGHOA.DisplayMember = "TENHANGHOA";
                cbnLOAIHANGHOA.ValueMember = link.source.MAHANGHOA;
            }
            catch (Exception ex)
            {
                DialogResult res = MessageBox.Show(e_message.searchmessenges(ex), "THÔNG BÁO");
                return;
            }
        }
        private void data_DVT()
        {
            try
            {
                string sqlCommand = link.sql_new.Table.donvitinh.link_sql.sql_select;
                DataTable myData = funtion.FGridData.getDataToGrid(dbSvFile, sqlCommand);
                funtion.gds.cbndata(cbnDonvitinh, myData);
                cbnDonvitinh.DisplayMember = "TENDONVITINH";
                cbnDonvitinh.ValueMember = link.source.DONVITINH;
            }
            catch (Exception ex)
            {
                DialogResult res = MessageBox.Show(e_message.searchmessenges(ex), "THÔNG BÁO");
                return;
            }
        }
        private void data_MABANG()
        {
            try
            {
                string sqlCommand = link.sql_new.Table.nhomthucdon.link_sql.sql_select;
                DataTable myData = funtion.FGridData.getDataToGrid(dbSvFile, sqlCommand);
                funtion.gds.cbndata(cbnNhomThuctDon, myData);
                cbnNhomThuctDon.DisplayMember = "TENBANG";
                cbnNhomThuctDon.ValueMember = link.source.MABANG;
            }
            catch (Exception ex)
            {
                DialogResult res = MessageBox.Show(e_message.searchmessenges(ex), "THÔNG BÁO");
                return;
            }
        }
        private void data_MauSac()
        {
            try
            {
                string sqlCommand = link.sql_new.Table.color.link_sql.sql_select;
                DataTable myData = funtion.FGridData.getDataToGrid(dbSvFile, sqlCommand);
                funtion.gds.cbndata(cbnMauSac, myData);
                // Display and value are the same column, so cbnMauSac.Text, which the inserts
                // read, already holds the MAUSAC value.
                cbnMauSac.DisplayMember = link.source.MAUSAC;
                cbnMauSac.ValueMember = link.source.MAUSAC;
            }
            catch (Exception ex)
            {
                DialogResult res = MessageBox.Show(e_message.searchmessenges(ex), "THÔNG BÁO");
                return;
            }
        }
        /// <summary>
        /// Returns "" when all four text boxes hold non-blank text (whitespace alone counts as
        /// empty); otherwise it returns a header plus one line per missing field, e.g. empty name
        /// and sale price give "\nVui lòng kiểm tra :\n TÊN MẶT HÀNG\n GIÁ BÁN\n\n". The combo
        /// boxes are not checked.
        /// </summary>
        private string kiemtraNHAP()
        {
            string loi = "";

            if (!(txtTENTHUCDON.Text.Trim() != ""))
            {
                loi = loi + " TÊN MẶT HÀNG\n";
            }
            if (!(txtVioTri.Text.Trim() != ""))
            {
                loi = loi + " MÃ MẶT HÀNG TÌM KIẾM\n";
            }
            if (!(txtGIAVON.Text.Trim() != ""))
            {
                loi = loi + " GIÁ VỐN\n";
            }
            if (!(txtGIABAN.Text.Trim() != ""))
            {
                loi = loi + " GIÁ BÁN\n";
            }

            if (!(loi.Length > 0))
            {
                return "";
            }
            return "\nVui lòng kiểm tra :\n" + loi + "\n";
        }
        private void frmthucdon_new_Load(object sender, EventArgs e)
        {
            // The code is generated before the lookups, and each loader catches its own errors, so
            // one failing lookup does not stop the others.
            txtFHANTHUCDON.Text = makh_new();

            data_DVT();
            data_LOAIDV();
            data_MABANG();
            data_MauSac();
        }
        private void buttonX2_Click(object sender, EventArgs e)
        {
            frmdonvitinh_them DVT = new frmdonvitinh_them();
            // ShowDialog blocks until the child closes; the list is reloaded whatever the result,
            // so a unit added there shows up at once.
            DialogResult result = DVT.ShowDialog();
            data_DVT();
        }

        private void xoaNHAP()
        {
            // Prices go back to "0", the same as the designer defaults, so the price fields still
            // pass kiemtraNHAP after clearing; the combo boxes and code box are left as they are.
            txtGIAVON.Text = "0";
            txtGIABAN.Text = "0";
            txtTENTHUCDON.Text = "";
            txtVioTri.Text = "";
            bool dd = txtTENTHUCDON.Focus();
        }

        private void timerngay_Tick(object sender, EventArgs e)
        {
            // Writes the clock to labelXFORM2, the lower label in the bottom panel, not to
            // labelXngay.
            labelXFORM2.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
        }

        private void buttonXADD_Click(object sender, EventArgs e)
        {
            string value = kiemtraNHAP();
            // kiemtraNHAP returns either "" or a non-blank message, so this branch is taken
            // exactly when a field is missing.
            if (value.Trim().CompareTo("") != 0)
            {
                DialogResult result = MessageBox.Show(e_message.thongbao1 + value, e_message.thongbao2, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else
            {
                addin();
            }
        }

        private void buttonXUPDATE_Click(object sender, EventArgs e)
        {
            string value = kiemtraNHAP();
            if (value.Trim().CompareTo("") != 0)
            {
                DialogResult result = MessageBox.Show(e_message.thongbao1 + value, e_message.thongbao2, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else
            {
                capnhat();
            }
        }

        private void txtGIAVON_KeyPress(object sender, KeyPressEventArgs e)
        {
            char dauCham = '.';
            if (!char.IsDigit(e.KeyChar) && char.IsLetter(e.KeyChar))
            {
                if (e.KeyChar != dauCham || txtGIAVON.Text.IndexOf(dauCham.ToString()) != -1)
                {
                    DialogResult result = MessageBox.Show("Vui lòng chỉ nhập số", "THÔNG BÁO", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        private void txtGIABAN_KeyPress(object sender, KeyPressEventArgs e)
        {
            char dauCham = '.';
            // Same filtering as txtGIAVON_KeyPress, applied to the sale price box.
            if (!char.IsDigit(e.KeyChar) && char.IsLetter(e.KeyChar))
            {
                if (e.KeyChar != dauCham || txtGIABAN.Text.IndexOf(dauCham.ToString()) != -1)
                {
                    DialogResult result = MessageBox.Show("Vui lòng chỉ nhập số", "THÔNG BÁO", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        private void addin()
        {
            // Opening the connection and starting the transaction happen before the try, so an
            // exception from them is not caught by this method.
            conThem = dbSvFile.getcon();
            DBSource.OpenConnection(conThem);
            SqlTransaction tranThem = DBSource.BeginTransaction(conThem);
            try
            {
                // Both prices are parsed first, using the current culture, so bad numbers throw
                // before the command is built and end in the rollback path.
                double gtdv = Convert.ToDouble(txtGIAVON.Text.Trim());
                double gtnv = Convert.ToDouble(txtGIABAN.Text.Trim());
                
                // The generated code is written to both MATHUCDON and VITRI, while the text typed
                // into txtVioTri goes into FASTHUCDON.
                String maxMaNV = txtFHANTHUCDON.Text;

                // Column names come from link.source except the literal VITRI; the twelve columns
                // and twelve parameters must stay in the same order.
                String sqlStrThem = " INSERT INTO dbo.thucdon  ( " +
                    link.source.MATHUCDON + ",  " +link.source.TENTHUCDON+ ",  " +link.source.FASTHUCDON+ ",  " +
                    link.source.MAHANGHOA + ",  " + link.source.DONVITINH + ",  " + link.source.GIAVON + ",  " + link.source.GIABAN + ",  " +
                    link.source.THOIGIAN + ",  " + link.source.TAIKHOAN + ",  " + "VITRI" + ",  " +
                    link.source.MABANG + ",  " +
                    link.source.MAUSAC + ")" +
                    " VALUES   ( @MATHUCDON, @TENTHUCDON, @FASTHUCDON, @MAHANGHOA, @DONVITINH, @GIAVON, @GIABAN, @THOIGIAN, @TAIKHOAN, @VITRI, @MABANG, @MAUSAC)";

                cmThem =SQLManager.SQLAdapter(sqlStrThem, conThem, tranThem);
                cmThem.Parameters.AddWithValue("@MATHUCDON", txtFHANTHUCDON.Text);
                cmThem.Parameters.AddWithValue("@TENTHUCDON", txtTENTHUCDON.Text);
                cmThem.Parameters.AddWithValue("@FASTHUCDON", txtVioTri.Text);
                // The ?? "" keeps the parameter from carrying null when getCombo returns null, so
                // an empty string is stored instead.
                cmThem.Parameters.AddWithValue("@MAHANGHOA", funtion.fv.getCombo(cbnLOAIHANGHOA) ?? "");
                cmThem.Parameters.AddWithValue("@DONVITINH", funtion.fv.getCombo(cbnDonvitinh) ?? "");
                cmThem.Parameters.AddWithValue("@GIAVON", gtdv);
                cmThem.Parameters.AddWithValue("@GIABAN", gtnv);
                // The timestamp is sent as a yyyy-MM-dd HH:mm:ss string rather than a DateTime
                // value.
                cmThem.Parameters.AddWithValue("@THOIGIAN", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                cmThem.Parameters.AddWithValue("@TAIKHOAN", TAIKHOAN_them.Trim());
                cmThem.Parameters.AddWithValue("@VITRI", maxMaNV);
                cmThem.Parameters.AddWithValue("@MABANG", funtion.fv.getCombo(cbnNhomThuctDon) ?? "");
                cmThem.Parameters.AddWithValue("@MAUSAC", cbnMauSac.Text);
                int result = DBSource.ExecuteNonquery(cmThem);
                // Commit comes right after the single insert; the label, clearing and new code
                // below run only after a successful commit.
                DBSource.CommitTransaction(tranThem);

                labelXFORM1.Text = "THÊM THỰC ĐƠN THÀNH CÔNG";
                xoaNHAP();
                // A new code is generated only after a successful insert; after a failure the same
                // code stays for the next try.
                txtFHANTHUCDON.Text = makh_new();
            }
            catch (Exception ex)
            {
                DialogResult res = MessageBox.Show(e_message.searchmessenges(ex), "THÔNG BÁO");
                DBSource.RollBackTransaction(tranThem);
            }
            finally
            {
                // Disposal runs only while the connection is still open, which holds after either
                // commit or rollback on an open connection.
                if (conThem.State == ConnectionState.Open)
                {
                    DBSource.DisposeConnection(conThem);
                    DBSource.DisposeCommant(cmThem);
                }
            }
        }
        /// <summary>
        /// Builds and binds exactly the same INSERT as addin; the difference is that success closes
        /// the form instead of clearing it, while a failure shows the message, rolls back and
        /// leaves the form open.
        /// </summary>
        private void capnhat()
        {
            conSua = dbSvFile.getcon();
            DBSource.OpenConnection(conSua);
            SqlTransaction tranSua = DBSource.BeginTransaction(conSua);
            try
            {
                double gtdv = Convert.ToDouble(txtGIAVON.Text.Trim());
                double gtnv = Convert.ToDouble(txtGIABAN.Text.Trim());

                String maxMaNV = txtFHANTHUCDON.Text;

                String sqlStrSua = " INSERT INTO dbo.thucdon  ( " +
                    link.source.MATHUCDON + ",  " + link.source.TENTHUCDON + ",  " + link.source.FASTHUCDON + ",  " +
                    link.source.MAHANGHOA + ",  " + link.source.DONVITINH + ",  " + link.source.GIAVON + ",  " + link.source.GIABAN + ",  " +
                    link.source.THOIGIAN + ",  " + link.source.TAIKHOAN + ",  " + "VITRI" + ",  " +
                    link.source.MABANG + ",  " +
                    link.source.MAUSAC + ")" +
                    " VALUES   ( @MATHUCDON, @TENTHUCDON, @FASTHUCDON, @MAHANGHOA, @DONVITINH, @GIAVON, @GIABAN, @THOIGIAN, @TAIKHOAN, @VITRI, @MABANG, @MAUSAC)";

                cmSua = SQLManager.SQLAdapter(sqlStrSua, conSua, tranSua);
                cmSua.Parameters.AddWithValue("@MATHUCDON", txtFHANTHUCDON.Text);
                cmSua.Parameters.AddWithValue("@TENTHUCDON", txtTENTHUCDON.Text);
                cmSua.Parameters.AddWithValue("@FASTHUCDON", txtVioTri.Text);
                cmSua.Parameters.AddWithValue("@MAHANGHOA", funtion.fv.getCombo(cbnLOAIHANGHOA) ?? "");
                cmSua.Parameters.AddWithValue("@DONVITINH", funtion.fv.getCombo(cbnDonvitinh) ?? "");
                cmSua.Parameters.AddWithValue("@GIAVON", gtdv);
                cmSua.Parameters.AddWithValue("@GIABAN", gtnv);
                cmSua.Parameters.AddWithValue("@THOIGIAN", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                cmSua.Parameters.AddWithValue("@TAIKHOAN", TAIKHOAN_them.Trim());
                cmSua.Parameters.AddWithValue("@VITRI", maxMaNV);
                cmSua.Parameters.AddWithValue("@MABANG", funtion.fv.getCombo(cbnNhomThuctDon) ?? "");
                cmSua.Parameters.AddWithValue("@MAUSAC", cbnMauSac.Text);
                int result = DBSource.ExecuteNonquery(cmSua);
                DBSource.CommitTransaction(tranSua);

                this.Close();
            }
            catch (Exception ex)
            {
                DialogResult res = MessageBox.Show(e_message.searchmessenges(ex), "THÔNG BÁO");
                DBSource.RollBackTransaction(tranSua);
            }
            finally
            {
                if (conSua.State == ConnectionState.Open)
                {
                    DBSource.DisposeConnection(conSua);
                    DBSource.DisposeCommant(cmSua);
                }
            }
        }

        private void buttonX5_Click(object sender, EventArgs e)
        {
            frmloaithucdon_them DVT = new frmloaithucdon_them();
            DialogResult result = DVT.ShowDialog();
            // Reloads the types after the child dialog closes, whatever its result.
            data_LOAIDV();
        }

        private void buttonX6_Click(object sender, EventArgs e)
        {
            frmthucdon_nhom_them DVT = new frmthucdon_nhom_them();
            DialogResult result = DVT.ShowDialog();
            // Reloads the groups after the child dialog closes, whatever its result.
            data_MABANG();
        }

        /// <summary>
        /// "XÓA NHẬP LIỆU": clears the inputs.
        /// </summary>
        private void buttonXHUY_Click(object sender, EventArgs e)
        {
            xoaNHAP();
        }
    }
}
