/*
 * Builds a cashier-counter shift report: it pulls a set of money totals for the date range in
 * dateTimeInput1 to dateTimeInput2 from the database, sums them, saves one summary row plus
 * per-item detail rows in a transaction, then prints several reports. Load fills the range with
 * server time, looks up the cashier, sets txtquaycas, and reads printer settings from the
 * registry. The calculate button loads every amount box through LoadAmount and then computes the
 * totals. Each amount box reformats itself on TextChanged through FormatAmount, guarded by its own
 * bool field. The detail button saves and prints, then closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using App.Holders;
using CauHinhSerVer_version2;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Microsoft.Win32;

namespace PellaLio.Admin
{
    public partial class frmbaocao_quay_cas_time : OfficeForm
    {
        /// <summary>
        /// Read only in getThuNgan during Load, where it is spliced into the cashier lookup query,
        /// so it must be set before the form loads.
        /// </summary>
        public string USER;
        /// <summary>
        /// Connection settings passed to every query, code helper and server-time call in this
        /// form.
        /// </summary>
        private ConnectionHelper clsKetNoi1;
        /// <summary>
        /// Server time taken once at Load; it also fills each detail row inserted on save, so it is
        /// not refreshed at save time.
        /// </summary>
        private DateTime time_run;
        /// <summary>
        /// Printer name from the registry; every report in the save path prints to it.
        /// </summary>
        public string print_name;
        /// <summary>
        /// Number of times the save path repeats its print set; it stays 0 if the registry key is
        /// missing, so nothing prints then.
        /// </summary>
        public int print_number;
        /// <summary>
        /// Each of the fourteen bool fields here and below serves only as FormatAmount's re-entry
        /// flag for one text box, paired in the TextChanged handlers (for example _tienmat with
        /// txtdoanhthupk, discountFlag with txttiengiuxe).
        /// </summary>
        public bool _tienmat;
        public bool _tienthe;
        public bool _notra;
        public bool _Billno;
        public bool _fvorchur;
        public bool _tiepkhach;
        public bool discountFlag;
        public bool _fTienGiuXe;
        public bool _fabc_tiengiuxe;
        public bool _TienChi;
        /// <summary>
        /// Opened and closed within one SaveAndPrintReport call.
        /// </summary>
        private SqlConnection cn;
        /// <summary>
        /// Holds the last command built in SaveAndPrintReport; the finally block there disposes
        /// only this last one.
        /// </summary>
        private SqlCommand cmd;
        public bool _ftienthu;
        public bool fundDepositFlag;
        public bool _flphainop;
        public bool _fdoanhthuthuc;

        /// <summary>
        /// All re-entry flags start false, so the first TextChanged on each box takes
        /// FormatAmount's formatting branch.
        /// </summary>
        public frmbaocao_quay_cas_time()
        {
            this.clsKetNoi1 = new ConnectionHelper();
            this.print_name = null;
            this.print_number = 0;
            this._tienmat = false;
            this._tienthe = false;
            this._notra = false;
            this._Billno = false;
            this._fvorchur = false;
            this._tiepkhach = false;
            this.discountFlag = false;
            this._fTienGiuXe = false;
            this._fabc_tiengiuxe = false;
            this._TienChi = false;
            this._ftienthu = false;
            this.fundDepositFlag = false;
            this._flphainop = false;
            this._fdoanhthuthuc = false;
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds a new code in two steps: CodeGenerator fetches the last stored code under the
        /// given keys, then SingletonHolder445 derives the next one from it.
        /// </summary>
        public string maDOANHTHU_new()
        {
            string dk = CodeGenerator.GetLastCode(clsKetNoi1, ResourceStrings.GetString2(299537), ResourceStrings.GetString2(299558));
            string maDT = SingletonHolder445.NextCode(clsKetNoi1, dk, ResourceStrings.GetString2(299567));
            return maDT;
        }

        /// <summary>
        /// Every read query in this form goes through here with clsKetNoi1, and none of them is
        /// given the transaction opened in SaveAndPrintReport.
        /// </summary>
        private DataTable QueryTable(string sql)
        {
            return em.GetDataTable(clsKetNoi1, sql);
        }

        private static double ParseAmount(string text)
        {
            return Convert.ToDouble(text.Trim(','));
        }

        private static string EscapeSql(string text)
        {
            // Doubles each single quote, so O'Ha becomes O''Ha; null comes back as null.
            return text == null ? text : text.Replace("'", "''");
        }

        private void Promt_group_Report()
        {
            try
            {
                // The printer name and the copy count both come from one subkey under
                // HKEY_CURRENT_USER.
                RegistryKey key11 = Registry.CurrentUser.OpenSubKey(ResourceStrings.GetString2(289281));
                if (key11 != null)
                {
                    print_name = Convert.ToString(key11.GetValue(ResourceStrings.GetString2(17955)));
                    // A missing or non-numeric count value throws here and is reported by the
                    // catch, leaving print_number at 0 while print_name is already set.
                    print_number = Convert.ToInt32(Convert.ToString(key11.GetValue(ResourceStrings.GetString2(46922))));
                }
                else
                {
                    // Without the key there is no printer to use, so the save-and-print button is
                    // disabled.
                    bntxem_chi_tiet.Enabled = false;
                    DialogResult result2 = MessageBox.Show(ResourceStrings.GetString2(46935), ResourceStrings.GetString2(47040), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception exception)
            {
                DialogResult result1 = MessageBox.Show(ExceptionFormatter.Get(exception), ResourceStrings.GetString2(289330));
            }
        }

        private void frmbaocao_quaycas_Load(object sender, EventArgs e)
        {
            // Both ends of the range start at the current server time, so the user must widen the
            // range before totals cover anything.
            time_run = DateProvider2.GetServerDateTime(clsKetNoi1);
            dateTimeInput1.Value = time_run;
            dateTimeInput2.Value = time_run;
            getThuNgan();
            // txtquaycas is the counter key for every per-counter query and insert in the save and
            // print path.
            txtquaycas.Text = StaticHolder451.GetMachineName(this);
            Promt_group_Report();
        }

        private void getThuNgan()
        {
            try
            {
                // USER is spliced between two fixed query parts; the row and column that fill the
                // two boxes come from ConstantTable lookups.
                string cauhinh = string.Concat(ResourceStrings.GetString2(13596), Convert.ToString(USER), ResourceStrings.GetString2(1087));
                DataTable dt_cauhinh = QueryTable(cauhinh);
                txtmanv.Text = Convert.ToString(dt_cauhinh.Rows[ConstantTable.Lookup(305344)][ConstantTable.Lookup(305348)]);
                txthotennv.Text = Convert.ToString(dt_cauhinh.Rows[ConstantTable.Lookup(305352)][ConstantTable.Lookup(305356)]);
            }
            catch (Exception ee)
            {
                // Any failure, including an empty result that makes the Rows index throw, only
                // shows a message and leaves the boxes as they were.
                DialogResult result2 = MessageBox.Show(ExceptionFormatter.Get(ee), ResourceStrings.GetString2(13966));
            }
        }

        /// <summary>
        /// Shared loader for every amount box: sqlHead is followed by the start date, a separator,
        /// the end date and a closing part, with each DateTime turned into text by its default
        /// ToString.
        /// </summary>
        private void LoadAmount(TextBoxX box, string sqlHead, string columnName, string errorCaption)
        {
            try
            {
                string sql = string.Concat(sqlHead, dateTimeInput1.Value, ResourceStrings.GetString2(60323), dateTimeInput2.Value, ResourceStrings.GetString2(1087));
                DataTable dt_tien = QueryTable(sql);
                if (dt_tien.Rows.Count > 0)
                {
                    // The box always gets the first cell of the first row, but the empty check
                    // below looks at the named column of that row.
                    box.Text = Convert.ToString(dt_tien.Rows[0][0]);
                    DataRow row = dt_tien.Rows[0];
                    // Convert.ToString gives "" for a DBNull cell, so a NULL in the named column
                    // replaces the box text with the fallback string.
                    if (Convert.ToString(row[columnName]) == "")
                    {
                        box.Text = ResourceStrings.GetString2(11334);
                    }
                }
                else
                {
                    // No rows at all also gets the fallback string, so the box is never left empty
                    // by a successful query.
                    box.Text = ResourceStrings.GetString2(11334);
                }
            }
            catch (Exception ee)
            {
                // Query errors are shown with the caller's caption, and the box keeps its earlier
                // text.
                DialogResult result2 = MessageBox.Show(ExceptionFormatter.Get(ee), errorCaption);
            }
        }

        private void getTienThu()
        {
            LoadAmount(txtdoanhthupk, string.Concat(ResourceStrings.GetString2(17979), ResourceStrings.GetString2(299572)), ResourceStrings.GetString2(18334), ResourceStrings.GetString2(18349));
        }

        private void gettienmat()
        {
            LoadAmount(txttienmat, string.Concat(ResourceStrings.GetString2(19553), ResourceStrings.GetString2(299665)), ResourceStrings.GetString2(19822), ResourceStrings.GetString2(19833));
        }

        private void gettienthe()
        {
            LoadAmount(txttienthe, ResourceStrings.GetString2(299712), ResourceStrings.GetString2(20126), ResourceStrings.GetString2(20149));
        }

        private void gettienDV()
        {
            LoadAmount(txttiengiudo, ResourceStrings.GetString2(299882), ResourceStrings.GetString2(19471), ResourceStrings.GetString2(19486));
        }

        private void gettienRutTietkiem()
        {
            LoadAmount(txtruttietkiem, ResourceStrings.GetString2(300034), ResourceStrings.GetString2(20414), ResourceStrings.GetString2(20441));
        }

        private void gettienworldpc_tiengiuxe()
        {
            LoadAmount(txttiengiuxe, string.Concat(ResourceStrings.GetString2(20789), ResourceStrings.GetString2(300180)), ResourceStrings.GetString2(21070), ResourceStrings.GetString2(21085));
        }

        private void getTienworldpc()
        {
            LoadAmount(txtworldpc, ResourceStrings.GetString2(300227), ResourceStrings.GetString2(18662), ResourceStrings.GetString2(18677));
        }

        /// <summary>
        /// getTienworldpc, getTienThuKhac and getTienNapQuy share one check column and one error
        /// caption; only their queries differ.
        /// </summary>
        private void getTienThuKhac()
        {
            LoadAmount(txttienthu, ResourceStrings.GetString2(300409), ResourceStrings.GetString2(18662), ResourceStrings.GetString2(18677));
        }

        private void getTienNapQuy()
        {
            LoadAmount(txtnapquy, ResourceStrings.GetString2(300615), ResourceStrings.GetString2(18662), ResourceStrings.GetString2(18677));
        }

        private void getTienChi()
        {
            LoadAmount(txttienchi, ResourceStrings.GetString2(300797), ResourceStrings.GetString2(20721), ResourceStrings.GetString2(20736));
        }

        /// <summary>
        /// txtcongno feeds no total; SaveAndPrintReport writes its text into the insert as it
        /// stands.
        /// </summary>
        private void getCongNo()
        {
            LoadAmount(txtcongno, ResourceStrings.GetString2(300973), ResourceStrings.GetString2(301111), ResourceStrings.GetString2(18349));
        }

        private void getDoanhThuDV()
        {
            LoadAmount(txtdoanhthudv, string.Concat(ResourceStrings.GetString2(18900), ResourceStrings.GetString2(301673)), ResourceStrings.GetString2(19157), ResourceStrings.GetString2(19172));
        }

        /// <summary>
        /// Interim sum used while the three main boxes are being filled; e.g. 100 + 200 + 300
        /// writes 600. It does nothing until all three are non-empty, and TinhTongCong later
        /// overwrites the same box.
        /// </summary>
        private void TinhTongTam()
        {
            if (txtdoanhthupk.Text != "" && txtdoanhthudv.Text != "" && txttienmat.Text != "")
            {
                try
                {
                    double so_tienpk = ParseAmount(txtdoanhthupk.Text);
                    double so_tiendv = ParseAmount(txtdoanhthudv.Text);
                    double so_tienmat = ParseAmount(txttienmat.Text);
                    double tongtien = 0;
                    tongtien += so_tienpk + so_tiendv + so_tienmat;
                    txttongcong.Text = tongtien.ToString();
                }
                catch (Exception ee)
                {
                    DialogResult result2 = MessageBox.Show(ExceptionFormatter.Get(ee), ResourceStrings.GetString2(21132));
                }
            }
        }

        /// <summary>
        /// All eleven boxes must parse or the whole calculation fails with one message and no box
        /// is updated.
        /// </summary>
        private void TinhTongCong()
        {
            try
            {
                double doanhthupk = ParseAmount(txtdoanhthupk.Text);
                double doanhthudv = ParseAmount(txtdoanhthudv.Text);
                double tienmat = ParseAmount(txttienmat.Text);
                double tienthe = ParseAmount(txttienthe.Text);
                double tiengiudo = ParseAmount(txttiengiudo.Text);
                double ruttietkiem = ParseAmount(txtruttietkiem.Text);
                double tiengiuxe = ParseAmount(txttiengiuxe.Text);
                double worldpc = ParseAmount(txtworldpc.Text);
                double tienthu = ParseAmount(txttienthu.Text);
                double napquy = ParseAmount(txtnapquy.Text);
                double tienchi = ParseAmount(txttienchi.Text);
                // The grand total adds ten amounts and leaves out txttienchi.
                double tongcong = doanhthupk + doanhthudv + tienmat + tienthe + tiengiudo + ruttietkiem + tiengiuxe + worldpc + tienthu + napquy;
                txttongcong.Text = tongcong.ToString();
                // With pk 100, dv 50, worldpc 20, tienthu 10 and tienmat 300, this actual revenue
                // is 480.
                double doanhthuthuc = doanhthupk + doanhthudv + worldpc + tienthu + tienmat;
                ActualRevenue.Text = doanhthuthuc.ToString();
                // Continuing that example with napquy 40 and tienchi 70: 480 + 40 - 70 = 450.
                double phainop = doanhthupk + doanhthudv + worldpc + tienthu + tienmat + napquy - tienchi;
                txtphainop.Text = phainop.ToString();
            }
            catch (Exception ee)
            {
                DialogResult result2 = MessageBox.Show(ExceptionFormatter.Get(ee));
            }
        }

        /// <summary>
        /// The first three loads run before TinhTongTam because it needs their boxes non-empty; the
        /// totals run only after all eleven summed boxes are loaded; getCongNo comes last because
        /// it feeds no total.
        /// </summary>
        private void btnTinhtien_Click(object sender, EventArgs e)
        {
            getTienThu();
            getDoanhThuDV();
            gettienmat();
            gettienthe();
            gettienDV();
            gettienRutTietkiem();
            gettienworldpc_tiengiuxe();
            TinhTongTam();
            getTienworldpc();
            getTienThuKhac();
            getTienChi();
            getTienNapQuy();
            TinhTongCong();
            getCongNo();
        }

        /// <summary>
        /// Two-pass formatter driven by the box's TextChanged. On the first pass the flag is false:
        /// empty text returns false, otherwise the value is parsed, the flag set and the formatted
        /// text written back. If that write raises TextChanged into here again, the set flag takes
        /// the else branch, which clears the flag and puts the caret at the end. A parse failure
        /// shows a message and still returns true.
        /// </summary>
        private bool FormatAmount(TextBoxX box, ref bool formatting)
        {
            try
            {
                if (!formatting)
                {
                    string text = box.Text;
                    if (string.IsNullOrEmpty(text))
                    {
                        return false;
                    }
                    double amount = ParseAmount(text);
                    formatting = true;
                    box.Text = amount.ToString(ResourceStrings.GetString2(12610));
                }
                else
                {
                    formatting = false;
                    // Rewriting Text moves the caret to the start, so it is moved back to the end
                    // for further typing.
                    box.Select(box.TextLength, 0);
                }
            }
            catch (Exception ee)
            {
                DialogResult result2 = MessageBox.Show(ExceptionFormatter.Get(ee), ResourceStrings.GetString2(12625));
            }
            return true;
        }

        private void txtdoanhthupk_TextChanged(object sender, EventArgs e)
        {
            // Both the inner re-entrant pass and the outer pass return true, so one edit that gets
            // reformatted runs the two refresh calls below twice; an empty box returns false and
            // skips them.
            if (!FormatAmount(txtdoanhthupk, ref _tienmat))
            {
                return;
            }
            gettienworldpc_tiengiuxe();
            TinhTongTam();
        }

        private void txtdoanhthudv_TextChanged(object sender, EventArgs e)
        {
            FormatAmount(txtdoanhthudv, ref _tienthe);
        }

        private void txttienmat_TextChanged(object sender, EventArgs e)
        {
            FormatAmount(txttienmat, ref _notra);
        }

        private void txttienthe_TextChanged(object sender, EventArgs e)
        {
            FormatAmount(txttienthe, ref _Billno);
        }

        private void txttiengiudo_TextChanged(object sender, EventArgs e)
        {
            FormatAmount(txttiengiudo, ref _fvorchur);
        }

        private void txtruttietkiem_TextChanged(object sender, EventArgs e)
        {
            FormatAmount(txtruttietkiem, ref _tiepkhach);
        }

        private void txttiengiuxe_TextChanged(object sender, EventArgs e)
        {
            FormatAmount(txttiengiuxe, ref discountFlag);
        }

        private void txtworldpc_TextChanged(object sender, EventArgs e)
        {
            // Only formats when the box has text; an empty box is left unchanged.
            if (txtworldpc.Text != "")
            {
                FormatAmount(txtworldpc, ref _fTienGiuXe);
            }
        }

        private void ActualRevenue_TextChanged(object sender, EventArgs e)
        {
            FormatAmount(ActualRevenue, ref _fabc_tiengiuxe);
        }

        private void txttienchi_TextChanged(object sender, EventArgs e)
        {
            FormatAmount(txttienchi, ref _TienChi);
        }

        private void txttienthu_TextChanged(object sender, EventArgs e)
        {
            FormatAmount(txttienthu, ref _ftienthu);
        }

        private void txtnapquy_TextChanged(object sender, EventArgs e)
        {
            FormatAmount(txtnapquy, ref fundDepositFlag);
        }

        private void txtphainop_TextChanged(object sender, EventArgs e)
        {
            FormatAmount(txtphainop, ref _flphainop);
        }

        private void txttongcong_TextChanged(object sender, EventArgs e)
        {
            FormatAmount(txttongcong, ref _fdoanhthuthuc);
        }

        private void bntxem_chi_tiet_Click(object sender, EventArgs e)
        {
            try
            {
                // Also catches failures that occur before the transaction exists, such as opening
                // the connection.
                SaveAndPrintReport();
            }
            catch (Exception ex)
            {
                DialogResult result2 = MessageBox.Show(ExceptionFormatter.Get(ex), ResourceStrings.GetString2(767));
            }
        }

        /// <summary>
        /// Saves the shift in one transaction, then prints. Every amount box must parse, since a
        /// failure there jumps to the catch and rolls back before any insert. Order matters: the
        /// summary insert, then the detail inserts, then Commit, and only after that the print loop
        /// and Close.
        /// </summary>
        private void SaveAndPrintReport()
        {
            cn = SingletonHolder391.Create(clsKetNoi1);
            cn.Open();
            SqlTransaction tr = cn.BeginTransaction();
            try
            {
                try
                {
                    double doanhthupk = ParseAmount(txtdoanhthupk.Text);
                    double doanhthudv = ParseAmount(txtdoanhthudv.Text);
                    double tienmat = ParseAmount(txttienmat.Text);
                    double tienthe = ParseAmount(txttienthe.Text);
                    double tiengiudo = ParseAmount(txttiengiudo.Text);
                    double ruttietkiem = ParseAmount(txtruttietkiem.Text);
                    double tiengiuxe = ParseAmount(txttiengiuxe.Text);
                    double worldpc = ParseAmount(txtworldpc.Text);
                    double tienthu = ParseAmount(txttienthu.Text);
                    double napquy = ParseAmount(txtnapquy.Text);
                    double tienchi = ParseAmount(txttienchi.Text);
                    double tongcong = ParseAmount(txttongcong.Text);
                    double doanhthuthuc = ParseAmount(ActualRevenue.Text);
                    double phainop = ParseAmount(txtphainop.Text);
                    string maUser = UserCodeProvider.GetUserCode();
                    string tenUser = UserNameProvider.GetUserName();
                    string donVi = UserUnitProvider.GetUserUnit();

                    // The summary insert is assembled in pieces; amounts go in through
                    // double.ToString, the two range ends through one resource format string, and
                    // txtcongno.Text is added as typed.
                    string insertSql = string.Concat(ResourceStrings.GetString2(301283), ResourceStrings.GetString2(301481));
                    insertSql = string.Concat(insertSql, ResourceStrings.GetString2(697), EscapeSql(txtquaycas.Text), ResourceStrings.GetString2(718), doanhthupk.ToString(), ResourceStrings.GetString2(718), doanhthudv.ToString(), ResourceStrings.GetString2(6860));
                    insertSql = string.Concat(insertSql, ResourceStrings.GetString2(12564), tienmat.ToString(), ResourceStrings.GetString2(718), tienthe.ToString(), ResourceStrings.GetString2(718), tiengiudo.ToString(), ResourceStrings.GetString2(718), ruttietkiem.ToString(), ResourceStrings.GetString2(6860));
                    insertSql = string.Concat(insertSql, ResourceStrings.GetString2(12564), tiengiuxe.ToString(), ResourceStrings.GetString2(718), worldpc.ToString(), ResourceStrings.GetString2(718), tienthu.ToString(), ResourceStrings.GetString2(718), napquy.ToString(), ResourceStrings.GetString2(6860));
                    insertSql = string.Concat(insertSql, ResourceStrings.GetString2(12564), tienchi.ToString(), ResourceStrings.GetString2(718), tongcong.ToString(), ResourceStrings.GetString2(718), doanhthuthuc.ToString(), ResourceStrings.GetString2(718), phainop.ToString(), ResourceStrings.GetString2(6860));
                    insertSql = string.Concat(insertSql, ResourceStrings.GetString2(12564), maUser, ResourceStrings.GetString2(718), tenUser, ResourceStrings.GetString2(718), donVi, ResourceStrings.GetString2(6860));
                    insertSql = string.Concat(insertSql, ResourceStrings.GetString2(12564), dateTimeInput1.Value.ToString(ResourceStrings.GetString2(3765)), ResourceStrings.GetString2(718), dateTimeInput2.Value.ToString(ResourceStrings.GetString2(3765)), ResourceStrings.GetString2(718), txtcongno.Text, ResourceStrings.GetString2(727));
                    cmd = new SqlCommand(insertSql, cn, tr);
                    int kq = cmd.ExecuteNonQuery();

                    // Detail rows come from a date-range query run through QueryTable, which is
                    // given neither cn nor tr.
                    string sqlNgoaiTe = string.Concat(ResourceStrings.GetString2(21581), ResourceStrings.GetString2(301673), dateTimeInput1.Value, ResourceStrings.GetString2(60323), dateTimeInput2.Value, ResourceStrings.GetString2(1087));
                    DataTable dt_ngoaite = QueryTable(sqlNgoaiTe);
                    if (dt_ngoaite.Rows.Count > 0)
                    {
                        foreach (DataRow row in dt_ngoaite.Rows)
                        {
                            string madv = Convert.ToString(row[ResourceStrings.GetString2(47575)]);
                            string tendv = Convert.ToString(row[ResourceStrings.GetString2(225875)]);
                            string thue = Convert.ToString(row[ResourceStrings.GetString2(301726)]);
                            string tygia = Convert.ToString(row[ResourceStrings.GetString2(225907)]);
                            string slhuy = Convert.ToString(row[ResourceStrings.GetString2(225918)]);
                            // One insert per result row, carrying the counter name, five of that
                            // row's column values, the start date in one format and time_run in
                            // another.
                            string ins_ng = string.Concat(ResourceStrings.GetString2(24474), ResourceStrings.GetString2(697), EscapeSql(txtquaycas.Text), ResourceStrings.GetString2(10446), madv, ResourceStrings.GetString2(10446), tendv, ResourceStrings.GetString2(10446), thue, ResourceStrings.GetString2(6860));
                            ins_ng = string.Concat(ins_ng, ResourceStrings.GetString2(24668), tygia, ResourceStrings.GetString2(10446), slhuy, ResourceStrings.GetString2(10446), dateTimeInput1.Value.ToString(ResourceStrings.GetString2(24673)), ResourceStrings.GetString2(10446), time_run.ToString(ResourceStrings.GetString2(3765)), ResourceStrings.GetString2(727));
                            cmd = new SqlCommand(ins_ng, cn, tr);
                            int kqq = cmd.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        // With no result rows a single row with only the counter name and the two
                        // dates is inserted, so each save leaves at least one detail row.
                        string ins_ng_tien = string.Concat(ResourceStrings.GetString2(24474), ResourceStrings.GetString2(697), EscapeSql(txtquaycas.Text), ResourceStrings.GetString2(24694), dateTimeInput1.Value.ToString(ResourceStrings.GetString2(24673)), ResourceStrings.GetString2(10446), time_run.ToString(ResourceStrings.GetString2(3765)), ResourceStrings.GetString2(727));
                        cmd = new SqlCommand(ins_ng_tien, cn, tr);
                        int kqqq = cmd.ExecuteNonQuery();
                    }
                    tr.Commit();
                    labelX2.Text = ResourceStrings.GetString2(24739);
                    // Each pass prints the summary and the expense detail, and the fee report only
                    // when IsFeePrintEnabled finds rows; print_number 0 prints nothing yet still
                    // closes the form.
                    for (int i = 0; i < print_number; i++)
                    {
                        PrintShiftSummary();
                        PrintExpenseDetail();
                        if (IsFeePrintEnabled())
                        {
                            PrintFee();
                        }
                    }
                    this.Close();
                }
                catch (Exception ex)
                {
                    DialogResult result2 = MessageBox.Show(ExceptionFormatter.Get(ex), ResourceStrings.GetString2(767));
                    tr.Rollback();
                }
            }
            finally
            {
                // Closes the connection on success and failure alike; cmd is disposed only while
                // the connection is still open here.
                if (cn.State != ConnectionState.Closed)
                {
                    cn.Close();
                    cmd?.Dispose();
                }
            }
        }

        /// <summary>
        /// Five queries feed the summary: two keyed by txtquaycas, two by the date range and one
        /// fixed. Each non-empty result is attached to its own subreport, so a subreport whose
        /// query returns no rows gets no data source.
        /// </summary>
        private void PrintShiftSummary()
        {
            string sql_phongban = string.Concat(ResourceStrings.GetString2(301757), EscapeSql(txtquaycas.Text), ResourceStrings.GetString2(1087));
            DataTable dt_phongban = QueryTable(sql_phongban);
            string sql_count_pb = string.Concat(ResourceStrings.GetString2(301913), ResourceStrings.GetString2(302063));
            sql_count_pb = string.Concat(sql_count_pb, ResourceStrings.GetString2(302299), EscapeSql(txtquaycas.Text), ResourceStrings.GetString2(1087));
            DataTable dt_count_pb = QueryTable(sql_count_pb);
            string sql_ngoaite = string.Concat(ResourceStrings.GetString2(23459), ResourceStrings.GetString2(23625));
            sql_ngoaite = string.Concat(sql_ngoaite, ResourceStrings.GetString2(302495), dateTimeInput1.Value, ResourceStrings.GetString2(60323), dateTimeInput2.Value, ResourceStrings.GetString2(1087));
            DataTable dt_ngoaite = QueryTable(sql_ngoaite);
            string sql_type = ResourceStrings.GetString2(302643);
            DataTable dt_type = QueryTable(sql_type);
            string sql_type_count = string.Concat(ResourceStrings.GetString2(302730), dateTimeInput1.Value, ResourceStrings.GetString2(60323), dateTimeInput2.Value, ResourceStrings.GetString2(1087));
            DataTable dt_type_count = QueryTable(sql_type_count);

            DataSet dset = new DataSet();
            ReportDocument cryRpt = new ReportDocument();
            // The report file path is SingletonHolder420's value with a fixed file name appended.
            string str_trai_path = string.Concat(SingletonHolder420.Get(), ResourceStrings.GetString2(163109));
            cryRpt.Load(str_trai_path);
            cryRpt.Refresh();
            AttachSubreportData(cryRpt, dset, dt_phongban, ResourceStrings.GetString2(302916), ResourceStrings.GetString2(302929));
            AttachSubreportData(cryRpt, dset, dt_count_pb, ResourceStrings.GetString2(303008), ResourceStrings.GetString2(251543));
            AttachSubreportData(cryRpt, dset, dt_ngoaite, ResourceStrings.GetString2(303013), ResourceStrings.GetString2(303016));
            AttachSubreportData(cryRpt, dset, dt_type, ResourceStrings.GetString2(303067), ResourceStrings.GetString2(229856));
            AttachSubreportData(cryRpt, dset, dt_type_count, ResourceStrings.GetString2(303070), ResourceStrings.GetString2(119434));
            crystalReportViewer1.ReportSource = cryRpt;
            // The viewer gets this report as its source before printing; each later print method
            // replaces it, so the viewer ends on the last report printed.
            crystalReportViewer1.Zoom(ConstantTable.Lookup(307160));
            PageMargins margin = new PageMargins(ConstantTable.Lookup(307164), ConstantTable.Lookup(307168), ConstantTable.Lookup(307172), ConstantTable.Lookup(307176));
            cryRpt.PrintOptions.ApplyPageMargins(margin);
            cryRpt.PrintOptions.PrinterName = print_name;
            // The four arguments are copy count, collation, start page and end page, all read from
            // ConstantTable.
            cryRpt.PrintToPrinter(ConstantTable.Lookup(307180), ConstantTable.Lookup(307184) != 0, ConstantTable.Lookup(307188), ConstantTable.Lookup(307192));
        }

        /// <summary>
        /// Copies the table into the shared DataSet, renames the copy to tableName and binds the
        /// named subreport to it by that name, so each tableName used with one DataSet must be
        /// distinct.
        /// </summary>
        private static void AttachSubreportData(ReportDocument report, DataSet dset, DataTable source, string tableName, string subreportName)
        {
            if (source.Rows.Count > 0)
            {
                DataTable copy = source.Copy();
                dset.Tables.Add(copy);
                copy.TableName = tableName;
                report.Subreports[subreportName].SetDataSource(dset.Tables[tableName]);
            }
        }

        /// <summary>
        /// Queries by counter name and prints the fee report only when rows come back.
        /// </summary>
        private void PrintFee()
        {
            string fee = string.Concat(ResourceStrings.GetString2(22685), ResourceStrings.GetString2(22883), EscapeSql(txtquaycas.Text), ResourceStrings.GetString2(1087));
            DataTable dt_fee = QueryTable(fee);
            if (dt_fee.Rows.Count > 0)
            {
                CrystalReport_inngoaite cry_fee = new CrystalReport_inngoaite();
                cry_fee.SetDataSource(dt_fee);
                crystalReportViewer1.ReportSource = cry_fee;
                crystalReportViewer1.Zoom(ConstantTable.Lookup(307204));
                PageMargins margin = new PageMargins(ConstantTable.Lookup(307208), ConstantTable.Lookup(307212), ConstantTable.Lookup(307216), ConstantTable.Lookup(307220));
                cry_fee.PrintOptions.ApplyPageMargins(margin);
                cry_fee.PrintOptions.PrinterName = print_name;
                cry_fee.PrintToPrinter(ConstantTable.Lookup(307224), ConstantTable.Lookup(307228) != 0, ConstantTable.Lookup(307232), ConstantTable.Lookup(307236));
            }
        }

        /// <summary>
        /// Shares the first query part with PrintFee but has a different middle part, so the two
        /// checks can disagree; PrintFee still queries again and prints only if its own result has
        /// rows.
        /// </summary>
        private bool IsFeePrintEnabled()
        {
            string fee = string.Concat(ResourceStrings.GetString2(22685), ResourceStrings.GetString2(303083), EscapeSql(txtquaycas.Text), ResourceStrings.GetString2(1087));
            DataTable dt_fee = QueryTable(fee);
            return dt_fee.Rows.Count > 0;
        }

        /// <summary>
        /// Queries the date range and prints the detail report only when rows come back.
        /// </summary>
        private void PrintExpenseDetail()
        {
            string fee = string.Concat(ResourceStrings.GetString2(22978), ResourceStrings.GetString2(303208), dateTimeInput1.Value, ResourceStrings.GetString2(60323), dateTimeInput2.Value, ResourceStrings.GetString2(303350));
            DataTable dt_fee = QueryTable(fee);
            if (dt_fee.Rows.Count > 0)
            {
                CrystalReport_phieuchi_chitiet cry_fee = new CrystalReport_phieuchi_chitiet();
                cry_fee.SetDataSource(dt_fee);
                crystalReportViewer1.ReportSource = cry_fee;
                crystalReportViewer1.Zoom(ConstantTable.Lookup(307292));
                PageMargins margin = new PageMargins(ConstantTable.Lookup(307296), ConstantTable.Lookup(307300), ConstantTable.Lookup(307304), ConstantTable.Lookup(307308));
                cry_fee.PrintOptions.ApplyPageMargins(margin);
                cry_fee.PrintOptions.PrinterName = print_name;
                cry_fee.PrintToPrinter(ConstantTable.Lookup(307312), ConstantTable.Lookup(307316) != 0, ConstantTable.Lookup(307320), ConstantTable.Lookup(307324));
            }
        }
    }
}
