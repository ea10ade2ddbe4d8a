/*
 * Click handlers for 30 table buttons on this form, all built on one pattern. Each handler trims
 * the text of a fixed button field and places it in a query made from two resource strings. The
 * query runs on the form's shared connection, and the returned row count decides which dialog
 * opens. One branch opens frmdatban_cashier_sua_main with the number in both soban and cmbban. The
 * other opens frmdatban_cashier_them with the number in cmbban only. Both dialogs get the user
 * held in taikhoan_danhsachban, and after Run, StaticHolder026.RefreshTable gets the form, the
 * number and the same button.
 */
namespace PellaLio.Admin
{
    using DevComponents.DotNetBar;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using App.Holders;

    public partial class frmdanhsachban_old : OfficeForm
    {
        /// <summary>
        /// Reads TableButton093 directly and ignores sender, so the handler uses that field's text
        /// whatever control raised the click. Down the file the pattern holds: handler N reads the
        /// button numbered 63 above it, so 30 reads 093 and 01 reads 064.
        /// </summary>
        private void TableButton30Click4(object sender, EventArgs e)
        {
            // Trimming once here matters because the result is used four more times: in the query,
            // soban, cmbban and the refresh. A caption such as " 7 " becomes "7" in all of them.
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton093));
            // The query is the table number placed between resource strings 94944 and 95007. Every
            // handler in this file uses that same pair, so only the number differs from button to
            // button.
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            // The query runs against the form's connection field on every click, with no caching,
            // so the row count reflects the data at the moment of the click.
            DataTable table = SingletonHolder446.Query(connection, query);
            // The row count becomes 1 if it is strictly greater than Lookup(85836), else 0, and
            // that flag is compared with Lookup(85840). A match opens the edit dialog and anything
            // else opens the add dialog. Each handler has its own key pair four apart, and the
            // next handler down uses keys eight higher, so 29 uses 85844 and 85848.
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(85836) ? 1 : 0) == ConstantTable.Lookup(85840))
            {
                // In the edit branch, USER, soban and the cmbban caption are all assigned before
                // Run, so the dialog starts with them in place.
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton093);
            }
            else
            {
                // Unlike the edit branch, soban is never set here; the number reaches the add
                // dialog only through the cmbban caption.
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                // Both branches end with the same refresh call, so the button is refreshed
                // whichever dialog was shown.
                StaticHolder026.RefreshTable(this, tableNumber, TableButton093);
            }
        }

        /// <summary>
        /// Same flow for TableButton092, with lookup keys 85844 and 85848 deciding the branch.
        /// </summary>
        private void TableButton29Click4(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton092));
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.Query(connection, query);
            // The two lookups are separate keys, so changing one key alone changes either the
            // threshold on the row count or the flag value that selects editing.
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(85844) ? 1 : 0) == ConstantTable.Lookup(85848))
            {
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                // The button passed to RefreshTable must be the one the number was read from;
                // passing another field would refresh a different button than the one clicked.
                StaticHolder026.RefreshTable(this, tableNumber, TableButton092);
            }
            else
            {
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton092);
            }
        }

        /// <summary>
        /// Same flow for TableButton091, with lookup keys 85852 and 85856.
        /// </summary>
        private void TableButton28Click4(object sender, EventArgs e)
        {
            // An empty or blank caption is not special-cased: after trimming, the empty string
            // flows on to the query, the dialog and the refresh.
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton091));
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.Query(connection, query);
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(85852) ? 1 : 0) == ConstantTable.Lookup(85856))
            {
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton091);
            }
            else
            {
                // A new add dialog comes from the factory on each click, and its USER is set from
                // the form's taikhoan_danhsachban before it runs.
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton091);
            }
        }

        /// <summary>
        /// Same flow for TableButton090, with lookup keys 85860 and 85864.
        /// </summary>
        private void TableButton27Click4(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton090));
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            // The DataTable is used only for its row count; no column values are read from it.
            DataTable table = SingletonHolder446.Query(connection, query);
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(85860) ? 1 : 0) == ConstantTable.Lookup(85864))
            {
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton090);
            }
            else
            {
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton090);
            }
        }

        /// <summary>
        /// Same flow for TableButton089, with lookup keys 85868 and 85872.
        /// </summary>
        private void TableButton26Click4(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton089));
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.Query(connection, query);
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(85868) ? 1 : 0) == ConstantTable.Lookup(85872))
            {
                // The edit dialog is also created fresh per click, by StaticHolder408, so settings
                // from an earlier click do not carry over through this code.
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton089);
            }
            else
            {
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton089);
            }
        }

        /// <summary>
        /// Same flow for TableButton088, with lookup keys 85876 and 85880.
        /// </summary>
        private void TableButton25Click4(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton088));
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.Query(connection, query);
            // Because the ternary yields only 1 or 0, the edit branch runs only when Lookup(85880)
            // equals that flag; any other lookup value sends every click to the add branch.
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(85876) ? 1 : 0) == ConstantTable.Lookup(85880))
            {
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton088);
            }
            else
            {
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton088);
            }
        }

        /// <summary>
        /// Same flow for TableButton087, with lookup keys 85884 and 85888.
        /// </summary>
        private void TableButton24Click4(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton087));
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.Query(connection, query);
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(85884) ? 1 : 0) == ConstantTable.Lookup(85888))
            {
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                // soban is assigned the same trimmed string that is placed in cmbban, so both
                // fields of the edit dialog agree on the table number.
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton087);
            }
            else
            {
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton087);
            }
        }

        /// <summary>
        /// Same flow for TableButton086, with lookup keys 85892 and 85896.
        /// </summary>
        private void TableButton23Click4(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton086));
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.Query(connection, query);
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(85892) ? 1 : 0) == ConstantTable.Lookup(85896))
            {
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                // The refresh follows Run in both branches, so it is issued after the dialog call
                // returns rather than before the user acts.
                StaticHolder026.RefreshTable(this, tableNumber, TableButton086);
            }
            else
            {
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton086);
            }
        }

        /// <summary>
        /// Same flow for TableButton085, with lookup keys 85900 and 85904.
        /// </summary>
        private void TableButton22Click4(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton085));
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.Query(connection, query);
            // Exactly one of the two dialogs opens per click, since the if and else cover every
            // outcome of the comparison.
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(85900) ? 1 : 0) == ConstantTable.Lookup(85904))
            {
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton085);
            }
            else
            {
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton085);
            }
        }

        /// <summary>
        /// Same flow for TableButton084, with lookup keys 85908 and 85912.
        /// </summary>
        private void TableButton21Click4(object sender, EventArgs e)
        {
            // The number comes from this button's own text, so renaming the button caption changes
            // the table this handler works on.
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton084));
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.Query(connection, query);
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(85908) ? 1 : 0) == ConstantTable.Lookup(85912))
            {
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton084);
            }
            else
            {
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton084);
            }
        }

        /// <summary>
        /// Same flow for TableButton083, with lookup keys 85916 and 85920.
        /// </summary>
        private void TableButton20Click4(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton083));
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.Query(connection, query);
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(85916) ? 1 : 0) == ConstantTable.Lookup(85920))
            {
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton083);
            }
            else
            {
                // The add branch sets only USER and cmbban before Run; nothing else from this form
                // is passed to frmdatban_cashier_them.
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton083);
            }
        }

        /// <summary>
        /// Same flow for TableButton082, with lookup keys 85924 and 85928.
        /// </summary>
        private void TableButton19Click4(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton082));
            // The format call takes the resource strings on every click rather than caching them,
            // so both are fetched again each time.
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.Query(connection, query);
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(85924) ? 1 : 0) == ConstantTable.Lookup(85928))
            {
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton082);
            }
            else
            {
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton082);
            }
        }

        /// <summary>
        /// Same flow for TableButton081, with lookup keys 85932 and 85936.
        /// </summary>
        private void TableButton18Click4(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton081));
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.Query(connection, query);
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(85932) ? 1 : 0) == ConstantTable.Lookup(85936))
            {
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                // CaptionSetter writes the number into the cmbban control itself, in addition to
                // the soban field set on the line above.
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton081);
            }
            else
            {
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton081);
            }
        }

        /// <summary>
        /// Same flow for TableButton080, with lookup keys 85940 and 85944.
        /// </summary>
        private void TableButton17Click4(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton080));
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.Query(connection, query);
            // With a threshold read from Lookup(85940), a count exactly equal to it gives flag 0,
            // the same as a smaller count.
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(85940) ? 1 : 0) == ConstantTable.Lookup(85944))
            {
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton080);
            }
            else
            {
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton080);
            }
        }

        /// <summary>
        /// Same flow for TableButton079, with lookup keys 85948 and 85952.
        /// </summary>
        private void TableButton16Click4(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton079));
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.Query(connection, query);
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(85948) ? 1 : 0) == ConstantTable.Lookup(85952))
            {
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton079);
            }
            else
            {
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton079);
            }
        }

        /// <summary>
        /// Same flow for TableButton078, with lookup keys 85956 and 85960.
        /// </summary>
        private void TableButton15Click4(object sender, EventArgs e)
        {
            // Only the button field differs from the handlers around it; the query format pair,
            // the dialogs and the refresh helper are identical.
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton078));
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.Query(connection, query);
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(85956) ? 1 : 0) == ConstantTable.Lookup(85960))
            {
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton078);
            }
            else
            {
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton078);
            }
        }

        /// <summary>
        /// Same flow for TableButton077, with lookup keys 85964 and 85968.
        /// </summary>
        private void TableButton14Click4(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton077));
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.Query(connection, query);
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(85964) ? 1 : 0) == ConstantTable.Lookup(85968))
            {
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton077);
            }
            else
            {
                // If the query found this table under the other rule, the edit branch above would
                // run instead; only the comparison on the previous branch line chooses.
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton077);
            }
        }

        /// <summary>
        /// Same flow for TableButton076, with lookup keys 85972 and 85976.
        /// </summary>
        private void TableButton13Click4(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton076));
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.Query(connection, query);
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(85972) ? 1 : 0) == ConstantTable.Lookup(85976))
            {
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton076);
            }
            else
            {
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton076);
            }
        }

        /// <summary>
        /// Same flow for TableButton075, with lookup keys 85980 and 85984.
        /// </summary>
        private void TableButton12Click4(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton075));
            // The number is inserted into the query text itself rather than passed separately, so
            // whatever the trimmed caption holds becomes part of the query string.
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.Query(connection, query);
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(85980) ? 1 : 0) == ConstantTable.Lookup(85984))
            {
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton075);
            }
            else
            {
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton075);
            }
        }

        /// <summary>
        /// Same flow for TableButton074, with lookup keys 85988 and 85992.
        /// </summary>
        private void TableButton11Click4(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton074));
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.Query(connection, query);
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(85988) ? 1 : 0) == ConstantTable.Lookup(85992))
            {
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton074);
            }
            else
            {
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton074);
            }
        }

        /// <summary>
        /// Same flow for TableButton073, with lookup keys 85996 and 86000; this is the last handler
        /// named with the Click4 suffix.
        /// </summary>
        private void TableButton10Click4(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton073));
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.Query(connection, query);
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(85996) ? 1 : 0) == ConstantTable.Lookup(86000))
            {
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                // The three arguments match the values used for this click: the form itself, the
                // trimmed number and TableButton073.
                StaticHolder026.RefreshTable(this, tableNumber, TableButton073);
            }
            else
            {
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton073);
            }
        }

        /// <summary>
        /// Same flow for TableButton072, with lookup keys 86004 and 86008. The Click3 suffix from
        /// here down does not change the body, which matches the Click4 handlers line for line.
        /// </summary>
        private void TableButton09Click3(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton072));
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.Query(connection, query);
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(86004) ? 1 : 0) == ConstantTable.Lookup(86008))
            {
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton072);
            }
            else
            {
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton072);
            }
        }

        /// <summary>
        /// Same flow for TableButton071, with lookup keys 86012 and 86016.
        /// </summary>
        private void TableButton08Click3(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton071));
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.Query(connection, query);
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(86012) ? 1 : 0) == ConstantTable.Lookup(86016))
            {
                // The edit dialog's type differs from the add dialog's, so the two branches cannot
                // share a variable and each is configured separately.
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton071);
            }
            else
            {
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton071);
            }
        }

        /// <summary>
        /// Same flow for TableButton070, with lookup keys 86020 and 86024.
        /// </summary>
        private void TableButton07Click3(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton070));
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.Query(connection, query);
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(86020) ? 1 : 0) == ConstantTable.Lookup(86024))
            {
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton070);
            }
            else
            {
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton070);
            }
        }

        /// <summary>
        /// Same flow for TableButton069, with lookup keys 86028 and 86032.
        /// </summary>
        private void TableButton06Click3(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton069));
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.Query(connection, query);
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(86028) ? 1 : 0) == ConstantTable.Lookup(86032))
            {
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                // The same taikhoan_danhsachban value is handed to whichever dialog opens, so both
                // dialogs act for the user this form holds.
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton069);
            }
            else
            {
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton069);
            }
        }

        /// <summary>
        /// Same flow for TableButton068, with lookup keys 86036 and 86040.
        /// </summary>
        private void TableButton05Click3(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton068));
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.Query(connection, query);
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(86036) ? 1 : 0) == ConstantTable.Lookup(86040))
            {
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton068);
            }
            else
            {
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton068);
            }
        }

        /// <summary>
        /// Same flow for TableButton067, with lookup keys 86044 and 86048.
        /// </summary>
        private void TableButton04Click3(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton067));
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            // A new DataTable is filled on each click and is not kept on the form after the
            // handler returns.
            DataTable table = SingletonHolder446.Query(connection, query);
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(86044) ? 1 : 0) == ConstantTable.Lookup(86048))
            {
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton067);
            }
            else
            {
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton067);
            }
        }

        /// <summary>
        /// Same flow for TableButton066, with lookup keys 86052 and 86056.
        /// </summary>
        private void TableButton03Click3(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton066));
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.Query(connection, query);
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(86052) ? 1 : 0) == ConstantTable.Lookup(86056))
            {
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton066);
            }
            else
            {
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton066);
            }
        }

        /// <summary>
        /// Same flow for TableButton065, with lookup keys 86060 and 86064.
        /// </summary>
        private void TableButton02Click3(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton065));
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.Query(connection, query);
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(86060) ? 1 : 0) == ConstantTable.Lookup(86064))
            {
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton065);
            }
            else
            {
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton065);
            }
        }

        /// <summary>
        /// Same flow for TableButton064, the lowest-numbered button here, with the highest lookup
        /// keys, 86068 and 86072, following the step of eight per handler: 85836 + 8 × 29 = 86068.
        /// </summary>
        private void TableButton01Click3(object sender, EventArgs e)
        {
            string tableNumber = SingletonHolder337.Trim(ControlHelper.GetText(TableButton064));
            string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNumber, ResourceStrings.GetString2(95007));
            DataTable table = SingletonHolder446.Query(connection, query);
            if ((RowCounter.Count(TableRows.Rows(table)) > ConstantTable.Lookup(86068) ? 1 : 0) == ConstantTable.Lookup(86072))
            {
                frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditForm();
                editForm.USER = taikhoan_danhsachban;
                editForm.soban = tableNumber;
                CaptionSetter.Set(editForm.cmbban, tableNumber);
                DialogRunner.Run(editForm);
                StaticHolder026.RefreshTable(this, tableNumber, TableButton064);
            }
            else
            {
                frmdatban_cashier_them addForm = StaticHolder446.CreateAddForm();
                addForm.USER = taikhoan_danhsachban;
                CaptionSetter.Set(addForm.cmbban, tableNumber);
                DialogRunner.Run(addForm);
                // The add branch refreshes TableButton064 just as the edit branch does, so the
                // button is updated even when no existing record was edited.
                StaticHolder026.RefreshTable(this, tableNumber, TableButton064);
            }
        }
    }
}
