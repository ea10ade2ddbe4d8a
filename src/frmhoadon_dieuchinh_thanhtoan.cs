/*
 * Saves a payment against the invoice on the form inside one SQL transaction. Where debt remains,
 * it also records that debt under a staff or a customer guarantee. Amounts are read from text
 * boxes, stripped of one looked-up character and parsed to doubles. They are then spliced with
 * resource fragments into command texts that run one after another on the shared connection and
 * transaction. A dong section and then a foreign-currency section each choose a path from radio
 * buttons, a debt amount and guarantee check boxes. Each writing path commits, may print copies
 * and closes the form; catch and finally handle rollback, logging and cleanup.
 */
using App.Holders;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PellaLio.Admin
{
	public partial class frmhoadon_dieuchinh_thanhtoan : DevComponents.DotNetBar.OfficeForm
	{
		/// <summary>
		/// Takes no arguments and returns nothing; every input comes from the form's controls and
		/// the fields connectionString, dt_server, dt_ngayghino and solanin. The body runs once
		/// from top to bottom. The dong section completes first. The foreign-currency test near the
		/// end of the try block is then evaluated whatever the dong section did, so both sections
		/// are reached in a single call and share the same connection, transaction and command
		/// fields.
		/// </summary>
		private void SavePayment()
		{
			// A new connection object is built on each call and kept in the field rather than a
			// local, because the finally block reads its state and closes it through
			// this.connection.
			this.connection = SingletonHolder391.Create(this.connectionString);
			// Create, Open and Begin all sit before the try block. An exception raised by any of
			// them leaves the method without passing through the catch or finally blocks, so
			// nothing is shown, logged or closed here in that case.
			SingletonHolder380.Open(this.connection);
			// Every command below is created with this transaction. All writes made on one path
			// are therefore committed together by a single Commit, or undone together by the
			// rollback in the catch block.
			SqlTransaction sqlTransaction = SingletonHolder369.Begin(this.connection);
			// flag is reused as the test for every decision in the method and again in finally.
			// Each assignment overwrites the previous value, so it only means what the assignment
			// just before the reading if put there.
			bool flag;
			try
			{
				// selected is 0 or 1 when rdoVietnamDong is checked, and otherwise whatever the
				// lookup returns. Only whether it is zero matters below.
				int selected;
				// With rdoVietnamDong checked, rdoFirstType's state is turned into 0 or 1 and
				// compared with a looked-up value; equality gives 1, anything else gives 0.
				if (SingletonHolder370.IsChecked(this.rdoVietnamDong))
				{
					selected = (SingletonHolder370.IsChecked(this.rdoFirstType) ? 1 : 0) == ConstantTable.Lookup(279092) ? 1 : 0;
				}
				else
				{
					// With rdoVietnamDong unchecked, rdoFirstType is not read at all, and this
					// looked-up value alone decides which dong block runs.
					selected = ConstantTable.Lookup(279096);
				}
				flag = selected != 0;
				// A zero selected enters the first dong block. Any non-zero value enters the else
				// block at the end of the dong section, which repeats this test with
				// rdoSecondType.
				if (!flag)
				{
					// The dong debt is parsed from txtnolai_tienvietnam after one looked-up
					// character is removed from its text, so a value displayed with that character
					// still parses as a plain number.
					double debt = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtnolai_tienvietnam), new char[]
					{
						(char)ConstantTable.Lookup(279108)
					}));
					// The comparison of debt with a looked-up threshold gives 0 or 1, and that is
					// matched against another looked-up value. A mismatch leaves flag false and
					// leads to the guarantee paths; a match skips to the payment-only path further
					// down.
					flag = (debt > ConstantTable.LookupDouble(279112) ? 1 : 0) == ConstantTable.Lookup(279120);
					if (!flag)
					{
						// The staff check box is examined first. The customer-guarantee path below
						// is only reachable when this comparison sets the flag.
						flag = (SingletonHolder370.IsChecked(this.chkStaffGuarantee) ? 1 : 0) == ConstantTable.Lookup(279124);
						if (!flag)
						{
							// paid comes from txtkhachtra_vietnam and is written to the invoice
							// update. remaining re-reads the same text box that debt was parsed
							// from above, so the two hold the same number.
							double paid = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtkhachtra_vietnam), new char[]
							{
								(char)ConstantTable.Lookup(279136)
							}));
							double remaining = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtnolai_tienvietnam), new char[]
							{
								(char)ConstantTable.Lookup(279148)
							}));
							// The staff-guarantee debt command is built in three appended pieces.
							// The first holds the customer code, remaining and the debt date. The
							// second holds the server time, the cashier text and the guaranteeing
							// staff code. The third holds the invoice code and the guarantee note.
							// The fragments between values come from resources by key, so changing
							// the order of values here requires matching fragments.
							string debtSql = StringConcatenator.Join(ResourceStrings.GetString2(196546), ResourceStrings.GetString2(196742));
							// DateFormatter.Format takes its date by ref, so the converted date
							// must be held in a local variable that can be passed that way.
							DateTime debtDate = DateConverter.ToDate(this.dt_ngayghino);
							debtSql = SingletonHolder358.Concat(new string[]
							{
								debtSql,
								ResourceStrings.GetString2(697),
								TextReader.GetText(this.txtmakh),
								ResourceStrings.GetString2(718),
								SingletonHolder396.ToText(ref remaining),
								ResourceStrings.GetString2(718),
								DateFormatter.Format(ref debtDate, ResourceStrings.GetString2(24673)),
								ResourceStrings.GetString2(6860)
							});
							// dt_server is formatted here with the 3765 key. The debt date above
							// uses the 24673 key, so the record gets two differently formatted
							// stamps from two sources.
							debtSql = SingletonHolder358.Concat(new string[]
							{
								debtSql,
								ResourceStrings.GetString2(12564),
								DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(3765)),
								ResourceStrings.GetString2(718),
								TextReader.GetText(this.txtthungan),
								ResourceStrings.GetString2(718),
								TextReader.GetText(this.txtmanv_baolanh),
								ResourceStrings.GetString2(6860)
							});
							// Only the guarantee note passes through QuoteSqlLiteralText in this
							// piece; the invoice code is spliced in exactly as the text box holds
							// it.
							debtSql = SingletonHolder358.Concat(new string[]
							{
								debtSql,
								ResourceStrings.GetString2(12564),
								TextReader.GetText(this.txtmahoadon),
								ResourceStrings.GetString2(143692),
								QuoteSqlLiteralText(TextReader.GetText(this.txtGuaranteeNote)),
								ResourceStrings.GetString2(727)
							});
							// The debt row is written before the payment row. Because every
							// command shares the transaction, a failure in any later command also
							// undoes this insert.
							this.command = SingletonHolder347.Create(debtSql, this.connection, sqlTransaction);
							SingletonHolder336.Execute(this.command);
							// total is the amount from txttongtienkhachtra. It is parsed the same
							// way as the other amounts and goes only into the payment command.
							double total = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txttongtienkhachtra), new char[]
							{
								(char)ConstantTable.Lookup(279260)
							}));
							// The payment command has the same shape on each path that writes
							// anything. It starts with the fragment keyed 196805, then the
							// customer code, dt_server in the 24673 format and total. The second
							// piece adds dt_server in the 3765 format and the care-staff code from
							// txtmanhanvienchamsoc.
							string paymentSql = SingletonHolder358.Concat(new string[]
							{
								ResourceStrings.GetString2(196805),
								ResourceStrings.GetString2(697),
								TextReader.GetText(this.txtmakh),
								ResourceStrings.GetString2(718),
								DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(24673)),
								ResourceStrings.GetString2(718),
								SingletonHolder396.ToText(ref total),
								ResourceStrings.GetString2(6860)
							});
							paymentSql = SingletonHolder358.Concat(new string[]
							{
								paymentSql,
								ResourceStrings.GetString2(12564),
								DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(3765)),
								ResourceStrings.GetString2(718),
								TextReader.GetText(this.txtmanhanvienchamsoc),
								ResourceStrings.GetString2(727)
							});
							this.command = SingletonHolder347.Create(paymentSql, this.connection, sqlTransaction);
							SingletonHolder336.Execute(this.command);
							// The invoice update carries paid and remaining. QueryBuilder2.Build
							// then adds a further fragment, the invoice code passed through
							// QuoteSqlLiteralText, and a closing fragment.
							string invoiceSql = SingletonHolder358.Concat(new string[]
							{
								ResourceStrings.GetString2(196941),
								SingletonHolder396.ToText(ref paid),
								ResourceStrings.GetString2(159249),
								SingletonHolder396.ToText(ref remaining),
								ResourceStrings.GetString2(6860)
							});
							invoiceSql = QueryBuilder2.Build(invoiceSql, ResourceStrings.GetString2(281444), QuoteSqlLiteralText(TextReader.GetText(this.txtmahoadon)), ResourceStrings.GetString2(1087));
							this.command = SingletonHolder347.Create(invoiceSql, this.connection, sqlTransaction);
							SingletonHolder336.Execute(this.command);
							// The reservation is updated from a single formatted fragment. On this
							// path it is written before the table.
							string reservationSql = QueryBuilder.Format(ResourceStrings.GetString2(197166), QuoteSqlLiteralText(TextReader.GetText(this.txtmadatban)), ResourceStrings.GetString2(1087));
							this.command = SingletonHolder347.Create(reservationSql, this.connection, sqlTransaction);
							SingletonHolder336.Execute(this.command);
							// The table number from txtsoban is trimmed by NumberTrimmer and then
							// normalised before it is placed in the text. The same expression is
							// used on every path.
							string tableSql = QueryBuilder.Format(ResourceStrings.GetString2(77926), SingletonHolder337.Normalize(NumberTrimmer.Trim(TextReader.GetText(this.txtsoban))), ResourceStrings.GetString2(1087));
							this.command = SingletonHolder347.Create(tableSql, this.connection, sqlTransaction);
							SingletonHolder336.Execute(this.command);
							// Commit follows all five commands, so this path's rows are saved only
							// if every one of them succeeded. Printing and closing come after the
							// commit and are outside the transaction.
							TransactionCommitter.Commit(sqlTransaction);
							// The number of passes is set by solanin together with the looked-up
							// start and step. If solanin is not above the start value, nothing is
							// printed. Each pass prints the receipt first and then the invoice for
							// the code in txtmahoadon.
							for (int i = ConstantTable.Lookup(279352); i < this.solanin; i += ConstantTable.Lookup(279356))
							{
								// An exception thrown while printing reaches the catch block after
								// the commit. Since SqlTransaction.Connection is null once
								// committed, the rollback there is skipped and the saved rows
								// stay.
								this.PrintReceipt();
								this.PrintInvoice(TextReader.GetText(this.txtmahoadon));
							}
							// The form is closed when this path finishes, but the method itself
							// carries on to the foreign-currency section.
							SingletonHolder413.Close(this);
						}
						else
						{
							// This second check box is read only after the staff comparison has
							// set the flag. When this comparison also sets the flag there is no
							// further branch, so that combination writes, commits and prints
							// nothing.
							flag = (SingletonHolder370.IsChecked(this.chkCustomerGuarantee) ? 1 : 0) == ConstantTable.Lookup(279360);
							if (!flag)
							{
								double paid = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtkhachtra_vietnam), new char[]
								{
									(char)ConstantTable.Lookup(279372)
								}));
								double remaining = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtnolai_tienvietnam), new char[]
								{
									(char)ConstantTable.Lookup(279384)
								}));
								// The customer-guarantee debt command starts from a different pair
								// of fragments than the staff one. Its second piece records the
								// invoice code where the staff path records the guaranteeing staff
								// code.
								string debtSql = StringConcatenator.Join(ResourceStrings.GetString2(197263), ResourceStrings.GetString2(197469));
								DateTime debtDate = DateConverter.ToDate(this.dt_ngayghino);
								debtSql = SingletonHolder358.Concat(new string[]
								{
									debtSql,
									ResourceStrings.GetString2(697),
									TextReader.GetText(this.txtmakh),
									ResourceStrings.GetString2(718),
									SingletonHolder396.ToText(ref remaining),
									ResourceStrings.GetString2(718),
									DateFormatter.Format(ref debtDate, ResourceStrings.GetString2(24673)),
									ResourceStrings.GetString2(6860)
								});
								debtSql = SingletonHolder358.Concat(new string[]
								{
									debtSql,
									ResourceStrings.GetString2(12564),
									DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(3765)),
									ResourceStrings.GetString2(718),
									TextReader.GetText(this.txtthungan),
									ResourceStrings.GetString2(718),
									TextReader.GetText(this.txtmahoadon),
									ResourceStrings.GetString2(6860)
								});
								// The third piece adds the guarantor's name, phone, address and ID
								// card text, each passed through QuoteSqlLiteralText. It then adds
								// the staff code from txtmanv_baolanh_kh as read, and a closing
								// fragment.
								debtSql = SingletonHolder358.Concat(new string[]
								{
									debtSql,
									ResourceStrings.GetString2(197609),
									QuoteSqlLiteralText(TextReader.GetText(this.txtGuarantorName)),
									ResourceStrings.GetString2(718),
									QuoteSqlLiteralText(TextReader.GetText(this.txtGuarantorPhone)),
									ResourceStrings.GetString2(718),
									QuoteSqlLiteralText(TextReader.GetText(this.txtGuarantorAddress)),
									ResourceStrings.GetString2(718),
									QuoteSqlLiteralText(TextReader.GetText(this.txtGuarantorIdCard)),
									ResourceStrings.GetString2(718),
									TextReader.GetText(this.txtmanv_baolanh_kh),
									ResourceStrings.GetString2(727)
								});
								// As on the staff path, the debt insert runs first, then the
								// payment, invoice, reservation and table commands, all in one
								// transaction.
								this.command = SingletonHolder347.Create(debtSql, this.connection, sqlTransaction);
								SingletonHolder336.Execute(this.command);
								double total = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txttongtienkhachtra), new char[]
								{
									(char)ConstantTable.Lookup(279520)
								}));
								string paymentSql = SingletonHolder358.Concat(new string[]
								{
									ResourceStrings.GetString2(196805),
									ResourceStrings.GetString2(697),
									TextReader.GetText(this.txtmakh),
									ResourceStrings.GetString2(718),
									DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(24673)),
									ResourceStrings.GetString2(718),
									SingletonHolder396.ToText(ref total),
									ResourceStrings.GetString2(6860)
								});
								paymentSql = SingletonHolder358.Concat(new string[]
								{
									paymentSql,
									ResourceStrings.GetString2(12564),
									DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(3765)),
									ResourceStrings.GetString2(718),
									TextReader.GetText(this.txtmanhanvienchamsoc),
									ResourceStrings.GetString2(727)
								});
								this.command = SingletonHolder347.Create(paymentSql, this.connection, sqlTransaction);
								SingletonHolder336.Execute(this.command);
								string invoiceSql = SingletonHolder358.Concat(new string[]
								{
									ResourceStrings.GetString2(196941),
									SingletonHolder396.ToText(ref paid),
									ResourceStrings.GetString2(159249),
									SingletonHolder396.ToText(ref remaining),
									ResourceStrings.GetString2(6860)
								});
								// The invoice code is passed to the builder here exactly as the
								// text box holds it, with the same 281444 fragment as the staff
								// path.
								invoiceSql = QueryBuilder2.Build(invoiceSql, ResourceStrings.GetString2(281444), TextReader.GetText(this.txtmahoadon), ResourceStrings.GetString2(1087));
								this.command = SingletonHolder347.Create(invoiceSql, this.connection, sqlTransaction);
								SingletonHolder336.Execute(this.command);
								string reservationSql = QueryBuilder.Format(ResourceStrings.GetString2(197166), TextReader.GetText(this.txtmadatban), ResourceStrings.GetString2(1087));
								this.command = SingletonHolder347.Create(reservationSql, this.connection, sqlTransaction);
								SingletonHolder336.Execute(this.command);
								string tableSql = QueryBuilder.Format(ResourceStrings.GetString2(77926), SingletonHolder337.Normalize(NumberTrimmer.Trim(TextReader.GetText(this.txtsoban))), ResourceStrings.GetString2(1087));
								this.command = SingletonHolder347.Create(tableSql, this.connection, sqlTransaction);
								SingletonHolder336.Execute(this.command);
								TransactionCommitter.Commit(sqlTransaction);
								// Each pass prints the invoice and then the guarantee document; no
								// receipt is printed on this path.
								for (int i = ConstantTable.Lookup(279612); i < this.solanin; i += ConstantTable.Lookup(279616))
								{
									this.PrintInvoice(TextReader.GetText(this.txtmahoadon));
									this.PrintGuarantee();
								}
								SingletonHolder413.Close(this);
							}
						}
					}
					else
					{
						// This is the payment-only path, reached when the debt comparison sets the
						// flag. Only the payment, invoice, table and reservation are written:
						// there is no debt row and no print loop before the form closes.
						double total = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txttongtienkhachtra), new char[]
						{
							(char)ConstantTable.Lookup(279628)
						}));
						string paymentSql = SingletonHolder358.Concat(new string[]
						{
							ResourceStrings.GetString2(196805),
							ResourceStrings.GetString2(697),
							TextReader.GetText(this.txtmakh),
							ResourceStrings.GetString2(718),
							DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(24673)),
							ResourceStrings.GetString2(718),
							SingletonHolder396.ToText(ref total),
							ResourceStrings.GetString2(6860)
						});
						paymentSql = SingletonHolder358.Concat(new string[]
						{
							paymentSql,
							ResourceStrings.GetString2(12564),
							DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(3765)),
							ResourceStrings.GetString2(718),
							TextReader.GetText(this.txtmanhanvienchamsoc),
							ResourceStrings.GetString2(727)
						});
						this.command = SingletonHolder347.Create(paymentSql, this.connection, sqlTransaction);
						SingletonHolder336.Execute(this.command);
						// This invoice update uses its own fragment keyed 281537 with just the
						// invoice code, because this path records no paid or remaining amount.
						string invoiceSql = QueryBuilder.Format(ResourceStrings.GetString2(281537), TextReader.GetText(this.txtmahoadon), ResourceStrings.GetString2(1087));
						this.command = SingletonHolder347.Create(invoiceSql, this.connection, sqlTransaction);
						SingletonHolder336.Execute(this.command);
						// Here the table is updated before the reservation, the reverse of the
						// guarantee paths above. Both still run before the single commit.
						string tableSql = QueryBuilder.Format(ResourceStrings.GetString2(77926), SingletonHolder337.Normalize(NumberTrimmer.Trim(TextReader.GetText(this.txtsoban))), ResourceStrings.GetString2(1087));
						this.command = SingletonHolder347.Create(tableSql, this.connection, sqlTransaction);
						SingletonHolder336.Execute(this.command);
						string reservationSql = QueryBuilder.Format(ResourceStrings.GetString2(197166), TextReader.GetText(this.txtmadatban), ResourceStrings.GetString2(1087));
						this.command = SingletonHolder347.Create(reservationSql, this.connection, sqlTransaction);
						SingletonHolder336.Execute(this.command);
						// Committing and closing end this path; the form closes without printing
						// anything.
						TransactionCommitter.Commit(sqlTransaction);
						SingletonHolder413.Close(this);
					}
				}
				else
				{
					// This is the else side of the first dong test. With rdoVietnamDong unchecked,
					// flag takes a looked-up value directly. With it checked, flag is set when
					// rdoSecondType's state, as 0 or 1, equals a looked-up value. A false flag
					// enters a block mirroring the first dong block.
					flag = (!SingletonHolder370.IsChecked(this.rdoVietnamDong) ? ConstantTable.Lookup(279700) : ((SingletonHolder370.IsChecked(this.rdoSecondType) ? 1 : 0) == ConstantTable.Lookup(279696) ? 1 : 0)) != 0;
					if (!flag)
					{
						// From here the structure repeats the first dong block: a debt comparison,
						// then the staff check box, then the customer check box, each choosing one
						// writing path.
						double debt = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtnolai_tienvietnam), new char[]
						{
							(char)ConstantTable.Lookup(279712)
						}));
						// As before, the threshold result as 0 or 1 is matched against a looked-up
						// value, and a false flag leads into the guarantee paths.
						flag = (debt > ConstantTable.LookupDouble(279716) ? 1 : 0) == ConstantTable.Lookup(279724);
						if (!flag)
						{
							flag = (SingletonHolder370.IsChecked(this.chkStaffGuarantee) ? 1 : 0) == ConstantTable.Lookup(279728);
							if (!flag)
							{
								double paid = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtkhachtra_vietnam), new char[]
								{
									(char)ConstantTable.Lookup(279740)
								}));
								double remaining = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtnolai_tienvietnam), new char[]
								{
									(char)ConstantTable.Lookup(279752)
								}));
								// The staff-guarantee debt and payment commands are built exactly
								// as in the first dong block, from the same fragments and the same
								// controls.
								string debtSql = StringConcatenator.Join(ResourceStrings.GetString2(196546), ResourceStrings.GetString2(196742));
								DateTime debtDate = DateConverter.ToDate(this.dt_ngayghino);
								debtSql = SingletonHolder358.Concat(new string[]
								{
									debtSql,
									ResourceStrings.GetString2(697),
									TextReader.GetText(this.txtmakh),
									ResourceStrings.GetString2(718),
									SingletonHolder396.ToText(ref remaining),
									ResourceStrings.GetString2(718),
									DateFormatter.Format(ref debtDate, ResourceStrings.GetString2(24673)),
									ResourceStrings.GetString2(6860)
								});
								debtSql = SingletonHolder358.Concat(new string[]
								{
									debtSql,
									ResourceStrings.GetString2(12564),
									DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(3765)),
									ResourceStrings.GetString2(718),
									TextReader.GetText(this.txtthungan),
									ResourceStrings.GetString2(718),
									TextReader.GetText(this.txtmanv_baolanh),
									ResourceStrings.GetString2(6860)
								});
								debtSql = SingletonHolder358.Concat(new string[]
								{
									debtSql,
									ResourceStrings.GetString2(12564),
									TextReader.GetText(this.txtmahoadon),
									ResourceStrings.GetString2(143692),
									QuoteSqlLiteralText(TextReader.GetText(this.txtGuaranteeNote)),
									ResourceStrings.GetString2(727)
								});
								this.command = SingletonHolder347.Create(debtSql, this.connection, sqlTransaction);
								SingletonHolder336.Execute(this.command);
								double total = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txttongtienkhachtra), new char[]
								{
									(char)ConstantTable.Lookup(279864)
								}));
								string paymentSql = SingletonHolder358.Concat(new string[]
								{
									ResourceStrings.GetString2(196805),
									ResourceStrings.GetString2(697),
									TextReader.GetText(this.txtmakh),
									ResourceStrings.GetString2(718),
									DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(24673)),
									ResourceStrings.GetString2(718),
									SingletonHolder396.ToText(ref total),
									ResourceStrings.GetString2(6860)
								});
								paymentSql = SingletonHolder358.Concat(new string[]
								{
									paymentSql,
									ResourceStrings.GetString2(12564),
									DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(3765)),
									ResourceStrings.GetString2(718),
									TextReader.GetText(this.txtmanhanvienchamsoc),
									ResourceStrings.GetString2(727)
								});
								this.command = SingletonHolder347.Create(paymentSql, this.connection, sqlTransaction);
								SingletonHolder336.Execute(this.command);
								string invoiceSql = SingletonHolder358.Concat(new string[]
								{
									ResourceStrings.GetString2(196941),
									SingletonHolder396.ToText(ref paid),
									ResourceStrings.GetString2(159249),
									SingletonHolder396.ToText(ref remaining),
									ResourceStrings.GetString2(6860)
								});
								// The invoice update here uses the fragment keyed 281681 in place
								// of 281444, and the invoice code is passed without
								// QuoteSqlLiteralText.
								invoiceSql = QueryBuilder2.Build(invoiceSql, ResourceStrings.GetString2(281681), TextReader.GetText(this.txtmahoadon), ResourceStrings.GetString2(1087));
								this.command = SingletonHolder347.Create(invoiceSql, this.connection, sqlTransaction);
								SingletonHolder336.Execute(this.command);
								// On this path the table update comes before the reservation
								// update.
								string tableSql = QueryBuilder.Format(ResourceStrings.GetString2(77926), SingletonHolder337.Normalize(NumberTrimmer.Trim(TextReader.GetText(this.txtsoban))), ResourceStrings.GetString2(1087));
								this.command = SingletonHolder347.Create(tableSql, this.connection, sqlTransaction);
								SingletonHolder336.Execute(this.command);
								string reservationSql = QueryBuilder.Format(ResourceStrings.GetString2(197166), TextReader.GetText(this.txtmadatban), ResourceStrings.GetString2(1087));
								this.command = SingletonHolder347.Create(reservationSql, this.connection, sqlTransaction);
								SingletonHolder336.Execute(this.command);
								TransactionCommitter.Commit(sqlTransaction);
								// Each pass prints the invoice first and the receipt second, the
								// reverse of the matching path in the first dong block.
								for (int i = ConstantTable.Lookup(279956); i < this.solanin; i += ConstantTable.Lookup(279960))
								{
									this.PrintInvoice(TextReader.GetText(this.txtmahoadon));
									this.PrintReceipt();
								}
								SingletonHolder413.Close(this);
							}
							else
							{
								// As in the first block, a set flag here leaves the branch empty,
								// so nothing is written for that combination.
								flag = (SingletonHolder370.IsChecked(this.chkCustomerGuarantee) ? 1 : 0) == ConstantTable.Lookup(279964);
								if (!flag)
								{
									double paid = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtkhachtra_vietnam), new char[]
									{
										(char)ConstantTable.Lookup(279976)
									}));
									double remaining = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtnolai_tienvietnam), new char[]
									{
										(char)ConstantTable.Lookup(279988)
									}));
									// The guarantor debt command is the same as in the first dong
									// block's customer path: the same fragments, the same
									// guarantor fields and the invoice code in the second piece.
									string debtSql = StringConcatenator.Join(ResourceStrings.GetString2(197263), ResourceStrings.GetString2(197469));
									DateTime debtDate = DateConverter.ToDate(this.dt_ngayghino);
									debtSql = SingletonHolder358.Concat(new string[]
									{
										debtSql,
										ResourceStrings.GetString2(697),
										TextReader.GetText(this.txtmakh),
										ResourceStrings.GetString2(718),
										SingletonHolder396.ToText(ref remaining),
										ResourceStrings.GetString2(718),
										DateFormatter.Format(ref debtDate, ResourceStrings.GetString2(24673)),
										ResourceStrings.GetString2(6860)
									});
									debtSql = SingletonHolder358.Concat(new string[]
									{
										debtSql,
										ResourceStrings.GetString2(12564),
										DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(3765)),
										ResourceStrings.GetString2(718),
										TextReader.GetText(this.txtthungan),
										ResourceStrings.GetString2(718),
										TextReader.GetText(this.txtmahoadon),
										ResourceStrings.GetString2(6860)
									});
									debtSql = SingletonHolder358.Concat(new string[]
									{
										debtSql,
										ResourceStrings.GetString2(197609),
										QuoteSqlLiteralText(TextReader.GetText(this.txtGuarantorName)),
										ResourceStrings.GetString2(718),
										QuoteSqlLiteralText(TextReader.GetText(this.txtGuarantorPhone)),
										ResourceStrings.GetString2(718),
										QuoteSqlLiteralText(TextReader.GetText(this.txtGuarantorAddress)),
										ResourceStrings.GetString2(718),
										QuoteSqlLiteralText(TextReader.GetText(this.txtGuarantorIdCard)),
										ResourceStrings.GetString2(718),
										TextReader.GetText(this.txtmanv_baolanh_kh),
										ResourceStrings.GetString2(727)
									});
									this.command = SingletonHolder347.Create(debtSql, this.connection, sqlTransaction);
									SingletonHolder336.Execute(this.command);
									double total = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txttongtienkhachtra), new char[]
									{
										(char)ConstantTable.Lookup(280124)
									}));
									string paymentSql = SingletonHolder358.Concat(new string[]
									{
										ResourceStrings.GetString2(196805),
										ResourceStrings.GetString2(697),
										TextReader.GetText(this.txtmakh),
										ResourceStrings.GetString2(718),
										DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(24673)),
										ResourceStrings.GetString2(718),
										SingletonHolder396.ToText(ref total),
										ResourceStrings.GetString2(6860)
									});
									paymentSql = SingletonHolder358.Concat(new string[]
									{
										paymentSql,
										ResourceStrings.GetString2(12564),
										DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(3765)),
										ResourceStrings.GetString2(718),
										TextReader.GetText(this.txtmanhanvienchamsoc),
										ResourceStrings.GetString2(727)
									});
									this.command = SingletonHolder347.Create(paymentSql, this.connection, sqlTransaction);
									SingletonHolder336.Execute(this.command);
									string invoiceSql = SingletonHolder358.Concat(new string[]
									{
										ResourceStrings.GetString2(196941),
										SingletonHolder396.ToText(ref paid),
										ResourceStrings.GetString2(159249),
										SingletonHolder396.ToText(ref remaining),
										ResourceStrings.GetString2(6860)
									});
									// The invoice update again uses this block's 281681 fragment,
									// with paid and remaining taken from the text boxes.
									invoiceSql = QueryBuilder2.Build(invoiceSql, ResourceStrings.GetString2(281681), TextReader.GetText(this.txtmahoadon), ResourceStrings.GetString2(1087));
									this.command = SingletonHolder347.Create(invoiceSql, this.connection, sqlTransaction);
									SingletonHolder336.Execute(this.command);
									string reservationSql = QueryBuilder.Format(ResourceStrings.GetString2(197166), TextReader.GetText(this.txtmadatban), ResourceStrings.GetString2(1087));
									this.command = SingletonHolder347.Create(reservationSql, this.connection, sqlTransaction);
									SingletonHolder336.Execute(this.command);
									string tableSql = QueryBuilder.Format(ResourceStrings.GetString2(77926), SingletonHolder337.Normalize(NumberTrimmer.Trim(TextReader.GetText(this.txtsoban))), ResourceStrings.GetString2(1087));
									this.command = SingletonHolder347.Create(tableSql, this.connection, sqlTransaction);
									SingletonHolder336.Execute(this.command);
									TransactionCommitter.Commit(sqlTransaction);
									// Each pass prints the invoice and then the guarantee
									// document; the count depends on solanin as in the other
									// loops.
									for (int i = ConstantTable.Lookup(280216); i < this.solanin; i += ConstantTable.Lookup(280220))
									{
										this.PrintInvoice(TextReader.GetText(this.txtmahoadon));
										this.PrintGuarantee();
									}
									SingletonHolder413.Close(this);
								}
							}
						}
						else
						{
							// This is the payment-only path of this block. It writes the same
							// payment command, then an invoice update keyed 281776, then the table
							// and the reservation, and commits and closes without printing.
							double total = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txttongtienkhachtra), new char[]
							{
								(char)ConstantTable.Lookup(280232)
							}));
							string paymentSql = SingletonHolder358.Concat(new string[]
							{
								ResourceStrings.GetString2(196805),
								ResourceStrings.GetString2(697),
								TextReader.GetText(this.txtmakh),
								ResourceStrings.GetString2(718),
								DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(24673)),
								ResourceStrings.GetString2(718),
								SingletonHolder396.ToText(ref total),
								ResourceStrings.GetString2(6860)
							});
							paymentSql = SingletonHolder358.Concat(new string[]
							{
								paymentSql,
								ResourceStrings.GetString2(12564),
								DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(3765)),
								ResourceStrings.GetString2(718),
								TextReader.GetText(this.txtmanhanvienchamsoc),
								ResourceStrings.GetString2(727)
							});
							this.command = SingletonHolder347.Create(paymentSql, this.connection, sqlTransaction);
							SingletonHolder336.Execute(this.command);
							string invoiceSql = QueryBuilder.Format(ResourceStrings.GetString2(281776), TextReader.GetText(this.txtmahoadon), ResourceStrings.GetString2(1087));
							this.command = SingletonHolder347.Create(invoiceSql, this.connection, sqlTransaction);
							SingletonHolder336.Execute(this.command);
							string tableSql = QueryBuilder.Format(ResourceStrings.GetString2(77926), SingletonHolder337.Normalize(NumberTrimmer.Trim(TextReader.GetText(this.txtsoban))), ResourceStrings.GetString2(1087));
							this.command = SingletonHolder347.Create(tableSql, this.connection, sqlTransaction);
							SingletonHolder336.Execute(this.command);
							string reservationSql = QueryBuilder.Format(ResourceStrings.GetString2(197166), TextReader.GetText(this.txtmadatban), ResourceStrings.GetString2(1087));
							this.command = SingletonHolder347.Create(reservationSql, this.connection, sqlTransaction);
							SingletonHolder336.Execute(this.command);
							TransactionCommitter.Commit(sqlTransaction);
							SingletonHolder413.Close(this);
						}
					}
				}
				// The foreign-currency test mirrors the first dong test with rdoForeignCurrency.
				// If that box is unchecked, a looked-up value is used directly. If it is checked,
				// flag is set when rdoFirstType's state, as 0 or 1, equals a looked-up value. It
				// runs after the whole dong section with the same connection and transaction
				// objects.
				flag = (!SingletonHolder370.IsChecked(this.rdoForeignCurrency) ? ConstantTable.Lookup(280304) : ((SingletonHolder370.IsChecked(this.rdoFirstType) ? 1 : 0) == ConstantTable.Lookup(280300) ? 1 : 0)) != 0;
				if (!flag)
				{
					// foreignDebt from txtForeignDebt is both the branch test and the debt amount
					// written by the guarantee paths below.
					double foreignDebt = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtForeignDebt), new char[]
					{
						(char)ConstantTable.Lookup(280316)
					}));
					// The threshold comparison gives 0 or 1, which is matched against a looked-up
					// value. A false flag leads to the guarantee paths, a true one to the
					// payment-only path.
					flag = (foreignDebt > ConstantTable.LookupDouble(280320) ? 1 : 0) == ConstantTable.Lookup(280328);
					if (!flag)
					{
						// A false flag from the staff comparison leads to the staff path. Any
						// other result goes straight to the customer-guarantee path, with no
						// second check box test in this section.
						flag = (SingletonHolder370.IsChecked(this.chkStaffGuarantee) ? 1 : 0) == ConstantTable.Lookup(280332);
						if (!flag)
						{
							// Four values feed this path: foreignPaid, the exchange rate, the
							// foreign amount and the fee.
							double foreignPaid = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtForeignPaid), new char[]
							{
								(char)ConstantTable.Lookup(280344)
							}));
							// The rate text is only normalised by SingletonHolder337 before
							// parsing; no character is stripped from it as with the other amounts.
							double rate = SingletonHolder407.ToDouble(SingletonHolder337.Normalize(TextReader.GetText(this.txtExchangeRate)));
							double amount = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtForeignAmount), new char[]
							{
								(char)ConstantTable.Lookup(280356)
							}));
							double fee = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtForeignFee), new char[]
							{
								(char)ConstantTable.Lookup(280368)
							}));
							// surcharge starts from a looked-up constant. Amount and fee are added
							// first and rounded once as a sum to a looked-up number of digits. For
							// example, amount 40 and fee 2 give 42, which rounds to 42 and is
							// added to the start.
							double surcharge = ConstantTable.LookupDouble(280372);
							surcharge += MathHelper.Round(amount + fee, ConstantTable.Lookup(280380));
							string debtSql = StringConcatenator.Join(ResourceStrings.GetString2(196546), ResourceStrings.GetString2(196742));
							DateTime debtDate = DateConverter.ToDate(this.dt_ngayghino);
							// The foreign debt row has the same shape as the dong staff-guarantee
							// debt row, with foreignDebt in place of remaining.
							debtSql = SingletonHolder358.Concat(new string[]
							{
								debtSql,
								ResourceStrings.GetString2(697),
								TextReader.GetText(this.txtmakh),
								ResourceStrings.GetString2(718),
								SingletonHolder396.ToText(ref foreignDebt),
								ResourceStrings.GetString2(718),
								DateFormatter.Format(ref debtDate, ResourceStrings.GetString2(24673)),
								ResourceStrings.GetString2(6860)
							});
							debtSql = SingletonHolder358.Concat(new string[]
							{
								debtSql,
								ResourceStrings.GetString2(12564),
								DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(3765)),
								ResourceStrings.GetString2(718),
								TextReader.GetText(this.txtthungan),
								ResourceStrings.GetString2(718),
								TextReader.GetText(this.txtmanv_baolanh),
								ResourceStrings.GetString2(6860)
							});
							debtSql = SingletonHolder358.Concat(new string[]
							{
								debtSql,
								ResourceStrings.GetString2(12564),
								TextReader.GetText(this.txtmahoadon),
								ResourceStrings.GetString2(143692),
								QuoteSqlLiteralText(TextReader.GetText(this.txtGuaranteeNote)),
								ResourceStrings.GetString2(727)
							});
							this.command = SingletonHolder347.Create(debtSql, this.connection, sqlTransaction);
							SingletonHolder336.Execute(this.command);
							// The invoice update is built in three appended pieces. The first
							// holds surcharge and foreignDebt. The second holds the currency code,
							// through QuoteSqlLiteralText, and the rate. The third holds
							// foreignPaid, amount and the quoted invoice code.
							string invoiceSql = SingletonHolder358.Concat(new string[]
							{
								ResourceStrings.GetString2(196941),
								SingletonHolder396.ToText(ref surcharge),
								ResourceStrings.GetString2(159249),
								SingletonHolder396.ToText(ref foreignDebt),
								ResourceStrings.GetString2(1087)
							});
							invoiceSql = SingletonHolder358.Concat(new string[]
							{
								invoiceSql,
								ResourceStrings.GetString2(281922),
								QuoteSqlLiteralText(TextReader.GetText(this.txtCurrencyCode)),
								ResourceStrings.GetString2(198156),
								SingletonHolder396.ToText(ref rate),
								ResourceStrings.GetString2(6860)
							});
							invoiceSql = SingletonHolder358.Concat(new string[]
							{
								invoiceSql,
								ResourceStrings.GetString2(198197),
								SingletonHolder396.ToText(ref foreignPaid),
								ResourceStrings.GetString2(198216),
								SingletonHolder396.ToText(ref amount),
								ResourceStrings.GetString2(198247),
								QuoteSqlLiteralText(TextReader.GetText(this.txtmahoadon)),
								ResourceStrings.GetString2(1087)
							});
							this.command = SingletonHolder347.Create(invoiceSql, this.connection, sqlTransaction);
							SingletonHolder336.Execute(this.command);
							// In the foreign paths the table and reservation are updated before
							// the payment row is written, whereas the dong paths write the payment
							// row first.
							string tableSql = QueryBuilder.Format(ResourceStrings.GetString2(77926), SingletonHolder337.Normalize(NumberTrimmer.Trim(TextReader.GetText(this.txtsoban))), ResourceStrings.GetString2(1087));
							this.command = SingletonHolder347.Create(tableSql, this.connection, sqlTransaction);
							SingletonHolder336.Execute(this.command);
							string reservationSql = QueryBuilder.Format(ResourceStrings.GetString2(197166), TextReader.GetText(this.txtmadatban), ResourceStrings.GetString2(1087));
							this.command = SingletonHolder347.Create(reservationSql, this.connection, sqlTransaction);
							SingletonHolder336.Execute(this.command);
							double total = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txttongtienkhachtra), new char[]
							{
								(char)ConstantTable.Lookup(280580)
							}));
							string paymentSql = SingletonHolder358.Concat(new string[]
							{
								ResourceStrings.GetString2(196805),
								ResourceStrings.GetString2(697),
								TextReader.GetText(this.txtmakh),
								ResourceStrings.GetString2(718),
								DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(24673)),
								ResourceStrings.GetString2(718),
								SingletonHolder396.ToText(ref total),
								ResourceStrings.GetString2(6860)
							});
							paymentSql = SingletonHolder358.Concat(new string[]
							{
								paymentSql,
								ResourceStrings.GetString2(12564),
								DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(3765)),
								ResourceStrings.GetString2(718),
								TextReader.GetText(this.txtmanhanvienchamsoc),
								ResourceStrings.GetString2(727)
							});
							this.command = SingletonHolder347.Create(paymentSql, this.connection, sqlTransaction);
							SingletonHolder336.Execute(this.command);
							// Commit follows the payment insert, which is the last of the five
							// commands on this path.
							TransactionCommitter.Commit(sqlTransaction);
							// Each pass prints the invoice and then the receipt, under the same
							// solanin-based count as the other loops.
							for (int i = ConstantTable.Lookup(280648); i < this.solanin; i += ConstantTable.Lookup(280652))
							{
								this.PrintInvoice(TextReader.GetText(this.txtmahoadon));
								this.PrintReceipt();
							}
							SingletonHolder413.Close(this);
						}
						else
						{
							// On the customer-guarantee foreign path, the same four values and the
							// same surcharge are computed again, because the staff path's locals
							// are out of scope here.
							double foreignPaid = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtForeignPaid), new char[]
							{
								(char)ConstantTable.Lookup(280664)
							}));
							double rate = SingletonHolder407.ToDouble(SingletonHolder337.Normalize(TextReader.GetText(this.txtExchangeRate)));
							double amount = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtForeignAmount), new char[]
							{
								(char)ConstantTable.Lookup(280676)
							}));
							double fee = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtForeignFee), new char[]
							{
								(char)ConstantTable.Lookup(280688)
							}));
							double surcharge = ConstantTable.LookupDouble(280692);
							surcharge += MathHelper.Round(amount + fee, ConstantTable.Lookup(280700));
							// The debt command uses the customer-guarantee fragments and guarantor
							// fields, with foreignDebt as its amount.
							string debtSql = StringConcatenator.Join(ResourceStrings.GetString2(197263), ResourceStrings.GetString2(197469));
							DateTime debtDate = DateConverter.ToDate(this.dt_ngayghino);
							debtSql = SingletonHolder358.Concat(new string[]
							{
								debtSql,
								ResourceStrings.GetString2(697),
								TextReader.GetText(this.txtmakh),
								ResourceStrings.GetString2(718),
								SingletonHolder396.ToText(ref foreignDebt),
								ResourceStrings.GetString2(718),
								DateFormatter.Format(ref debtDate, ResourceStrings.GetString2(24673)),
								ResourceStrings.GetString2(6860)
							});
							debtSql = SingletonHolder358.Concat(new string[]
							{
								debtSql,
								ResourceStrings.GetString2(12564),
								DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(3765)),
								ResourceStrings.GetString2(718),
								TextReader.GetText(this.txtthungan),
								ResourceStrings.GetString2(718),
								TextReader.GetText(this.txtmahoadon),
								ResourceStrings.GetString2(6860)
							});
							debtSql = SingletonHolder358.Concat(new string[]
							{
								debtSql,
								ResourceStrings.GetString2(197609),
								QuoteSqlLiteralText(TextReader.GetText(this.txtGuarantorName)),
								ResourceStrings.GetString2(718),
								QuoteSqlLiteralText(TextReader.GetText(this.txtGuarantorPhone)),
								ResourceStrings.GetString2(718),
								QuoteSqlLiteralText(TextReader.GetText(this.txtGuarantorAddress)),
								ResourceStrings.GetString2(718),
								QuoteSqlLiteralText(TextReader.GetText(this.txtGuarantorIdCard)),
								ResourceStrings.GetString2(718),
								TextReader.GetText(this.txtmanv_baolanh_kh),
								ResourceStrings.GetString2(727)
							});
							this.command = SingletonHolder347.Create(debtSql, this.connection, sqlTransaction);
							SingletonHolder336.Execute(this.command);
							string invoiceSql = SingletonHolder358.Concat(new string[]
							{
								ResourceStrings.GetString2(196941),
								SingletonHolder396.ToText(ref surcharge),
								ResourceStrings.GetString2(159249),
								SingletonHolder396.ToText(ref foreignDebt),
								ResourceStrings.GetString2(1087)
							});
							// Here the currency code and, below, the invoice code are placed in
							// the text as the text boxes hold them.
							invoiceSql = SingletonHolder358.Concat(new string[]
							{
								invoiceSql,
								ResourceStrings.GetString2(281922),
								TextReader.GetText(this.txtCurrencyCode),
								ResourceStrings.GetString2(198156),
								SingletonHolder396.ToText(ref rate),
								ResourceStrings.GetString2(6860)
							});
							invoiceSql = SingletonHolder358.Concat(new string[]
							{
								invoiceSql,
								ResourceStrings.GetString2(198197),
								SingletonHolder396.ToText(ref foreignPaid),
								ResourceStrings.GetString2(198216),
								SingletonHolder396.ToText(ref amount),
								ResourceStrings.GetString2(198247),
								TextReader.GetText(this.txtmahoadon),
								ResourceStrings.GetString2(1087)
							});
							this.command = SingletonHolder347.Create(invoiceSql, this.connection, sqlTransaction);
							SingletonHolder336.Execute(this.command);
							string tableSql = QueryBuilder.Format(ResourceStrings.GetString2(77926), SingletonHolder337.Normalize(NumberTrimmer.Trim(TextReader.GetText(this.txtsoban))), ResourceStrings.GetString2(1087));
							this.command = SingletonHolder347.Create(tableSql, this.connection, sqlTransaction);
							SingletonHolder336.Execute(this.command);
							string reservationSql = QueryBuilder.Format(ResourceStrings.GetString2(197166), TextReader.GetText(this.txtmadatban), ResourceStrings.GetString2(1087));
							this.command = SingletonHolder347.Create(reservationSql, this.connection, sqlTransaction);
							SingletonHolder336.Execute(this.command);
							double total = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txttongtienkhachtra), new char[]
							{
								(char)ConstantTable.Lookup(280924)
							}));
							string paymentSql = SingletonHolder358.Concat(new string[]
							{
								ResourceStrings.GetString2(196805),
								ResourceStrings.GetString2(697),
								TextReader.GetText(this.txtmakh),
								ResourceStrings.GetString2(718),
								DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(24673)),
								ResourceStrings.GetString2(718),
								SingletonHolder396.ToText(ref total),
								ResourceStrings.GetString2(6860)
							});
							paymentSql = SingletonHolder358.Concat(new string[]
							{
								paymentSql,
								ResourceStrings.GetString2(12564),
								DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(3765)),
								ResourceStrings.GetString2(718),
								TextReader.GetText(this.txtmanhanvienchamsoc),
								ResourceStrings.GetString2(727)
							});
							this.command = SingletonHolder347.Create(paymentSql, this.connection, sqlTransaction);
							SingletonHolder336.Execute(this.command);
							TransactionCommitter.Commit(sqlTransaction);
							// Each pass prints the invoice and then the guarantee document, after
							// which the form closes.
							for (int i = ConstantTable.Lookup(280992); i < this.solanin; i += ConstantTable.Lookup(280996))
							{
								this.PrintInvoice(TextReader.GetText(this.txtmahoadon));
								this.PrintGuarantee();
							}
							SingletonHolder413.Close(this);
						}
					}
					else
					{
						// On the payment-only foreign path, no fee or surcharge is read and no
						// debt row is written.
						double foreignPaid = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtForeignPaid), new char[]
						{
							(char)ConstantTable.Lookup(281008)
						}));
						double rate = SingletonHolder407.ToDouble(SingletonHolder337.Normalize(TextReader.GetText(this.txtExchangeRate)));
						double amount = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtForeignAmount), new char[]
						{
							(char)ConstantTable.Lookup(281020)
						}));
						// The invoice update starts from the fragment keyed 281981 with the
						// currency code and rate. It then appends foreignPaid, amount and the
						// invoice code.
						string invoiceSql = SingletonHolder358.Concat(new string[]
						{
							ResourceStrings.GetString2(281981),
							TextReader.GetText(this.txtCurrencyCode),
							ResourceStrings.GetString2(198156),
							SingletonHolder396.ToText(ref rate),
							ResourceStrings.GetString2(6860)
						});
						invoiceSql = SingletonHolder358.Concat(new string[]
						{
							invoiceSql,
							ResourceStrings.GetString2(198197),
							SingletonHolder396.ToText(ref foreignPaid),
							ResourceStrings.GetString2(198216),
							SingletonHolder396.ToText(ref amount),
							ResourceStrings.GetString2(198247),
							TextReader.GetText(this.txtmahoadon),
							ResourceStrings.GetString2(1087)
						});
						this.command = SingletonHolder347.Create(invoiceSql, this.connection, sqlTransaction);
						SingletonHolder336.Execute(this.command);
						// The table and reservation updates match every other path. The payment
						// insert is the last command before the commit.
						string tableSql = QueryBuilder.Format(ResourceStrings.GetString2(77926), SingletonHolder337.Normalize(NumberTrimmer.Trim(TextReader.GetText(this.txtsoban))), ResourceStrings.GetString2(1087));
						this.command = SingletonHolder347.Create(tableSql, this.connection, sqlTransaction);
						SingletonHolder336.Execute(this.command);
						string reservationSql = QueryBuilder.Format(ResourceStrings.GetString2(197166), TextReader.GetText(this.txtmadatban), ResourceStrings.GetString2(1087));
						this.command = SingletonHolder347.Create(reservationSql, this.connection, sqlTransaction);
						SingletonHolder336.Execute(this.command);
						double total = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txttongtienkhachtra), new char[]
						{
							(char)ConstantTable.Lookup(281092)
						}));
						string paymentSql = SingletonHolder358.Concat(new string[]
						{
							ResourceStrings.GetString2(196805),
							ResourceStrings.GetString2(697),
							TextReader.GetText(this.txtmakh),
							ResourceStrings.GetString2(718),
							DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(24673)),
							ResourceStrings.GetString2(718),
							SingletonHolder396.ToText(ref total),
							ResourceStrings.GetString2(6860)
						});
						paymentSql = SingletonHolder358.Concat(new string[]
						{
							paymentSql,
							ResourceStrings.GetString2(12564),
							DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(3765)),
							ResourceStrings.GetString2(718),
							TextReader.GetText(this.txtmanhanvienchamsoc),
							ResourceStrings.GetString2(727)
						});
						this.command = SingletonHolder347.Create(paymentSql, this.connection, sqlTransaction);
						SingletonHolder336.Execute(this.command);
						TransactionCommitter.Commit(sqlTransaction);
						SingletonHolder413.Close(this);
					}
				}
				else
				{
					// This is the else side of the foreign test, mirroring the second dong block,
					// with rdoSecondType in place of rdoFirstType in the comparison.
					flag = (!SingletonHolder370.IsChecked(this.rdoForeignCurrency) ? ConstantTable.Lookup(281164) : ((SingletonHolder370.IsChecked(this.rdoSecondType) ? 1 : 0) == ConstantTable.Lookup(281160) ? 1 : 0)) != 0;
					if (!flag)
					{
						// The three paths below repeat the first foreign block's steps, values and
						// print orders. In their command text they use the currency fragment keyed
						// 282090 in place of 281922, and the payment-only path opens with the
						// fragment keyed 282151.
						double foreignDebt = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtForeignDebt), new char[]
						{
							(char)ConstantTable.Lookup(281176)
						}));
						flag = (foreignDebt > ConstantTable.LookupDouble(281180) ? 1 : 0) == ConstantTable.Lookup(281188);
						if (!flag)
						{
							flag = (SingletonHolder370.IsChecked(this.chkStaffGuarantee) ? 1 : 0) == ConstantTable.Lookup(281192);
							if (!flag)
							{
								double foreignPaid = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtForeignPaid), new char[]
								{
									(char)ConstantTable.Lookup(281204)
								}));
								double rate = SingletonHolder407.ToDouble(SingletonHolder337.Normalize(TextReader.GetText(this.txtExchangeRate)));
								double amount = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtForeignAmount), new char[]
								{
									(char)ConstantTable.Lookup(281216)
								}));
								double fee = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtForeignFee), new char[]
								{
									(char)ConstantTable.Lookup(281228)
								}));
								double surcharge = ConstantTable.LookupDouble(281232);
								// surcharge is derived as in the first foreign block: a looked-up
								// start plus the rounded sum of amount and fee.
								surcharge += MathHelper.Round(amount + fee, ConstantTable.Lookup(281240));
								string debtSql = StringConcatenator.Join(ResourceStrings.GetString2(196546), ResourceStrings.GetString2(196742));
								DateTime debtDate = DateConverter.ToDate(this.dt_ngayghino);
								debtSql = SingletonHolder358.Concat(new string[]
								{
									debtSql,
									ResourceStrings.GetString2(697),
									TextReader.GetText(this.txtmakh),
									ResourceStrings.GetString2(718),
									SingletonHolder396.ToText(ref foreignDebt),
									ResourceStrings.GetString2(718),
									DateFormatter.Format(ref debtDate, ResourceStrings.GetString2(24673)),
									ResourceStrings.GetString2(6860)
								});
								debtSql = SingletonHolder358.Concat(new string[]
								{
									debtSql,
									ResourceStrings.GetString2(12564),
									DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(3765)),
									ResourceStrings.GetString2(718),
									TextReader.GetText(this.txtthungan),
									ResourceStrings.GetString2(718),
									TextReader.GetText(this.txtmanv_baolanh),
									ResourceStrings.GetString2(6860)
								});
								debtSql = SingletonHolder358.Concat(new string[]
								{
									debtSql,
									ResourceStrings.GetString2(12564),
									TextReader.GetText(this.txtmahoadon),
									ResourceStrings.GetString2(143692),
									QuoteSqlLiteralText(TextReader.GetText(this.txtGuaranteeNote)),
									ResourceStrings.GetString2(727)
								});
								this.command = SingletonHolder347.Create(debtSql, this.connection, sqlTransaction);
								SingletonHolder336.Execute(this.command);
								string invoiceSql = SingletonHolder358.Concat(new string[]
								{
									ResourceStrings.GetString2(196941),
									SingletonHolder396.ToText(ref surcharge),
									ResourceStrings.GetString2(159249),
									SingletonHolder396.ToText(ref foreignDebt),
									ResourceStrings.GetString2(1087)
								});
								// The currency piece of this block uses the 282090 fragment, and
								// the currency code is spliced as read.
								invoiceSql = SingletonHolder358.Concat(new string[]
								{
									invoiceSql,
									ResourceStrings.GetString2(282090),
									TextReader.GetText(this.txtCurrencyCode),
									ResourceStrings.GetString2(198156),
									SingletonHolder396.ToText(ref rate),
									ResourceStrings.GetString2(6860)
								});
								invoiceSql = SingletonHolder358.Concat(new string[]
								{
									invoiceSql,
									ResourceStrings.GetString2(198197),
									SingletonHolder396.ToText(ref foreignPaid),
									ResourceStrings.GetString2(198216),
									SingletonHolder396.ToText(ref amount),
									ResourceStrings.GetString2(198247),
									TextReader.GetText(this.txtmahoadon),
									ResourceStrings.GetString2(1087)
								});
								this.command = SingletonHolder347.Create(invoiceSql, this.connection, sqlTransaction);
								SingletonHolder336.Execute(this.command);
								string tableSql = QueryBuilder.Format(ResourceStrings.GetString2(77926), SingletonHolder337.Normalize(NumberTrimmer.Trim(TextReader.GetText(this.txtsoban))), ResourceStrings.GetString2(1087));
								this.command = SingletonHolder347.Create(tableSql, this.connection, sqlTransaction);
								SingletonHolder336.Execute(this.command);
								string reservationSql = QueryBuilder.Format(ResourceStrings.GetString2(197166), TextReader.GetText(this.txtmadatban), ResourceStrings.GetString2(1087));
								this.command = SingletonHolder347.Create(reservationSql, this.connection, sqlTransaction);
								SingletonHolder336.Execute(this.command);
								double total = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txttongtienkhachtra), new char[]
								{
									(char)ConstantTable.Lookup(281440)
								}));
								string paymentSql = SingletonHolder358.Concat(new string[]
								{
									ResourceStrings.GetString2(196805),
									ResourceStrings.GetString2(697),
									TextReader.GetText(this.txtmakh),
									ResourceStrings.GetString2(718),
									DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(24673)),
									ResourceStrings.GetString2(718),
									SingletonHolder396.ToText(ref total),
									ResourceStrings.GetString2(6860)
								});
								paymentSql = SingletonHolder358.Concat(new string[]
								{
									paymentSql,
									ResourceStrings.GetString2(12564),
									DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(3765)),
									ResourceStrings.GetString2(718),
									TextReader.GetText(this.txtmanhanvienchamsoc),
									ResourceStrings.GetString2(727)
								});
								this.command = SingletonHolder347.Create(paymentSql, this.connection, sqlTransaction);
								SingletonHolder336.Execute(this.command);
								TransactionCommitter.Commit(sqlTransaction);
								// Each pass prints the invoice and then the receipt, after which
								// the form closes.
								for (int i = ConstantTable.Lookup(281508); i < this.solanin; i += ConstantTable.Lookup(281512))
								{
									this.PrintInvoice(TextReader.GetText(this.txtmahoadon));
									this.PrintReceipt();
								}
								SingletonHolder413.Close(this);
							}
							else
							{
								// On the customer-guarantee path of this block, again no check box
								// is tested before the guarantor debt row is written.
								double foreignPaid = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtForeignPaid), new char[]
								{
									(char)ConstantTable.Lookup(281524)
								}));
								double rate = SingletonHolder407.ToDouble(SingletonHolder337.Normalize(TextReader.GetText(this.txtExchangeRate)));
								double amount = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtForeignAmount), new char[]
								{
									(char)ConstantTable.Lookup(281536)
								}));
								double fee = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtForeignFee), new char[]
								{
									(char)ConstantTable.Lookup(281548)
								}));
								double surcharge = ConstantTable.LookupDouble(281552);
								surcharge += MathHelper.Round(amount + fee, ConstantTable.Lookup(281560));
								string debtSql = StringConcatenator.Join(ResourceStrings.GetString2(197263), ResourceStrings.GetString2(197469));
								DateTime debtDate = DateConverter.ToDate(this.dt_ngayghino);
								debtSql = SingletonHolder358.Concat(new string[]
								{
									debtSql,
									ResourceStrings.GetString2(697),
									TextReader.GetText(this.txtmakh),
									ResourceStrings.GetString2(718),
									SingletonHolder396.ToText(ref foreignDebt),
									ResourceStrings.GetString2(718),
									DateFormatter.Format(ref debtDate, ResourceStrings.GetString2(24673)),
									ResourceStrings.GetString2(6860)
								});
								debtSql = SingletonHolder358.Concat(new string[]
								{
									debtSql,
									ResourceStrings.GetString2(12564),
									DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(3765)),
									ResourceStrings.GetString2(718),
									TextReader.GetText(this.txtthungan),
									ResourceStrings.GetString2(718),
									TextReader.GetText(this.txtmahoadon),
									ResourceStrings.GetString2(6860)
								});
								debtSql = SingletonHolder358.Concat(new string[]
								{
									debtSql,
									ResourceStrings.GetString2(197609),
									QuoteSqlLiteralText(TextReader.GetText(this.txtGuarantorName)),
									ResourceStrings.GetString2(718),
									QuoteSqlLiteralText(TextReader.GetText(this.txtGuarantorPhone)),
									ResourceStrings.GetString2(718),
									QuoteSqlLiteralText(TextReader.GetText(this.txtGuarantorAddress)),
									ResourceStrings.GetString2(718),
									QuoteSqlLiteralText(TextReader.GetText(this.txtGuarantorIdCard)),
									ResourceStrings.GetString2(718),
									TextReader.GetText(this.txtmanv_baolanh_kh),
									ResourceStrings.GetString2(727)
								});
								this.command = SingletonHolder347.Create(debtSql, this.connection, sqlTransaction);
								SingletonHolder336.Execute(this.command);
								string invoiceSql = SingletonHolder358.Concat(new string[]
								{
									ResourceStrings.GetString2(196941),
									SingletonHolder396.ToText(ref surcharge),
									ResourceStrings.GetString2(159249),
									SingletonHolder396.ToText(ref foreignDebt),
									ResourceStrings.GetString2(1087)
								});
								invoiceSql = SingletonHolder358.Concat(new string[]
								{
									invoiceSql,
									ResourceStrings.GetString2(282090),
									TextReader.GetText(this.txtCurrencyCode),
									ResourceStrings.GetString2(198156),
									SingletonHolder396.ToText(ref rate),
									ResourceStrings.GetString2(6860)
								});
								invoiceSql = SingletonHolder358.Concat(new string[]
								{
									invoiceSql,
									ResourceStrings.GetString2(198197),
									SingletonHolder396.ToText(ref foreignPaid),
									ResourceStrings.GetString2(198216),
									SingletonHolder396.ToText(ref amount),
									ResourceStrings.GetString2(198247),
									TextReader.GetText(this.txtmahoadon),
									ResourceStrings.GetString2(1087)
								});
								this.command = SingletonHolder347.Create(invoiceSql, this.connection, sqlTransaction);
								SingletonHolder336.Execute(this.command);
								string tableSql = QueryBuilder.Format(ResourceStrings.GetString2(77926), SingletonHolder337.Normalize(NumberTrimmer.Trim(TextReader.GetText(this.txtsoban))), ResourceStrings.GetString2(1087));
								this.command = SingletonHolder347.Create(tableSql, this.connection, sqlTransaction);
								SingletonHolder336.Execute(this.command);
								string reservationSql = QueryBuilder.Format(ResourceStrings.GetString2(197166), TextReader.GetText(this.txtmadatban), ResourceStrings.GetString2(1087));
								this.command = SingletonHolder347.Create(reservationSql, this.connection, sqlTransaction);
								SingletonHolder336.Execute(this.command);
								double total = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txttongtienkhachtra), new char[]
								{
									(char)ConstantTable.Lookup(281784)
								}));
								string paymentSql = SingletonHolder358.Concat(new string[]
								{
									ResourceStrings.GetString2(196805),
									ResourceStrings.GetString2(697),
									TextReader.GetText(this.txtmakh),
									ResourceStrings.GetString2(718),
									DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(24673)),
									ResourceStrings.GetString2(718),
									SingletonHolder396.ToText(ref total),
									ResourceStrings.GetString2(6860)
								});
								paymentSql = SingletonHolder358.Concat(new string[]
								{
									paymentSql,
									ResourceStrings.GetString2(12564),
									DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(3765)),
									ResourceStrings.GetString2(718),
									TextReader.GetText(this.txtmanhanvienchamsoc),
									ResourceStrings.GetString2(727)
								});
								this.command = SingletonHolder347.Create(paymentSql, this.connection, sqlTransaction);
								SingletonHolder336.Execute(this.command);
								TransactionCommitter.Commit(sqlTransaction);
								// Each pass prints the invoice and then the guarantee document.
								for (int i = ConstantTable.Lookup(281852); i < this.solanin; i += ConstantTable.Lookup(281856))
								{
									this.PrintInvoice(TextReader.GetText(this.txtmahoadon));
									this.PrintGuarantee();
								}
								SingletonHolder413.Close(this);
							}
						}
						else
						{
							// The payment-only path of this block reads only foreignPaid, rate and
							// amount; fee and surcharge are not used.
							double foreignPaid = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtForeignPaid), new char[]
							{
								(char)ConstantTable.Lookup(281868)
							}));
							double rate = SingletonHolder407.ToDouble(SingletonHolder337.Normalize(TextReader.GetText(this.txtExchangeRate)));
							double amount = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txtForeignAmount), new char[]
							{
								(char)ConstantTable.Lookup(281880)
							}));
							// The invoice update opens with the fragment keyed 282151, followed by
							// the currency code and the rate.
							string invoiceSql = SingletonHolder358.Concat(new string[]
							{
								ResourceStrings.GetString2(282151),
								TextReader.GetText(this.txtCurrencyCode),
								ResourceStrings.GetString2(198156),
								SingletonHolder396.ToText(ref rate),
								ResourceStrings.GetString2(6860)
							});
							invoiceSql = SingletonHolder358.Concat(new string[]
							{
								invoiceSql,
								ResourceStrings.GetString2(198197),
								SingletonHolder396.ToText(ref foreignPaid),
								ResourceStrings.GetString2(198216),
								SingletonHolder396.ToText(ref amount),
								ResourceStrings.GetString2(198247),
								TextReader.GetText(this.txtmahoadon),
								ResourceStrings.GetString2(1087)
							});
							this.command = SingletonHolder347.Create(invoiceSql, this.connection, sqlTransaction);
							SingletonHolder336.Execute(this.command);
							string tableSql = QueryBuilder.Format(ResourceStrings.GetString2(77926), SingletonHolder337.Normalize(NumberTrimmer.Trim(TextReader.GetText(this.txtsoban))), ResourceStrings.GetString2(1087));
							this.command = SingletonHolder347.Create(tableSql, this.connection, sqlTransaction);
							SingletonHolder336.Execute(this.command);
							string reservationSql = QueryBuilder.Format(ResourceStrings.GetString2(197166), TextReader.GetText(this.txtmadatban), ResourceStrings.GetString2(1087));
							this.command = SingletonHolder347.Create(reservationSql, this.connection, sqlTransaction);
							SingletonHolder336.Execute(this.command);
							double total = SingletonHolder407.ToDouble(StringHelper.StripChars(TextReader.GetText(this.txttongtienkhachtra), new char[]
							{
								(char)ConstantTable.Lookup(281952)
							}));
							string paymentSql = SingletonHolder358.Concat(new string[]
							{
								ResourceStrings.GetString2(196805),
								ResourceStrings.GetString2(697),
								TextReader.GetText(this.txtmakh),
								ResourceStrings.GetString2(718),
								DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(24673)),
								ResourceStrings.GetString2(718),
								SingletonHolder396.ToText(ref total),
								ResourceStrings.GetString2(6860)
							});
							paymentSql = SingletonHolder358.Concat(new string[]
							{
								paymentSql,
								ResourceStrings.GetString2(12564),
								DateFormatter.Format(ref this.dt_server, ResourceStrings.GetString2(3765)),
								ResourceStrings.GetString2(718),
								TextReader.GetText(this.txtmanhanvienchamsoc),
								ResourceStrings.GetString2(727)
							});
							this.command = SingletonHolder347.Create(paymentSql, this.connection, sqlTransaction);
							SingletonHolder336.Execute(this.command);
							// Commit and close without printing, as on the other payment-only
							// paths.
							TransactionCommitter.Commit(sqlTransaction);
							SingletonHolder413.Close(this);
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception from the try block lands here, including one from printing or
				// closing after a commit. The message is shown first, before the rollback and
				// logging. The returned DialogResult is not read.
				DialogResult dialogResult = MessageShower.Show(ExceptionFormatter.Get(ex), ResourceStrings.GetString2(767));
				// SqlTransaction.Connection becomes null once the transaction has been committed
				// or rolled back. This test therefore skips the rollback after a successful
				// commit, where rolling back again would throw.
				if (sqlTransaction.Connection != null)
				{
					TransactionRollback.Rollback(sqlTransaction);
				}
				// The same formatted exception text that was shown is passed to ErrorLogger
				// together with the connection string.
				ErrorLogger.Log(this.connectionString, ExceptionFormatter.Get(ex));
			}
			finally
			{
				// The connection's state, cast to int, is compared with a looked-up value, and
				// that 0-or-1 result is compared with another. Only a false flag closes the
				// connection and disposes the command. This runs on every exit from the try block,
				// including after the form has been closed.
				flag = ((int)ConnectionStateReader.Get(this.connection) == ConstantTable.Lookup(282020) ? 1 : 0) == ConstantTable.Lookup(282024);
				if (!flag)
				{
					ConnectionCloser.Close(this.connection);
					CommandDisposer.Dispose(this.command);
				}
			}
		}
	}
}
