namespace PellaLio.Admin
{
    using App.Holders;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmnhacungcap_them : OfficeForm
    {
        public string fullname;
        private SqlConnection connection;
        private SqlCommand command;
        private SqlConnection closeConnection;
        private SqlCommand closeCommand;
        private CauHinhSerVer_version2.ConnectionHelper connectionHelper = new CauHinhSerVer_version2.ConnectionHelper();
        private IContainer components = null;
        private GroupPanel groupPanel;
        private LabelX titleLabel;
        private LabelX messageLabel;
        private LabelX supplierLabel;
        private LabelX faxLabel;
        private TextBoxX faxTextBox;
        private TextBoxX phoneTextBox;
        private TextBoxX supplierCodeTextBox;
        private TextBoxX supplierNameTextBox;
        private ButtonX saveAndCloseButton;
        private Timer timer;
        private LabelX statusLabel;
        private LabelX requiredLabel;
        private ButtonX saveButton;
        private LabelX cityLabel;
        private LabelX contactPersonLabel;
        private TextBoxX cityTextBox;
        private TextBoxX districtTextBox;
        private TextBoxX emailTextBox;
        private TextBoxX contactPersonTextBox;
        private LabelX emailLabel;
        private LabelX districtLabel;
        private LabelX phoneLabel;
        private TextBoxX contactPhoneTextBox;
        private TextBoxX noteTextBox;
        private LabelX infoLabel;

        public frmnhacungcap_them()
        {
            this.InitializeComponent();
        }

        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void ClearInputs()
        {
            CaptionSetter.Set(this.supplierNameTextBox, "");
            CaptionSetter.Set(this.supplierCodeTextBox, "");
            CaptionSetter.Set(this.phoneTextBox, "");
            CaptionSetter.Set(this.faxTextBox, "");
            CaptionSetter.Set(this.cityTextBox, "");
            CaptionSetter.Set(this.districtTextBox, "");
            CaptionSetter.Set(this.emailTextBox, "");
            CaptionSetter.Set(this.contactPersonTextBox, "");
            CaptionSetter.Set(this.contactPhoneTextBox, "");
            CaptionSetter.Set(this.noteTextBox, "");
        }

        private string ValidateInputs()
        {
            string e = "";
            if ((StringEqualityChecker.Equals(TextReader.GetText(this.supplierNameTextBox), "") ? 1 : 0) != ConstantTable.Lookup(252784))
            {
                e = StringConcatenator.Join(e, "- Tên nh\x00e0 cung cấp");
            }
            if ((StringEqualityChecker.Equals(TextReader.GetText(this.phoneTextBox), "") ? 1 : 0) != ConstantTable.Lookup(252788))
            {
                e = StringConcatenator.Join(e, "- Số điện thoại");
            }
            if ((StringEqualityChecker.Equals(TextReader.GetText(this.faxTextBox), "") ? 1 : 0) != ConstantTable.Lookup(252792))
            {
                e = StringConcatenator.Join(e, "- Số fax");
            }
            if ((LengthGetter.Get(e) > ConstantTable.Lookup(252796) ? 1 : 0) != ConstantTable.Lookup(252800))
            {
                return e;
            }
            return "Đầy đủ";
        }

        private void SaveSupplier()
        {
            this.connection = SingletonHolder391.Create(this.connectionHelper);
            SingletonHolder380.Open(this.connection);
            SqlTransaction transaction = SingletonHolder369.Begin(this.connection);
            try
            {
                string sql = SingletonHolder358.Concat(new string[] {
                    ResourceStrings.GetString2(248655),
                    ResourceStrings.GetString2(697), EscapeSqlValue(TextReader.GetText(this.supplierCodeTextBox)),
                    ResourceStrings.GetString2(718), EscapeSqlValue(TextReader.GetText(this.supplierNameTextBox)),
                    ResourceStrings.GetString2(718), EscapeSqlValue(TextReader.GetText(this.phoneTextBox)),
                    ResourceStrings.GetString2(718), EscapeSqlValue(TextReader.GetText(this.faxTextBox)),
                    ResourceStrings.GetString2(718), EscapeSqlValue(TextReader.GetText(this.cityTextBox)),
                    ResourceStrings.GetString2(718), EscapeSqlValue(TextReader.GetText(this.districtTextBox)),
                    ResourceStrings.GetString2(6860) });
                sql = SingletonHolder358.Concat(new string[] {
                    sql,
                    ResourceStrings.GetString2(12564), EscapeSqlValue(TextReader.GetText(this.emailTextBox)),
                    ResourceStrings.GetString2(718), EscapeSqlValue(TextReader.GetText(this.contactPersonTextBox)),
                    ResourceStrings.GetString2(718), EscapeSqlValue(TextReader.GetText(this.contactPhoneTextBox)),
                    ResourceStrings.GetString2(718), EscapeSqlValue(TextReader.GetText(this.noteTextBox)),
                    ResourceStrings.GetString2(6860) });
                DateTime now = DateProvider.Now();
                sql = SingletonHolder358.Concat(new string[] {
                    sql,
                    ResourceStrings.GetString2(116687), EscapeSqlValue(SingletonHolder337.Convert(this.fullname)),
                    ResourceStrings.GetString2(718), DateFormatter.Format(ref now, ResourceStrings.GetString2(3765)),
                    ResourceStrings.GetString2(38890) });
                this.command = SingletonHolder347.Create(sql, this.connection, transaction);
                int num = SingletonHolder336.Execute(this.command);
                TransactionCommitter.Commit(transaction);
                this.ClearInputs();
                CaptionSetter.Set(this.messageLabel, "Thêm mới nh\x00e0 cung cấp th\x00e0nh c\x00f4ng");
            }
            catch (Exception exception)
            {
                DialogResult result = MessageShower.Show(ExceptionFormatter.Get(exception), ResourceStrings.GetString2(41275));
                TransactionRollback.Rollback(transaction);
            }
            finally
            {
                if (((int)ConnectionStateReader.Get(this.connection) == ConstantTable.Lookup(252936) ? 1 : 0) != ConstantTable.Lookup(252940))
                {
                    ConnectionCloser.Close(this.connection);
                    CommandDisposer.Dispose(this.command);
                }
            }
        }

        private void SaveSupplierAndClose()
        {
            this.closeConnection = SingletonHolder391.Create(this.connectionHelper);
            SingletonHolder380.Open(this.closeConnection);
            SqlTransaction transaction = SingletonHolder369.Begin(this.closeConnection);
            try
            {
                string sql = SingletonHolder358.Concat(new string[] {
                    ResourceStrings.GetString2(248655),
                    ResourceStrings.GetString2(697), EscapeSqlValue(TextReader.GetText(this.supplierCodeTextBox)),
                    ResourceStrings.GetString2(718), EscapeSqlValue(TextReader.GetText(this.supplierNameTextBox)),
                    ResourceStrings.GetString2(718), EscapeSqlValue(TextReader.GetText(this.phoneTextBox)),
                    ResourceStrings.GetString2(718), EscapeSqlValue(TextReader.GetText(this.faxTextBox)),
                    ResourceStrings.GetString2(718), EscapeSqlValue(TextReader.GetText(this.cityTextBox)),
                    ResourceStrings.GetString2(718), EscapeSqlValue(TextReader.GetText(this.districtTextBox)),
                    ResourceStrings.GetString2(6860) });
                sql = SingletonHolder358.Concat(new string[] {
                    sql,
                    ResourceStrings.GetString2(12564), EscapeSqlValue(TextReader.GetText(this.emailTextBox)),
                    ResourceStrings.GetString2(718), EscapeSqlValue(TextReader.GetText(this.contactPersonTextBox)),
                    ResourceStrings.GetString2(718), EscapeSqlValue(TextReader.GetText(this.contactPhoneTextBox)),
                    ResourceStrings.GetString2(718), EscapeSqlValue(TextReader.GetText(this.noteTextBox)),
                    ResourceStrings.GetString2(6860) });
                DateTime now = DateProvider.Now();
                sql = SingletonHolder358.Concat(new string[] {
                    sql,
                    ResourceStrings.GetString2(116687), EscapeSqlValue(SingletonHolder337.Convert(this.fullname)),
                    ResourceStrings.GetString2(718), DateFormatter.Format(ref now, ResourceStrings.GetString2(3765)),
                    ResourceStrings.GetString2(38890) });
                this.closeCommand = SingletonHolder347.Create(sql, this.closeConnection, transaction);
                int num = SingletonHolder336.Execute(this.closeCommand);
                TransactionCommitter.Commit(transaction);
                SingletonHolder413.Close(this);
            }
            catch (Exception exception)
            {
                DialogResult result = MessageShower.Show(ExceptionFormatter.Get(exception), "Lỗi...");
                TransactionRollback.Rollback(transaction);
            }
            finally
            {
                if (((int)ConnectionStateReader.Get(this.closeConnection) == ConstantTable.Lookup(253076) ? 1 : 0) != ConstantTable.Lookup(253080))
                {
                    ConnectionCloser.Close(this.closeConnection);
                    CommandDisposer.Dispose(this.closeCommand);
                }
            }
        }

        private void SaveButton_Click(object e, EventArgs s)
        {
            string str = this.ValidateInputs();
            if ((App.Holders.StringComparer.Compare(str, "Đầy đủ") ? 1 : 0) != ConstantTable.Lookup(253084))
            {
                DialogResult result = MessageBoxShower2.Show(StringConcatenator.Join(ResourceStrings.GetString2(869), str), "Cảnh b\x00e1o...", (MessageBoxButtons)ConstantTable.Lookup(253088), (MessageBoxIcon)ConstantTable.Lookup(253092));
            }
            else
            {
                this.SaveSupplier();
            }
        }

        private void SaveAndCloseButton_Click(object e, EventArgs s)
        {
            string str = this.ValidateInputs();
            if ((App.Holders.StringComparer.Compare(str, "Đầy đủ") ? 1 : 0) != ConstantTable.Lookup(253096))
            {
                DialogResult result = MessageBoxShower2.Show(StringConcatenator.Join(ResourceStrings.GetString2(869), str), "Cảnh b\x00e1o...", (MessageBoxButtons)ConstantTable.Lookup(253100), (MessageBoxIcon)ConstantTable.Lookup(253104));
            }
            else
            {
                this.SaveSupplierAndClose();
            }
        }

        private void CancelButton_Click(object e, EventArgs s)
        {
            SingletonHolder413.Close(this);
        }

        private void CityTextBox_TextChanged(object e, EventArgs s)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if ((!disposing ? ConstantTable.Lookup(253108) : (this.components == null ? 1 : 0)) == 0)
            {
                ComponentDisposer.Dispose(this.components);
            }
            BaseDisposer.DisposeBase(this, disposing);
        }

