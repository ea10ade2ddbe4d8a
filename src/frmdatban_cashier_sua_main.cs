/*
 * A cashier screen for one table's open order. On load it fills the table list, and then Lien_Ket
 * reads the newest unpaid bill code and every dish line of the table's unpaid bills into the grid,
 * summing the VAT and total boxes. Editing a grid cell recomputes that line's fee, surcharge,
 * amount and total and writes them back in a transaction. F8 inserts a record built from the
 * current line and updates that line by key, both in one transaction. Totals flow through the
 * discount percent and the VIP checkbox into the amount the customer pays. Printing renders a
 * local report into one stream per page and feeds them to a PrintDocument, and most child dialogs
 * end with Lien_Ket so the grid shows their changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Microsoft.Reporting.WinForms;
using Microsoft.VisualBasic;
using App.Holders;

namespace PellaLio.Admin
{
    public partial class frmdatban_cashier_sua_main : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal built by
        /// string concatenation. Null passes through as null, which concatenates as empty text.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills the customer name from the first row matched by the booking code, and leaves the
        /// box unchanged when nothing matches.
        /// </summary>
        private void LoadCustomerName()
        {
            // Conversion.Val reads the leading numeric part of the input, so "12ab" becomes 12 and
            // purely non-numeric text becomes 0; the SQL gets that number rather than the raw
            // text.
            string sql = ResourceStrings.GetString2(52523) + Convert.ToString(Conversion.Val(bookingCodeInput.Text)) + ResourceStrings.GetString2(1087);
            DataTable table = PellaLio.DataProvider1.GetDataTable(connectionHelper, sql);
            if (table.Rows.Count > 0)
            {
                customerNameBox.Text = Convert.ToString(table.Rows[0][ConstantTable.Lookup(235660)]);
            }
        }

        /// <summary>
        /// Shows the discount and subtotal of the booking code. Both boxes are cleared when no row
        /// matches, so stale values from an earlier code do not linger. Errors are shown, not
        /// rethrown.
        /// </summary>
        private void LoadDiscount()
        {
            try
            {
                string sql = ResourceStrings.GetString2(52612) + SqlText(bookingCodeInput.Text) + ResourceStrings.GetString2(1087);
                DataTable table = PellaLio.DataProvider1.GetDataTable(connectionHelper, sql);
                if (table.Rows.Count > 0)
                {
                    discountBox.Text = Convert.ToString(table.Rows[0][ConstantTable.Lookup(235676)]);
                    subtotalBox.Text = Convert.ToString(table.Rows[0][ConstantTable.Lookup(235684)]);
                }
                else
                {
                    discountBox.Text = "";
                    subtotalBox.Text = "";
                }
            }
            catch (Exception ex)
            {
                DialogResult dr = DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, ResourceStrings.GetString2(52758));
            }
        }

        /// <summary>
        /// Runs both lookups on each change of a non-empty code; clearing the box leaves the
        /// previous name, discount and subtotal in place.
        /// </summary>
        private void bookingCodeInput_Changed(object sender, EventArgs e)
        {
            if (bookingCodeInput.Text != "")
            {
                LoadCustomerName();
                LoadDiscount();
            }
        }

        /// <summary>
        /// Hands the booking code to the confirmation dialog and reloads the order after it closes,
        /// whatever the dialog returned.
        /// </summary>
        private void OpenStaffConfirmation_Click(object sender, EventArgs e)
        {
            frmnhanvien_xacnhankymoi _frmnhanvien_xacnhankymoi = new frmnhanvien_xacnhankymoi();
            _frmnhanvien_xacnhankymoi.txtmadatban.Text = txtmadatban.Text;
            DialogResult dr = _frmnhanvien_xacnhankymoi.ShowDialog();
            Lien_Ket();
        }

        /// <summary>
        /// Receives the card's discount percent through the VIP dialog's GetThe delegate while that
        /// dialog is open.
        /// </summary>
        public void Getthevip(string giamgiathe)
        {
            txtphantram_giamgia.Text = giamgiathe;
        }

        /// <summary>
        /// The delegate is bound before ShowDialog so the modal dialog can push a value back into
        /// txtphantram_giamgia. Failures are shown and also written to the error log.
        /// </summary>
        private void OpenVipCard_Click(object sender, EventArgs e)
        {
            try
            {
                frmdatban_thevip _frmdatban_thevip = new frmdatban_thevip();
                _frmdatban_thevip.GetThe = new frmdatban_thevip.GetString(Getthevip);
                DialogResult dr = _frmdatban_thevip.ShowDialog();
            }
            catch (Exception ex)
            {
                DialogResult dr = DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, ResourceStrings.GetString2(52841));
                ErrorLogger.Write(connectionHelper, ex.Message);
            }
        }

        /// <summary>
        /// Escape closes the form from any control that forwards this key handler.
        /// </summary>
        private void NewsKeys(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Unticking restores the total that feban_thevip_giamgia last saved in m; ticking
        /// recomputes the amount to pay from the discounted total.
        /// </summary>
        private void feban_thevip_giamgia_enabled_Click(object sender, EventArgs e)
        {
            if (vipCheckBox.Checked == false)
            {
                txttong_khachtra.Text = m.get_temp_value;
            }
            else
            {
                if (vipCheckBox.Checked == true)
                {
                    feban_thevip_giamgia();
                }
            }
        }

        /// <summary>
        /// Matches the stream callback of LocalReport.Render: one file is created per rendered page
        /// in the folder named by an environment variable. DateTime.Now.Ticks keeps each file name
        /// distinct. Each stream is kept in reportStreams for printing.
        /// </summary>
        private Stream CreateStream(string _name, string _extension, Encoding _encoding,
      string _mimeType, bool _WillSeek)
        {
            string folder = Environment.GetEnvironmentVariable(ResourceStrings.GetString2(52896));
            Stream _stream = new FileStream(folder + ResourceStrings.GetString2(52905) + _name + DateTime.Now.Ticks
                + ResourceStrings.GetString2(52908) + _extension, FileMode.Create);
            reportStreams.Add(_stream);
            return _stream;
        }

        /// <summary>
        /// Starts a new reportStreams list and renders into it through CreateStream. The streams
        /// are then rewound, because rendering leaves each at its end and PrintPage must read each
        /// from the start.
        /// </summary>
        private void RenderReport(Microsoft.Reporting.WinForms.LocalReport _report)
        {
            Microsoft.Reporting.WinForms.Warning[] _warnings;
            string _mimeType = PellaLio.rm.StartPrintToBufferCode;
            reportStreams = new List<Stream>();

            _report.Render(Variables.ReportType.ToString(), _mimeType, CreateStream, out _warnings);

            foreach (Stream stream in reportStreams)
                stream.Position = 0;
        }

        /// <summary>
        /// Draws one rendered page per call, scaled to the whole page bounds. It advances
        /// printPageIndex and asks for another page while streams remain, so three streams give
        /// three pages. printPageIndex must be 0 before printing begins.
        /// </summary>
        private void PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            Metafile _pageImage = new Metafile(reportStreams[printPageIndex]);
            ev.Graphics.DrawImage(_pageImage, ev.PageBounds);
            printPageIndex++;
            ev.HasMorePages = (printPageIndex < reportStreams.Count);
        }

        /// <summary>
        /// Prints to the printer named by print_name. It returns quietly when nothing was rendered.
        /// </summary>
        private void PrintReport()
        {
            string _printername = print_name;

            if (reportStreams == null || reportStreams.Count == 0)
                return;

            System.Drawing.Printing.PrintDocument _printDocument = new System.Drawing.Printing.PrintDocument();
            _printDocument.PrinterSettings.PrinterName = _printername;

            // An unknown printer name gives a message built around that name, and nothing is
            // printed.
            if (!_printDocument.PrinterSettings.IsValid)
            {
                string msg = string.Format(PellaLio.rm.StartPrint+"{0}"+PellaLio.rm.Or, _printername);
                DialogResult dr = DevComponents.DotNetBar.MessageBoxEx.Show( msg, PellaLio.rm.StartPrinting);
            }
            else
            {
                _printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintPage);
                _printDocument.Print();
            }
        }

        /// <summary>
        /// Closes every rendered page stream and drops the list, so a later PrintReport without a
        /// new render returns at once.
        /// </summary>
        public void dis()
        {
            if (reportStreams != null)
            {
                foreach (Stream stream in reportStreams)
                    stream.Close();
                reportStreams = null;
            }
        }

        /// <summary>
        /// Bumps the table counter of the booking, loads the bill data filtered by name, and
        /// renders and prints it. Two queries return rows of the same shape, merged into one report
        /// source.
        /// </summary>
        private void btnThanhToan_Click(string name)
        {
            string sql = string.Format(PellaLio.rm.FmtMaDatBan, SqlText(txtmadatban.Text));
            DataTable Tb_ = PellaLio.DataProvider1.GetDataTable(connectionHelper, sql);
            if (Tb_.Rows.Count > 0)
            {
                string soban = Convert.ToString(Tb_.Rows[0][rm.Soban]);
                if (!string.IsNullOrEmpty(soban))
                {
                    // A stored value of "4" is written back as 5. When the column is empty the
                    // other update runs, still tagged with the user's unit.
                    double isoban = Convert.ToDouble(soban) + 1;
                    string unit = UserUnitProvider.Get();
                    string soban_sql = ResourceStrings.GetString2(198592) + isoban + ResourceStrings.GetString2(198671) + SqlText(unit)
                        + ResourceStrings.GetString2(51983) + SqlText(txtmadatban.Text) + ResourceStrings.GetString2(1087);
                    PellaLio.DataProvider1.execCommand(connectionHelper, soban_sql);
                }
                else
                {
                    string unit = UserUnitProvider.Get();
                    string soban_sql = ResourceStrings.GetString2(198733) + SqlText(unit)
                        + ResourceStrings.GetString2(51983) + SqlText(txtmadatban.Text) + ResourceStrings.GetString2(1087);
                    PellaLio.DataProvider1.execCommand(connectionHelper, soban_sql);
                }
            }
            string strSQLCmd1 = ResourceStrings.GetString2(53508) + ResourceStrings.GetString2(198844)
                + ResourceStrings.GetString2(54132) + ResourceStrings.GetString2(54404)
                + ResourceStrings.GetString2(54624) + SqlText(name) + ResourceStrings.GetString2(1087);
            DataTable dt2 = PellaLio.DataProvider1.GetDataTable(connectionHelper, strSQLCmd1);
            string strSQLCmd2 = ResourceStrings.GetString2(54778) + ResourceStrings.GetString2(54132)
                + ResourceStrings.GetString2(54404) + ResourceStrings.GetString2(54624) + SqlText(name) + ResourceStrings.GetString2(1087);
            DataTable dt1 = PellaLio.DataProvider1.GetDataTable(connectionHelper, strSQLCmd2);
            // Merge with preserveChanges false appends the second query's rows to dt2, so the
            // report sees both sets in one table.
            dt2.Merge(dt1, false);
            LocalReport _report = new LocalReport();
            _report.ReportPath = ResourceStrings.GetString2(54990);
            _report.DataSources.Add(new ReportDataSource(ResourceStrings.GetString2(55081), dt2));
            RenderReport(_report);
            // PrintPage starts from this index, so it must be reset after every render and before
            // PrintReport.
            printPageIndex = 0;
            PrintReport();
        }

        /// <summary>
        /// On a right click over a real cell, it moves the current cell there before showing the
        /// context menu. Header clicks carry index -1 and are ignored.
        /// </summary>
        private void createWindowsFromTabGrid(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            if (e.Button == MouseButtons.Right)
            {
                DataGridViewCell cell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                dataGrid.CurrentCell = cell;
                // The menu is placed at the mouse position, converted from screen to grid
                // coordinates.
                System.Drawing.Point pnt = dataGrid.PointToClient(Cursor.Position);
                gridContextMenu.Show(dataGrid, pnt);
            }
        }

        /// <summary>
        /// F8 with a Yes confirmation sends the current grid line through an insert and then an
        /// update keyed by autoid. Both commands share one transaction, so they are committed
        /// together.
        /// </summary>
        private void txttntt_luu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                DialogResult dr1 = DevComponents.DotNetBar.MessageBoxEx.Show(rm.FormatIfrand_, rm.LuuVaThanhToanHoaDon, MessageBoxButtons.YesNo);
                if (dr1 == DialogResult.Yes)
                {
                    transactionConnection = PellaLio.DataProvider1.GetConnection(connectionHelper);
                    transactionConnection.Open();
                    SqlTransaction myTrans;
                    myTrans = transactionConnection.BeginTransaction();
                    try
                    {
                        if (dataGrid.RowCount > 0)
                        {
                            // The line acted on is the row of the current cell, not the row the
                            // key was pressed in.
                            DataGridViewRow row = dataGrid.Rows[dataGrid.CurrentCell.RowIndex];
                            string rowKey = Convert.ToString(row.Cells[ResourceStrings.GetString2(33008)].Value),
                                itemCode = Convert.ToString(row.Cells[ResourceStrings.GetString2(152761)].Value),
                                itemText = Convert.ToString(row.Cells[ResourceStrings.GetString2(46233)].Value),
                                priceText = Convert.ToString(row.Cells[ResourceStrings.GetString2(46312)].Value),
                                quantityText = Convert.ToString(row.Cells[ResourceStrings.GetString2(46346)].Value);
                            string insert = ResourceStrings.GetString2(110022) + ResourceStrings.GetString2(697) + SqlText(itemCode)
                                + ResourceStrings.GetString2(718) + SqlText(itemText)
                                + ResourceStrings.GetString2(718) + SqlText(priceText)
                                + ResourceStrings.GetString2(718) + SqlText(quantityText)
                                + ResourceStrings.GetString2(718) + SqlText(txtmanv.Text)
                                + ResourceStrings.GetString2(718) + dt_server.ToString(ResourceStrings.GetString2(3765))
                                + ResourceStrings.GetString2(727);
                            insertCommand = new SqlCommand(insert, transactionConnection, myTrans);
                            int intResultin = insertCommand.ExecuteNonQuery();
                            string update = ResourceStrings.GetString2(110166) + SqlText(rowKey) + ResourceStrings.GetString2(1087);
                            updateCommand = new SqlCommand(update, transactionConnection, myTrans);
                            int updatecmder = updateCommand.ExecuteNonQuery();
                            myTrans.Commit();
                            Lien_Ket();
                        }
                        else
                        {
                            DialogResult result = DevComponents.DotNetBar.MessageBoxEx.Show(ResourceStrings.GetString2(153852));
                        }
                    }
                    catch (Exception ex)
                    {
                        // The full exception text, stack included, is shown. The finally block
                        // then closes the connection whether or not the commit ran.
                        DialogResult result1 = DevComponents.DotNetBar.MessageBoxEx.Show(Convert.ToString(ex));
                    }
                    finally
                    {
                        if (transactionConnection.State == ConnectionState.Open)
                        {
                            transactionConnection.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After an edit, recomputes the derived money columns of the line and writes the whole
        /// line back under a transaction. The transaction is rolled back, logged and reported if
        /// anything fails.
        /// </summary>
        private void dataGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            auditConnection = PellaLio.DataProvider1.GetConnection(connectionHelper);
            auditConnection.Open();
            SqlTransaction myTrans = auditConnection.BeginTransaction();
            try
            {
                try
                {
                    // Only edits made while the grid has focus are saved, so value changes made
                    // without the grid focused skip the database write.
                    if (dataGrid.Focused)
                    {
                        string rowKey = Convert.ToString(dataGrid[ResourceStrings.GetString2(33008), e.RowIndex].Value);
                        string note = Convert.ToString(dataGrid[ResourceStrings.GetString2(46332), e.RowIndex].Value);
                        double price = Convert.ToDouble(Convert.ToString(dataGrid[ResourceStrings.GetString2(46312), e.RowIndex].Value));
                        double quantity = Convert.ToDouble(Convert.ToString(dataGrid[ResourceStrings.GetString2(46346), e.RowIndex].Value));
                        double rate = Convert.ToDouble(Convert.ToString(dataGrid[ResourceStrings.GetString2(46383), e.RowIndex].Value));
                        double surchargeRate = Convert.ToDouble(Convert.ToString(dataGrid[ResourceStrings.GetString2(46431), e.RowIndex].Value));

                        // Fee is price times quantity times rate over 100. Price 50000, quantity 2
                        // and rate 10 give 10000 before rounding.
                        dataGrid.CurrentRow.Cells[ResourceStrings.GetString2(46399)].Value =
                            Math.Round(price * quantity * rate / 100, ConstantTable.Lookup(235960));
                        double fee = Convert.ToDouble(Convert.ToString(dataGrid[ResourceStrings.GetString2(46399), e.RowIndex].Value));

                        // Surcharge applies to the amount plus fee. With the numbers above and a
                        // surcharge rate of 5, (100000 + 10000) × 5 / 100 = 5500.
                        dataGrid.CurrentRow.Cells[ResourceStrings.GetString2(46463)].Value =
                            Math.Round((price * quantity + fee) * surchargeRate / 100, ConstantTable.Lookup(235972));
                        double surcharge = Convert.ToDouble(Convert.ToString(dataGrid[ResourceStrings.GetString2(46463), e.RowIndex].Value));

                        dataGrid.CurrentRow.Cells[ResourceStrings.GetString2(46491)].Value =
                            Math.Round(price * quantity, ConstantTable.Lookup(235976));
                        double amount = Convert.ToDouble(Convert.ToString(dataGrid[ResourceStrings.GetString2(46491), e.RowIndex].Value));

                        // Total is amount plus fee plus surcharge: 100000 + 10000 + 5500 = 115500.
                        // Each value is read back from its cell, so the SQL stores what the grid
                        // shows after rounding.
                        dataGrid.CurrentRow.Cells[ResourceStrings.GetString2(46547)].Value =
                            Math.Round(price * quantity + (fee + surcharge), ConstantTable.Lookup(235980));
                        double total = Convert.ToDouble(Convert.ToString(dataGrid[ResourceStrings.GetString2(46547), e.RowIndex].Value));

                        string userName = UserNameProvider.Get();
                        string unit = UserUnitProvider.Get();
                        // Numbers are written with the invariant culture so the decimal point is
                        // always '.', whatever the machine's locale.
                        string update = ResourceStrings.GetString2(109628) + price.ToString(CultureInfo.InvariantCulture)
                            + ResourceStrings.GetString2(109697) + SqlText(note)
                            + ResourceStrings.GetString2(109714) + fee.ToString(CultureInfo.InvariantCulture) + ResourceStrings.GetString2(6860)
                            + ResourceStrings.GetString2(109739) + surcharge.ToString(CultureInfo.InvariantCulture)
                            + ResourceStrings.GetString2(109760) + amount.ToString(CultureInfo.InvariantCulture)
                            + ResourceStrings.GetString2(109803) + total.ToString(CultureInfo.InvariantCulture) + ResourceStrings.GetString2(6860)
                            + ResourceStrings.GetString2(109838) + quantity.ToString(CultureInfo.InvariantCulture)
                            + ResourceStrings.GetString2(109863) + amount.ToString(CultureInfo.InvariantCulture) + ResourceStrings.GetString2(6860)
                            + ResourceStrings.GetString2(109892) + SqlText(userName)
                            + ResourceStrings.GetString2(109919) + SqlText(unit)
                            + ResourceStrings.GetString2(109966) + dt_server.ToString(ResourceStrings.GetString2(3765))
                            + ResourceStrings.GetString2(109995) + SqlText(rowKey) + ResourceStrings.GetString2(1087);
                        auditCommand = new SqlCommand(update, auditConnection, myTrans);
                        int intResultin = auditCommand.ExecuteNonQuery();
                        myTrans.Commit();
                        Lien_Ket();
                    }
                }
                catch (Exception ex)
                {
                    myTrans.Rollback();
                    PellaLio.DataProvider1.Error_LOG(connectionHelper, ex.Message, Convert.ToString(ex.TargetSite));
                    DialogResult result1 = DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, ResourceStrings.GetString2(51084));
                }
            }
            finally
            {
                if (auditConnection.State == ConnectionState.Open)
                {
                    auditConnection.Close();
                }
            }
        }

        /// <summary>
        /// The _tinhvat flag alternates between calls. A call with the flag set strips a fixed
        /// character from both ends of the VAT text, parses it, reformats it and clears the flag.
        /// The next call only moves the caret to the end and sets the flag again.
        /// </summary>
        private void FormatVatInput(object sender, EventArgs e)
        {
            try
            {
                if (_tinhvat)
                {
                    string text = vatInputBox.Text;
                    // Empty text is left alone and the flag stays set.
                    if (string.IsNullOrEmpty(text))
                        return;
                    double value = Convert.ToDouble(text.Trim(new char[] { (char)ConstantTable.Lookup(236168) }));
                    _tinhvat = false;
                    vatInputBox.Text = value.ToString(ResourceStrings.GetString2(12610));
                }
                else
                {
                    _tinhvat = true;
                    vatInputBox.Select(vatInputBox.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult dr = DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, ResourceStrings.GetString2(12625));
            }
        }

        /// <summary>
        /// Same alternating formatting as FormatVatInput, for the total box. It then refreshes the
        /// discounted total and the amount to pay.
        /// </summary>
        private void FormatTotalInput(object sender, EventArgs e)
        {
            try
            {
                if (_thanhtien_vat_pv)
                {
                    string text = txttongtien_vat_pv.Text;
                    // This return leaves the whole method, so an empty total with the flag set
                    // skips both recalculations below.
                    if (string.IsNullOrEmpty(text))
                        return;
                    double value = Convert.ToDouble(text.Trim(new char[] { (char)ConstantTable.Lookup(236220) }));
                    _thanhtien_vat_pv = false;
                    txttongtien_vat_pv.Text = value.ToString(ResourceStrings.GetString2(12610));
                }
                else
                {
                    _thanhtien_vat_pv = true;
                    txttongtien_vat_pv.Select(txttongtien_vat_pv.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                DialogResult dr = DevComponents.DotNetBar.MessageBoxEx.Show(ex.Message, ResourceStrings.GetString2(12625));
            }
            UpdateDiscountedTotal();
            feban_thevip_giamgia();
        }

        /// <summary>
        /// Needs both the total and the percent. A total of 200000 at 10 percent gives 200000 −
        /// 20000 = 180000. Parse errors are logged but not shown, and the discounted box keeps its
        /// old value.
        /// </summary>
        private void UpdateDiscountedTotal()
        {
            if (txttongtien_vat_pv.Text != "" && txtphantram_giamgia.Text != "")
            {
                try
                {
                    double total = Convert.ToDouble(txttongtien_vat_pv.Text.Trim(new char[] { (char)ConstantTable.Lookup(236252) }));
                    double percent = Convert.ToDouble(txtphantram_giamgia.Text);
                    double discounted = Math.Round(total - total * percent / 100, ConstantTable.Lookup(236272));
                    txtthanhtien_dagiamgia.Text = discounted.ToString();
                }
                catch (Exception ex)
                {
                    PellaLio.DataProvider1.Error_LOG(connectionHelper, ex.Message, Convert.ToString(ex.TargetSite));
                }
            }
        }

        /// <summary>
        /// A change of the discount percent recomputes the discounted total first, because the
        /// amount to pay reads it.
        /// </summary>
        private void DiscountInput_Changed(object sender, EventArgs e)
        {
            UpdateDiscountedTotal();
            feban_thevip_giamgia();
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            RefreshBooking();
        }

        /// <summary>
        /// Both outcomes open the add-dishes dialog, since HandleEmptyBooking delegates to
        /// HandleBookingWithItems.
        /// </summary>
        private void BookingButton1_Click(object sender, EventArgs e)
        {
            string sql = ResourceStrings.GetString2(52089) + SqlText(txtmadatban.Text) + ResourceStrings.GetString2(1087);
            DataTable table = PellaLio.DataProvider1.GetDataTable(connectionHelper, sql);
            if (table.Rows.Count > 0)
            {
                HandleBookingWithItems();
            }
            else
            {
                HandleEmptyBooking();
            }
        }

        /// <summary>
        /// Prints when the booking code has matching rows; otherwise it only shows a message.
        /// </summary>
        private void BookingButton2_Click(object sender, EventArgs e)
        {
            string sql = ResourceStrings.GetString2(52089) + SqlText(txtmadatban.Text) + ResourceStrings.GetString2(1087);
            DataTable table = PellaLio.DataProvider1.GetDataTable(connectionHelper, sql);
            if (table.Rows.Count > 0)
            {
                HandleBookingWithItems2();
            }
            else
            {
                HandleEmptyBooking2();
            }
        }

        /// <summary>
        /// Allows digits, letters and control keys such as Backspace. A fixed separator character
        /// is accepted once: typing "1.5" then another separator is refused. Any other key shows a
        /// warning and is swallowed.
        /// </summary>
        private void txtphantram_giamgia_KeyPress(object sender, KeyPressEventArgs e)
        {
            char separator = (char)ConstantTable.Lookup(236292);
            if (!char.IsDigit(e.KeyChar) && !char.IsLetter(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                if (e.KeyChar == separator && txtphantram_giamgia.Text.IndexOf(separator.ToString()) == -1)
                {
                    return;
                }
                DialogResult dr = DevComponents.DotNetBar.MessageBoxEx.Show(ResourceStrings.GetString2(12150), ResourceStrings.GetString2(12185), MessageBoxButtons.OK);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Choosing another table opens the split dialog with the table, booking code and employee
        /// code, then reloads the order.
        /// </summary>
        private void cmbban_SelectedValueChanged(object sender, EventArgs e)
        {
            frmdatban_cashier_tachban _frmdatban_cashier_tachban = new frmdatban_cashier_tachban();
            _frmdatban_cashier_tachban.cmbban.Text = cmbban.Text;
            _frmdatban_cashier_tachban.txtmadatban.Text = txtmadatban.Text;
            _frmdatban_cashier_tachban.txtmanv.Text = txtmanv.Text;
            DialogResult dr_Delete_Feban = _frmdatban_cashier_tachban.ShowDialog();
            Lien_Ket();
        }

        /// <summary>
        /// Only reports, in a message built from two columns of the first matching row. Nothing is
        /// deleted here.
        /// </summary>
        private void btnXoa_NuocChuaBep_Click(object sender, EventArgs e)
        {
            string sql = ResourceStrings.GetString2(232948) + SqlText(txtmadatban.Text) + ResourceStrings.GetString2(1087);
            DataTable dt2 = PellaLio.DataProvider1.GetDataTable(connectionHelper, sql);
            if (dt2.Rows.Count > 0)
            {
                string messageBoxText = Convert.ToString(dt2.Rows[0][ResourceStrings.GetString2(79723)]) + ResourceStrings.GetString2(41031)
                    + Convert.ToString(dt2.Rows[0][ResourceStrings.GetString2(79738)]) + ResourceStrings.GetString2(41036);
                DialogResult result1 = DevComponents.DotNetBar.MessageBoxEx.Show(messageBoxText, ResourceStrings.GetString2(233152));
            }
        }

        /// <summary>
        /// Runs before each row paints and scans every row from last to first. It colours the
        /// marker cell red wherever that cell has a value, so the cost grows with the row count on
        /// each paint.
        /// </summary>
        private void dataGrid_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            try
            {
                if (dataGrid.Rows.Count > 0)
                {
                    for (int i = dataGrid.RowCount - 1; i >= 0; i--)
                    {
                        DataGridViewCell cell = dataGrid.Rows[i].Cells[ResourceStrings.GetString2(233187)];
                        if (!string.IsNullOrEmpty(Convert.ToString(cell.Value)))
                        {
                            cell.Style.BackColor = Color.Red;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DialogResult dr = MessageBox.Show(ex.Message, ResourceStrings.GetString2(233208));
            }
        }

        /// <summary>The signed-in account and the table whose open order is edited; set by the table map.</summary>
        public string USER;
        /// <summary>
        /// Table number that Load selects in cmbban and that every Query in Lien_Ket filters on; it
        /// must be set before the form loads.
        /// </summary>
        public string soban;
        private CauHinhSerVer_version2.ConnectionHelper connectionHelper = new CauHinhSerVer_version2.ConnectionHelper();
        /// <summary>
        /// Set once in Load from the local clock and reused as the timestamp of every insert and
        /// update made on this form.
        /// </summary>
        private DateTime dt_server;
        /// <summary>
        /// Page streams shared by CreateStream, RenderReport, PrintPage, PrintReport and dis; null
        /// after dis.
        /// </summary>
        private IList<Stream> reportStreams;
        private string print_name;
        /// <summary>
        /// Index of the next page PrintPage draws, reset to 0 before each print.
        /// </summary>
        private int printPageIndex;
        private SqlConnection transactionConnection;
        private SqlConnection auditConnection;
        private SqlCommand insertCommand;
        private SqlCommand updateCommand;
        private SqlCommand auditCommand;
        /// <summary>
        /// Toggle flags for FormatVatInput and FormatTotalInput; true means the next call
        /// reformats.
        /// </summary>
        private bool _tinhvat = true;
        private bool _thanhtien_vat_pv = true;
        /// <summary>
        /// Holds the last total saved by feban_thevip_giamgia so that unticking VIP can put it
        /// back.
        /// </summary>
        private readonly TempValue m = new TempValue();

        /// <summary>The total before the VIP discount, put back when the VIP box is unticked.</summary>
        private class TempValue
        {
            public string get_temp_value = "";
        }

        public static frmdatban_cashier_sua_main CreateNewInstance()
        {
            return new frmdatban_cashier_sua_main();
        }

        private void frmdatban_cashier_sua_main_Load(object sender, EventArgs e)
        {
            // The timestamp is fixed here, so a form left open keeps writing the load time.
            dt_server = DateTime.Now;
            txtmanv.Text = USER;
            // The tables, with the order's own chosen; only a table the user then picks opens the split.
            cmbban.SelectedValueChanged -= cmbban_SelectedValueChanged;
            // The handler is detached while the list fills and the order's table is selected. This
            // keeps setting cmbban.Text from opening the split dialog on load; it is reattached
            // afterwards.
            foreach (DataRow row in Query("SELECT maban FROM dmban ORDER BY maban", "@soban", soban).Rows)
                cmbban.Items.Add(Convert.ToString(row["maban"]));
            cmbban.Text = soban;
            cmbban.SelectedValueChanged += cmbban_SelectedValueChanged;
            Lien_Ket();
        }

        /// <summary>
        /// Runs one parameterised query on a new connection and returns the rows. Fill opens and
        /// closes the connection itself, and using disposes the adapter and connection. A null
        /// value is sent as an empty string.
        /// </summary>
        private DataTable Query(string sql, string name, object value)
        {
            using (SqlConnection con = PellaLio.DataProvider1.GetConnection(connectionHelper))
            using (SqlDataAdapter da = new SqlDataAdapter(sql, con))
            {
                da.SelectCommand.Parameters.AddWithValue(name, value ?? "");
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }

        /// <summary>Loads the table's open order: its code, the dish lines of every open bill on the table (a merge leaves
        /// two) and the totals.</summary>
        private void Lien_Ket()
        {
            // Takes the newest bill by mahd whose status is not the paid literal. With no such
            // bill the code box is emptied.
            DataTable order = Query("SELECT TOP 1 mahd FROM hoa_don WHERE soban = @soban AND ISNULL(TRANGTHAIHOADON, N'') <> N'Đã thanh toán' ORDER BY mahd DESC", "@soban", soban);
            txtmadatban.Text = order.Rows.Count > 0 ? Convert.ToString(order.Rows[0][0]) : "";
            // Lines come from every unpaid bill of the table, not only the one shown in
            // txtmadatban. The left join keeps a line whose dish code has no menu entry, with an
            // empty name.
            DataTable lines = Query("SELECT d.madatban, d.autoid, d.mamonan, t.TENTHUCDON AS tenmonan, d.soluong, d.dongia, d.phantramvat, d.tinhvat, "
                + "d.phantram_pv, d.tinhpv, d.thanhtienchuathue, d.thanhtien FROM tbl_datban_monan d LEFT JOIN thucdon t ON t.MATHUCDON = d.mamonan "
                + "WHERE d.madatban IN (SELECT mahd FROM hoa_don WHERE soban = @soban AND ISNULL(TRANGTHAIHOADON, N'') <> N'Đã thanh toán') ORDER BY d.autoid", "@soban", soban);
            dataGrid.DataSource = lines;
            double vat = 0, total = 0;
            foreach (DataRow row in lines.Rows)
            {
                // NULL columns count as 0, so lines of 115500 and NULL sum to 115500.
                vat += row["tinhvat"] == DBNull.Value ? 0 : Convert.ToDouble(row["tinhvat"]);
                total += row["thanhtien"] == DBNull.Value ? 0 : Convert.ToDouble(row["thanhtien"]);
            }
            // Writing these boxes refreshes the VAT and total shown for the whole table.
            vatInputBox.Text = vat.ToString();
            txttongtien_vat_pv.Text = total.ToString();
        }

        private void RefreshData()
        {
            Lien_Ket();
        }

        private void RefreshBooking()
        {
            Lien_Ket();
        }

        /// <summary>What the customer pays: the discounted total while the VIP discount is ticked, else the total.</summary>
        private void feban_thevip_giamgia()
        {
            // The current total is saved before the choice, so the value to restore always follows
            // the latest total.
            m.get_temp_value = txttongtien_vat_pv.Text;
            // A ticked VIP box with an empty discounted total falls back to the plain total.
            txttong_khachtra.Text = vipCheckBox.Checked && txtthanhtien_dagiamgia.Text != "" ? txtthanhtien_dagiamgia.Text : txttongtien_vat_pv.Text;
        }

        /// <summary>Adds dishes to the order.</summary>
        private void HandleBookingWithItems()
        {
            // The dialog gets the booking code and the order is reloaded after it closes, so added
            // dishes show in the grid.
            frmdatban_chitiet_them _frm = new frmdatban_chitiet_them();
            _frm.madatban = txtmadatban.Text;
            _frm.ShowDialog();
            Lien_Ket();
        }

        /// <summary>
        /// Same as HandleBookingWithItems; an order with no dishes still opens the add-dishes
        /// dialog.
        /// </summary>
        private void HandleEmptyBooking()
        {
            HandleBookingWithItems();
        }

        /// <summary>Prints the provisional bill of the order.</summary>
        private void HandleBookingWithItems2()
        {
            // The booking code is passed as the name filter of both bill queries in
            // btnThanhToan_Click.
            btnThanhToan_Click(txtmadatban.Text);
        }

        /// <summary>
        /// Shown when the booking code has no rows, so there is nothing to print.
        /// </summary>
        private void HandleEmptyBooking2()
        {
            DevComponents.DotNetBar.MessageBoxEx.Show("Bàn chưa có món để in.", "Thông báo");
        }
    }
}
