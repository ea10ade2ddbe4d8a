/*
 * Handles clicks on thirty table buttons of frmdanhsachban_old, and every handler takes the same
 * path. It reads the clicked button's caption as a table number and builds a query from two
 * resource strings and that number. It runs the query on the shared connection field. The result's
 * row count becomes a 1 or 0 flag, and comparing that flag with a looked-up constant picks either
 * a frmdatban_cashier_them form or a frmdatban_cashier_sua_main form. Both forms get
 * taikhoan_danhsachban as USER and the table number in cmbban, and the second form also gets it in
 * soban. Once the dialog returns, StaticHolder026.RefreshTableButton receives this form, the table
 * number and the same button that was read.
 */
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Windows.Forms;
using App.Holders;

namespace PellaLio.Admin
{
	public partial class frmdanhsachban_old : OfficeForm
	{
		/// <summary>
		/// Handler for TableButton033. Throughout the file the handler number is three below the
		/// button number, so OnTableButton30Click4 reads TableButton033 and OnTableButton1Click
		/// reads TableButton004.
		/// </summary>
		private void OnTableButton30Click4(object sender, EventArgs e)
		{
			// The caption goes through SingletonHolder337.Trim once, and the result is the single
			// table number reused by the query, by cmbban, by soban and by the refresh call, so
			// all of them see the same text.
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton033));
			// The query text is built from resource entries 94944 and 95007, with the table number
			// passed between them. Every handler here uses the same two entries and differs only
			// in the table number it passes.
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			// The query runs on the form's shared connection field. The returned DataTable is only
			// used below for its row count.
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// The row count is compared with ConstantTable.Lookup(86316) to give a flag of 1 or 0,
			// and that flag is compared with Lookup(86320). The first branch runs when they differ
			// and the second when they are equal. For example, with two rows and a smaller first
			// lookup, the flag is 1. Each handler has its own key pair, rising by eight per
			// handler with the second key four above the first.
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86316) ? 1 : 0) == ConstantTable.Lookup(86320)))
			{
				// The frmdatban_cashier_them instance comes from
				// StaticHolder446.CreateBookingForm. USER and cmbban are set before the dialog
				// runs, so it opens with taikhoan_danhsachban and this table number already in
				// place.
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				// DialogRunner.Run returns a DialogResult, and the refresh on the next line is
				// reached whatever that result is.
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// The refresh gets this form, the same table number and TableButton033. When
				// adapting a handler for another table, the button has to change here, in the
				// other branch and in the caption read at the top.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton033);
			}
			else
			{
				// The second branch gets its frmdatban_cashier_sua_main from
				// StaticHolder408.CreateEditBookingForm and fills it much like the first branch.
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// Only this branch sets soban. The form therefore receives the table number both
				// as a field and as the cmbban caption, while the first branch sets cmbban alone.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				// This refresh matches the one in the first branch, so TableButton033 is refreshed
				// whichever form was opened.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton033);
			}
		}

		/// <summary>
		/// Same flow for TableButton032, with branch keys 86324 and 86328.
		/// </summary>
		private void OnTableButton29Click4(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton032));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// An empty result gives a count of zero. The flag is then 1 only if Lookup(86324)
			// returns a negative value, and otherwise 0 is compared with Lookup(86328).
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86324) ? 1 : 0) == ConstantTable.Lookup(86328)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton032);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// soban and cmbban receive the same trimmed number, so the edit form sees a single
				// table in both places.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				// TableButton032 is refreshed here as well as after the first form's dialog.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton032);
			}
		}

		/// <summary>
		/// Handler for TableButton031, using keys 86332 and 86336 to choose the form.
		/// </summary>
		private void OnTableButton28Click4(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton031));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// The row count is turned into 1 or 0 against Lookup(86332), and only equality with
			// Lookup(86336) leads to the second branch.
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86332) ? 1 : 0) == ConstantTable.Lookup(86336)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// The refresh call needs the same TableButton031 that supplied the caption.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton031);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// The table number is handed to soban before the dialog runs.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton031);
			}
		}

		/// <summary>
		/// TableButton030's handler. Its key pair is 86340 and 86344.
		/// </summary>
		private void OnTableButton27Click4(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton030));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// The conditional yields 1 when rows outnumber Lookup(86340), and comparing that
			// result with Lookup(86344) selects the branch.
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86340) ? 1 : 0) == ConstantTable.Lookup(86344)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// Refresh after the frmdatban_cashier_them dialog returns.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton030);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// The edit form needs soban set in addition to the cmbban caption.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton030);
			}
		}

		/// <summary>
		/// Handler for TableButton029, with keys 86348 and 86352.
		/// </summary>
		private void OnTableButton26Click4(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton029));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// A count equal to Lookup(86348) is not greater, so it gives a flag of 0, the same as
			// a smaller count.
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86348) ? 1 : 0) == ConstantTable.Lookup(86352)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// The same trimmed number and button go to the refresh as were read at the top.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton029);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// soban is filled here only, not in the first branch.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton029);
			}
		}

		/// <summary>
		/// TableButton028's handler, using keys 86356 and 86360.
		/// </summary>
		private void OnTableButton25Click4(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton028));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// For example, with five rows and a first lookup of five, the flag is 0, and the first
			// branch runs unless Lookup(86360) also returns 0.
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86356) ? 1 : 0) == ConstantTable.Lookup(86360)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// The refresh runs after the dialog whatever it returned.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton028);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// The table number reaches the edit form twice, as soban and in cmbban.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton028);
			}
		}

		/// <summary>
		/// Handler for TableButton027, with keys 86364 and 86368.
		/// </summary>
		private void OnTableButton24Click4(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton027));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// Like every handler, this one compares the row-count flag with its second key, 86368,
			// to pick the form.
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86364) ? 1 : 0) == ConstantTable.Lookup(86368)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// The refresh is tied to TableButton027, the button whose caption was read.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton027);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// soban carries the number into frmdatban_cashier_sua_main.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton027);
			}
		}

		/// <summary>
		/// TableButton026's handler. Its keys are 86372 and 86376.
		/// </summary>
		private void OnTableButton23Click4(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton026));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// The branch depends only on the row count of the query result, not on its column
			// values.
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86372) ? 1 : 0) == ConstantTable.Lookup(86376)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// Refresh with this form, the table number and TableButton026.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton026);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// Only the edit branch assigns soban.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton026);
			}
		}

		/// <summary>
		/// Handler for TableButton025, using keys 86380 and 86384.
		/// </summary>
		private void OnTableButton22Click4(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton025));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// A count above Lookup(86380) gives 1, and that 1 must equal Lookup(86384) for the
			// second branch to run.
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86380) ? 1 : 0) == ConstantTable.Lookup(86384)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// Called once the dialog returns, with the same button as the caption read.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton025);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// soban gets the same trimmed number as cmbban.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton025);
			}
		}

		/// <summary>
		/// TableButton024's handler, with keys 86388 and 86392.
		/// </summary>
		private void OnTableButton21Click4(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton024));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// The flag from comparing the row count with Lookup(86388) is tested against
			// Lookup(86392) to choose a form.
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86388) ? 1 : 0) == ConstantTable.Lookup(86392)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// TableButton024 is passed again so the refresh targets this table's button.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton024);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// The edit form needs the table number in soban as well.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton024);
			}
		}

		/// <summary>
		/// Handler for TableButton023. Its branch keys are 86396 and 86400.
		/// </summary>
		private void OnTableButton20Click4(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton023));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// With no rows the count is 0, so the flag depends only on whether Lookup(86396) is
			// negative.
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86396) ? 1 : 0) == ConstantTable.Lookup(86400)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// Refresh after the add dialog with TableButton023.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton023);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// soban is set before the dialog runs.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton023);
			}
		}

		/// <summary>
		/// TableButton022's handler, using keys 86404 and 86408.
		/// </summary>
		private void OnTableButton19Click4(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton022));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// The same row-count test as above, with this handler's own key pair.
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86404) ? 1 : 0) == ConstantTable.Lookup(86408)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// Same number and button as the caption read at the top.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton022);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// soban is assigned only in this branch.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton022);
			}
		}

		/// <summary>
		/// Handler for TableButton021, keys 86412 and 86416.
		/// </summary>
		private void OnTableButton18Click4(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton021));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// A flag equal to Lookup(86416) opens frmdatban_cashier_sua_main, and any other value
			// opens frmdatban_cashier_them.
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86412) ? 1 : 0) == ConstantTable.Lookup(86416)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// TableButton021 is refreshed after the first dialog returns.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton021);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// soban holds the same trimmed number used for the query.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton021);
			}
		}

		/// <summary>
		/// TableButton020's handler. Its keys are 86420 and 86424.
		/// </summary>
		private void OnTableButton17Click4(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton020));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// Rows beyond Lookup(86420) make the flag 1, and the branch then follows its
			// comparison with Lookup(86424).
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86420) ? 1 : 0) == ConstantTable.Lookup(86424)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// The refresh is passed this form, the number and TableButton020.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton020);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// The edit form gets soban as well as the cmbban caption.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton020);
			}
		}

		/// <summary>
		/// Handler for TableButton019, with keys 86428 and 86432.
		/// </summary>
		private void OnTableButton16Click4(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton019));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// For example, with one row and a first lookup of zero, the flag is 1, which is
			// compared with Lookup(86432).
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86428) ? 1 : 0) == ConstantTable.Lookup(86432)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// TableButton019 must match the button read above.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton019);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// soban is set only on this path.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton019);
			}
		}

		/// <summary>
		/// TableButton018's handler, keys 86436 and 86440.
		/// </summary>
		private void OnTableButton15Click4(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton018));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// The row count from the query result decides the branch through keys 86436 and 86440.
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86436) ? 1 : 0) == ConstantTable.Lookup(86440)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// Refresh once the dialog has returned.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton018);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// The edit form receives the number as soban.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton018);
			}
		}

		/// <summary>
		/// Handler for TableButton017, using keys 86444 and 86448.
		/// </summary>
		private void OnTableButton14Click4(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton017));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// The same two-step test, with a 1 or 0 flag compared with Lookup(86448).
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86444) ? 1 : 0) == ConstantTable.Lookup(86448)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// TableButton017 is passed so that this table's button is refreshed.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton017);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// soban is filled from the trimmed caption.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton017);
			}
		}

		/// <summary>
		/// TableButton016's handler. Its keys are 86452 and 86456.
		/// </summary>
		private void OnTableButton13Click4(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton016));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// The row count is compared with Lookup(86452), and the resulting 1 or 0 is checked
			// against Lookup(86456).
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86452) ? 1 : 0) == ConstantTable.Lookup(86456)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// Refresh with TableButton016 after the dialog.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton016);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// soban gets the same number as cmbban.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton016);
			}
		}

		/// <summary>
		/// Handler for TableButton015, with keys 86460 and 86464.
		/// </summary>
		private void OnTableButton12Click4(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton015));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// The branch choice comes from the row count and this handler's two lookups.
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86460) ? 1 : 0) == ConstantTable.Lookup(86464)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// The same button and number go to the refresh as were read at the top.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton015);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// Only the edit branch sets soban.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton015);
			}
		}

		/// <summary>
		/// TableButton014's handler, using keys 86468 and 86472.
		/// </summary>
		private void OnTableButton11Click4(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton014));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// A count not above Lookup(86468) gives 0, which is then compared with Lookup(86472).
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86468) ? 1 : 0) == ConstantTable.Lookup(86472)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// TableButton014 is refreshed once the dialog has returned.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton014);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// soban carries the table number into the edit form.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton014);
			}
		}

		/// <summary>
		/// Handler for TableButton013. Its keys are 86476 and 86480, the last pair used by a Click4
		/// handler.
		/// </summary>
		private void OnTableButton10Click4(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton013));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// The usual row-count flag is compared with Lookup(86480).
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86476) ? 1 : 0) == ConstantTable.Lookup(86480)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// Refresh with TableButton013.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton013);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// soban holds the trimmed caption.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton013);
			}
		}

		/// <summary>
		/// From here on the handler names drop the trailing 4, but the body is the same. This one
		/// handles TableButton012 with keys 86484 and 86488.
		/// </summary>
		private void OnTableButton9Click(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton012));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// The same flag test, using keys 86484 and 86488.
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86484) ? 1 : 0) == ConstantTable.Lookup(86488)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// TableButton012 is refreshed with the same table number.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton012);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// soban is assigned on this path only.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton012);
			}
		}

		/// <summary>
		/// Handler for TableButton011, with keys 86492 and 86496.
		/// </summary>
		private void OnTableButton8Click(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton011));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// A flag different from Lookup(86496) sends control to the first branch.
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86492) ? 1 : 0) == ConstantTable.Lookup(86496)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// The refresh uses the button whose caption was read.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton011);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// soban gets the same number as cmbban.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton011);
			}
		}

		/// <summary>
		/// TableButton010's handler, using keys 86500 and 86504.
		/// </summary>
		private void OnTableButton7Click(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton010));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// The row count against Lookup(86500) gives the flag, which is matched against
			// Lookup(86504).
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86500) ? 1 : 0) == ConstantTable.Lookup(86504)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// Refresh after the first form's dialog.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton010);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// The edit form receives soban.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton010);
			}
		}

		/// <summary>
		/// Handler for TableButton009, with keys 86508 and 86512.
		/// </summary>
		private void OnTableButton6Click(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton009));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// As in every handler, only equality between the flag and the second lookup opens the
			// edit form.
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86508) ? 1 : 0) == ConstantTable.Lookup(86512)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// TableButton009 is passed along with the number.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton009);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// soban is set from the trimmed caption.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton009);
			}
		}

		/// <summary>
		/// TableButton008's handler. Its keys are 86516 and 86520.
		/// </summary>
		private void OnTableButton5Click(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton008));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// For example, with no rows and a first lookup of zero, the flag is 0, so the branch
			// depends on whether Lookup(86520) is 0.
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86516) ? 1 : 0) == ConstantTable.Lookup(86520)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// Refresh once the dialog returns.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton008);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// Only this branch assigns soban.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton008);
			}
		}

		/// <summary>
		/// Handler for TableButton007, with keys 86524 and 86528.
		/// </summary>
		private void OnTableButton4Click(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton007));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// The row-count flag for this table is tested against Lookup(86528).
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86524) ? 1 : 0) == ConstantTable.Lookup(86528)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// TableButton007 is refreshed with the same number.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton007);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// soban carries the table number.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton007);
			}
		}

		/// <summary>
		/// TableButton006's handler, using keys 86532 and 86536.
		/// </summary>
		private void OnTableButton3Click(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton006));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// The same two-lookup test as above, with keys 86532 and 86536.
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86532) ? 1 : 0) == ConstantTable.Lookup(86536)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// The refresh gets this form, the number and TableButton006.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton006);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// The edit form gets soban as well as cmbban.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton006);
			}
		}

		/// <summary>
		/// Handler for TableButton005, with keys 86540 and 86544.
		/// </summary>
		private void OnTableButton2Click(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton005));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// Rows above Lookup(86540) give 1, and equality with Lookup(86544) opens the edit
			// form.
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86540) ? 1 : 0) == ConstantTable.Lookup(86544)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// TableButton005 must match the caption read at the top.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton005);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// soban is filled only in this branch.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton005);
			}
		}

		/// <summary>
		/// The last handler, for TableButton004, with keys 86548 and 86552, the highest pair in the
		/// file.
		/// </summary>
		private void OnTableButton1Click(object sender, EventArgs e)
		{
			string tableNo = SingletonHolder337.Trim(ControlHelper.GetText(TableButton004));
			string query = QueryBuilder.Format(ResourceStrings.GetString2(94944), tableNo, ResourceStrings.GetString2(95007));
			System.Data.DataTable table = SingletonHolder446.GetTable(connection, query);
			// The flag from Lookup(86548) is compared with Lookup(86552) to choose between the two
			// forms.
			if (!((RowCounter.Count(TableRows.GetRows(table)) > ConstantTable.Lookup(86548) ? 1 : 0) == ConstantTable.Lookup(86552)))
			{
				frmdatban_cashier_them addForm = StaticHolder446.CreateBookingForm();
				addForm.USER = taikhoan_danhsachban;
				CaptionSetter.Set(addForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult addResult = DialogRunner.Run(addForm);
				// Refresh with TableButton004 once the dialog returns.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton004);
			}
			else
			{
				frmdatban_cashier_sua_main editForm = StaticHolder408.CreateEditBookingForm();
				editForm.USER = taikhoan_danhsachban;
				// soban gets the same trimmed number as cmbban.
				editForm.soban = tableNo;
				CaptionSetter.Set(editForm.cmbban, tableNo);
				System.Windows.Forms.DialogResult editResult = DialogRunner.Run(editForm);
				// This refresh also runs whatever the edit dialog returned, so TableButton004 is
				// refreshed on every click.
				StaticHolder026.RefreshTableButton(this, tableNo, TableButton004);
			}
		}
	}
}
