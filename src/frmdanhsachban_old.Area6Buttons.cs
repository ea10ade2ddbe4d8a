/*
 * Handles clicks on thirty table buttons of this form, and every handler follows the same steps.
 * Each handler reads the text of one specific button and normalizes it. It builds query text from
 * that value and two resource strings, then loads a DataTable over the form's shared connection.
 * The row count is reduced to a 0-or-1 flag and compared with a looked-up value, which chooses
 * between an edit dialog and a booking dialog. Both dialogs receive the account in
 * taikhoan_danhsachban and the table text. Once the dialog call returns, the same button is passed
 * to RefreshTable, whichever branch ran.
 */
namespace PellaLio.Admin
{
    using DevComponents.DotNetBar;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using CauHinhSerVer_version2;
    using App.Holders;

    public partial class frmdanhsachban_old : OfficeForm
    {
        /// <summary>
        /// Serves TableButton14, not a control with a matching number. That button's text is the
        /// table key, and the same control is passed to RefreshTable at the end, so pointing this
        /// handler at another button means changing both references.
        /// </summary>
        private void TableButton1Click(object sender, EventArgs e)
        {
            // Normalize runs before the text is used anywhere, so the query, the dialog caption,
            // soban and the refresh call all receive the same normalized value.
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton14));
            // Query text is built from resource string 94944, the normalized table text and
            // resource string 95007. The same two resource ids appear in every handler here, so
            // changing either resource changes the lookup for all thirty buttons.
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            // Runs on the form's shared connection field. Only the row count of the result is used
            // below, and no column value is read.
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // The row count is compared with the value at key 85348, giving 1 when it is larger
            // and 0 otherwise, and that flag must equal the value at key 85352 for the edit branch
            // to run. If the first value were 2 and the query returned 3 rows, the flag would be
            // 1, so the edit dialog would open only if the second value were also 1. A second
            // value outside 0 and 1 sends every click to the booking branch.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85348) ? 1 : 0) == ConstantTable.Lookup(85352))
            {
                // Edit branch. Of the two dialogs, only this one receives soban; the booking form
                // gets the table text only through its cmbban caption.
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                // RefreshTable runs after Run returns, whatever result it gives, so a Cancel
                // result still leads to the refresh of this button.
                DialogResult result2 = DialogRunner.Run(dialog2);
                StaticHolder026.RefreshTable(this, str, TableButton14);
            }
            else
            {
                // Booking branch, taken whenever the flag and the value at 85352 differ. The new
                // form receives the account in USER and the table text as its cmbban caption.
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                // Both branches end with the same RefreshTable call, using the same text and
                // button.
                StaticHolder026.RefreshTable(this, str, TableButton14);
            }
        }

        /// <summary>
        /// Bound to TableButton155, which supplies the table text and is the button refreshed. Its
        /// comparison values come from keys 85340 and 85344, a pair that no other handler here
        /// uses.
        /// </summary>
        private void TableButton2Click(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton155));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // The flag is 1 only when the row count exceeds the value at 85340. If it equals the
            // value at 85344, the edit dialog opens; any other outcome opens the booking dialog.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85340) ? 1 : 0) == ConstantTable.Lookup(85344))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                // The edit path ends by refreshing TableButton155 with the normalized text, as the
                // booking path below does.
                StaticHolder026.RefreshTable(this, str, TableButton155);
            }
            else
            {
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton155);
            }
        }

        /// <summary>
        /// Handles TableButton156, reading its text and refreshing it afterwards. The decision uses
        /// keys 85332 and 85336.
        /// </summary>
        private void TableButton3Click(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton156));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // If RowCounter.Count reports 0 rows, that count cannot exceed a value of zero or
            // more, so the flag is 0 and the edit path runs only when the value at 85336 is 0.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85332) ? 1 : 0) == ConstantTable.Lookup(85336))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                // soban and the caption are both set before Run is called, so the edit form
                // already holds the table text at that point.
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                StaticHolder026.RefreshTable(this, str, TableButton156);
            }
            else
            {
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton156);
            }
        }

        /// <summary>
        /// Tied to TableButton157 for both the table text and the closing refresh. Keys 85324 and
        /// 85328 supply the comparison values.
        /// </summary>
        private void TableButton4Click(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton157));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // A count equal to the value at 85324 is not larger, so it gives flag 0, the same as
            // any smaller count.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85324) ? 1 : 0) == ConstantTable.Lookup(85328))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                StaticHolder026.RefreshTable(this, str, TableButton157);
            }
            else
            {
                // Booking setup skips soban, so only the cmbban caption carries the table that was
                // clicked.
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton157);
            }
        }

        /// <summary>
        /// Same flow for TableButton158, with comparison keys 85316 and 85320.
        /// </summary>
        private void TableButton5Click(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton158));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // Because the row test is reduced to 0 or 1 before the equality check, the value at
            // 85320 works as a switch. At 1, the edit form opens for counts above the value at
            // 85316; at 0, it opens for counts at or below it.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85316) ? 1 : 0) == ConstantTable.Lookup(85320))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                // RefreshTable receives the form itself, the normalized text and TableButton158,
                // and the booking branch passes the same three arguments.
                StaticHolder026.RefreshTable(this, str, TableButton158);
            }
            else
            {
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton158);
            }
        }

        /// <summary>
        /// Handler for TableButton159, whose text keys both the query and the dialogs. Its
        /// comparison keys are 85308 and 85312.
        /// </summary>
        private void TableButton6Click(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton159));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // Trace: with 5 rows and a value of 4 at 85308, the flag is 1. If the value at 85312
            // were 0, this click would open the booking form even though rows exist.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85308) ? 1 : 0) == ConstantTable.Lookup(85312))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                StaticHolder026.RefreshTable(this, str, TableButton159);
            }
            else
            {
                // Reached on every click where the flag differs from the value at 85312, including
                // whenever that value is neither 0 nor 1.
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton159);
            }
        }

        /// <summary>
        /// Works on TableButton160. Keys 85300 and 85304 feed the test that picks the dialog.
        /// </summary>
        private void TableButton7Click(object sender, EventArgs e)
        {
            // The text is read at click time, so whatever ControlHelper reports for TableButton160
            // at that moment becomes the table key.
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton160));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85300) ? 1 : 0) == ConstantTable.Lookup(85304))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                StaticHolder026.RefreshTable(this, str, TableButton160);
            }
            else
            {
                // The booking dialog for TableButton160 receives the account from
                // taikhoan_danhsachban in the same way the edit dialog does.
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton160);
            }
        }

        /// <summary>
        /// Despite its number, this handler serves TableButton161. Its comparison uses keys 85292
        /// and 85296.
        /// </summary>
        private void TableButton8Click(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton161));
            // The query text is rebuilt on every click from the same resource ids, and nothing
            // from an earlier click is reused here.
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85292) ? 1 : 0) == ConstantTable.Lookup(85296))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                // Passing TableButton161 to the refresh means the button whose text was read is
                // the button updated.
                StaticHolder026.RefreshTable(this, str, TableButton161);
            }
            else
            {
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton161);
            }
        }

        /// <summary>
        /// TableButton162 drives this handler, with keys 85284 and 85288.
        /// </summary>
        private void TableButton9Click(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton162));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // The edit form opens when the 1-or-0 result of (count > value at 85284) matches the
            // value at 85288; a mismatch falls through to the booking form.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85284) ? 1 : 0) == ConstantTable.Lookup(85288))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                StaticHolder026.RefreshTable(this, str, TableButton162);
            }
            else
            {
                // The new-booking form receives only USER and the caption. RefreshTable then
                // handles TableButton162 once Run returns.
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton162);
            }
        }

        /// <summary>
        /// Handlers with the Click3 suffix follow the same steps. This one uses TableButton103 and
        /// keys 85276 and 85280.
        /// </summary>
        private void TableButton10Click3(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton103));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // Only the number of rows matters here, because no column of the returned table is
            // read by this handler.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85276) ? 1 : 0) == ConstantTable.Lookup(85280))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                // TableButton103 is refreshed after the edit dialog call, with the same normalized
                // text that was assigned to soban.
                StaticHolder026.RefreshTable(this, str, TableButton103);
            }
            else
            {
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton103);
            }
        }

        /// <summary>
        /// Reads and refreshes TableButton1110. Its comparison keys are 85268 and 85272.
        /// </summary>
        private void TableButton11Click3(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton1110));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // Flag 1 means more rows than the value at 85268. Whether that opens the edit or the
            // booking dialog depends on the value at 85272.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85268) ? 1 : 0) == ConstantTable.Lookup(85272))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                StaticHolder026.RefreshTable(this, str, TableButton1110);
            }
            else
            {
                // Booking path for TableButton1110. It matches the edit path except that soban is
                // not assigned.
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton1110);
            }
        }

        /// <summary>
        /// Handler for TableButton124, with comparison keys 85260 and 85264.
        /// </summary>
        private void TableButton12Click3(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton124));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // If the table had exactly as many rows as the value at 85260, the flag would be 0.
            // One more row would turn the flag to 1 and send the same click the other way.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85260) ? 1 : 0) == ConstantTable.Lookup(85264))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                // RefreshTable on TableButton124 runs after the edit dialog call returns.
                StaticHolder026.RefreshTable(this, str, TableButton124);
            }
            else
            {
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton124);
            }
        }

        /// <summary>
        /// TableButton133 supplies the text, and keys 85252 and 85256 set the decision.
        /// </summary>
        private void TableButton13Click3(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton133));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // The table is queried once per click, before either dialog is created, so the branch
            // choice is fixed before any dialog runs.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85252) ? 1 : 0) == ConstantTable.Lookup(85256))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                StaticHolder026.RefreshTable(this, str, TableButton133);
            }
            else
            {
                // The booking branch for TableButton133 sets USER before the caption, in the same
                // order as the edit branch.
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton133);
            }
        }

        /// <summary>
        /// Serves TableButton1410, with comparison keys 85244 and 85248.
        /// </summary>
        private void TableButton14Click3(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton1410));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // The row test is reduced to 1 or 0 in the same way and checked against the value at
            // 85248 to choose the edit form over booking.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85244) ? 1 : 0) == ConstantTable.Lookup(85248))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                // The edit branch finishes by refreshing TableButton1410.
                StaticHolder026.RefreshTable(this, str, TableButton1410);
            }
            else
            {
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton1410);
            }
        }

        /// <summary>
        /// Here the handler and button numbers match: TableButton15, with keys 85236 and 85240.
        /// </summary>
        private void TableButton15Click3(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton15));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // Any count not greater than the value at 85236 gives flag 0, and so does an empty
            // result when that value is zero or more.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85236) ? 1 : 0) == ConstantTable.Lookup(85240))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                StaticHolder026.RefreshTable(this, str, TableButton15);
            }
            else
            {
                // Each click gets a new form from CreateBookingForm, and this handler reuses no
                // dialog from an earlier click.
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton15);
            }
        }

        /// <summary>
        /// Handler for TableButton16, with keys 85228 and 85232.
        /// </summary>
        private void TableButton16Click3(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton16));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // When the value at 85232 is 1, the edit form opens only for counts above the value at
            // 85228; when it is 0, the sense is reversed.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85228) ? 1 : 0) == ConstantTable.Lookup(85232))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                // The refresh of TableButton16 uses the normalized text rather than the raw button
                // text.
                StaticHolder026.RefreshTable(this, str, TableButton16);
            }
            else
            {
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton16);
            }
        }

        /// <summary>
        /// Handler for TableButton17. Keys 85220 and 85224 drive the choice.
        /// </summary>
        private void TableButton17Click3(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton17));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // Trace: 2 rows against a value of 2 at 85220 is not larger, so the flag is 0 and
            // matches only a value of 0 at 85224.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85220) ? 1 : 0) == ConstantTable.Lookup(85224))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                StaticHolder026.RefreshTable(this, str, TableButton17);
            }
            else
            {
                // The booking form for TableButton17 receives the table only through the cmbban
                // caption.
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton17);
            }
        }

        /// <summary>
        /// Handles TableButton171 under the name TableButton18Click3, with comparison keys 85212
        /// and 85216.
        /// </summary>
        private void TableButton18Click3(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton171));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // The edit path requires the flag to equal the value at 85216, and every other outcome
            // opens the booking form.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85212) ? 1 : 0) == ConstantTable.Lookup(85216))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                // TableButton171 is refreshed with the same text that went into the query.
                StaticHolder026.RefreshTable(this, str, TableButton171);
            }
            else
            {
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton171);
            }
        }

        /// <summary>
        /// Handles TableButton172, with keys 85204 and 85208.
        /// </summary>
        private void TableButton19Click3(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton172));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // The comparison values come from ConstantTable on every click; this handler keeps no
            // copy of them in a field.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85204) ? 1 : 0) == ConstantTable.Lookup(85208))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                // The refresh of TableButton172 runs regardless of what the edit dialog returned.
                StaticHolder026.RefreshTable(this, str, TableButton172);
            }
            else
            {
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton172);
            }
        }

        /// <summary>
        /// Handler for TableButton173, with keys 85196 and 85200.
        /// </summary>
        private void TableButton20Click3(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton173));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // The flag is 1 only when the count strictly exceeds the value at 85196. The value at
            // 85200 decides which dialog that flag selects.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85196) ? 1 : 0) == ConstantTable.Lookup(85200))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                StaticHolder026.RefreshTable(this, str, TableButton173);
            }
            else
            {
                // Before Run is called, the booking form receives the same USER value that the
                // edit form would.
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton173);
            }
        }

        /// <summary>
        /// Handler for TableButton174, with keys 85188 and 85192.
        /// </summary>
        private void TableButton21Click3(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton174));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // The row count comes from passing TableRows.GetRows to RowCounter.Count. Comparing it
            // with the value at 85188 produces the 0-or-1 flag.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85188) ? 1 : 0) == ConstantTable.Lookup(85192))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                // The edit branch refreshes TableButton174 after Run returns.
                StaticHolder026.RefreshTable(this, str, TableButton174);
            }
            else
            {
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton174);
            }
        }

        /// <summary>
        /// Handler for TableButton175, with keys 85180 and 85184.
        /// </summary>
        private void TableButton22Click3(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton175));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // Trace: 0 rows against a value of 0 at 85180 gives flag 0, so the edit form opens
            // only if the value at 85184 is also 0.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85180) ? 1 : 0) == ConstantTable.Lookup(85184))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                StaticHolder026.RefreshTable(this, str, TableButton175);
            }
            else
            {
                // The booking branch for TableButton175 leaves soban unset.
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton175);
            }
        }

        /// <summary>
        /// Handler for TableButton176, with keys 85172 and 85176.
        /// </summary>
        private void TableButton23Click3(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton176));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // The value at 85176 must equal the flag from the count test against 85172 for the
            // edit dialog to open.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85172) ? 1 : 0) == ConstantTable.Lookup(85176))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                StaticHolder026.RefreshTable(this, str, TableButton176);
            }
            else
            {
                // The booking form for TableButton176 is created, given USER and the caption, and
                // run, then the button is refreshed.
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton176);
            }
        }

        /// <summary>
        /// Handler for TableButton177, with keys 85164 and 85168.
        /// </summary>
        private void TableButton24Click3(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton177));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // As in the other handlers, a count equal to the value at 85164 gives flag 0, not 1.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85164) ? 1 : 0) == ConstantTable.Lookup(85168))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                // TableButton177 is refreshed after the edit dialog call.
                StaticHolder026.RefreshTable(this, str, TableButton177);
            }
            else
            {
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton177);
            }
        }

        /// <summary>
        /// Handler for TableButton178, with keys 85156 and 85160.
        /// </summary>
        private void TableButton25Click3(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton178));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // The value at 85160 picks which result of the count test against 85156 leads to the
            // edit form.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85156) ? 1 : 0) == ConstantTable.Lookup(85160))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                StaticHolder026.RefreshTable(this, str, TableButton178);
            }
            else
            {
                // The booking branch for TableButton178 carries the table only in the cmbban
                // caption.
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton178);
            }
        }

        /// <summary>
        /// Handler for TableButton179, with keys 85148 and 85152.
        /// </summary>
        private void TableButton26Click3(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton179));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // The edit form opens only when the flag from (count > value at 85148) equals the
            // value at 85152.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85148) ? 1 : 0) == ConstantTable.Lookup(85152))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                // The refresh of TableButton179 follows the edit dialog call.
                StaticHolder026.RefreshTable(this, str, TableButton179);
            }
            else
            {
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton179);
            }
        }

        /// <summary>
        /// Handler for TableButton180, with keys 85140 and 85144.
        /// </summary>
        private void TableButton27Click3(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton180));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // Trace: 1 row against a value of 0 at 85140 gives flag 1, so the edit form opens if
            // the value at 85144 is 1.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85140) ? 1 : 0) == ConstantTable.Lookup(85144))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                StaticHolder026.RefreshTable(this, str, TableButton180);
            }
            else
            {
                // The booking form for TableButton180 receives USER and the caption but not soban.
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton180);
            }
        }

        /// <summary>
        /// Handler for TableButton181, with keys 85132 and 85136.
        /// </summary>
        private void TableButton28Click3(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton181));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // The flag is compared with the value at 85136; any mismatch opens the booking form.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85132) ? 1 : 0) == ConstantTable.Lookup(85136))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                // The edit branch refreshes TableButton181 with the normalized text.
                StaticHolder026.RefreshTable(this, str, TableButton181);
            }
            else
            {
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton181);
            }
        }

        /// <summary>
        /// Handler for TableButton182, with keys 85124 and 85128.
        /// </summary>
        private void TableButton29Click3(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton182));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // The count is tested against the value at 85124, and the resulting 1 or 0 is matched
            // against the value at 85128.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85124) ? 1 : 0) == ConstantTable.Lookup(85128))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                StaticHolder026.RefreshTable(this, str, TableButton182);
            }
            else
            {
                // The booking branch for TableButton182 sets up and runs the new form, then
                // refreshes the button.
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                StaticHolder026.RefreshTable(this, str, TableButton182);
            }
        }

        /// <summary>
        /// The last handler here serves TableButton183, with keys 85116 and 85120.
        /// </summary>
        private void TableButton30Click3(object sender, EventArgs e)
        {
            string str = SingletonHolder337.Normalize(ControlHelper.GetText(TableButton183));
            string str2 = QueryBuilder.Format(ResourceStrings.GetString2(94944), str, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.GetTable(connection, str2);
            // When the value at 85120 is 1, the edit form opens only for counts above the value at
            // 85116.
            if ((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(85116) ? 1 : 0) == ConstantTable.Lookup(85120))
            {
                frmdatban_cashier_sua_main dialog2 = StaticHolder408.CreateEditForm();
                dialog2.USER = this.taikhoan_danhsachban;
                dialog2.soban = str;
                CaptionSetter.Set(dialog2.cmbban, str);
                DialogResult result2 = DialogRunner.Run(dialog2);
                // The edit branch refreshes TableButton183 after Run returns.
                StaticHolder026.RefreshTable(this, str, TableButton183);
            }
            else
            {
                frmdatban_cashier_them dialog = StaticHolder446.CreateBookingForm();
                dialog.USER = this.taikhoan_danhsachban;
                CaptionSetter.Set(dialog.cmbban, str);
                DialogResult result = DialogRunner.Run(dialog);
                // The booking branch ends with the same RefreshTable call as the edit branch, so
                // both paths update TableButton183.
                StaticHolder026.RefreshTable(this, str, TableButton183);
            }
        }
    }
}
