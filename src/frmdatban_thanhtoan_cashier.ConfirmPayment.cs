/*
 * Runs a chain of SQL statements built from the payment form's fields inside one transaction, then
 * prints and closes the form. The click handler first rejects one login name. It then parses three
 * amounts and picks one of three chains: two used when the received amount passes a threshold
 * check and one of two guarantee checkboxes is ticked, and a third when it does not pass. Every
 * chain looks up the booking code, builds a first statement in one of two forms, adds further
 * statements on the shared sqlConnection and transaction, and commits once. Any exception is
 * logged and shown, and the transaction is rolled back; the finally block closes the connection
 * depending on its state.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using App.Holders;

namespace PellaLio.Admin
{
    public partial class frmdatban_thanhtoan_cashier : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Uses the form fields sqlConnection, sqlCommand, connectionString, dt_server and
        /// print_number. sqlConnection and sqlCommand are reassigned on every click, so each click
        /// replaces the references left by the previous one.
        /// </summary>
        private void ConfirmPaymentClick(object sender, EventArgs e)
        {
            // The login name is read once and used only for the blocking check and its message
            // below.
            string loginName = layUserNameDangNhap();
            SqlTransaction transaction;
            double sotien_tientiep, sotien_kyquy, sotien_thu;
            double sotien_them;
            string sqlKiemTra;
            DataTable bangDatBan;
            string sqlTiepKhach, sqlThanhToan, sqlCongNo;
            string sqlChamSoc, sqlBan, sqlDatBan;

            // When the login name matches the string from resource 595, a message containing that
            // login is shown. The handler then returns before any connection is opened, so nothing
            // is written or printed.
            if (App.Holders.StringComparer.Compare(loginName, ResourceStrings.GetString2(595)))
            {
                // The message buttons and icon come from ConstantTable and are cast to the
                // WinForms enums. The result is not checked, so every answer ends the handler the
                // same way.
                DialogResult result = MessageBoxShower2.Show(StringConcatenator.Join(ResourceStrings.GetString2(869), loginName), ResourceStrings.GetString2(910), (MessageBoxButtons)ConstantTable.Lookup(198068), (MessageBoxIcon)ConstantTable.Lookup(198072));
                return;
            }

            // The connection is created and opened and the transaction is begun before the try
            // blocks. A failure at any of these three steps is therefore not handled by the
            // logging and rollback in the catch below.
            sqlConnection = SingletonHolder391.Create(connectionString);
            SingletonHolder380.Open(sqlConnection);
            transaction = SingletonHolder369.Begin(sqlConnection);
            try
            {
                try
                {
                    // One character from ConstantTable is trimmed from each amount's text before
                    // it is converted to double. These conversions run inside the try, so if one
                    // throws, the catch logs it and rolls back even though no statement has run
                    // yet.
                    sotien_tientiep = SingletonHolder407.ToDouble(StringHelper.Trim(TextReader.GetText(txttientiepkhach), new char[] { (char)ConstantTable.Lookup(198084) }));
                    sotien_kyquy = SingletonHolder407.ToDouble(StringHelper.Trim(TextReader.GetText(nm_sotienkyquybaolanh), new char[] { (char)ConstantTable.Lookup(198096) }));
                    sotien_thu = SingletonHolder407.ToDouble(StringHelper.Trim(TextReader.GetText(nm_sotienthu), new char[] { (char)ConstantTable.Lookup(198108) }));
                    // ngayghino is passed by ref to DateFormatter.Format and is reloaded from
                    // dt_ngayghino before each use below. Each formatted date therefore starts
                    // from the picker's current value.
                    DateTime ngayghino;
                    // sotien_thu is compared with a threshold from ConstantTable. When it is above
                    // the threshold, the two guarantee checkboxes choose the chain. Otherwise the
                    // plain chain in the else block runs. If the amount passes but neither box is
                    // ticked, no statement runs, nothing is committed, nothing prints and the form
                    // stays open.
                    if (sotien_thu > ConstantTable.LookupDouble(198112))
                    {
                        // chk_baolanh1 is tested first, so when both checkboxes are ticked this
                        // chain runs and chk_baolanh2 is never read.
                        if (SingletonHolder370.IsChecked(chk_baolanh1))
                        {
                            // The lookup is keyed by the quote-escaped booking code from
                            // txtmadatban and ends with resource 1087. It is passed
                            // connectionString rather than the open connection and transaction.
                            sqlKiemTra = QueryBuilder.Format(ResourceStrings.GetString2(199923), EscapeSql(TextReader.GetText(txtmadatban)), ResourceStrings.GetString2(1087));
                            bangDatBan = SingletonHolder446.GetTable(connectionString, sqlKiemTra);
                            // When the lookup returns no more rows than the ConstantTable limit,
                            // the first form of the statement is built. Otherwise the second form
                            // is built. Both forms use the same fields, but the first puts the
                            // booking code at the front and the second puts it at the end.
                            if (!(RowCounter.Count(TableRows.Get(bangDatBan)) > ConstantTable.Lookup(198128)))
                            {
                                // tạo phiếu tiếp khách
                                sqlTiepKhach = SingletonHolder358.Concat(new string[] {
                                    ResourceStrings.GetString2(200010),
                                    ResourceStrings.GetString2(697), EscapeSql(TextReader.GetText(txtmadatban)),
                                    ResourceStrings.GetString2(718), EscapeSql(TextReader.GetText(txttiepkhach)),
                                    ResourceStrings.GetString2(718), SingletonHolder396.Format(ref sotien_tientiep),
                                    ResourceStrings.GetString2(6860) });
                                // The picker date is formatted with resource 50707 in this
                                // fragment and with resource 3765 in the next one. The statement
                                // therefore carries two renderings of the same date.
                                ngayghino = DateConverter.GetValue(dt_ngayghino);
                                // ArgFormatter.Concat takes objects, so the cmbloaitiepkhach value
                                // is appended exactly as ComboSelector.GetValue returns it.
                                sqlTiepKhach = ArgFormatter.Concat(new object[] {
                                    sqlTiepKhach,
                                    ResourceStrings.GetString2(12564), ComboSelector.GetValue(cmbloaitiepkhach),
                                    ResourceStrings.GetString2(718), EscapeSql(TextReader.GetText(cm_muccapthe)),
                                    ResourceStrings.GetString2(718), DateFormatter.Format(ref ngayghino, ResourceStrings.GetString2(50707)),
                                    ResourceStrings.GetString2(6860) });
                                ngayghino = DateConverter.GetValue(dt_ngayghino);
                                sqlTiepKhach = SingletonHolder358.Concat(new string[] {
                                    sqlTiepKhach,
                                    ResourceStrings.GetString2(12564), EscapeSql(TextReader.GetText(txtthungan)),
                                    ResourceStrings.GetString2(718), DateFormatter.Format(ref ngayghino, ResourceStrings.GetString2(3765)),
                                    ResourceStrings.GetString2(718), EscapeSql(TextReader.GetText(txtmahoadon)),
                                    ResourceStrings.GetString2(727) });
                                // Every statement in each chain becomes a command bound to both
                                // sqlConnection and transaction. sqlCommand is reassigned for each
                                // statement, so only the last command built is still referenced
                                // when the finally block runs.
                                sqlCommand = SingletonHolder347.Create(sqlTiepKhach, sqlConnection, transaction);
                                SingletonHolder336.Execute(sqlCommand);
                            }
                            else
                            {
                                // In the second form each value gets its own leading fragment. The
                                // booking code closes the statement before resource 1087, which is
                                // the same ending the lookup query uses.
                                sqlTiepKhach = SingletonHolder358.Concat(new string[] {
                                    ResourceStrings.GetString2(200200), EscapeSql(TextReader.GetText(txttiepkhach)),
                                    ResourceStrings.GetString2(200277), SingletonHolder396.Format(ref sotien_tientiep),
                                    ResourceStrings.GetString2(6860) });
                                ngayghino = DateConverter.GetValue(dt_ngayghino);
                                sqlTiepKhach = ArgFormatter.Concat(new object[] {
                                    sqlTiepKhach,
                                    ResourceStrings.GetString2(200300), ComboSelector.GetValue(cmbloaitiepkhach),
                                    ResourceStrings.GetString2(200321), EscapeSql(TextReader.GetText(cm_muccapthe)),
                                    ResourceStrings.GetString2(200346), DateFormatter.Format(ref ngayghino, ResourceStrings.GetString2(50707)),
                                    ResourceStrings.GetString2(6860) });
                                ngayghino = DateConverter.GetValue(dt_ngayghino);
                                sqlTiepKhach = SingletonHolder358.Concat(new string[] {
                                    sqlTiepKhach,
                                    ResourceStrings.GetString2(41165), EscapeSql(TextReader.GetText(txtthungan)),
                                    ResourceStrings.GetString2(190219), DateFormatter.Format(ref ngayghino, ResourceStrings.GetString2(3765)),
                                    ResourceStrings.GetString2(200365), EscapeSql(TextReader.GetText(txtmahoadon)),
                                    ResourceStrings.GetString2(200388), EscapeSql(TextReader.GetText(txtmadatban)),
                                    ResourceStrings.GetString2(1087) });
                                sqlCommand = SingletonHolder347.Create(sqlTiepKhach, sqlConnection, transaction);
                                SingletonHolder336.Execute(sqlCommand);
                            }

                            // This statement runs after either form above. It takes
                            // sotien_tientiep and sotien_kyquy through SingletonHolder396.Format.
                            sqlThanhToan = SingletonHolder358.Concat(new string[] {
                                ResourceStrings.GetString2(200421), SingletonHolder396.Format(ref sotien_tientiep),
                                ResourceStrings.GetString2(200498), SingletonHolder396.Format(ref sotien_kyquy),
                                ResourceStrings.GetString2(6860) });
                            // sotien_thu is added as a raw double through ArgFormatter.Concat, not
                            // through SingletonHolder396.Format like the other two amounts. Its
                            // text therefore depends on how ArgFormatter converts a double, and
                            // changing either path can make the amounts render differently.
                            sqlThanhToan = ArgFormatter.Concat(new object[] {
                                sqlThanhToan,
                                ResourceStrings.GetString2(200525), sotien_thu,
                                ResourceStrings.GetString2(200544), EscapeSql(TextReader.GetText(txtmadatban)),
                                ResourceStrings.GetString2(1087) });
                            sqlCommand = SingletonHolder347.Create(sqlThanhToan, sqlConnection, transaction);
                            SingletonHolder336.Execute(sqlCommand);

                            // The third statement starts from resources 196546 and 196742 joined
                            // together. The customer code from txtmakh, sotien_thu and the picker
                            // date in format 24673 follow.
                            sqlCongNo = ResourceStrings.GetString2(196546);
                            sqlCongNo = StringConcatenator.Join(sqlCongNo, ResourceStrings.GetString2(196742));
                            ngayghino = DateConverter.GetValue(dt_ngayghino);
                            // The customer code and sotien_thu are separated by resource 718 and
                            // the fragment ends with 6860, the same separators the first statement
                            // form uses.
                            sqlCongNo = SingletonHolder358.Concat(new string[] {
                                sqlCongNo,
                                ResourceStrings.GetString2(697), EscapeSql(TextReader.GetText(txtmakh)),
                                ResourceStrings.GetString2(718), SingletonHolder396.Format(ref sotien_thu),
                                ResourceStrings.GetString2(718), DateFormatter.Format(ref ngayghino, ResourceStrings.GetString2(24673)),
                                ResourceStrings.GetString2(6860) });
                            // dt_server is formatted by ref with resource 3765. The same field is
                            // used by every later statement in the chain, so one server time is
                            // shared across them. txtthungan and txtmanv_baolanh follow.
                            sqlCongNo = SingletonHolder358.Concat(new string[] {
                                sqlCongNo,
                                ResourceStrings.GetString2(12564), DateFormatter.Format(ref dt_server, ResourceStrings.GetString2(3765)),
                                ResourceStrings.GetString2(718), EscapeSql(TextReader.GetText(txtthungan)),
                                ResourceStrings.GetString2(718), EscapeSql(TextReader.GetText(txtmanv_baolanh)),
                                ResourceStrings.GetString2(6860) });
                            // Only this chain writes txtmaphieudangky, placed after resource
                            // 143692. The chk_baolanh2 chain writes the four guarantor fields in
                            // this place instead.
                            sqlCongNo = SingletonHolder358.Concat(new string[] {
                                sqlCongNo,
                                ResourceStrings.GetString2(12564), EscapeSql(TextReader.GetText(txtmahoadon)),
                                ResourceStrings.GetString2(143692), EscapeSql(TextReader.GetText(txtmaphieudangky)),
                                ResourceStrings.GetString2(727) });
                            sqlCommand = SingletonHolder347.Create(sqlCongNo, sqlConnection, transaction);
                            SingletonHolder336.Execute(sqlCommand);

                            // If nm_sotienthem does not convert, the exception is raised after the
                            // earlier statements have already run. The catch then rolls all of
                            // them back.
                            sotien_them = SingletonHolder407.ToDouble(StringHelper.Trim(TextReader.GetText(nm_sotienthem), new char[] { (char)ConstantTable.Lookup(198504) }));
                            // All three chains build this statement the same way. It starts from
                            // resource 196805 and carries txtmakh, dt_server in format 24673,
                            // sotien_kyquy, dt_server in format 3765 and txtmanhanvienchamsoc.
                            sqlChamSoc = SingletonHolder358.Concat(new string[] {
                                ResourceStrings.GetString2(196805),
                                ResourceStrings.GetString2(697), EscapeSql(TextReader.GetText(txtmakh)),
                                ResourceStrings.GetString2(718), DateFormatter.Format(ref dt_server, ResourceStrings.GetString2(24673)),
                                ResourceStrings.GetString2(718), SingletonHolder396.Format(ref sotien_kyquy),
                                ResourceStrings.GetString2(6860) });
                            sqlChamSoc = SingletonHolder358.Concat(new string[] {
                                sqlChamSoc,
                                ResourceStrings.GetString2(12564), DateFormatter.Format(ref dt_server, ResourceStrings.GetString2(3765)),
                                ResourceStrings.GetString2(718), EscapeSql(TextReader.GetText(txtmanhanvienchamsoc)),
                                ResourceStrings.GetString2(727) });
                            sqlCommand = SingletonHolder347.Create(sqlChamSoc, sqlConnection, transaction);
                            SingletonHolder336.Execute(sqlCommand);

                            // The table number from txtsoban goes through NumberTrimmer and
                            // SingletonHolder337.ToText before it is placed into the statement
                            // from resource 77926. Every chain builds this statement the same way.
                            sqlBan = QueryBuilder.Format(ResourceStrings.GetString2(77926), SingletonHolder337.ToText(NumberTrimmer.Trim(TextReader.GetText(txtsoban))), ResourceStrings.GetString2(1087));
                            sqlCommand = SingletonHolder347.Create(sqlBan, sqlConnection, transaction);
                            SingletonHolder336.Execute(sqlCommand);

                            // The statement from resource 197166 is keyed by the booking code. In
                            // every chain it runs last, after the table statement.
                            sqlDatBan = QueryBuilder.Format(ResourceStrings.GetString2(197166), EscapeSql(TextReader.GetText(txtmadatban)), ResourceStrings.GetString2(1087));
                            sqlCommand = SingletonHolder347.Create(sqlDatBan, sqlConnection, transaction);
                            SingletonHolder336.Execute(sqlCommand);

                            // The commit happens once, after every statement of the chain has run.
                            // If anything throws before this point, all of them are left to the
                            // rollback in the catch.
                            TransactionCommitter.Commit(transaction);
                            // Printing repeats up to print_number, with the start and step taken
                            // from ConstantTable. Each pass prints the bill for txtmahoadon and
                            // then calls in_bangiaomon. If print_number does not exceed the start,
                            // nothing prints but the form still closes.
                            for (int i = ConstantTable.Lookup(198572); i < print_number; i += ConstantTable.Lookup(198576))
                            {
                                in_hoadon(TextReader.GetText(txtmahoadon));
                                in_bangiaomon();
                            }
                            // The form closes only on a completed path. When an exception is
                            // caught, the form stays open.
                            SingletonHolder413.Close(this);
                        }
                        else if (SingletonHolder370.IsChecked(chk_baolanh2))
                        {
                            // This chain matches the chk_baolanh1 chain step for step, with its
                            // own ConstantTable keys for the limit, trim characters and print
                            // loop. It differs only in the third statement and the second print
                            // call.
                            sqlKiemTra = QueryBuilder.Format(ResourceStrings.GetString2(199923), EscapeSql(TextReader.GetText(txtmadatban)), ResourceStrings.GetString2(1087));
                            bangDatBan = SingletonHolder446.GetTable(connectionString, sqlKiemTra);
                            // The same two statement forms are chosen here as in the chk_baolanh1
                            // chain.
                            if (!(RowCounter.Count(TableRows.Get(bangDatBan)) > ConstantTable.Lookup(198584)))
                            {
                                // tạo phiếu tiếp khách
                                sqlTiepKhach = SingletonHolder358.Concat(new string[] {
                                    ResourceStrings.GetString2(200010),
                                    ResourceStrings.GetString2(697), EscapeSql(TextReader.GetText(txtmadatban)),
                                    ResourceStrings.GetString2(718), EscapeSql(TextReader.GetText(txttiepkhach)),
                                    ResourceStrings.GetString2(718), SingletonHolder396.Format(ref sotien_tientiep),
                                    ResourceStrings.GetString2(6860) });
                                ngayghino = DateConverter.GetValue(dt_ngayghino);
                                sqlTiepKhach = ArgFormatter.Concat(new object[] {
                                    sqlTiepKhach,
                                    ResourceStrings.GetString2(12564), ComboSelector.GetValue(cmbloaitiepkhach),
                                    ResourceStrings.GetString2(718), EscapeSql(TextReader.GetText(cm_muccapthe)),
                                    ResourceStrings.GetString2(718), DateFormatter.Format(ref ngayghino, ResourceStrings.GetString2(50707)),
                                    ResourceStrings.GetString2(6860) });
                                ngayghino = DateConverter.GetValue(dt_ngayghino);
                                sqlTiepKhach = SingletonHolder358.Concat(new string[] {
                                    sqlTiepKhach,
                                    ResourceStrings.GetString2(12564), EscapeSql(TextReader.GetText(txtthungan)),
                                    ResourceStrings.GetString2(718), DateFormatter.Format(ref ngayghino, ResourceStrings.GetString2(3765)),
                                    ResourceStrings.GetString2(718), EscapeSql(TextReader.GetText(txtmahoadon)),
                                    ResourceStrings.GetString2(727) });
                                sqlCommand = SingletonHolder347.Create(sqlTiepKhach, sqlConnection, transaction);
                                SingletonHolder336.Execute(sqlCommand);
                            }
                            else
                            {
                                sqlTiepKhach = SingletonHolder358.Concat(new string[] {
                                    ResourceStrings.GetString2(200200), EscapeSql(TextReader.GetText(txttiepkhach)),
                                    ResourceStrings.GetString2(200277), SingletonHolder396.Format(ref sotien_tientiep),
                                    ResourceStrings.GetString2(6860) });
                                ngayghino = DateConverter.GetValue(dt_ngayghino);
                                sqlTiepKhach = ArgFormatter.Concat(new object[] {
                                    sqlTiepKhach,
                                    ResourceStrings.GetString2(200300), ComboSelector.GetValue(cmbloaitiepkhach),
                                    ResourceStrings.GetString2(200321), EscapeSql(TextReader.GetText(cm_muccapthe)),
                                    ResourceStrings.GetString2(200346), DateFormatter.Format(ref ngayghino, ResourceStrings.GetString2(50707)),
                                    ResourceStrings.GetString2(6860) });
                                ngayghino = DateConverter.GetValue(dt_ngayghino);
                                sqlTiepKhach = SingletonHolder358.Concat(new string[] {
                                    sqlTiepKhach,
                                    ResourceStrings.GetString2(41165), EscapeSql(TextReader.GetText(txtthungan)),
                                    ResourceStrings.GetString2(190219), DateFormatter.Format(ref ngayghino, ResourceStrings.GetString2(3765)),
                                    ResourceStrings.GetString2(200365), EscapeSql(TextReader.GetText(txtmahoadon)),
                                    ResourceStrings.GetString2(200388), EscapeSql(TextReader.GetText(txtmadatban)),
                                    ResourceStrings.GetString2(1087) });
                                sqlCommand = SingletonHolder347.Create(sqlTiepKhach, sqlConnection, transaction);
                                SingletonHolder336.Execute(sqlCommand);
                            }

                            sqlThanhToan = SingletonHolder358.Concat(new string[] {
                                ResourceStrings.GetString2(200421), SingletonHolder396.Format(ref sotien_tientiep),
                                ResourceStrings.GetString2(200498), SingletonHolder396.Format(ref sotien_kyquy),
                                ResourceStrings.GetString2(6860) });
                            sqlThanhToan = ArgFormatter.Concat(new object[] {
                                sqlThanhToan,
                                ResourceStrings.GetString2(200525), sotien_thu,
                                ResourceStrings.GetString2(200544), EscapeSql(TextReader.GetText(txtmadatban)),
                                ResourceStrings.GetString2(1087) });
                            sqlCommand = SingletonHolder347.Create(sqlThanhToan, sqlConnection, transaction);
                            SingletonHolder336.Execute(sqlCommand);

                            // This chain's third statement uses prefixes 197263 and 197469. It
                            // places txtmahoadon where the first chain puts txtmanv_baolanh.
                            sqlCongNo = ResourceStrings.GetString2(197263);
                            sqlCongNo = StringConcatenator.Join(sqlCongNo, ResourceStrings.GetString2(197469));
                            ngayghino = DateConverter.GetValue(dt_ngayghino);
                            sqlCongNo = SingletonHolder358.Concat(new string[] {
                                sqlCongNo,
                                ResourceStrings.GetString2(697), EscapeSql(TextReader.GetText(txtmakh)),
                                ResourceStrings.GetString2(718), SingletonHolder396.Format(ref sotien_thu),
                                ResourceStrings.GetString2(718), DateFormatter.Format(ref ngayghino, ResourceStrings.GetString2(24673)),
                                ResourceStrings.GetString2(6860) });
                            sqlCongNo = SingletonHolder358.Concat(new string[] {
                                sqlCongNo,
                                ResourceStrings.GetString2(12564), DateFormatter.Format(ref dt_server, ResourceStrings.GetString2(3765)),
                                ResourceStrings.GetString2(718), EscapeSql(TextReader.GetText(txtthungan)),
                                ResourceStrings.GetString2(718), EscapeSql(TextReader.GetText(txtmahoadon)),
                                ResourceStrings.GetString2(6860) });
                            // The guarantor fields txtbaolanh_1 to txtbaolanh_4 and
                            // txtmanv_baolanh_kh follow resource 197609, separated by 718 and
                            // closed by 727. The first chain writes none of them.
                            sqlCongNo = SingletonHolder358.Concat(new string[] {
                                sqlCongNo,
                                ResourceStrings.GetString2(197609), EscapeSql(TextReader.GetText(txtbaolanh_1)),
                                ResourceStrings.GetString2(718), EscapeSql(TextReader.GetText(txtbaolanh_2)),
                                ResourceStrings.GetString2(718), EscapeSql(TextReader.GetText(txtbaolanh_3)),
                                ResourceStrings.GetString2(718), EscapeSql(TextReader.GetText(txtbaolanh_4)),
                                ResourceStrings.GetString2(718), EscapeSql(TextReader.GetText(txtmanv_baolanh_kh)),
                                ResourceStrings.GetString2(727) });
                            sqlCommand = SingletonHolder347.Create(sqlCongNo, sqlConnection, transaction);
                            SingletonHolder336.Execute(sqlCommand);

                            // As in the first chain, a non-numeric nm_sotienthem throws at this
                            // point, after the earlier statements have run, and the catch rolls
                            // them back.
                            sotien_them = SingletonHolder407.ToDouble(StringHelper.Trim(TextReader.GetText(nm_sotienthem), new char[] { (char)ConstantTable.Lookup(198984) }));
                            sqlChamSoc = SingletonHolder358.Concat(new string[] {
                                ResourceStrings.GetString2(196805),
                                ResourceStrings.GetString2(697), EscapeSql(TextReader.GetText(txtmakh)),
                                ResourceStrings.GetString2(718), DateFormatter.Format(ref dt_server, ResourceStrings.GetString2(24673)),
                                ResourceStrings.GetString2(718), SingletonHolder396.Format(ref sotien_kyquy),
                                ResourceStrings.GetString2(6860) });
                            sqlChamSoc = SingletonHolder358.Concat(new string[] {
                                sqlChamSoc,
                                ResourceStrings.GetString2(12564), DateFormatter.Format(ref dt_server, ResourceStrings.GetString2(3765)),
                                ResourceStrings.GetString2(718), EscapeSql(TextReader.GetText(txtmanhanvienchamsoc)),
                                ResourceStrings.GetString2(727) });
                            sqlCommand = SingletonHolder347.Create(sqlChamSoc, sqlConnection, transaction);
                            SingletonHolder336.Execute(sqlCommand);

                            sqlBan = QueryBuilder.Format(ResourceStrings.GetString2(77926), SingletonHolder337.ToText(NumberTrimmer.Trim(TextReader.GetText(txtsoban))), ResourceStrings.GetString2(1087));
                            sqlCommand = SingletonHolder347.Create(sqlBan, sqlConnection, transaction);
                            SingletonHolder336.Execute(sqlCommand);

                            sqlDatBan = QueryBuilder.Format(ResourceStrings.GetString2(197166), EscapeSql(TextReader.GetText(txtmadatban)), ResourceStrings.GetString2(1087));
                            sqlCommand = SingletonHolder347.Create(sqlDatBan, sqlConnection, transaction);
                            SingletonHolder336.Execute(sqlCommand);

                            // There is a single commit for this chain, after its last statement.
                            TransactionCommitter.Commit(transaction);
                            // Each pass prints the bill and then calls in_bamon, where the first
                            // chain calls in_bangiaomon.
                            for (int i = ConstantTable.Lookup(199052); i < print_number; i += ConstantTable.Lookup(199056))
                            {
                                in_hoadon(TextReader.GetText(txtmahoadon));
                                in_bamon();
                            }
                            SingletonHolder413.Close(this);
                        }
                    }
                    else
                    {
                        // The plain chain runs when sotien_thu does not pass the threshold, and it
                        // never reads the checkboxes. It performs the same lookup with its two
                        // statement forms, the amount statement, the 196805 statement, and the
                        // table and booking statements. It builds no third statement like the
                        // guarantee chains do.
                        sqlKiemTra = QueryBuilder.Format(ResourceStrings.GetString2(199923), EscapeSql(TextReader.GetText(txtmadatban)), ResourceStrings.GetString2(1087));
                        bangDatBan = SingletonHolder446.GetTable(connectionString, sqlKiemTra);
                        // The row limit for this branch comes from its own ConstantTable key.
                        if (!(RowCounter.Count(TableRows.Get(bangDatBan)) > ConstantTable.Lookup(199060)))
                        {
                            // tạo phiếu tiếp khách
                            sqlTiepKhach = SingletonHolder358.Concat(new string[] {
                                ResourceStrings.GetString2(200010),
                                ResourceStrings.GetString2(697), EscapeSql(TextReader.GetText(txtmadatban)),
                                ResourceStrings.GetString2(718), EscapeSql(TextReader.GetText(txttiepkhach)),
                                ResourceStrings.GetString2(718), SingletonHolder396.Format(ref sotien_tientiep),
                                ResourceStrings.GetString2(6860) });
                            ngayghino = DateConverter.GetValue(dt_ngayghino);
                            sqlTiepKhach = ArgFormatter.Concat(new object[] {
                                sqlTiepKhach,
                                ResourceStrings.GetString2(12564), ComboSelector.GetValue(cmbloaitiepkhach),
                                ResourceStrings.GetString2(718), EscapeSql(TextReader.GetText(cm_muccapthe)),
                                ResourceStrings.GetString2(718), DateFormatter.Format(ref ngayghino, ResourceStrings.GetString2(50707)),
                                ResourceStrings.GetString2(6860) });
                            ngayghino = DateConverter.GetValue(dt_ngayghino);
                            sqlTiepKhach = SingletonHolder358.Concat(new string[] {
                                sqlTiepKhach,
                                ResourceStrings.GetString2(12564), EscapeSql(TextReader.GetText(txtthungan)),
                                ResourceStrings.GetString2(718), DateFormatter.Format(ref ngayghino, ResourceStrings.GetString2(3765)),
                                ResourceStrings.GetString2(718), EscapeSql(TextReader.GetText(txtmahoadon)),
                                ResourceStrings.GetString2(727) });
                            sqlCommand = SingletonHolder347.Create(sqlTiepKhach, sqlConnection, transaction);
                            SingletonHolder336.Execute(sqlCommand);
                        }
                        else
                        {
                            sqlTiepKhach = SingletonHolder358.Concat(new string[] {
                                ResourceStrings.GetString2(200200), EscapeSql(TextReader.GetText(txttiepkhach)),
                                ResourceStrings.GetString2(200277), SingletonHolder396.Format(ref sotien_tientiep),
                                ResourceStrings.GetString2(6860) });
                            ngayghino = DateConverter.GetValue(dt_ngayghino);
                            sqlTiepKhach = ArgFormatter.Concat(new object[] {
                                sqlTiepKhach,
                                ResourceStrings.GetString2(200300), ComboSelector.GetValue(cmbloaitiepkhach),
                                ResourceStrings.GetString2(200321), EscapeSql(TextReader.GetText(cm_muccapthe)),
                                ResourceStrings.GetString2(200346), DateFormatter.Format(ref ngayghino, ResourceStrings.GetString2(50707)),
                                ResourceStrings.GetString2(6860) });
                            ngayghino = DateConverter.GetValue(dt_ngayghino);
                            sqlTiepKhach = SingletonHolder358.Concat(new string[] {
                                sqlTiepKhach,
                                ResourceStrings.GetString2(41165), EscapeSql(TextReader.GetText(txtthungan)),
                                ResourceStrings.GetString2(190219), DateFormatter.Format(ref ngayghino, ResourceStrings.GetString2(3765)),
                                ResourceStrings.GetString2(200365), EscapeSql(TextReader.GetText(txtmahoadon)),
                                ResourceStrings.GetString2(200388), EscapeSql(TextReader.GetText(txtmadatban)),
                                ResourceStrings.GetString2(1087) });
                            sqlCommand = SingletonHolder347.Create(sqlTiepKhach, sqlConnection, transaction);
                            SingletonHolder336.Execute(sqlCommand);
                        }

                        // This amount statement is identical to the ones in the guarantee chains,
                        // including the raw-double sotien_thu.
                        sqlThanhToan = SingletonHolder358.Concat(new string[] {
                            ResourceStrings.GetString2(200421), SingletonHolder396.Format(ref sotien_tientiep),
                            ResourceStrings.GetString2(200498), SingletonHolder396.Format(ref sotien_kyquy),
                            ResourceStrings.GetString2(6860) });
                        sqlThanhToan = ArgFormatter.Concat(new object[] {
                            sqlThanhToan,
                            ResourceStrings.GetString2(200525), sotien_thu,
                            ResourceStrings.GetString2(200544), EscapeSql(TextReader.GetText(txtmadatban)),
                            ResourceStrings.GetString2(1087) });
                        sqlCommand = SingletonHolder347.Create(sqlThanhToan, sqlConnection, transaction);
                        SingletonHolder336.Execute(sqlCommand);

                        // A conversion failure here also throws after the earlier statements, and
                        // the catch rolls them back.
                        sotien_them = SingletonHolder407.ToDouble(StringHelper.Trim(TextReader.GetText(nm_sotienthem), new char[] { (char)ConstantTable.Lookup(199336) }));
                        sqlChamSoc = SingletonHolder358.Concat(new string[] {
                            ResourceStrings.GetString2(196805),
                            ResourceStrings.GetString2(697), EscapeSql(TextReader.GetText(txtmakh)),
                            ResourceStrings.GetString2(718), DateFormatter.Format(ref dt_server, ResourceStrings.GetString2(24673)),
                            ResourceStrings.GetString2(718), SingletonHolder396.Format(ref sotien_kyquy),
                            ResourceStrings.GetString2(6860) });
                        sqlChamSoc = SingletonHolder358.Concat(new string[] {
                            sqlChamSoc,
                            ResourceStrings.GetString2(12564), DateFormatter.Format(ref dt_server, ResourceStrings.GetString2(3765)),
                            ResourceStrings.GetString2(718), EscapeSql(TextReader.GetText(txtmanhanvienchamsoc)),
                            ResourceStrings.GetString2(727) });
                        sqlCommand = SingletonHolder347.Create(sqlChamSoc, sqlConnection, transaction);
                        SingletonHolder336.Execute(sqlCommand);

                        sqlBan = QueryBuilder.Format(ResourceStrings.GetString2(77926), SingletonHolder337.ToText(NumberTrimmer.Trim(TextReader.GetText(txtsoban))), ResourceStrings.GetString2(1087));
                        sqlCommand = SingletonHolder347.Create(sqlBan, sqlConnection, transaction);
                        SingletonHolder336.Execute(sqlCommand);

                        sqlDatBan = QueryBuilder.Format(ResourceStrings.GetString2(197166), EscapeSql(TextReader.GetText(txtmadatban)), ResourceStrings.GetString2(1087));
                        sqlCommand = SingletonHolder347.Create(sqlDatBan, sqlConnection, transaction);
                        SingletonHolder336.Execute(sqlCommand);

                        // After the commit, this chain prints only the bill on each pass, with no
                        // second print call.
                        TransactionCommitter.Commit(transaction);
                        for (int i = ConstantTable.Lookup(199404); i < print_number; i += ConstantTable.Lookup(199408))
                        {
                            in_hoadon(TextReader.GetText(txtmahoadon));
                        }
                        SingletonHolder413.Close(this);
                    }
                }
                catch (Exception ex)
                {
                    // The error is logged through connectionString with the exception text and its
                    // stack trace, and then shown to the user. The rollback runs only after both
                    // steps.
                    StaticHolder049.LogError(connectionString, ExceptionFormatter.Get(ex), SingletonHolder337.ToText(StaticHolder088.GetStackTrace(ex)));
                    DialogResult thongBao = MessageShower.Show(ExceptionFormatter.Get(ex), ResourceStrings.GetString2(51084));
                    // A failure before the commit undoes every statement this chain ran, because
                    // each command was created with this transaction.
                    TransactionRollback.Rollback(transaction);
                }
            }
            finally
            {
                // The connection state, cast to int, is compared with a value from ConstantTable.
                // The connection is closed and the last command disposed only when they match;
                // otherwise both are left as they are.
                if ((int)ConnectionStateReader.Get(sqlConnection) == ConstantTable.Lookup(199412))
                {
                    // The connection is closed before the last sqlCommand is disposed.
                    ConnectionCloser.Close(sqlConnection);
                    CommandDisposer.Dispose(sqlCommand);
                }
            }
        }
    }
}
