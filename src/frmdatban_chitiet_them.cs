/*
 * Adds, edits and deletes the detail lines tied to the key in madatban, shows them in gridItems,
 * and writes every change as SQL text built from ResourceStrings fragments. Keyboard entry runs
 * from txttenmonan (Enter opens frmthucdon_timkiem) to txtsoluong, chkCancel and txtNote, whose
 * Enter validates and saves just as btnSave does. The search dialog hands its pick back through
 * GetMonAn, and the new txtmamonan text triggers LoadTaxPercent and LoadPrice to fill the
 * percentage and price boxes. SaveItem inserts a line in a transaction, gridItems_CellEndEdit
 * recomputes and updates an edited line, and gridItems_KeyDown logs and then deletes one; each
 * finishes by reloading the grid through LoadItems.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using App.Holders;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    public partial class frmdatban_chitiet_them : DevComponents.DotNetBar.OfficeForm
    {
        public frmdatban_chitiet_them()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Spliced into the queries of LoadItems, SaveItem and the delete log. The caller must set
        /// it before the form loads, because Load calls LoadItems at once; a null value stays null
        /// through EscapeSql and concatenates as an empty string.
        /// </summary>
        public string madatban;
        ConnectionHelper kn = new ConnectionHelper();
        /// <summary>
        /// Server time read once in Load; the insert, the grid update and the delete log all stamp
        /// this value, formatted with resource patterns, instead of reading the clock again.
        /// </summary>
        public DateTime dt_server;
        /// <summary>
        /// Only SaveItem opens, uses and closes these two fields; every other query goes through
        /// helper calls that take kn.
        /// </summary>
        private SqlConnection connection;
        private SqlCommand command;

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. it's
        /// becomes it''s; null is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void frmdatban_chitiet_them_Load(object sender, EventArgs e)
        {
            // Read before any save can run, since SaveItem and the grid handlers stamp dt_server.
            dt_server = DateProvider2.GetServerDateTime(kn);
            bool ss = txttenmonan.Focus();
            LoadItems();
        }

        private string ValidateInput()
        {
            string st = "";
            if (txttenmonan.Text.ToString() == "")
            {
                st = st + "- Bạn chưa nhập tên món ăn.\n";
            }
            if (txtdongia.Text.ToString() == "")
            {
                st = st + "- Bạn chưa nhập đơn giá của món ăn.\n";
            }
            if (txtsoluong.Text.ToString() == "")
            {
                st = st + "- Bạn chưa nhập số lượng của món ăn.\n";
            }
            if (st.Length > 0)
            {
                return st;
            }
            else
            {
                return "";
            }
        }

        private void txtsoluong_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = '.';
            // Digits, control keys and any non-letter character, '.' included, fall into this
            // empty branch and are accepted unchanged.
            if (char.IsDigit(e.KeyChar) || !char.IsLetter(e.KeyChar))
            {

            }
            else
            {
                // Only letters reach this point, and '.' is never a letter, so this test is always
                // true here: every letter shows the message box and is dropped by setting
                // e.Handled.
                if (e.KeyChar != ch || txtsoluong.Text.ToString().IndexOf(ch.ToString()) >= 0)
                {

                    DialogResult dlr = MessageBox.Show(ResourceStrings.GetString2(12150),
                                                         ResourceStrings.GetString2(12185),
                                                                            MessageBoxButtons.OKCancel);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Builds the select from five resource fragments with the escaped madatban between the
        /// last two, then replaces gridItems.DataSource with the new table. On failure the message
        /// is shown and the previous data stays bound.
        /// </summary>
        private void LoadItems()
        {
            try
            {
                string sql = ResourceStrings.GetString2(108637);
                sql = sql + ResourceStrings.GetString2(108696);
                sql = sql + ResourceStrings.GetString2(108817);
                sql = sql + ResourceStrings.GetString2(108940);
                sql = sql + ResourceStrings.GetString2(109214) + EscapeSql(madatban) + ResourceStrings.GetString2(109283);
                DataTable dt = SingletonHolder446.GetDataTable(kn, sql);
                gridItems.DataSource = dt;
            }
            catch (Exception ex)
            {
                DialogResult dlr = MessageBox.Show(ex.Message, ResourceStrings.GetString2(49040));
            }
        }
        /// <summary>
        /// Prepares the boxes for the next line. The three percentage and price boxes get the same
        /// resource default that LoadTaxPercent and LoadPrice fall back to. Emptying txtmamonan
        /// raises TextChanged, but that handler skips empty text, so no lookups run.
        /// </summary>
        private void ClearInput()
        {
            txtmamonan.Text = "";
            txttenmonan.Text = "";
            txtsoluong.Text = ResourceStrings.GetString2(45694);
            txtdongia.Text = ResourceStrings.GetString2(11334);
            txtphantramvat.Text = ResourceStrings.GetString2(11334);
            txtphantram_pv.Text = ResourceStrings.GetString2(11334);
            UnitBox.Text = "";
        }
        private void SaveItem()
        {
            // Opens its own connection and transaction, so the single insert either commits or
            // rolls back as one unit.
            connection = SingletonHolder391.Create(kn);
            connection.Open();

            SqlTransaction tra = connection.BeginTransaction();
            try
            {
                double gia_mon = Convert.ToDouble(txtdongia.Text);
                double sl_mon = Convert.ToDouble(txtsoluong.Text);
                double phan_tram_thue = Convert.ToDouble(txtphantramvat.Text);
                double phan_tram_phuc_vu = Convert.ToDouble(txtphantram_pv.Text);
                double thanh_tien = 0;
                double tien_thue = 0;
                double tong_sau_thue = 0;
                double phi_pv = 0;
                double thanh_tien_chuan = 0;
                // Tax applies to the line amount and the service fee to the amount after tax, with
                // rounding only on the final total. Example: 3 × 12345 = 37035, tax 10% = 3703.5,
                // after tax 40738.5, service 5% = 2036.925, total 42775.425 rounds to 42775.
                // tien_thue and phi_pv are stored unrounded, and Math.Round's default sends an
                // exact .5 to the even integer.
                thanh_tien += sl_mon * gia_mon;
                tien_thue += thanh_tien * phan_tram_thue / 100;
                tong_sau_thue += thanh_tien + tien_thue;
                phi_pv += (tong_sau_thue) * phan_tram_phuc_vu / 100;
                thanh_tien_chuan += Math.Round(tong_sau_thue + phi_pv, 0);

                // User code, name and unit are fetched at save time and written with the line.
                string ma_nhan_vien = UserCodeProvider.GetUserCode();
                string ten_nhan_vien = UserNameProvider.GetUserName();
                string don_vi = UserUnitProvider.GetUserUnit();
                string col_huy_mon;
                // chkCancel chooses which of two resource literals goes into the insert as the
                // cancel value.
                if (chkCancel.Checked == true)
                {
                    col_huy_mon = ResourceStrings.GetString2(16185);
                }
                else
                {
                    col_huy_mon = ResourceStrings.GetString2(38717);
                }
                // Strings pass through EscapeSql, numbers through InvariantCulture, and dt_server
                // through two resource format patterns. gia_mon and thanh_tien each appear twice
                // in the value list.
                string sql = ResourceStrings.GetString2(55624);
                sql = sql + ResourceStrings.GetString2(109324);
                sql = sql + ResourceStrings.GetString2(697) + EscapeSql(madatban) + ResourceStrings.GetString2(718) + EscapeSql(txtmamonan.Text) + ResourceStrings.GetString2(718) + sl_mon.ToString(CultureInfo.InvariantCulture) + ResourceStrings.GetString2(718) + gia_mon.ToString(CultureInfo.InvariantCulture) + ResourceStrings.GetString2(56036);
                sql = sql + ResourceStrings.GetString2(12564) + phan_tram_thue.ToString(CultureInfo.InvariantCulture) + ResourceStrings.GetString2(718) + tien_thue.ToString(CultureInfo.InvariantCulture) + ResourceStrings.GetString2(718) + phan_tram_phuc_vu.ToString(CultureInfo.InvariantCulture) + ResourceStrings.GetString2(6860);
                sql = sql + ResourceStrings.GetString2(12564) + phi_pv.ToString(CultureInfo.InvariantCulture) + ResourceStrings.GetString2(718) + thanh_tien.ToString(CultureInfo.InvariantCulture) + ResourceStrings.GetString2(718) + thanh_tien_chuan.ToString(CultureInfo.InvariantCulture) + ResourceStrings.GetString2(6860);
                sql = sql + ResourceStrings.GetString2(12564) + EscapeSql(ma_nhan_vien) + ResourceStrings.GetString2(718) + EscapeSql(ten_nhan_vien) + ResourceStrings.GetString2(718) + EscapeSql(don_vi) + ResourceStrings.GetString2(718) + dt_server.ToString(ResourceStrings.GetString2(24673)) + ResourceStrings.GetString2(6860);
                sql = sql + ResourceStrings.GetString2(12564) + dt_server.ToString(ResourceStrings.GetString2(3765)) + ResourceStrings.GetString2(718) + col_huy_mon + ResourceStrings.GetString2(109546) + EscapeSql(txtNote.Text) + ResourceStrings.GetString2(718) + gia_mon.ToString(CultureInfo.InvariantCulture) + ResourceStrings.GetString2(718) + thanh_tien.ToString(CultureInfo.InvariantCulture) + ResourceStrings.GetString2(727);
                command = new SqlCommand(sql, connection, tra);
                int done = command.ExecuteNonQuery();
                // Committed before LoadItems so the reload can include the new line. The inputs
                // are then cleared and focus returns to txttenmonan for the next entry.
                tra.Commit();
                lblNotice.Text = ResourceStrings.GetString2(732);
                LoadItems();
                ClearInput();
                bool sbbi = txttenmonan.Focus();
            }
            catch (Exception ex)
            {
                DialogResult dlr = MessageBox.Show(ex.Message, ResourceStrings.GetString2(767));
                // Rollback runs only after the message box is closed, so the transaction stays
                // open while the error is on screen.
                tra.Rollback();
            }
            finally
            {
                // The command is disposed only when the connection still needed closing. The
                // command field keeps the last SqlCommand between calls.
                if (connection.State != ConnectionState.Closed)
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
        /// Same validate-then-save sequence as txtNote_KeyDown. When input is missing, the
        /// collected lines follow a resource header in a warning box and nothing is written.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string noti = ValidateInput();
            if (noti != "")
            {
                DialogResult hasrecord = MessageBox.Show(ResourceStrings.GetString2(869) + noti, ResourceStrings.GetString2(910), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                SaveItem();
            }
        }
        /// <summary>
        /// Callback passed to frmthucdon_timkiem through its GetData delegate. Setting
        /// txtmamonan.Text raises txtmamonan_TextChanged, which fills the percentage and price
        /// boxes for the chosen code.
        /// </summary>
        public void GetMonAn(string mama, string tenma, string dvtma)
        {
            txtmamonan.Text = mama;
            txttenmonan.Text = tenma;
            UnitBox.Text = dvtma;
        }

        /// <summary>
        /// Each time the code box gets focus, the search dialog opens modally. Whatever it returns,
        /// focus then moves to txtsoluong, so typing continues in the quantity box.
        /// </summary>
        private void txtmamonan_Enter(object sender, EventArgs e)
        {
            try
            {
                frmthucdon_timkiem captmt = new frmthucdon_timkiem();
                captmt.GetData = new frmthucdon_timkiem.GetString(GetMonAn);
                DialogResult dresut = captmt.ShowDialog();
                bool bsb = txtsoluong.Focus();
            }
            catch (Exception ex)
            {
                DialogResult dlr = MessageBox.Show(ex.Message, ResourceStrings.GetString2(109573));
            }
        }

        /// <summary>
        /// Enter steps from quantity to chkCancel, which in turn sends Enter to txtNote, where
        /// Enter saves.
        /// </summary>
        private void txtsoluong_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                bool bsb = chkCancel.Focus();
            }
        }

        private void frmdatban_chitiet_them_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        /// <summary>
        /// Runs only while the current row holds uncommitted edits. Inputs are read from the row at
        /// e.RowIndex but results are written to CurrentRow, so the two must be the same row. Each
        /// derived cell is written rounded and then read back, so later steps use the rounded
        /// figures.
        /// </summary>
        private void gridItems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (gridItems.IsCurrentRowDirty)
                {
                    string ma_dong = Convert.ToString(gridItems[colId.Name, e.RowIndex].Value);
                    string huy_mon = Convert.ToString(gridItems[colCancel.Name, e.RowIndex].Value);
                    double sl_mon = Convert.ToDouble(Convert.ToString(gridItems[colQuantity.Name, e.RowIndex].Value));
                    double gia_mon = Convert.ToDouble(Convert.ToString(gridItems[colPrice.Name, e.RowIndex].Value));
                    double phan_tram_thue = Convert.ToDouble(Convert.ToString(gridItems[colVatPercent.Name, e.RowIndex].Value));
                    double phan_tram_phuc_vu = Convert.ToDouble(Convert.ToString(gridItems[colServicePercent.Name, e.RowIndex].Value));
                    // Example with 3 × 12345, 10% tax and 5% service: tax is round(3703.5) = 3704
                    // (even integer), service is round((37035 + 3704) × 5 / 100 = 2036.95) = 2037,
                    // and the total is round(37035 + 3704 + 2037) = 42776. SaveItem stores 42775
                    // for the same inputs because it rounds only once.
                    gridItems.CurrentRow.Cells[colVatAmount.Name].Value = (object)Math.Round(sl_mon * gia_mon * phan_tram_thue / 100, 0);
                    double tien_thue = Convert.ToDouble(Convert.ToString(gridItems[colVatAmount.Name, e.RowIndex].Value));
                    gridItems.CurrentRow.Cells[colServiceFee.Name].Value = (object)Math.Round((sl_mon * gia_mon + tien_thue) * phan_tram_phuc_vu / 100, 0);
                    double phi_phuc_vu = Convert.ToDouble(Convert.ToString(gridItems[colServiceFee.Name, e.RowIndex].Value));
                    gridItems.CurrentRow.Cells[colAmount.Name].Value = (object)Math.Round(sl_mon * gia_mon, 0);
                    double thanh_tien = Convert.ToDouble(Convert.ToString(gridItems[colAmount.Name, e.RowIndex].Value));
                    gridItems.CurrentRow.Cells[colTotal.Name].Value = (object)Math.Round(sl_mon * gia_mon + (tien_thue + phi_phuc_vu), 0);
                    double thanh_tien_chuan = Convert.ToDouble(Convert.ToString(gridItems[colTotal.Name, e.RowIndex].Value));
                    string ten_nhan_vien = UserNameProvider.GetUserName();
                    string don_vi = UserUnitProvider.GetUserUnit();
                    string sqlkq;
                    // The update carries the recomputed numbers, huy_mon, the user name and unit,
                    // and dt_server, and ends with ma_dong read from colId.
                    sqlkq = ResourceStrings.GetString2(109628) + sl_mon.ToString(CultureInfo.InvariantCulture) + ResourceStrings.GetString2(109697) + EscapeSql(huy_mon) + ResourceStrings.GetString2(109714) + tien_thue.ToString(CultureInfo.InvariantCulture) + ResourceStrings.GetString2(6860);
                    sqlkq = sqlkq + ResourceStrings.GetString2(109739) + phi_phuc_vu.ToString(CultureInfo.InvariantCulture) + ResourceStrings.GetString2(109760) + thanh_tien.ToString(CultureInfo.InvariantCulture) + ResourceStrings.GetString2(109803) + thanh_tien_chuan.ToString(CultureInfo.InvariantCulture) + ResourceStrings.GetString2(6860);
                    sqlkq = sqlkq + ResourceStrings.GetString2(109838) + gia_mon.ToString(CultureInfo.InvariantCulture) + ResourceStrings.GetString2(109863) + thanh_tien.ToString(CultureInfo.InvariantCulture) + ResourceStrings.GetString2(6860);
                    sqlkq = sqlkq + ResourceStrings.GetString2(109892) + EscapeSql(ten_nhan_vien) + ResourceStrings.GetString2(109919) + EscapeSql(don_vi) + ResourceStrings.GetString2(109966) + dt_server.ToString(ResourceStrings.GetString2(3765)) + ResourceStrings.GetString2(109995) + EscapeSql(ma_dong) + ResourceStrings.GetString2(1087);

                    // The rebind makes the grid show database values rather than the edited cells.
                    QueryExecutor.ExecuteQuery(kn, sqlkq);
                    LoadItems();
                }
            }
            catch (Exception ex)
            {
                StaticHolder049.ShowError(kn, ex.Message, Convert.ToString(StaticHolder088.GetDetail(ex)));
            }
        }
        /// <summary>
        /// Delete first asks for Yes/No confirmation. With rows present, it logs the current row's
        /// size, quantity and price, then deletes the row by its colId value, each as its own
        /// ExecuteQuery call, and reloads the grid.
        /// </summary>
        private void gridItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DialogResult sbt = MessageBox.Show(ResourceStrings.GetString2(4043), ResourceStrings.GetString2(4122), MessageBoxButtons.YesNo);
                if (sbt == DialogResult.Yes)
                {
                    try
                    {
                        if (gridItems.RowCount > 0)
                        {
                            string ten_nhan_vien = UserNameProvider.GetUserName();
                            DataGridViewRow row = gridItems.Rows[gridItems.CurrentCell.RowIndex];
                            string ma_dong = Convert.ToString(row.Cells[colId.Name].Value);
                            string size = Convert.ToString(row.Cells[colSize.Name].Value);
                            string so_luong = Convert.ToString(row.Cells[colQuantity.Name].Value);
                            string don_gia = Convert.ToString(row.Cells[colPrice.Name].Value);

                            string sqllog = ResourceStrings.GetString2(110022);
                            // Quantity and price are logged as the grid's text, escaped rather
                            // than parsed.
                            sqllog = sqllog + ResourceStrings.GetString2(697) + EscapeSql(madatban) + ResourceStrings.GetString2(718) + EscapeSql(size) + ResourceStrings.GetString2(718) + EscapeSql(so_luong) + ResourceStrings.GetString2(718) + EscapeSql(don_gia) + ResourceStrings.GetString2(718) + EscapeSql(ten_nhan_vien) + ResourceStrings.GetString2(718) + dt_server.ToString(ResourceStrings.GetString2(3765)) + ResourceStrings.GetString2(727);
                            QueryExecutor.ExecuteQuery(kn, sqllog);
                            string sqldel = ResourceStrings.GetString2(110166) + EscapeSql(ma_dong) + ResourceStrings.GetString2(1087);
                            QueryExecutor.ExecuteQuery(kn, sqldel);
                            LoadItems();
                        }
                        else
                        {
                            // Reached only when the grid has no rows.
                            DialogResult dlr = MessageBox.Show(ResourceStrings.GetString2(110239));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Convert.ToString on the exception shows its full text, type and stack
                        // trace included, not just the message.
                        DialogResult dlr = MessageBox.Show(Convert.ToString(ex));
                    }
                }
            }
        }

        private void txttenmonan_KeyDown(object sender, KeyEventArgs e)
        {
            // Opens the search only on Enter with at least one character typed, and the typed text
            // seeds captmt.txttimten.
            if (txttenmonan.Text.Length >= 1 && e.KeyCode == Keys.Enter)
            {
                try
                {
                    frmthucdon_timkiem captmt = new frmthucdon_timkiem();
                    captmt.txttimten.Text = txttenmonan.Text;
                    captmt.GetData = new frmthucdon_timkiem.GetString(GetMonAn);
                    DialogResult dresut = captmt.ShowDialog();
                    bool bsb = txtsoluong.Focus();
                    // Quantity resets to the ClearInput default, whether or not an item was picked
                    // in the dialog.
                    txtsoluong.Text = ResourceStrings.GetString2(45694);
                }
                catch (Exception ex)
                {
                    DialogResult dlr = MessageBox.Show(ex.Message, ResourceStrings.GetString2(109573));
                }
            }
        }

        /// <summary>
        /// Looks up the code in txtmamonan. The first row's two resource-named columns fill
        /// txtphantramvat and txtphantram_pv; with no row, both fall back to the default also used
        /// by ClearInput.
        /// </summary>
        private void LoadTaxPercent()
        {
            try
            {
                string sql = ResourceStrings.GetString2(110395) + EscapeSql(txtmamonan.Text) + ResourceStrings.GetString2(1087);
                DataTable dt = SingletonHolder446.GetDataTable(kn, sql);
                if (dt.Rows.Count > 0)
                {
                    txtphantramvat.Text = Convert.ToString(dt.Rows[0][ResourceStrings.GetString2(110490)]);
                    txtphantram_pv.Text = Convert.ToString(dt.Rows[0][ResourceStrings.GetString2(110497)]);
                }
                else
                {
                    txtphantramvat.Text = ResourceStrings.GetString2(11334);
                    txtphantram_pv.Text = ResourceStrings.GetString2(11334);
                }
            }
            catch (Exception ex)
            {
                StaticHolder049.ShowError(kn, ex.Message, Convert.ToString(StaticHolder088.GetDetail(ex)));
            }
        }

        /// <summary>
        /// Resolves the price through three nested lookups. The first query uses the local time of
        /// day (DateTime.Now, not dt_server), concatenated in TimeSpan's hh:mm:ss.fffffff form.
        /// Each row it returns feeds a second query along with the weekday name passed through
        /// StaticHolder394.Format, and each row of that feeds a price query for txtmamonan.
        /// </summary>
        private void LoadPrice()
        {
            try
            {
                string gia = "";
                DateTime now = DateTime.Now;
                TimeSpan gio_hien_tai = now.TimeOfDay;
                string sqlKhung = ResourceStrings.GetString2(110518) + gio_hien_tai + ResourceStrings.GetString2(42130);
                DataTable dtKhung = SingletonHolder446.GetDataTable(kn, sqlKhung);
                if (dtKhung.Rows.Count > 0)
                {
                    foreach (DataRow rowKhung in dtKhung.Rows)
                    {
                        now = DateTime.Now;
                        string sqlBang = ResourceStrings.GetString2(110710) + Convert.ToString(rowKhung[ResourceStrings.GetString2(42247)]) + ResourceStrings.GetString2(42564) + StaticHolder394.Format(Convert.ToString((object)now.DayOfWeek)) + ResourceStrings.GetString2(1087);
                        DataTable dtBang = SingletonHolder446.GetDataTable(kn, sqlBang);
                        if (dtBang.Rows.Count > 0)
                        {
                            foreach (DataRow rowBang in dtBang.Rows)
                            {
                                string sqlGia = ResourceStrings.GetString2(110908) + Convert.ToString(rowBang[ResourceStrings.GetString2(42612)]) + ResourceStrings.GetString2(111072) + EscapeSql(txtmamonan.Text) + ResourceStrings.GetString2(111107);
                                DataTable dtGia = SingletonHolder446.GetDataTable(kn, sqlGia);
                                if (dtGia.Rows.Count > 0)
                                {
                                    foreach (DataRow rowGia in dtGia.Rows)
                                    {
                                        // Every match overwrites gia, so when several rows match,
                                        // the last one read across all loops wins.
                                        gia = Convert.ToString(rowGia[ResourceStrings.GetString2(42932)]);
                                    }
                                }
                            }
                        }
                    }
                }
                    // Fallback when the nested lookups found no price. The first row of a default
                    // query is used if its price column is non-empty; otherwise, or when there is
                    // no row, the shared default is used.
                    if (gia == "")
                    {
                        string sqlMacDinh = ResourceStrings.GetString2(111162) + EscapeSql(txtmamonan.Text) + ResourceStrings.GetString2(111318);
                        DataTable dtMacDinh = SingletonHolder446.GetDataTable(kn, sqlMacDinh);
                        if (dtMacDinh.Rows.Count > 0)
                        {
                            DataRow row = dtMacDinh.Rows[0];
                            if (Convert.ToString(row[ResourceStrings.GetString2(42932)]) != "")
                            {
                                gia = Convert.ToString(row[ResourceStrings.GetString2(42932)]);
                            }
                            else
                            {
                                gia = ResourceStrings.GetString2(11334);
                            }
                        }
                        else
                        {
                            gia = ResourceStrings.GetString2(11334);
                        }
                    }
                // Assigned once at the end, so an exception midway leaves the previous price in
                // txtdongia.
                txtdongia.Text = gia;
            }
            catch (Exception ex)
            {
                StaticHolder049.ShowError(kn, ex.Message, Convert.ToString(StaticHolder088.GetDetail(ex)));
            }
        }

        private void txtmamonan_TextChanged(object sender, EventArgs e)
        {
            // Empty text is skipped, so ClearInput triggers no queries. Otherwise tax percentages
            // load first, then the price.
            if (!string.IsNullOrEmpty(txtmamonan.Text))
            {
                LoadTaxPercent();
                LoadPrice();
            }
        }

        private void gridItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex >= 0 excludes the header row at index -1. A colDelete click only shows
                // a message box; rows are removed through the Delete key in gridItems_KeyDown.
                if (e.ColumnIndex == gridItems.Columns[colDelete.Name].Index && e.RowIndex >= 0)
                {
                    DialogResult dlr = MessageBox.Show(ResourceStrings.GetString2(111371));
                }
            }
            catch (Exception ex)
            {
                DialogResult dlr = MessageBox.Show(ex.Message, ResourceStrings.GetString2(27995));
            }
        }

        private void txtNote_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the note box performs the same validate-then-save sequence as
                // btnSave_Click.
                string noti = ValidateInput();
                if (noti != "")
                {
                    DialogResult hasrecord = MessageBox.Show(ResourceStrings.GetString2(869) + noti, ResourceStrings.GetString2(910), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    SaveItem();
                }
            }
        }

        private void chkCancel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                bool bsb = txtNote.Focus();
            }
        }
    }
}
