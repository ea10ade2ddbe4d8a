/*
 * Handles clicks on thirty buttons of frmdanhsachban_old. Each button has its own handler, and all
 * of them follow one sequence. A handler reads the soBan value from its button and builds a query
 * with Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban. It runs the query on the
 * form's connection field and uses only the row count: no rows opens frmdatban_cashier_them, any
 * rows open frmdatban_cashier_sua_main. Both dialogs get USER from taikhoan_danhsachban and a
 * filled cmbban before they are shown modally. After the dialog closes,
 * ThuThuat.Modules.DoiMauManHinhBan is called with this form, soBan and the same button.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using ThuThuat;
using CauHinhSerVer_version2;
using Cashier_AriusPOS.Reports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using IDR;

namespace PellaLio.Admin
{
    public partial class frmdanhsachban_old : DevComponents.DotNetBar.OfficeForm
    {
        #region Nhom_vip_ho
        #region EENhom_vip_Ho

        #region 60000 Khach

        #region  10000 khách

        /// <summary>
        /// Click handler tied to TableButton123. That control supplies soBan and is also the
        /// control passed to DoiMauManHinhBan at the end of both branches, so the two references
        /// must be changed together.
        /// </summary>
        private void OnTableButton30Click2(object sender, EventArgs e)
        {

            // soBan is read fresh on every click, so the query always uses the button's current
            // value rather than a cached one.
            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton123));

            // The first argument is the literal 1 in every handler of this group. Only soBan
            // differs between the thirty queries.
            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            // The third argument is a label equal to the query builder's name. The returned
            // DataTable is used only for its row count.
            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // Chooses add or edit. The row count goes through ThucThiDatatable, ObjectToString and
            // IsNumber.Number before the test. Zero rows gives 0 <= 0, so the add dialog opens. A
            // count of 2 fails the test and sends control to the edit dialog.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                // A new dialog instance is created on each click, so no field values carry over
                // from an earlier click.
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                // USER is assigned before ShowDialog so the dialog already holds the account from
                // taikhoan_danhsachban when it loads.
                frm.USER = this.taikhoan_danhsachban;
                // cmbban is filled before the dialog is shown, with soBan passed so the list is
                // built for this button's value.
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                // ShowDialog blocks until the dialog closes. The result stored here does not steer
                // what follows, so DoiMauManHinhBan runs whether the dialog was confirmed or
                // cancelled.
                saukhihople = frm.ShowDialog();

                // Runs only after the modal dialog has closed, so the dialog's work is finished
                // before this call. It receives the form, soBan and the same TableButton123 read
                // at the start.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton123);

                #endregion
            }
            else
            {

                // A non-empty result selects the edit dialog. Unlike the add path, it also
                // receives soBan directly through its soban field.
                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                // Set before ShowDialog, so soban is already in place while the dialog loads.
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                // Same modal wait as the add branch; the returned result is not examined before
                // the next call.
                saukhihople = frm.ShowDialog();

                // Same call as in the add branch, so the button gets the same follow-up whichever
                // dialog was shown.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton123);
                #endregion
            }
        }
        /// <summary>
        /// Same sequence as the handler above, bound to TableButton122 for reading soBan and for
        /// both closing DoiMauManHinhBan calls.
        /// </summary>
        private void OnTableButton29Click2(object sender, EventArgs e)
        {

            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton122));

            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            // The query runs synchronously inside the click handler, so the click waits on the
            // database before any dialog appears.
            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // A count of 0 selects the add dialog; any positive count selects the edit dialog.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton122);

                #endregion
            }
            else
            {

                // Edit path for TableButton122. soBan reaches this dialog both through soban and
                // through the cmbban load.
                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Called with TableButton122 only after the edit dialog has been closed.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton122);
                #endregion
            }
        }
        /// <summary>
        /// Handler for TableButton121. It follows the same read, query, choose-dialog, show, then
        /// DoiMauManHinhBan order.
        /// </summary>
        private void OnTableButton28Click2(object sender, EventArgs e)
        {

            // GetObject is applied to TableButton121 and the result is converted by
            // ObjectToString. This string is the only per-button input to the query and both
            // dialogs.
            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton121));

            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // One matching row is enough to take the edit path, since 1 <= 0 is false.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                // Loading cmbban here, before ShowDialog, means the list is ready when the add
                // dialog first appears.
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // The same control read at the start is passed back, keeping the read and the
                // follow-up on one button.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton121);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                // soban is set only on the edit dialog; the add dialog gets soBan through the
                // combobox load alone.
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton121);
                #endregion
            }
        }
        /// <summary>
        /// Handler for TableButton120, identical in structure to its neighbours.
        /// </summary>
        private void OnTableButton27Click2(object sender, EventArgs e)
        {

            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton120));

            // Every click rebuilds the query string from the current soBan instead of reusing an
            // earlier one.
            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // Branch test for TableButton120: no rows leads to the add dialog, one or more rows
            // lead to the edit dialog.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                // The local saukhihople receives the dialog result. Control reaches the next call
                // only after the dialog is closed.
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton120);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                // Assigned ahead of ShowDialog so the edit dialog has the value for TableButton120
                // from the start.
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Receives this form, soBan and TableButton120 once the edit dialog returns.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton120);
                #endregion
            }
        }
        /// <summary>
        /// Handler for TableButton119, with the same read, query, dialog and follow-up steps as the
        /// handlers above.
        /// </summary>
        private void OnTableButton26Click2(object sender, EventArgs e)
        {

            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton119));

            // Built with the same fixed first argument 1 and this button's soBan.
            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // Zero rows for TableButton119's value selects frmdatban_cashier_them. Otherwise
            // frmdatban_cashier_sua_main is used.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                // Each dialog receives the account from taikhoan_danhsachban, whichever branch
                // runs.
                frm.USER = this.taikhoan_danhsachban;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Executed after the add dialog closes, with TableButton119 as the control
                // argument.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton119);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                // The edit dialog also needs soBan in its own field, in addition to the cmbban
                // load below.
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton119);
                #endregion
            }
        }
        /// <summary>
        /// Handler for TableButton118. Only the button reference differs from the other handlers in
        /// this group.
        /// </summary>
        private void OnTableButton25Click2(object sender, EventArgs e)
        {

            // The control read here must be the same control passed to DoiMauManHinhBan below,
            // TableButton118 in both branches.
            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton118));

            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // For example, if TableButton118's value matches three rows, the count is 3 and the
            // edit dialog opens. With no match the count is 0 and the add dialog opens.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                // Modal wait: nothing after this line runs until the add dialog is closed.
                saukhihople = frm.ShowDialog();

                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton118);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Follow-up for TableButton118 after the edit dialog, identical to the add
                // branch's call.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton118);
                #endregion
            }
        }
        /// <summary>
        /// Handler for TableButton117, following the shared sequence.
        /// </summary>
        private void OnTableButton24Click2(object sender, EventArgs e)
        {

            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton117));

            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            // The query uses the form's connection field, the same connection every handler in
            // this group uses.
            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // Branch chosen from the row count alone; the contents of the rows are not read here.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                // cmbban on the add dialog is filled for TableButton117's soBan before the dialog
                // shows.
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Called with TableButton117 after the add dialog closes.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton117);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                // Edit dialog gets soBan through soban before it is shown.
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Same follow-up with TableButton117 once the edit dialog returns.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton117);
                #endregion
            }
        }
        /// <summary>
        /// Handler for TableButton116, structured exactly like the others in this group.
        /// </summary>
        private void OnTableButton23Click2(object sender, EventArgs e)
        {

            // GetObject then ObjectToString turn TableButton116's value into the soBan string used
            // for the rest of the handler.
            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton116));

            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // An empty result for this soBan leads to the add dialog. A count of one or more leads
            // to the edit dialog.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Runs after the add dialog closes, passing TableButton116.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton116);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                // soban is assigned before the dialog loads, as in every edit branch here.
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Follow-up call for TableButton116, reached only after the modal edit dialog
                // closes.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton116);
                #endregion
            }
        }
        /// <summary>
        /// Handler for TableButton115. Any change to this block's steps has to be repeated in all
        /// thirty handlers to keep them consistent.
        /// </summary>
        private void OnTableButton22Click2(object sender, EventArgs e)
        {

            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton115));

            // The same builder and fixed first argument as in every other handler, with
            // TableButton115's soBan.
            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // Count 0 means the add dialog; count 1 or higher means the edit dialog.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                // Blocks here until the add dialog closes. The stored result is not consulted
                // afterwards.
                saukhihople = frm.ShowDialog();

                // TableButton115 is passed back together with soBan and this form.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton115);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Called with TableButton115 once the edit dialog has closed.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton115);
                #endregion
            }
        }
        /// <summary>
        /// Handler for TableButton114, following the same sequence.
        /// </summary>
        private void OnTableButton21Click2(object sender, EventArgs e)
        {

            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton114));

            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            // The returned table is wrapped by ThucThiDatatable only to read its row count in the
            // next test.
            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // For TableButton114's value, no rows selects the add dialog; two rows, for example,
            // select the edit dialog.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Add branch follow-up with TableButton114.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton114);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                // soBan is given to the edit dialog directly before it is shown.
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Edit branch follow-up with TableButton114.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton114);
                #endregion
            }
        }
        /// <summary>
        /// Handler for TableButton113, identical in structure to the rest of this region.
        /// </summary>
        private void OnTableButton20Click2(object sender, EventArgs e)
        {

            // soBan for this click comes from TableButton113.
            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton113));

            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // The test compares the converted row count with 0. Only a result of 0 or less takes
            // the add path.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                // The combobox on the add dialog is prepared with soBan before ShowDialog.
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Runs after the add dialog closes, with TableButton113.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton113);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Runs after the edit dialog closes, with TableButton113.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton113);
                #endregion
            }
        }
        /// <summary>
        /// Handler for TableButton112, same sequence as its neighbours.
        /// </summary>
        private void OnTableButton19Click2(object sender, EventArgs e)
        {

            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton112));

            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            // The query runs before any dialog is created, so the branch reflects the database
            // state at the moment of the click.
            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // Empty result leads to add; any rows lead to edit.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // TableButton112 is passed with soBan after the add dialog returns.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton112);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                // The edit dialog receives soBan through soban ahead of ShowDialog.
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // TableButton112 follow-up after the edit dialog.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton112);
                #endregion
            }
        }
        /// <summary>
        /// Handler for TableButton111, following the shared steps.
        /// </summary>
        private void OnTableButton18Click2(object sender, EventArgs e)
        {

            // The control read for soBan is TableButton111, the same one used at the end of both
            // branches.
            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton111));

            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // Zero rows for this value means the add dialog; otherwise the edit dialog.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Called after the add dialog closes, with TableButton111.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton111);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Called after the edit dialog closes, with TableButton111.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton111);
                #endregion
            }
        }
        /// <summary>
        /// Handler for TableButton110, identical in shape to the handlers around it.
        /// </summary>
        private void OnTableButton17Click2(object sender, EventArgs e)
        {

            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton110));

            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            // The DataTable for TableButton110's value is fetched on every click, never cached
            // between clicks.
            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // A row count of 0 takes the add path; 1 or more takes the edit path.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Add branch follow-up with TableButton110.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton110);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                // soban on the edit dialog is set from the same string used for the query.
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Edit branch follow-up with TableButton110.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton110);
                #endregion
            }
        }
        /// <summary>
        /// Handler for TableButton109, same sequence.
        /// </summary>
        private void OnTableButton16Click2(object sender, EventArgs e)
        {

            // soBan is read from TableButton109.
            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton109));

            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // With no matching row the add dialog opens; with at least one the edit dialog opens.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // TableButton109 is passed once the add dialog has closed.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton109);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // TableButton109 is passed once the edit dialog has closed.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton109);
                #endregion
            }
        }
        /// <summary>
        /// Handler for TableButton108, following the shared sequence.
        /// </summary>
        private void OnTableButton15Click2(object sender, EventArgs e)
        {

            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton108));

            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // Only the row count decides the branch for TableButton108's value.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Follow-up with TableButton108 after the add dialog.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton108);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                // The edit dialog gets TableButton108's soBan in soban before loading.
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Follow-up with TableButton108 after the edit dialog.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton108);
                #endregion
            }
        }
        /// <summary>
        /// Handler for TableButton107, same structure.
        /// </summary>
        private void OnTableButton14Click2(object sender, EventArgs e)
        {

            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton107));

            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // Count 0 selects the add dialog; a positive count selects the edit dialog.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Receives TableButton107 after the add dialog closes.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton107);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Receives TableButton107 after the edit dialog closes.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton107);
                #endregion
            }
        }
        /// <summary>
        /// Handler for TableButton106, identical to the neighbouring handlers apart from the
        /// control.
        /// </summary>
        private void OnTableButton13Click2(object sender, EventArgs e)
        {

            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton106));

            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // An empty result for TableButton106's value gives 0 <= 0 and the add dialog. A single
            // row gives 1, which fails the test.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Add branch follow-up with TableButton106.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton106);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Edit branch follow-up with TableButton106.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton106);
                #endregion
            }
        }
        /// <summary>
        /// Handler for TableButton105, following the shared sequence.
        /// </summary>
        private void OnTableButton12Click2(object sender, EventArgs e)
        {

            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton105));

            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // The add or edit choice for TableButton105 rests only on whether the query returned
            // rows.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Runs after the add dialog closes, passing TableButton105.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton105);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Runs after the edit dialog closes, passing TableButton105.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton105);
                #endregion
            }
        }
        /// <summary>
        /// Handler for TableButton104, same steps as the rest of this region.
        /// </summary>
        private void OnTableButton11Click2(object sender, EventArgs e)
        {

            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton104));

            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // Zero rows select the add dialog; one or more select the edit dialog.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Follow-up with TableButton104 after the add dialog.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton104);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Follow-up with TableButton104 after the edit dialog.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton104);
                #endregion
            }
        }
        /// <summary>
        /// Handler OnTableButton10Click2, which reads TableButton10 and passes TableButton10 to
        /// both DoiMauManHinhBan calls.
        /// </summary>
        private void OnTableButton10Click2(object sender, EventArgs e)
        {

            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton10));

            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // Same branch test: a count of 0 opens the add dialog, anything higher opens the edit
            // dialog.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Add branch follow-up with TableButton10.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton10);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Edit branch follow-up with TableButton10.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton10);
                #endregion
            }
        }
        /// <summary>
        /// Handler OnTableButton09Click2, bound to TableButton09 for the read and both follow-up
        /// calls.
        /// </summary>
        private void OnTableButton09Click2(object sender, EventArgs e)
        {

            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton09));

            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // Row count 0 for TableButton09's value selects add; otherwise edit.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Called with TableButton09 once the add dialog has closed.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton09);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Called with TableButton09 once the edit dialog has closed.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton09);
                #endregion
            }
        }
        /// <summary>
        /// Handler OnTableButton08Click2, bound to TableButton08 and following the shared sequence.
        /// </summary>
        private void OnTableButton08Click2(object sender, EventArgs e)
        {

            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton08));

            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // Branch test for TableButton08: empty result means add, non-empty means edit.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // TableButton08 follow-up after the add dialog.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton08);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // TableButton08 follow-up after the edit dialog.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton08);
                #endregion
            }
        }
        /// <summary>
        /// Handler OnTableButton07Click2, bound to TableButton07.
        /// </summary>
        private void OnTableButton07Click2(object sender, EventArgs e)
        {

            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton07));

            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // Zero rows open the add dialog; any rows open the edit dialog.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Receives TableButton07 after the add dialog returns.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton07);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Receives TableButton07 after the edit dialog returns.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton07);
                #endregion
            }
        }
        /// <summary>
        /// Handler OnTableButton06Click2, bound to TableButton06 for the read and both follow-ups.
        /// </summary>
        private void OnTableButton06Click2(object sender, EventArgs e)
        {

            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton06));

            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // Count 0 leads to add and a positive count leads to edit, as in every handler here.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Add branch follow-up with TableButton06.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton06);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Edit branch follow-up with TableButton06.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton06);
                #endregion
            }
        }
        /// <summary>
        /// Handler OnTableButton05Click2, bound to TableButton05.
        /// </summary>
        private void OnTableButton05Click2(object sender, EventArgs e)
        {

            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton05));

            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // For TableButton05's value, no rows select the add dialog and one or more select the
            // edit dialog.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Called with TableButton05 after the add dialog closes.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton05);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Called with TableButton05 after the edit dialog closes.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton05);

                #endregion
            }
        }
        /// <summary>
        /// Handler OnTableButton04Click2, bound to TableButton04 and following the shared sequence.
        /// </summary>
        private void OnTableButton04Click2(object sender, EventArgs e)
        {

            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton04));

            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // Empty result means add; a non-empty result means edit.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // TableButton04 follow-up after the add dialog.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton04);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // TableButton04 follow-up after the edit dialog.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton04);

                #endregion
            }
        }
        /// <summary>
        /// Handler OnTableButton03Click2. It reads soBan from TableButton034, and that same control
        /// is passed to both DoiMauManHinhBan calls.
        /// </summary>
        private void OnTableButton03Click2(object sender, EventArgs e)
        {

            // The control here is TableButton034; the follow-up calls below use the same
            // reference.
            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton034));

            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // A count of 0 for TableButton034's value opens the add dialog; otherwise the edit
            // dialog opens.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Add branch follow-up with TableButton034.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton034);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Edit branch follow-up with TableButton034.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton034);

                #endregion
            }
        }
        /// <summary>
        /// Handler OnTableButton02Click2. It reads soBan from TableButton0210 and passes that
        /// control to both follow-up calls.
        /// </summary>
        private void OnTableButton02Click2(object sender, EventArgs e)
        {

            // The control read is TableButton0210, which must stay in step with the control passed
            // in both branches below.
            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton0210));

            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // Zero rows select the add dialog; one or more select the edit dialog.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Receives TableButton0210 after the add dialog closes.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton0210);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Receives TableButton0210 after the edit dialog closes.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton0210);

                #endregion
            }
        }
        /// <summary>
        /// Handler OnTableButton01Click2. It reads soBan from TableButton0110 and passes that
        /// control to both follow-up calls.
        /// </summary>
        private void OnTableButton01Click2(object sender, EventArgs e)
        {

            // The control read is TableButton0110, matched by the two DoiMauManHinhBan calls
            // below.
            string soBan = ThuThuat.Modules.ObjectToString(ThuThuat.Modules.GetObject(TableButton0110));

            string LenhSQL = Database.ExecuteSqlCommand.sqlSelect_4tblsobandathem_theosoban(1, soBan);

            DataTable tblSoBan = Database.ConnectSqlServerGeneral.ReturnDataTable(connection, LenhSQL, "sqlSelect_4tblsobandathem_theosoban");

            // For TableButton0110's value, a count of 0 opens the add dialog and a count of 1 or
            // more opens the edit dialog.
            if (ThuThuat.IsNumber.Number(ThuThuat.Modules.ObjectToString(Database.ReturnDataTable.ThucThiDatatable(tblSoBan).Rows.Count)) <= 0)
            {
                frmdatban_cashier_them frm = new frmdatban_cashier_them();
                frm.USER = this.taikhoan_danhsachban;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Add branch follow-up with TableButton0110, after the modal dialog closes.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton0110);

                #endregion
            }
            else
            {

                frmdatban_cashier_sua_main frm = new frmdatban_cashier_sua_main();
                frm.USER = this.taikhoan_danhsachban;
                // soban is set on the edit dialog before ShowDialog, as in every other edit
                // branch.
                frm.soban = soBan;
                ThuThuat.Modules.LoadData_ComboboxBan_Theo_Daxuly_Chuaxuly(frm.cmbban, soBan);

                #region doimau
                System.Windows.Forms.DialogResult saukhihople;
                saukhihople = frm.ShowDialog();

                // Edit branch follow-up with TableButton0110, after the modal dialog closes.
                ThuThuat.Modules.DoiMauManHinhBan(this, soBan, TableButton0110);

                #endregion
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