        private void InitializeComponent()
        {
            this.components = SingletonHolder434.Create();
            this.groupPanel = SingletonHolder423.Create();
            this.titleLabel = LabelFactory.Create();
            this.messageLabel = LabelFactory.Create();
            this.supplierLabel = LabelFactory.Create();
            this.faxLabel = LabelFactory.Create();
            this.faxTextBox = TextBoxFactory.Create();
            this.phoneTextBox = TextBoxFactory.Create();
            this.supplierCodeTextBox = TextBoxFactory.Create();
            this.supplierNameTextBox = TextBoxFactory.Create();
            this.saveAndCloseButton = ButtonFactory.Create();
            this.timer = TimerFactory.Create(this.components);
            this.statusLabel = LabelFactory.Create();
            this.requiredLabel = LabelFactory.Create();
            this.saveButton = ButtonFactory.Create();
            this.cityLabel = LabelFactory.Create();
            this.contactPersonLabel = LabelFactory.Create();
            this.cityTextBox = TextBoxFactory.Create();
            this.districtTextBox = TextBoxFactory.Create();
            this.emailTextBox = TextBoxFactory.Create();
            this.contactPersonTextBox = TextBoxFactory.Create();
            this.emailLabel = LabelFactory.Create();
            this.districtLabel = LabelFactory.Create();
            this.phoneLabel = LabelFactory.Create();
            this.contactPhoneTextBox = TextBoxFactory.Create();
            this.noteTextBox = TextBoxFactory.Create();
            this.infoLabel = LabelFactory.Create();
            FormInitializer2.Prepare(this.groupPanel);
            FormInitializer2.Apply(this);
            SingletonHolder346.Set(this.groupPanel, SingletonHolder357.Get());
            SingletonHolder335.Set(this.groupPanel, (eDotNetBarStyle)ConstantTable.Lookup(253112));
            ControlAdder.Add(ControlsAccessor.GetForPanel(this.groupPanel), this.titleLabel);
            ControlAdder.Add(ControlsAccessor.GetForPanel(this.groupPanel), this.messageLabel);
            ColorFactory.Set(this.groupPanel, Color.Empty);
            DockFactory.Set(this.groupPanel, (DockStyle)ConstantTable.Lookup(253116));
            SingletonHolder345.Set(this.groupPanel, new Point(ConstantTable.Lookup(253120), ConstantTable.Lookup(253124)));
            TextSetter.SetText(this.groupPanel, ResourceStrings.GetString2(57));
            SizeSetter.Set(this.groupPanel, new Size(ConstantTable.Lookup(253128), ConstantTable.Lookup(253132)));
            ColorPartSetter.Set(SingletonHolder444.GetStyle(this.groupPanel), (eColorSchemePart)ConstantTable.Lookup(253136));
            ColorAlphaSetter.Set(SingletonHolder444.GetStyle(this.groupPanel), ConstantTable.Lookup(253140));
            ColorSchemeChanger.Set(SingletonHolder444.GetStyle(this.groupPanel), (eColorSchemePart)ConstantTable.Lookup(253144));
            BorderSetup.Set(SingletonHolder444.GetStyle(this.groupPanel), (eStyleBorderType)ConstantTable.Lookup(253148));
            BorderWidthSetup.Set(SingletonHolder444.GetStyle(this.groupPanel), ConstantTable.Lookup(253152));
            SchemeFontSetup.Set(SingletonHolder444.GetStyle(this.groupPanel), (eColorSchemePart)ConstantTable.Lookup(253156));
            BorderStyleSetup.Set(SingletonHolder444.GetStyle(this.groupPanel), (eStyleBorderType)ConstantTable.Lookup(253160));
            BorderColorSetup.Set(SingletonHolder444.GetStyle(this.groupPanel), ConstantTable.Lookup(253164));
            BorderTypeSetup.Set(SingletonHolder444.GetStyle(this.groupPanel), (eStyleBorderType)ConstantTable.Lookup(253168));
            PaddingSetup.Set(SingletonHolder444.GetStyle(this.groupPanel), ConstantTable.Lookup(253172));
            BorderEdgeSetup.Set(SingletonHolder444.GetStyle(this.groupPanel), (eStyleBorderType)ConstantTable.Lookup(253176));
            ColorWidthSetter.Set(SingletonHolder444.GetStyle(this.groupPanel), ConstantTable.Lookup(253180));
            TextSetup.Set(SingletonHolder444.GetStyle(this.groupPanel), ConstantTable.Lookup(253184));
            SingletonHolder356.Set(SingletonHolder444.GetStyle(this.groupPanel), (eCornerType)ConstantTable.Lookup(253188));
            TextAlignSetup.Set(SingletonHolder444.GetStyle(this.groupPanel), (eStyleTextAlignment)ConstantTable.Lookup(253192));
            TextColorSetup.Set(SingletonHolder444.GetStyle(this.groupPanel), (eColorSchemePart)ConstantTable.Lookup(253196));
            SingletonHolder433.Set(SingletonHolder444.GetStyle(this.groupPanel), (eStyleTextAlignment)ConstantTable.Lookup(253200));
            SingletonHolder356.Set(SingletonHolder422.GetStyle(this.groupPanel), (eCornerType)ConstantTable.Lookup(253204));
            SingletonHolder356.Set(TabItemFactory.GetStyle(this.groupPanel), (eCornerType)ConstantTable.Lookup(253208));
            TabIndexSetter.Set(this.groupPanel, ConstantTable.Lookup(253212));
            SingletonHolder390.Set(this.titleLabel, SingletonHolder401.Get());
            SingletonHolder356.Set(SingletonHolder389.Get(this.titleLabel), (eCornerType)ConstantTable.Lookup(253216));
            DockFactory.Set(this.titleLabel, (DockStyle)ConstantTable.Lookup(253220));
            SingletonHolder368.Set(this.titleLabel, SingletonHolder412.Get());
            SingletonHolder345.Set(this.titleLabel, new Point(ConstantTable.Lookup(253224), ConstantTable.Lookup(253228)));
            TextSetter.SetText(this.titleLabel, ResourceStrings.GetString2(1));
            SizeSetter.Set(this.titleLabel, new Size(ConstantTable.Lookup(253232), ConstantTable.Lookup(253236)));
            TabIndexSetter.Set(this.titleLabel, ConstantTable.Lookup(253240));
            SingletonHolder390.Set(this.messageLabel, SingletonHolder401.Get());
            SingletonHolder356.Set(SingletonHolder389.Get(this.messageLabel), (eCornerType)ConstantTable.Lookup(253244));
            DockFactory.Set(this.messageLabel, (DockStyle)ConstantTable.Lookup(253248));
            SingletonHolder368.Set(this.messageLabel, SingletonHolder379.Get());
            SingletonHolder345.Set(this.messageLabel, new Point(ConstantTable.Lookup(253252), ConstantTable.Lookup(253256)));
            TextSetter.SetText(this.messageLabel, ResourceStrings.GetString2(28));
            SizeSetter.Set(this.messageLabel, new Size(ConstantTable.Lookup(253260), ConstantTable.Lookup(253264)));
            TabIndexSetter.Set(this.messageLabel, ConstantTable.Lookup(253268));
            SingletonHolder356.Set(SingletonHolder389.Get(this.supplierLabel), (eCornerType)ConstantTable.Lookup(253272));
            SingletonHolder345.Set(this.supplierLabel, new Point(ConstantTable.Lookup(253276), ConstantTable.Lookup(253280)));
            TextSetter.SetText(this.supplierLabel, ResourceStrings.GetString2(10664));
            SizeSetter.Set(this.supplierLabel, new Size(ConstantTable.Lookup(253284), ConstantTable.Lookup(253288)));
            TabIndexSetter.Set(this.supplierLabel, ConstantTable.Lookup(253292));
            CaptionSetter.Set(this.supplierLabel, "Nh\x00e0 cung cấp:");
            SingletonHolder356.Set(SingletonHolder389.Get(this.faxLabel), (eCornerType)ConstantTable.Lookup(253296));
            SingletonHolder345.Set(this.faxLabel, new Point(ConstantTable.Lookup(253300), ConstantTable.Lookup(253304)));
            TextSetter.SetText(this.faxLabel, ResourceStrings.GetString2(234));
            SizeSetter.Set(this.faxLabel, new Size(ConstantTable.Lookup(253308), ConstantTable.Lookup(253312)));
            TabIndexSetter.Set(this.faxLabel, ConstantTable.Lookup(253316));
            CaptionSetter.Set(this.faxLabel, "Số fax:");
            SingletonHolder378.Set(SingletonHolder367.Get(this.faxTextBox), ResourceStrings.GetString2(264));
            SingletonHolder356.Set(SingletonHolder367.Get(this.faxTextBox), (eCornerType)ConstantTable.Lookup(253320));
            SingletonHolder345.Set(this.faxTextBox, new Point(ConstantTable.Lookup(253324), ConstantTable.Lookup(253328)));
            TextSetter.SetText(this.faxTextBox, ResourceStrings.GetString2(114692));
            SizeSetter.Set(this.faxTextBox, new Size(ConstantTable.Lookup(253332), ConstantTable.Lookup(253336)));
            TabIndexSetter.Set(this.faxTextBox, ConstantTable.Lookup(253340));
            SingletonHolder378.Set(SingletonHolder367.Get(this.phoneTextBox), ResourceStrings.GetString2(264));
            SingletonHolder356.Set(SingletonHolder367.Get(this.phoneTextBox), (eCornerType)ConstantTable.Lookup(253344));
            SingletonHolder345.Set(this.phoneTextBox, new Point(ConstantTable.Lookup(253348), ConstantTable.Lookup(253352)));
            TextSetter.SetText(this.phoneTextBox, ResourceStrings.GetString2(221708));
            SizeSetter.Set(this.phoneTextBox, new Size(ConstantTable.Lookup(253356), ConstantTable.Lookup(253360)));
            TabIndexSetter.Set(this.phoneTextBox, ConstantTable.Lookup(253364));
            SingletonHolder378.Set(SingletonHolder367.Get(this.supplierCodeTextBox), ResourceStrings.GetString2(264));
            SingletonHolder356.Set(SingletonHolder367.Get(this.supplierCodeTextBox), (eCornerType)ConstantTable.Lookup(253368));
            SingletonHolder345.Set(this.supplierCodeTextBox, new Point(ConstantTable.Lookup(253372), ConstantTable.Lookup(253376)));
            TextSetter.SetText(this.supplierCodeTextBox, ResourceStrings.GetString2(221744));
            SizeSetter.Set(this.supplierCodeTextBox, new Size(ConstantTable.Lookup(253380), ConstantTable.Lookup(253384)));
            TabIndexSetter.Set(this.supplierCodeTextBox, ConstantTable.Lookup(253388));
            SingletonHolder378.Set(SingletonHolder367.Get(this.supplierNameTextBox), ResourceStrings.GetString2(264));
            SingletonHolder356.Set(SingletonHolder367.Get(this.supplierNameTextBox), (eCornerType)ConstantTable.Lookup(253392));
            SingletonHolder345.Set(this.supplierNameTextBox, new Point(ConstantTable.Lookup(253396), ConstantTable.Lookup(253400)));
            TextSetter.SetText(this.supplierNameTextBox, ResourceStrings.GetString2(160228));
            SizeSetter.Set(this.supplierNameTextBox, new Size(ConstantTable.Lookup(253404), ConstantTable.Lookup(253408)));
            TabIndexSetter.Set(this.supplierNameTextBox, ConstantTable.Lookup(253412));
            AccessibleRoleSetter.Bind(this.saveAndCloseButton, (AccessibleRole)ConstantTable.Lookup(253416));
            ButtonColorSetter.SetColor(this.saveAndCloseButton, (eButtonColor)ConstantTable.Lookup(253420));
            SingletonHolder345.Set(this.saveAndCloseButton, new Point(ConstantTable.Lookup(253424), ConstantTable.Lookup(253428)));
            TextSetter.SetText(this.saveAndCloseButton, ResourceStrings.GetString2(80));
            SizeSetter.Set(this.saveAndCloseButton, new Size(ConstantTable.Lookup(253432), ConstantTable.Lookup(253436)));
            SingletonHolder411.Set(this.saveAndCloseButton, (eDotNetBarStyle)ConstantTable.Lookup(253440));
            TabIndexSetter.Set(this.saveAndCloseButton, ConstantTable.Lookup(253444));
            CaptionSetter.Set(this.saveAndCloseButton, "Thực hiện");
            SingletonHolder400.Bind(this.saveAndCloseButton, new EventHandler(this.SaveAndCloseButton_Click));
            TimerEnabler.Set(this.timer, ConstantTable.Lookup(253448) != 0);
            SingletonHolder356.Set(SingletonHolder389.Get(this.statusLabel), (eCornerType)ConstantTable.Lookup(253452));
            SingletonHolder345.Set(this.statusLabel, new Point(ConstantTable.Lookup(253456), ConstantTable.Lookup(253460)));
            TextSetter.SetText(this.statusLabel, ResourceStrings.GetString2(11614));
            SizeSetter.Set(this.statusLabel, new Size(ConstantTable.Lookup(253464), ConstantTable.Lookup(253468)));
            TabIndexSetter.Set(this.statusLabel, ConstantTable.Lookup(253472));
            CaptionSetter.Set(this.statusLabel, "Trạng th\x00e1i:");
            SingletonHolder356.Set(SingletonHolder389.Get(this.requiredLabel), (eCornerType)ConstantTable.Lookup(253476));
            SingletonHolder345.Set(this.requiredLabel, new Point(ConstantTable.Lookup(253480), ConstantTable.Lookup(253484)));
            TextSetter.SetText(this.requiredLabel, ResourceStrings.GetString2(126));
            SizeSetter.Set(this.requiredLabel, new Size(ConstantTable.Lookup(253488), ConstantTable.Lookup(253492)));
            TabIndexSetter.Set(this.requiredLabel, ConstantTable.Lookup(253496));
            CaptionSetter.Set(this.requiredLabel, "*");
            AccessibleRoleSetter.Bind(this.saveButton, (AccessibleRole)ConstantTable.Lookup(253500));
            ButtonColorSetter.SetColor(this.saveButton, (eButtonColor)ConstantTable.Lookup(253504));
            SingletonHolder345.Set(this.saveButton, new Point(ConstantTable.Lookup(253508), ConstantTable.Lookup(253512)));
            TextSetter.SetText(this.saveButton, ResourceStrings.GetString2(158));
            SizeSetter.Set(this.saveButton, new Size(ConstantTable.Lookup(253516), ConstantTable.Lookup(253520)));
            SingletonHolder411.Set(this.saveButton, (eDotNetBarStyle)ConstantTable.Lookup(253524));
            TabIndexSetter.Set(this.saveButton, ConstantTable.Lookup(253528));
            CaptionSetter.Set(this.saveButton, "Huỷ");
            SingletonHolder400.Bind(this.saveButton, new EventHandler(this.CancelButton_Click));
            SingletonHolder356.Set(SingletonHolder389.Get(this.cityLabel), (eCornerType)ConstantTable.Lookup(253532));
            SingletonHolder345.Set(this.cityLabel, new Point(ConstantTable.Lookup(253536), ConstantTable.Lookup(253540)));
            TextSetter.SetText(this.cityLabel, ResourceStrings.GetString2(4869));
            SizeSetter.Set(this.cityLabel, new Size(ConstantTable.Lookup(253544), ConstantTable.Lookup(253548)));
            TabIndexSetter.Set(this.cityLabel, ConstantTable.Lookup(253552));
            CaptionSetter.Set(this.cityLabel, "Th\x00e0nh phố/ tỉnh:");
            SingletonHolder356.Set(SingletonHolder389.Get(this.contactPersonLabel), (eCornerType)ConstantTable.Lookup(253556));
            SingletonHolder345.Set(this.contactPersonLabel, new Point(ConstantTable.Lookup(253560), ConstantTable.Lookup(253564)));
            TextSetter.SetText(this.contactPersonLabel, ResourceStrings.GetString2(11574));
            SizeSetter.Set(this.contactPersonLabel, new Size(ConstantTable.Lookup(253568), ConstantTable.Lookup(253572)));
            TabIndexSetter.Set(this.contactPersonLabel, ConstantTable.Lookup(253576));
            CaptionSetter.Set(this.contactPersonLabel, "Người phụ tr\x00e1ch:");
            SingletonHolder378.Set(SingletonHolder367.Get(this.cityTextBox), ResourceStrings.GetString2(264));
            SingletonHolder356.Set(SingletonHolder367.Get(this.cityTextBox), (eCornerType)ConstantTable.Lookup(253580));
            SingletonHolder345.Set(this.cityTextBox, new Point(ConstantTable.Lookup(253584), ConstantTable.Lookup(253588)));
            TextSetter.SetText(this.cityTextBox, ResourceStrings.GetString2(221775));
            SizeSetter.Set(this.cityTextBox, new Size(ConstantTable.Lookup(253592), ConstantTable.Lookup(253596)));
            TabIndexSetter.Set(this.cityTextBox, ConstantTable.Lookup(253600));
            TextChangedBinder.Bind(this.cityTextBox, new EventHandler(this.CityTextBox_TextChanged));
            SingletonHolder378.Set(SingletonHolder367.Get(this.districtTextBox), ResourceStrings.GetString2(264));
            SingletonHolder356.Set(SingletonHolder367.Get(this.districtTextBox), (eCornerType)ConstantTable.Lookup(253604));
            SingletonHolder345.Set(this.districtTextBox, new Point(ConstantTable.Lookup(253608), ConstantTable.Lookup(253612)));
            TextSetter.SetText(this.districtTextBox, ResourceStrings.GetString2(221727));
            SizeSetter.Set(this.districtTextBox, new Size(ConstantTable.Lookup(253616), ConstantTable.Lookup(253620)));
            TabIndexSetter.Set(this.districtTextBox, ConstantTable.Lookup(253624));
            SingletonHolder378.Set(SingletonHolder367.Get(this.emailTextBox), ResourceStrings.GetString2(264));
            SingletonHolder356.Set(SingletonHolder367.Get(this.emailTextBox), (eCornerType)ConstantTable.Lookup(253628));
            SingletonHolder345.Set(this.emailTextBox, new Point(ConstantTable.Lookup(253632), ConstantTable.Lookup(253636)));
            TextSetter.SetText(this.emailTextBox, ResourceStrings.GetString2(221695));
            SizeSetter.Set(this.emailTextBox, new Size(ConstantTable.Lookup(253640), ConstantTable.Lookup(253644)));
            TabIndexSetter.Set(this.emailTextBox, ConstantTable.Lookup(253648));
            SingletonHolder378.Set(SingletonHolder367.Get(this.contactPersonTextBox), ResourceStrings.GetString2(264));
            SingletonHolder356.Set(SingletonHolder367.Get(this.contactPersonTextBox), (eCornerType)ConstantTable.Lookup(253652));
            SingletonHolder345.Set(this.contactPersonTextBox, new Point(ConstantTable.Lookup(253656), ConstantTable.Lookup(253660)));
            TextSetter.SetText(this.contactPersonTextBox, ResourceStrings.GetString2(221645));
            SizeSetter.Set(this.contactPersonTextBox, new Size(ConstantTable.Lookup(253664), ConstantTable.Lookup(253668)));
            TabIndexSetter.Set(this.contactPersonTextBox, ConstantTable.Lookup(253672));
            SingletonHolder356.Set(SingletonHolder389.Get(this.emailLabel), (eCornerType)ConstantTable.Lookup(253676));
            SingletonHolder345.Set(this.emailLabel, new Point(ConstantTable.Lookup(253680), ConstantTable.Lookup(253684)));
            TextSetter.SetText(this.emailLabel, ResourceStrings.GetString2(11465));
            SizeSetter.Set(this.emailLabel, new Size(ConstantTable.Lookup(253688), ConstantTable.Lookup(253692)));
            TabIndexSetter.Set(this.emailLabel, ConstantTable.Lookup(253696));
            CaptionSetter.Set(this.emailLabel, "Email:");
            SingletonHolder356.Set(SingletonHolder389.Get(this.districtLabel), (eCornerType)ConstantTable.Lookup(253700));
            SingletonHolder345.Set(this.districtLabel, new Point(ConstantTable.Lookup(253704), ConstantTable.Lookup(253708)));
            TextSetter.SetText(this.districtLabel, ResourceStrings.GetString2(204));
            SizeSetter.Set(this.districtLabel, new Size(ConstantTable.Lookup(253712), ConstantTable.Lookup(253716)));
            TabIndexSetter.Set(this.districtLabel, ConstantTable.Lookup(253720));
            CaptionSetter.Set(this.districtLabel, "Quận/ huyện:");
            SingletonHolder356.Set(SingletonHolder389.Get(this.phoneLabel), (eCornerType)ConstantTable.Lookup(253724));
            SingletonHolder345.Set(this.phoneLabel, new Point(ConstantTable.Lookup(253728), ConstantTable.Lookup(253732)));
            TextSetter.SetText(this.phoneLabel, ResourceStrings.GetString2(1421));
            SizeSetter.Set(this.phoneLabel, new Size(ConstantTable.Lookup(253736), ConstantTable.Lookup(253740)));
            TabIndexSetter.Set(this.phoneLabel, ConstantTable.Lookup(253744));
            CaptionSetter.Set(this.phoneLabel, "Điện thoại:");
            SingletonHolder378.Set(SingletonHolder367.Get(this.contactPhoneTextBox), ResourceStrings.GetString2(264));
            SingletonHolder356.Set(SingletonHolder367.Get(this.contactPhoneTextBox), (eCornerType)ConstantTable.Lookup(253748));
            SingletonHolder345.Set(this.contactPhoneTextBox, new Point(ConstantTable.Lookup(253752), ConstantTable.Lookup(253756)));
            TextSetter.SetText(this.contactPhoneTextBox, ResourceStrings.GetString2(221668));
            SizeSetter.Set(this.contactPhoneTextBox, new Size(ConstantTable.Lookup(253760), ConstantTable.Lookup(253764)));
            TabIndexSetter.Set(this.contactPhoneTextBox, ConstantTable.Lookup(253768));
            SingletonHolder378.Set(SingletonHolder367.Get(this.noteTextBox), ResourceStrings.GetString2(264));
            SingletonHolder356.Set(SingletonHolder367.Get(this.noteTextBox), (eCornerType)ConstantTable.Lookup(253772));
            SingletonHolder345.Set(this.noteTextBox, new Point(ConstantTable.Lookup(253776), ConstantTable.Lookup(253780)));
            TextSetter.SetText(this.noteTextBox, ResourceStrings.GetString2(221628));
            SizeSetter.Set(this.noteTextBox, new Size(ConstantTable.Lookup(253784), ConstantTable.Lookup(253788)));
            TabIndexSetter.Set(this.noteTextBox, ConstantTable.Lookup(253792));
            SingletonHolder356.Set(SingletonHolder389.Get(this.infoLabel), (eCornerType)ConstantTable.Lookup(253796));
            SingletonHolder345.Set(this.infoLabel, new Point(ConstantTable.Lookup(253800), ConstantTable.Lookup(253804)));
            TextSetter.SetText(this.infoLabel, ResourceStrings.GetString2(11784));
            SizeSetter.Set(this.infoLabel, new Size(ConstantTable.Lookup(253808), ConstantTable.Lookup(253812)));
            TabIndexSetter.Set(this.infoLabel, ConstantTable.Lookup(253816));
            CaptionSetter.Set(this.infoLabel, "Thông tin:");
            FormSizeSetter.Set(this, new Size(ConstantTable.Lookup(253820), ConstantTable.Lookup(253824)));
            ControlAdder.Add(ControlsAccessor.Get(this), this.groupPanel);
            ControlAdder.Add(ControlsAccessor.Get(this), this.infoLabel);
            ControlAdder.Add(ControlsAccessor.Get(this), this.districtLabel);
            ControlAdder.Add(ControlsAccessor.Get(this), this.supplierLabel);
            ControlAdder.Add(ControlsAccessor.Get(this), this.emailLabel);
            ControlAdder.Add(ControlsAccessor.Get(this), this.faxLabel);
            ControlAdder.Add(ControlsAccessor.Get(this), this.noteTextBox);
            ControlAdder.Add(ControlsAccessor.Get(this), this.contactPersonTextBox);
            ControlAdder.Add(ControlsAccessor.Get(this), this.faxTextBox);
            ControlAdder.Add(ControlsAccessor.Get(this), this.contactPhoneTextBox);
            ControlAdder.Add(ControlsAccessor.Get(this), this.emailTextBox);
            ControlAdder.Add(ControlsAccessor.Get(this), this.phoneTextBox);
            ControlAdder.Add(ControlsAccessor.Get(this), this.districtTextBox);
            ControlAdder.Add(ControlsAccessor.Get(this), this.supplierCodeTextBox);
            ControlAdder.Add(ControlsAccessor.Get(this), this.cityTextBox);
            ControlAdder.Add(ControlsAccessor.Get(this), this.phoneLabel);
            ControlAdder.Add(ControlsAccessor.Get(this), this.supplierNameTextBox);
            ControlAdder.Add(ControlsAccessor.Get(this), this.contactPersonLabel);
            ControlAdder.Add(ControlsAccessor.Get(this), this.saveAndCloseButton);
            ControlAdder.Add(ControlsAccessor.Get(this), this.cityLabel);
            ControlAdder.Add(ControlsAccessor.Get(this), this.statusLabel);
            ControlAdder.Add(ControlsAccessor.Get(this), this.requiredLabel);
            ControlAdder.Add(ControlsAccessor.Get(this), this.saveButton);
            BorderStyleSetter.Set(this, (FormBorderStyle)ConstantTable.Lookup(253828));
            FormFlagFactory.Set(this, ConstantTable.Lookup(253832) != 0);
            TextSetter.SetFormText(this, ResourceStrings.GetString2(248933));
            StartPositionSetter.Set(this, (FormStartPosition)ConstantTable.Lookup(253836));
            CaptionSetter.Set(this, "Vai tr\x00f2");
            FormFlagSetter.SetPanel(this.groupPanel, ConstantTable.Lookup(253840) != 0);
            FormFlagSetter.Set(this, ConstantTable.Lookup(253844) != 0);
        }
    }
}
