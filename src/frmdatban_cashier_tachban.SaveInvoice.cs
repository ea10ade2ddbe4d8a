/*
 * Saves the current booking's bill in three variants. Each reads its amounts from the form's text
 * boxes and builds SQL text from ResourceStrings fragments, then runs every statement on one
 * connection inside one transaction. Each first calls ValidateInput and stops with an error box
 * unless it returns an empty string; an exception after the transaction starts is logged, shown
 * and rolled back if the transaction is still open. When firstSplitTableCode is filled, each
 * variant runs a follow-up statement for that code, plus another when searchTextBox is also
 * filled. Each method keeps its connection and command in its own form fields, and ReloadAfterSave
 * runs only after a successful commit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Win32;
using CauHinhSerVer_version2;
using System.IO;
using System.Xml.Serialization;
using System.Management;
using App.Holders;
namespace PellaLio.Admin
{
    public partial class frmdatban_cashier_tachban : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Inserts a new invoice row under a freshly generated invoice code, then the optional
        /// split-table statements, all committed together or not at all.
        /// </summary>
        private void SaveInvoice()
        {
            string validationError = ValidateInput();
            // ValidateInput signals success with an empty string, so any other text blocks the
            // save before a connection is opened.
            if (validationError != "")
            {
                DialogResult result = PellaLio.bunifuMessageBox.Show("Thong bao loi [ " + validationError, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The connection is stored in the firstConnection field so the finally block can close
            // it; every command below is bound to this transaction, so none of them is committed
            // until Commit runs.
            firstConnection = SingletonHolder391.Create(connection);
            firstConnection.Open();
            SqlTransaction transaction = firstConnection.BeginTransaction();
            try
            {
                // Trim('.') strips only leading and trailing dots, so "150.000." becomes "150.000"
                // and the inner dot is left for double.Parse under the current culture; a
                // FormatException here is caught below and rolls the transaction back.
                double totalBeforeVat = double.Parse(txttongtien_chuavat.Text.Trim('.'));
                double discountAmount = double.Parse(discountAmountBox.Text.Trim('.'));
                double serviceFee = double.Parse(txtphiphucvu.Text.Trim('.'));
                double totalWithVat = double.Parse(txttongtien_vat_pv.Text.Trim('.'));
                double discountPercent = double.Parse(txtphantram_giamgia.Text.Trim('.'));
                double discountedTotal = double.Parse(txtthanhtien_dagiamgia.Text.Trim('.'));
                double voucher = double.Parse(txtvoucher.Text.Trim('.'));
                double customerPays = double.Parse(txttong_khachtra.Text.Trim('.'));
                double reduction = 0;
                // The reduction is the percentage of the VAT-inclusive total, rounded to whole
                // units, e.g. 250000 × 10 / 100 = 25000; Math.Round defaults to
                // round-half-to-even, so 125 × 10 / 100 = 12.5 becomes 12, not 13.
                reduction += Math.Round(totalWithVat * discountPercent / 100, 0);
                // A new code is produced on every call, so a retried save creates a different
                // invoice code rather than reusing the previous one.
                string invoiceCode = InvoiceCodeGenerator.NewCode(this);

                string query = ResourceStrings.GetString2(50237);
                query += ResourceStrings.GetString2(50447);
                // Text fields pass through EscapeSql before being spliced into the statement,
                // while the numbers are written with ToString() under the current culture.
                query += ResourceStrings.GetString2(50665) + invoiceCode.ToString() + ResourceStrings.GetString2(718) + EscapeSql(txtmadatban.Text) + ResourceStrings.GetString2(718) + totalBeforeVat.ToString() + ResourceStrings.GetString2(718) + discountAmount.ToString() + ResourceStrings.GetString2(718) + serviceFee.ToString() + ResourceStrings.GetString2(6860);
                query += ResourceStrings.GetString2(12564) + totalWithVat.ToString() + ResourceStrings.GetString2(718) + discountPercent.ToString() + ResourceStrings.GetString2(718) + reduction.ToString() + ResourceStrings.GetString2(718) + discountedTotal.ToString() + ResourceStrings.GetString2(6860);
                // customerPays is written into two separate value slots of the statement.
                query += ResourceStrings.GetString2(12564) + voucher.ToString() + ResourceStrings.GetString2(50688) + customerPays.ToString() + ResourceStrings.GetString2(50688) + customerPays.ToString() + ResourceStrings.GetString2(6860);
                // The invoice date comes from the dt_ngaylap picker, while dt_server supplies two
                // further values rendered with two different format strings.
                query += ResourceStrings.GetString2(12564) + dt_ngaylap.Value.ToString(ResourceStrings.GetString2(50707)) + ResourceStrings.GetString2(718) + dt_server.ToString(ResourceStrings.GetString2(3765)) + ResourceStrings.GetString2(718) + EscapeSql(txtmanv.Text) + ResourceStrings.GetString2(718) + dt_server.ToString(ResourceStrings.GetString2(24673)) + ResourceStrings.GetString2(727);

                // The command is kept in the firstCommand field, which the finally block disposes.
                firstCommand = new SqlCommand(query, firstConnection, transaction);
                int affected = firstCommand.ExecuteNonQuery();

                // The split-table statement runs only when a split code is present; it reuses the
                // same dt_server time values, so every row written in this save carries one
                // timestamp.
                if (firstSplitTableCode.Text != "")
                {
                    string splitQuery = ResourceStrings.GetString2(50740) + dt_server.ToString(ResourceStrings.GetString2(24673)) + ResourceStrings.GetString2(6860);
                    splitQuery += ResourceStrings.GetString2(50853) + dt_server.ToString(ResourceStrings.GetString2(3765)) + ResourceStrings.GetString2(50874) + EscapeSql(firstSplitTableCode.Text.Trim().ToString()) + ResourceStrings.GetString2(1087);
                    firstCommand = new SqlCommand(splitQuery, firstConnection, transaction);
                    affected = firstCommand.ExecuteNonQuery();

                    // This third statement is nested inside the split branch, so a filled
                    // searchTextBox has no effect when no split code is set.
                    if (searchTextBox.Text != "")
                    {
                        string paymentQuery = ResourceStrings.GetString2(50907);
                        paymentQuery += ResourceStrings.GetString2(51063) + EscapeSql(txtmadatban.Text) + ResourceStrings.GetString2(718) + EscapeSql(searchTextBox.Text) + ResourceStrings.GetString2(10446) + voucher.ToString() + ResourceStrings.GetString2(6860);
                        paymentQuery += ResourceStrings.GetString2(12564) + dt_server.ToString(ResourceStrings.GetString2(24673)) + ResourceStrings.GetString2(718) + dt_server.ToString(ResourceStrings.GetString2(3765)) + ResourceStrings.GetString2(718) + firstSplitTableCode.Text + ResourceStrings.GetString2(727);
                        firstCommand = new SqlCommand(paymentQuery, firstConnection, transaction);
                        affected = firstCommand.ExecuteNonQuery();
                    }
                }

                // Commit comes before ReloadAfterSave so the reload reads the saved rows; if the
                // reload throws, the catch still runs, but transaction.Connection is then null and
                // no rollback is attempted.
                transaction.Commit();
                ReloadAfterSave();
            }
            catch (Exception ex)
            {
                // The error message and the detail from StaticHolder088.GetDetail are recorded
                // through the form's connection field, not through the transaction's connection.
                StaticHolder049.LogError(connection, ex.Message, StaticHolder088.GetDetail(ex).ToString());
                // The message box is modal, so in this method the rollback below runs only after
                // the user dismisses it, and the transaction stays open until then.
                DialogResult result = PellaLio.bunifuMessageBox.Show(ex.Message, ResourceStrings.GetString2(51084));
                // SqlTransaction.Connection becomes null once the transaction has been committed
                // or rolled back, so this check avoids a second completion call.
                if (transaction.Connection != null)
                    transaction.Rollback();
            }
            finally
            {
                // Closing a SqlConnection also rolls back any transaction still pending on it.
                if (firstConnection.State != ConnectionState.Closed)
                {
                    firstConnection.Close();
                    firstCommand.Dispose();
                }
            }
        }

        /// <summary>
        /// Works like SaveInvoice but uses different fragments at the start and end of the insert.
        /// It also runs one more statement keyed on the selected table, then prints the bill after
        /// the commit.
        /// </summary>
        private void SaveInvoiceAndPrint()
        {
            string validationError = ValidateInput();
            if (validationError != "")
            {
                DialogResult result = PellaLio.bunifuMessageBox.Show("Thong bao loi [ " + validationError, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            paymentConnection = SingletonHolder391.Create(connection);
            paymentConnection.Open();
            SqlTransaction transaction = paymentConnection.BeginTransaction();
            try
            {
                double totalBeforeVat = double.Parse(txttongtien_chuavat.Text.Trim('.'));
                double discountAmount = double.Parse(discountAmountBox.Text.Trim('.'));
                double serviceFee = double.Parse(txtphiphucvu.Text.Trim('.'));
                double totalWithVat = double.Parse(txttongtien_vat_pv.Text.Trim('.'));
                double discountPercent = double.Parse(txtphantram_giamgia.Text.Trim('.'));
                double discountedTotal = double.Parse(txtthanhtien_dagiamgia.Text.Trim('.'));
                double voucher = double.Parse(txtvoucher.Text.Trim('.'));
                double customerPays = double.Parse(txttong_khachtra.Text.Trim('.'));
                double reduction = 0;
                reduction += Math.Round(totalWithVat * discountPercent / 100, 0);
                string invoiceCode = InvoiceCodeGenerator.NewCode(this);

                string query = ResourceStrings.GetString2(50237);
                // This fragment differs from the one SaveInvoice uses at the same point, so the
                // two methods build different insert statements.
                query += ResourceStrings.GetString2(51115);
                query += ResourceStrings.GetString2(50665) + invoiceCode.ToString() + ResourceStrings.GetString2(718) + EscapeSql(txtmadatban.Text) + ResourceStrings.GetString2(718) + totalBeforeVat.ToString() + ResourceStrings.GetString2(718) + discountAmount.ToString() + ResourceStrings.GetString2(718) + serviceFee.ToString() + ResourceStrings.GetString2(6860);
                query += ResourceStrings.GetString2(12564) + totalWithVat.ToString() + ResourceStrings.GetString2(718) + discountPercent.ToString() + ResourceStrings.GetString2(718) + reduction.ToString() + ResourceStrings.GetString2(718) + discountedTotal.ToString() + ResourceStrings.GetString2(6860);
                query += ResourceStrings.GetString2(12564) + voucher.ToString() + ResourceStrings.GetString2(50688) + customerPays.ToString() + ResourceStrings.GetString2(50688) + customerPays.ToString() + ResourceStrings.GetString2(6860);
                // The closing fragment also differs from SaveInvoice, which ends its insert with
                // fragment 727.
                query += ResourceStrings.GetString2(12564) + dt_ngaylap.Value.ToString(ResourceStrings.GetString2(50707)) + ResourceStrings.GetString2(718) + dt_server.ToString(ResourceStrings.GetString2(3765)) + ResourceStrings.GetString2(718) + EscapeSql(txtmanv.Text) + ResourceStrings.GetString2(718) + dt_server.ToString(ResourceStrings.GetString2(24673)) + ResourceStrings.GetString2(51357);

                paymentCommand = new SqlCommand(query, paymentConnection, transaction);
                int affected = paymentCommand.ExecuteNonQuery();

                if (firstSplitTableCode.Text != "")
                {
                    string splitQuery = ResourceStrings.GetString2(50740) + dt_server.ToString(ResourceStrings.GetString2(24673)) + ResourceStrings.GetString2(6860);
                    splitQuery += ResourceStrings.GetString2(50853) + dt_server.ToString(ResourceStrings.GetString2(3765)) + ResourceStrings.GetString2(50874) + EscapeSql(firstSplitTableCode.Text.Trim().ToString()) + ResourceStrings.GetString2(1087);
                    paymentCommand = new SqlCommand(splitQuery, paymentConnection, transaction);
                    affected = paymentCommand.ExecuteNonQuery();

                    if (searchTextBox.Text != "")
                    {
                        string paymentQuery = ResourceStrings.GetString2(50907);
                        paymentQuery += ResourceStrings.GetString2(51063) + EscapeSql(txtmadatban.Text) + ResourceStrings.GetString2(718) + EscapeSql(searchTextBox.Text) + ResourceStrings.GetString2(10446) + voucher.ToString() + ResourceStrings.GetString2(6860);
                        // Unlike SaveInvoice, this line joins the two dt_server values with
                        // fragments 24668 and 10446.
                        paymentQuery += ResourceStrings.GetString2(24668) + dt_server.ToString(ResourceStrings.GetString2(24673)) + ResourceStrings.GetString2(10446) + dt_server.ToString(ResourceStrings.GetString2(3765)) + ResourceStrings.GetString2(718) + firstSplitTableCode.Text + ResourceStrings.GetString2(727);
                        paymentCommand = new SqlCommand(paymentQuery, paymentConnection, transaction);
                        affected = paymentCommand.ExecuteNonQuery();
                    }
                }

                // The statement is keyed on the trimmed, escaped text of the cmbban combo box, and
                // it runs whether or not a split code was entered.
                string tableQuery = ResourceStrings.GetString2(51378) + EscapeSql(cmbban.Text.Trim().ToString()) + ResourceStrings.GetString2(1087);

                paymentCommand = new SqlCommand(tableQuery, paymentConnection, transaction);
                affected = paymentCommand.ExecuteNonQuery();

                // The table statement shares the transaction, so it is committed or discarded
                // together with the invoice rows.
                transaction.Commit();
                ReloadAfterSave();
                // Printing happens after the commit, so a printer failure cannot undo the save; it
                // reaches the catch with transaction.Connection already null, so it is only logged
                // and shown.
                int copy = 0;

                // print_number sets the copy count: with 2, PrintInvoice runs twice for the same
                // booking code, and with 0 or a negative value nothing prints.
                for (; copy < print_number; copy++)
                {
                    PrintInvoice(txtmadatban.Text);
                }
            }
            catch (Exception ex)
            {
                StaticHolder049.LogError(connection, ex.Message, StaticHolder088.GetDetail(ex).ToString());
                // Here the rollback happens before the modal message box, so the transaction is
                // released while the user reads the error.
                if (transaction.Connection != null)
                    transaction.Rollback();
                DialogResult result = PellaLio.bunifuMessageBox.Show(ex.Message, ResourceStrings.GetString2(51084));
            }
            finally
            {
                // paymentCommand holds whichever command was created last, and that one is
                // disposed here along with closing the connection.
                if (paymentConnection.State != ConnectionState.Closed)
                {
                    paymentConnection.Close();
                    paymentCommand.Dispose();
                }
            }
        }

        /// <summary>
        /// Writes the bill amounts and the employee into a statement keyed by the booking code,
        /// without calling InvoiceCodeGenerator, then runs the same optional split-table statements
        /// as the other two variants.
        /// </summary>
        private void SaveInvoiceWithCustomer()
        {
            string validationError = ValidateInput();
            if (validationError != "")
            {
                DialogResult result = PellaLio.bunifuMessageBox.Show("Thong bao loi [ " + validationError, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            tableConnection = SingletonHolder391.Create(connection);
            tableConnection.Open();
            SqlTransaction transaction = tableConnection.BeginTransaction();
            try
            {
                double totalBeforeVat = double.Parse(txttongtien_chuavat.Text.Trim('.'));
                double discountAmount = double.Parse(discountAmountBox.Text.Trim('.'));
                double serviceFee = double.Parse(txtphiphucvu.Text.Trim('.'));
                double totalWithVat = double.Parse(txttongtien_vat_pv.Text.Trim('.'));
                double discountPercent = double.Parse(txtphantram_giamgia.Text.Trim('.'));
                double discountedTotal = double.Parse(txtthanhtien_dagiamgia.Text.Trim('.'));
                double voucher = double.Parse(txtvoucher.Text.Trim('.'));
                double customerPays = double.Parse(txttong_khachtra.Text.Trim('.'));
                double reduction = 0;
                reduction += Math.Round(totalWithVat * discountPercent / 100, 0);

                // Combines the employee name and code with two fragments between them; the whole
                // string is escaped once when spliced into the query.
                string employee = txthotennv.Text + ResourceStrings.GetString2(41031) + txtmanv.Text + ResourceStrings.GetString2(41036);

                // Each amount sits between its own pair of fragments, so adding or reordering a
                // value means changing the fragment on both sides of it.
                string query = ResourceStrings.GetString2(51505) + totalBeforeVat.ToString() + ResourceStrings.GetString2(51596) + discountAmount.ToString() + ResourceStrings.GetString2(51621) + serviceFee.ToString() + ResourceStrings.GetString2(6860);
                query += ResourceStrings.GetString2(51652) + totalWithVat.ToString() + ResourceStrings.GetString2(51693) + discountPercent.ToString() + ResourceStrings.GetString2(51726) + reduction.ToString() + ResourceStrings.GetString2(6860);
                query += ResourceStrings.GetString2(51759) + discountedTotal.ToString() + ResourceStrings.GetString2(51802) + voucher.ToString() + ResourceStrings.GetString2(51827) + customerPays.ToString() + ResourceStrings.GetString2(6860);
                // Only the dt_server value in format 3765 is written here; dt_ngaylap is not used,
                // and the statement ends with the escaped booking code from txtmadatban.
                query += ResourceStrings.GetString2(51884) + customerPays.ToString() + ResourceStrings.GetString2(51931) + dt_server.ToString(ResourceStrings.GetString2(3765)) + ResourceStrings.GetString2(51956) + EscapeSql(employee) + ResourceStrings.GetString2(51983) + EscapeSql(txtmadatban.Text) + ResourceStrings.GetString2(1087);

                tableCommand = new SqlCommand(query, tableConnection, transaction);
                int affected = tableCommand.ExecuteNonQuery();
                // The same split-table and search statements as in SaveInvoiceAndPrint follow, run
                // on tableConnection and tableCommand.
                if (firstSplitTableCode.Text != "")
                {
                    string splitQuery = ResourceStrings.GetString2(50740) + dt_server.ToString(ResourceStrings.GetString2(24673)) + ResourceStrings.GetString2(6860);
                    splitQuery += ResourceStrings.GetString2(50853) + dt_server.ToString(ResourceStrings.GetString2(3765)) + ResourceStrings.GetString2(50874) + EscapeSql(firstSplitTableCode.Text.Trim().ToString()) + ResourceStrings.GetString2(1087);
                    tableCommand = new SqlCommand(splitQuery, tableConnection, transaction);
                    affected = tableCommand.ExecuteNonQuery();

                    if (searchTextBox.Text != "")
                    {
                        string paymentQuery = ResourceStrings.GetString2(50907);
                        paymentQuery += ResourceStrings.GetString2(51063) + EscapeSql(txtmadatban.Text) + ResourceStrings.GetString2(718) + EscapeSql(searchTextBox.Text) + ResourceStrings.GetString2(10446) + voucher.ToString() + ResourceStrings.GetString2(6860);
                        paymentQuery += ResourceStrings.GetString2(24668) + dt_server.ToString(ResourceStrings.GetString2(24673)) + ResourceStrings.GetString2(10446) + dt_server.ToString(ResourceStrings.GetString2(3765)) + ResourceStrings.GetString2(718) + firstSplitTableCode.Text + ResourceStrings.GetString2(727);
                        tableCommand = new SqlCommand(paymentQuery, tableConnection, transaction);
                        affected = tableCommand.ExecuteNonQuery();
                    }
                }

                // There is no table statement and no printing in this variant; once the commit
                // succeeds, only ReloadAfterSave follows.
                transaction.Commit();
                ReloadAfterSave();
            }
            catch (Exception ex)
            {
                StaticHolder049.LogError(connection, ex.Message, StaticHolder088.GetDetail(ex).ToString());
                if (transaction.Connection != null)
                    transaction.Rollback();
                DialogResult result = PellaLio.bunifuMessageBox.Show(ex.Message, ResourceStrings.GetString2(51084));
            }
            finally
            {
                // tableCommand is disposed together with closing the connection, as in the other
                // two methods.
                if (tableConnection.State != ConnectionState.Closed)
                {
                    tableConnection.Close();
                    tableCommand.Dispose();
                }
            }
        }
    }
}
