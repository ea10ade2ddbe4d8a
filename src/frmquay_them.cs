/*
 * Shows a DotNetBar dialog with name and note boxes that inserts one record per save through a
 * concatenated SQL string. ValidateInput either gathers error text or returns the resource string
 * 595 as a sentinel. The two click handlers share the same validation and statement building and
 * differ only afterwards: one empties the boxes and the other closes the form. Failures at any
 * step are caught and shown, leaving the dialog as it was.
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
	public class frmquay_them : OfficeForm
	{
		public string TAIKHOAN_them;

		private ButtonX btnSaveClose;

		private LabelX labelX1;

		private LabelX labelX2;

		private ButtonX btnSave;

		private TextBoxX txtNote;

		private TextBoxX txtName;

		private IContainer components = null;

		/// <summary>
		/// A single helper per form instance, passed to QueryExecutor on every save from either
		/// button.
		/// </summary>
		private ConnectionHelper connection = new ConnectionHelper();

		public frmquay_them()
		{
			InitializeComponent();
		}

		 /// <summary>
		 /// Disposes components when disposing is true and the container exists; with disposing
		 /// false a table constant decides instead. The base call always follows.
		 /// </summary>
		 protected override void Dispose(bool disposing)
		{
			if ((byte)(!disposing ? ConstantTable.Lookup(58852) : ((this.components == null) ? 1 : 0)) == 0)
			{
				ComponentDisposer.Dispose(this.components);
			}
			BaseDisposer.DisposeBase(this, disposing);
		}

		/// <summary>
		/// Creates the controls, applies positions, sizes and texts, binds btnSave_Click and
		/// btnSaveClose_Click, and adds every control to the form.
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
			AccessibleRoleSetter.Bind(this.btnSaveClose, (AccessibleRole)ConstantTable.Lookup(58856));
			ButtonColorSetter.SetColor(this.btnSaveClose, (eButtonColor)ConstantTable.Lookup(58860));
			SingletonHolder345.Set(this.btnSaveClose, new Point(ConstantTable.Lookup(58864), ConstantTable.Lookup(58868)));
			TextSetter.SetText(this.btnSaveClose, ResourceStrings.GetString2(80));
			SizeSetter.Set(this.btnSaveClose, new Size(ConstantTable.Lookup(58872), ConstantTable.Lookup(58876)));
			SingletonHolder411.Set(this.btnSaveClose, (eDotNetBarStyle)ConstantTable.Lookup(58880));
			TabIndexSetter.Set(this.btnSaveClose, ConstantTable.Lookup(58884));
			CaptionSetter.Set(this.btnSaveClose, ResourceStrings.GetString2(103));
			SingletonHolder400.Bind(this.btnSaveClose, new EventHandler(this.btnSaveClose_Click));
			SingletonHolder356.Set(SingletonHolder389.Get(this.labelX1), (eCornerType)ConstantTable.Lookup(58888));
			SingletonHolder345.Set(this.labelX1, new Point(ConstantTable.Lookup(58892), ConstantTable.Lookup(58896)));
			TextSetter.SetText(this.labelX1, ResourceStrings.GetString2(4869));
			SizeSetter.Set(this.labelX1, new Size(ConstantTable.Lookup(58900), ConstantTable.Lookup(58904)));
			TabIndexSetter.Set(this.labelX1, ConstantTable.Lookup(58908));
			CaptionSetter.Set(this.labelX1, ResourceStrings.GetString2(219));
			SingletonHolder356.Set(SingletonHolder389.Get(this.labelX2), (eCornerType)ConstantTable.Lookup(58912));
			SingletonHolder345.Set(this.labelX2, new Point(ConstantTable.Lookup(58916), ConstantTable.Lookup(58920)));
			TextSetter.SetText(this.labelX2, ResourceStrings.GetString2(126));
			SizeSetter.Set(this.labelX2, new Size(ConstantTable.Lookup(58924), ConstantTable.Lookup(58928)));
			TabIndexSetter.Set(this.labelX2, ConstantTable.Lookup(58932));
			CaptionSetter.Set(this.labelX2, ResourceStrings.GetString2(83234));
			AccessibleRoleSetter.Bind(this.btnSave, (AccessibleRole)ConstantTable.Lookup(58936));
			ButtonColorSetter.SetColor(this.btnSave, (eButtonColor)ConstantTable.Lookup(58940));
			SingletonHolder345.Set(this.btnSave, new Point(ConstantTable.Lookup(58944), ConstantTable.Lookup(58948)));
			TextSetter.SetText(this.btnSave, ResourceStrings.GetString2(158));
			SizeSetter.Set(this.btnSave, new Size(ConstantTable.Lookup(58952), ConstantTable.Lookup(58956)));
			SingletonHolder411.Set(this.btnSave, (eDotNetBarStyle)ConstantTable.Lookup(58960));
			TabIndexSetter.Set(this.btnSave, ConstantTable.Lookup(58964));
			CaptionSetter.Set(this.btnSave, ResourceStrings.GetString2(181));
			SingletonHolder400.Bind(this.btnSave, new EventHandler(this.btnSave_Click));
			SingletonHolder378.Set(SingletonHolder367.Get(this.txtNote), ResourceStrings.GetString2(264));
			SingletonHolder356.Set(SingletonHolder367.Get(this.txtNote), (eCornerType)ConstantTable.Lookup(58968));
			SingletonHolder345.Set(this.txtNote, new Point(ConstantTable.Lookup(58972), ConstantTable.Lookup(58976)));
			TextSetter.SetText(this.txtNote, ResourceStrings.GetString2(291));
			SizeSetter.Set(this.txtNote, new Size(ConstantTable.Lookup(58980), ConstantTable.Lookup(58984)));
			TabIndexSetter.Set(this.txtNote, ConstantTable.Lookup(58988));
			SingletonHolder378.Set(SingletonHolder367.Get(this.txtName), ResourceStrings.GetString2(264));
			SingletonHolder356.Set(SingletonHolder367.Get(this.txtName), (eCornerType)ConstantTable.Lookup(58992));
			SingletonHolder345.Set(this.txtName, new Point(ConstantTable.Lookup(58996), ConstantTable.Lookup(59000)));
			TextSetter.SetText(this.txtName, ResourceStrings.GetString2(310));
			SizeSetter.Set(this.txtName, new Size(ConstantTable.Lookup(59004), ConstantTable.Lookup(59008)));
			TabIndexSetter.Set(this.txtName, ConstantTable.Lookup(59012));
			FormSizeSetter.Set(this, new Size(ConstantTable.Lookup(59016), ConstantTable.Lookup(59020)));
			ControlAdder.Add(ControlsAccessor.Get(this), this.btnSaveClose);
			ControlAdder.Add(ControlsAccessor.Get(this), this.labelX1);
			ControlAdder.Add(ControlsAccessor.Get(this), this.labelX2);
			ControlAdder.Add(ControlsAccessor.Get(this), this.btnSave);
			ControlAdder.Add(ControlsAccessor.Get(this), this.txtNote);
			ControlAdder.Add(ControlsAccessor.Get(this), this.txtName);
			BorderStyleSetter.Set(this, (FormBorderStyle)ConstantTable.Lookup(59024));
			FormFlagFactory.Set(this, ConstantTable.Lookup(59028) != 0);
			TextSetter.SetFormText(this, ResourceStrings.GetString2(83251));
			StartPositionSetter.Set(this, (FormStartPosition)ConstantTable.Lookup(59032));
			CaptionSetter.Set(this, ResourceStrings.GetString2(3967));
			FormFlagSetter.Set(this, ConstantTable.Lookup(59036) != 0);
		}

		/// <summary>
		/// Runs after a successful btnSave write so the next entry starts from empty name and note
		/// boxes.
		/// </summary>
		private void ClearInputs()
		{
			CaptionSetter.Set(this.txtName, "");
			CaptionSetter.Set(this.txtNote, "");
			bool result = EmptyChecker.Check(this.txtName);
		}

		private string ValidateInput()
		{
			string errors = "";
			// Whether message 83276 is added depends on how the 1 or 0 from the empty-name test
			// compares with the table constant.
			bool isValid = (StringEqualityChecker.Equals(TextReader.GetText(this.txtName), "") ? 1 : 0) == ConstantTable.Lookup(59040);
			if (!isValid)
			{
				errors = StringConcatenator.Join(errors, ResourceStrings.GetString2(83276));
			}
			isValid = (LengthGetter.Get(errors) > ConstantTable.Lookup(59044) ? 1 : 0) == ConstantTable.Lookup(59048);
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
		/// Turns each ' into '' for use inside a quoted SQL literal, so a'b becomes a''b; null
		/// passes through as null.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? value : value.Replace("'", "''");
		}

		private void btnSave_Click(object sender, EventArgs args)
		{
			string errors = this.ValidateInput();
			// Any result other than the sentinel counts as a failed check and is shown after
			// resource 869 as a prefix.
			if (!((App.Holders.StringComparer.Compare(errors, ResourceStrings.GetString2(595)) ? 1 : 0) == ConstantTable.Lookup(59052)))
			{
				DialogResult dialogResult = MessageBoxShower2.Show(StringConcatenator.Join(ResourceStrings.GetString2(869), errors), ResourceStrings.GetString2(910), (MessageBoxButtons)ConstantTable.Lookup(59056), (MessageBoxIcon)ConstantTable.Lookup(59060));
			}
			else
			{
				try
				{
					string sql = ResourceStrings.GetString2(83341);
					string prefix = sql;
					// The six filled slots use table indexes, so the order of the text in sql
					// comes from those indexes; the name and note are escaped before insertion.
					string[] parts = new string[ConstantTable.Lookup(59064)];
					parts[ConstantTable.Lookup(59068)] = prefix;
					parts[ConstantTable.Lookup(59072)] = ResourceStrings.GetString2(697);
					parts[ConstantTable.Lookup(59076)] = EscapeSql(TextReader.GetText(this.txtName));
					parts[ConstantTable.Lookup(59080)] = ResourceStrings.GetString2(718);
					parts[ConstantTable.Lookup(59084)] = EscapeSql(TextReader.GetText(this.txtNote));
					parts[ConstantTable.Lookup(59088)] = ResourceStrings.GetString2(727);
					sql = SingletonHolder358.Concat(parts);
					QueryExecutor.Execute(this.connection, sql);
					this.ClearInputs();
				}
				catch (Exception ex)
				{
					DialogResult dialogResult = MessageShower.Show(ExceptionFormatter.Get(ex), ResourceStrings.GetString2(1110));
				}
			}
		}

		private void btnSaveClose_Click(object sender, EventArgs args)
		{
			string errors = this.ValidateInput();
			if (!((App.Holders.StringComparer.Compare(errors, ResourceStrings.GetString2(595)) ? 1 : 0) == ConstantTable.Lookup(59092)))
			{
				DialogResult dialogResult = MessageBoxShower2.Show(StringConcatenator.Join(ResourceStrings.GetString2(869), errors), ResourceStrings.GetString2(910), (MessageBoxButtons)ConstantTable.Lookup(59096), (MessageBoxIcon)ConstantTable.Lookup(59100));
			}
			else
			{
				try
				{
					string sql = ResourceStrings.GetString2(83341);
					string prefix = sql;
					string[] parts = new string[ConstantTable.Lookup(59104)];
					parts[ConstantTable.Lookup(59108)] = prefix;
					parts[ConstantTable.Lookup(59112)] = ResourceStrings.GetString2(697);
					parts[ConstantTable.Lookup(59116)] = EscapeSql(TextReader.GetText(this.txtName));
					parts[ConstantTable.Lookup(59120)] = ResourceStrings.GetString2(718);
					parts[ConstantTable.Lookup(59124)] = EscapeSql(TextReader.GetText(this.txtNote));
					parts[ConstantTable.Lookup(59128)] = ResourceStrings.GetString2(727);
					sql = SingletonHolder358.Concat(parts);
					QueryExecutor.Execute(this.connection, sql);
					// Runs only after Execute returns, so an error keeps the dialog open with its
					// input.
					SingletonHolder413.Close(this);
				}
				catch (Exception ex)
				{
					DialogResult dialogResult = MessageShower.Show(ExceptionFormatter.Get(ex), ResourceStrings.GetString2(1110));
				}
			}
		}
	}
}
