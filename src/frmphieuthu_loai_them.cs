/*
 * Collects a name and a note in a DotNetBar dialog and writes them to the database as one SQL text
 * statement. Both click handlers call ValidateInput and go ahead only if it returns the sentinel
 * resource string 595; any other text is shown in a message box and nothing is written. On success
 * the statement is run on the form's ConnectionHelper, and then btnSave clears the boxes for
 * another entry while btnSaveClose closes the form.
 */
using App.Holders;
using CauHinhSerVer_version2;
using PellaLio;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PellaLio.Admin
{
	public class frmphieuthu_loai_them : OfficeForm
	{
		public string TAIKHOAN_them;

		private ButtonX btnSaveClose;

		private LabelX labelX1;

		private LabelX labelX2;

		private ButtonX btnSave;

		private TextBoxX txtNote;

		private TextBoxX txtName;

		private ConnectionHelper connection = new ConnectionHelper();

		private IContainer components = null;

		public frmphieuthu_loai_them()
		{
			InitializeComponent();
		}

		private void ClearInputs()
		{
			CaptionSetter.Set(this.txtName, "");
			CaptionSetter.Set(this.txtNote, "");
			bool result = EmptyChecker.Check(this.txtName);
		}

		private string ValidateInput()
		{
			string errors = "";
			// The empty-name test becomes 1 or 0 and is compared with a table constant, so that
			// constant decides when message 83406 is appended; the length test below likewise
			// chooses between returning the gathered errors and the sentinel.
			bool isValid = (StringEqualityChecker.Equals(TextReader.GetText(this.txtName), "") ? 1 : 0) == ConstantTable.Lookup(59132);
			if (!isValid)
			{
				errors = StringConcatenator.Join(errors, ResourceStrings.GetString2(83406));
			}
			isValid = (LengthGetter.Get(errors) > ConstantTable.Lookup(59136) ? 1 : 0) == ConstantTable.Lookup(59140);
			if (!isValid)
			{
				return errors;
			}
			else
			{
				return ResourceStrings.GetString2(595);
			}
		}

		/// <summary>
		/// Doubles every single quote so the text can sit inside a quoted SQL literal, for example
		/// O'Neil becomes O''Neil; a null value is returned unchanged.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? value : value.Replace("'", "''");
		}

		private void btnSave_Click(object sender, EventArgs args)
		{
			string errors = this.ValidateInput();
			if (!((App.Holders.StringComparer.Compare(errors, ResourceStrings.GetString2(595)) ? 1 : 0) == ConstantTable.Lookup(59144)))
			{
				DialogResult dialogResult = MessageBoxShower2.Show(StringConcatenator.Join(ResourceStrings.GetString2(869), errors), ResourceStrings.GetString2(910), (MessageBoxButtons)ConstantTable.Lookup(59148), (MessageBoxIcon)ConstantTable.Lookup(59152));
			}
			else
			{
				try
				{
					string sql = ResourceStrings.GetString2(83471);
					string prefix = sql;
					// Each part goes to an index read from the table, so those indexes, not the
					// order of these lines, fix the order in the joined statement; only the name
					// and note come from the user, and both pass through EscapeSql.
					string[] parts = new string[ConstantTable.Lookup(59156)];
					parts[ConstantTable.Lookup(59160)] = prefix;
					parts[ConstantTable.Lookup(59164)] = ResourceStrings.GetString2(697);
					parts[ConstantTable.Lookup(59168)] = EscapeSql(TextReader.GetText(this.txtName));
					parts[ConstantTable.Lookup(59172)] = ResourceStrings.GetString2(718);
					parts[ConstantTable.Lookup(59176)] = EscapeSql(TextReader.GetText(this.txtNote));
					parts[ConstantTable.Lookup(59180)] = ResourceStrings.GetString2(727);
					sql = SingletonHolder358.Concat(parts);
					QueryExecutor.Execute(this.connection, sql);
					this.ClearInputs();
				}
				catch (Exception ex)
				{
					// A throw from building or running the statement, or from ClearInputs, is
					// reported here and the typed values stay in the boxes.
					DialogResult dialogResult = MessageShower.Show(ExceptionFormatter.Get(ex), ResourceStrings.GetString2(1110));
				}
			}
		}

		private void btnSaveClose_Click(object sender, EventArgs args)
		{
			string errors = this.ValidateInput();
			if (!((App.Holders.StringComparer.Compare(errors, ResourceStrings.GetString2(595)) ? 1 : 0) == ConstantTable.Lookup(59184)))
			{
				DialogResult dialogResult = MessageBoxShower2.Show(StringConcatenator.Join(ResourceStrings.GetString2(869), errors), ResourceStrings.GetString2(910), (MessageBoxButtons)ConstantTable.Lookup(59188), (MessageBoxIcon)ConstantTable.Lookup(59192));
			}
			else
			{
				try
				{
					string sql = ResourceStrings.GetString2(83471);
					string prefix = sql;
					string[] parts = new string[ConstantTable.Lookup(59196)];
					parts[ConstantTable.Lookup(59200)] = prefix;
					parts[ConstantTable.Lookup(59204)] = ResourceStrings.GetString2(697);
					parts[ConstantTable.Lookup(59208)] = EscapeSql(TextReader.GetText(this.txtName));
					parts[ConstantTable.Lookup(59212)] = ResourceStrings.GetString2(718);
					parts[ConstantTable.Lookup(59216)] = EscapeSql(TextReader.GetText(this.txtNote));
					parts[ConstantTable.Lookup(59220)] = ResourceStrings.GetString2(727);
					sql = SingletonHolder358.Concat(parts);
					QueryExecutor.Execute(this.connection, sql);
					// Reached only when Execute did not throw, so a failed write leaves the form
					// open.
					SingletonHolder413.Close(this);
				}
				catch (Exception ex)
				{
					DialogResult dialogResult = MessageShower.Show(ExceptionFormatter.Get(ex), ResourceStrings.GetString2(1110));
				}
			}
		}

		 /// <summary>
		 /// When disposing is true the byte test is 0 only if components is not null, and only then
		 /// is the container disposed; when it is false the test uses a table constant. Base
		 /// disposal runs in every case.
		 /// </summary>
		 protected override void Dispose(bool disposing)
		{
			if ((byte)(!disposing ? ConstantTable.Lookup(59224) : ((this.components == null) ? 1 : 0)) == 0)
			{
				ComponentDisposer.Dispose(this.components);
			}
			BaseDisposer.DisposeBase(this, disposing);
		}

		/// <summary>
		/// Builds the six controls, sets their layout and text from table and resource values,
		/// wires both click handlers and adds all six to the form.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnSaveClose = ButtonFactory.Create();
			this.labelX1 = LabelFactory.Create();
			this.labelX2 = LabelFactory.Create();
			this.btnSave = ButtonFactory.Create();
			this.txtNote = TextBoxFactory.Create();
			this.txtName = TextBoxFactory.Create();
			FormInitializer2.Apply(this);
			AccessibleRoleSetter.Bind(this.btnSaveClose, (AccessibleRole)ConstantTable.Lookup(59228));
			ButtonColorSetter.SetColor(this.btnSaveClose, (eButtonColor)ConstantTable.Lookup(59232));
			SingletonHolder345.Set(this.btnSaveClose, new Point(ConstantTable.Lookup(59236), ConstantTable.Lookup(59240)));
			TextSetter.SetText(this.btnSaveClose, ResourceStrings.GetString2(80));
			SizeSetter.Set(this.btnSaveClose, new Size(ConstantTable.Lookup(59244), ConstantTable.Lookup(59248)));
			SingletonHolder411.Set(this.btnSaveClose, (eDotNetBarStyle)ConstantTable.Lookup(59252));
			TabIndexSetter.Set(this.btnSaveClose, ConstantTable.Lookup(59256));
			CaptionSetter.Set(this.btnSaveClose, ResourceStrings.GetString2(103));
			SingletonHolder400.Bind(this.btnSaveClose, new EventHandler(this.btnSaveClose_Click));
			SingletonHolder356.Set(SingletonHolder389.Get(this.labelX1), (eCornerType)ConstantTable.Lookup(59260));
			SingletonHolder345.Set(this.labelX1, new Point(ConstantTable.Lookup(59264), ConstantTable.Lookup(59268)));
			TextSetter.SetText(this.labelX1, ResourceStrings.GetString2(4869));
			SizeSetter.Set(this.labelX1, new Size(ConstantTable.Lookup(59272), ConstantTable.Lookup(59276)));
			TabIndexSetter.Set(this.labelX1, ConstantTable.Lookup(59280));
			CaptionSetter.Set(this.labelX1, ResourceStrings.GetString2(219));
			SingletonHolder356.Set(SingletonHolder389.Get(this.labelX2), (eCornerType)ConstantTable.Lookup(59284));
			SingletonHolder345.Set(this.labelX2, new Point(ConstantTable.Lookup(59288), ConstantTable.Lookup(59292)));
			TextSetter.SetText(this.labelX2, ResourceStrings.GetString2(126));
			SizeSetter.Set(this.labelX2, new Size(ConstantTable.Lookup(59296), ConstantTable.Lookup(59300)));
			TabIndexSetter.Set(this.labelX2, ConstantTable.Lookup(59304));
			CaptionSetter.Set(this.labelX2, ResourceStrings.GetString2(141));
			AccessibleRoleSetter.Bind(this.btnSave, (AccessibleRole)ConstantTable.Lookup(59308));
			ButtonColorSetter.SetColor(this.btnSave, (eButtonColor)ConstantTable.Lookup(59312));
			SingletonHolder345.Set(this.btnSave, new Point(ConstantTable.Lookup(59316), ConstantTable.Lookup(59320)));
			TextSetter.SetText(this.btnSave, ResourceStrings.GetString2(158));
			SizeSetter.Set(this.btnSave, new Size(ConstantTable.Lookup(59324), ConstantTable.Lookup(59328)));
			SingletonHolder411.Set(this.btnSave, (eDotNetBarStyle)ConstantTable.Lookup(59332));
			TabIndexSetter.Set(this.btnSave, ConstantTable.Lookup(59336));
			CaptionSetter.Set(this.btnSave, ResourceStrings.GetString2(181));
			SingletonHolder400.Bind(this.btnSave, new EventHandler(this.btnSave_Click));
			SingletonHolder378.Set(SingletonHolder367.Get(this.txtNote), ResourceStrings.GetString2(264));
			SingletonHolder356.Set(SingletonHolder367.Get(this.txtNote), (eCornerType)ConstantTable.Lookup(59340));
			SingletonHolder345.Set(this.txtNote, new Point(ConstantTable.Lookup(59344), ConstantTable.Lookup(59348)));
			TextSetter.SetText(this.txtNote, ResourceStrings.GetString2(291));
			SizeSetter.Set(this.txtNote, new Size(ConstantTable.Lookup(59352), ConstantTable.Lookup(59356)));
			TabIndexSetter.Set(this.txtNote, ConstantTable.Lookup(59360));
			SingletonHolder378.Set(SingletonHolder367.Get(this.txtName), ResourceStrings.GetString2(264));
			SingletonHolder356.Set(SingletonHolder367.Get(this.txtName), (eCornerType)ConstantTable.Lookup(59364));
			SingletonHolder345.Set(this.txtName, new Point(ConstantTable.Lookup(59368), ConstantTable.Lookup(59372)));
			TextSetter.SetText(this.txtName, ResourceStrings.GetString2(310));
			SizeSetter.Set(this.txtName, new Size(ConstantTable.Lookup(59376), ConstantTable.Lookup(59380)));
			TabIndexSetter.Set(this.txtName, ConstantTable.Lookup(59384));
			FormSizeSetter.Set(this, new Size(ConstantTable.Lookup(59388), ConstantTable.Lookup(59392)));
			ControlAdder.Add(ControlsAccessor.Get(this), this.btnSaveClose);
			ControlAdder.Add(ControlsAccessor.Get(this), this.labelX1);
			ControlAdder.Add(ControlsAccessor.Get(this), this.labelX2);
			ControlAdder.Add(ControlsAccessor.Get(this), this.btnSave);
			ControlAdder.Add(ControlsAccessor.Get(this), this.txtNote);
			ControlAdder.Add(ControlsAccessor.Get(this), this.txtName);
			BorderStyleSetter.Set(this, (FormBorderStyle)ConstantTable.Lookup(59396));
			FormFlagFactory.Set(this, ConstantTable.Lookup(59400) != 0);
			TextSetter.SetFormText(this, ResourceStrings.GetString2(83554));
			StartPositionSetter.Set(this, (FormStartPosition)ConstantTable.Lookup(59404));
			CaptionSetter.Set(this, ResourceStrings.GetString2(83597));
			FormFlagSetter.Set(this, ConstantTable.Lookup(59408) != 0);
		}
	}
}
