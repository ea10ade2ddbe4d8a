/*
 * Splits part of the quantity off one order line and reprices both parts. Public text boxes carry
 * the line's key (txtidct), the keys in txtdatban and txtmamonan, the quantity, the unit price and
 * two percentage rates. The Load handler captures a date through ketnoi. The split button runs
 * ValidateInput and calls TachMon only when ValidateInput returns the shared no-error string.
 * TachMon runs one statement for the split quantity and a second that updates the original line to
 * the remaining quantity, both inside one SQL transaction that is committed or rolled back as a
 * unit.
 */
using App.Holders;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    /// <summary>
    /// Its public text boxes are the form's inputs: ValidateInput and TachMon read them, and in
    /// this class nothing but InitializeComponent's initial text sets them.
    /// </summary>
    public class frmdatban_tachtungmon : OfficeForm
    {
        private LabelX labelX2;

        /// <summary>
        /// Current quantity of the line. ValidateInput requires the split quantity to be strictly
        /// below it, and TachMon subtracts the split from it to get the remaining quantity.
        /// </summary>
        public TextBoxX txtsoluong;

        /// <summary>
        /// Item key. ValidateInput checks that it is non-empty, and TachMon writes it with single
        /// quotes doubled into the statement for the split part.
        /// </summary>
        public TextBoxX txtmamonan;

        public LabelX labelX10;

        /// <summary>
        /// Unit price, used for both the split amounts and the remaining amounts.
        /// </summary>
        public TextBoxX txtdongia;

        public LabelX labelX25;

        public TextBoxX txttenmonan;

        /// <summary>
        /// Second percentage rate. It is applied to the subtotal after the first rate's amount has
        /// been added, so it compounds on that amount.
        /// </summary>
        public TextBoxX txtphantram_pv;

        public LabelX labelX21;

        /// <summary>
        /// First percentage rate, applied to quantity times unit price.
        /// </summary>
        public TextBoxX txtphantramvat;

        public LabelX labelX1;

        private LabelX labelX3;

        /// <summary>
        /// Key written with doubled quotes into the split statement. ValidateInput checks it with
        /// the same message text as txtidct.
        /// </summary>
        public TextBoxX txtdatban;

        private GroupBox groupBox1;

        /// <summary>
        /// Identifies the row that TachMon's final update changes; its text is appended at the end
        /// of that statement.
        /// </summary>
        public TextBoxX txtidct;

        public TextBoxX txttinhvat;

        public TextBoxX txttinhpv;

        private LabelX labelX4;

        public TextBoxX txttongtienchuathue;

        public TextBoxX txttongtiencothue;

        private LabelX labelX5;

        private GroupPanel groupPanel1;

        private LabelX labelX6;

        /// <summary>
        /// Quantity to split off. txtsoluongtach_KeyPress filters keys as they are typed.
        /// </summary>
        private TextBoxX txtsoluongtach;

        private ButtonX btntach;

        /// <summary>
        /// Its checked state selects which of the two statement shapes TachMon writes for the split
        /// part.
        /// </summary>
        private CheckBoxX checkBoxX1;

        /// <summary>
        /// Supplies both the date fetched at load and the connection that TachMon opens.
        /// </summary>
        private ConnectionHelper ketnoi = new ConnectionHelper();

        /// <summary>
        /// Set by the Load handler and stays at default(DateTime) until then. TachMon formats it
        /// with two different format strings inside its statements.
        /// </summary>
        private DateTime ngayhethong;

        /// <summary>
        /// Held as a field so that TachMon's finally block can close it. Each TachMon call replaces
        /// it with a new connection.
        /// </summary>
        private SqlConnection conn;

        /// <summary>
        /// Replaced by each statement TachMon creates. The finally block disposes whichever command
        /// was created last.
        /// </summary>
        private SqlCommand cmd;

        private System.ComponentModel.IContainer components = null;

        public frmdatban_tachtungmon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When disposing is true, the designer container is disposed only if it is non-null. When
        /// disposing is false, a table value decides the outcome. Base disposal runs afterwards in
        /// every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((byte)(!disposing ? ConstantTable.Lookup(168464) : components == null ? 1 : 0) == 0)
            {
                ComponentDisposer.Dispose(components);
            }
            BaseDisposer.DisposeBase(this, disposing);
        }

        /// <summary>
        /// Creates every control, suspends layout on the two containers and sets position, size,
        /// tab order and text for each control. It nests the detail boxes in groupBox1 and the
        /// split controls in groupPanel1, then adds both containers to the form. It also wires the
        /// three handlers: btntach click, txtsoluongtach key press and form Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = ResourceManagerFactory.Create(TypeResolver.GetType(typeof(frmdatban_tachtungmon).TypeHandle));
            txtphantram_pv = TextBoxFactory.Create();
            labelX21 = LabelFactory.Create();
            txtphantramvat = TextBoxFactory.Create();
            labelX1 = LabelFactory.Create();
            labelX2 = LabelFactory.Create();
            txtsoluong = TextBoxFactory.Create();
            txtmamonan = TextBoxFactory.Create();
            labelX10 = LabelFactory.Create();
            txtdongia = TextBoxFactory.Create();
            labelX25 = LabelFactory.Create();
            txttenmonan = TextBoxFactory.Create();
            txtdatban = TextBoxFactory.Create();
            labelX3 = LabelFactory.Create();
            groupBox1 = GroupBoxFactory.Create();
            txttongtiencothue = TextBoxFactory.Create();
            txttongtienchuathue = TextBoxFactory.Create();
            txttinhpv = TextBoxFactory.Create();
            labelX5 = LabelFactory.Create();
            labelX4 = LabelFactory.Create();
            txttinhvat = TextBoxFactory.Create();
            txtidct = TextBoxFactory.Create();
            groupPanel1 = SingletonHolder423.Create();
            checkBoxX1 = SingletonHolder394.Create();
            btntach = ButtonFactory.Create();
            txtsoluongtach = TextBoxFactory.Create();
            labelX6 = LabelFactory.Create();
            FormInitializer2.Suspend(groupBox1);
            FormInitializer2.Suspend(groupPanel1);
            FormInitializer2.Apply(this);
            SingletonHolder378.Set(SingletonHolder367.Get(txtphantram_pv), ResourceStrings.GetString2(264));
            SingletonHolder356.Set(SingletonHolder367.Get(txtphantram_pv), (eCornerType)ConstantTable.Lookup(168468));
            SingletonHolder345.Set(txtphantram_pv, new System.Drawing.Point(ConstantTable.Lookup(168472), ConstantTable.Lookup(168476)));
            TextSetter.SetText(txtphantram_pv, ResourceStrings.GetString2(108074));
            SingletonHolder334.Set(txtphantram_pv, ConstantTable.Lookup(168480) != 0);
            SizeSetter.Set(txtphantram_pv, new System.Drawing.Size(ConstantTable.Lookup(168484), ConstantTable.Lookup(168488)));
            TabIndexSetter.Set(txtphantram_pv, ConstantTable.Lookup(168492));
            SingletonHolder390.Set(labelX21, SingletonHolder401.Create());
            SingletonHolder356.Set(SingletonHolder389.Get(labelX21), (eCornerType)ConstantTable.Lookup(168496));
            SingletonHolder345.Set(labelX21, new System.Drawing.Point(ConstantTable.Lookup(168500), ConstantTable.Lookup(168504)));
            TextSetter.SetText(labelX21, ResourceStrings.GetString2(25149));
            SizeSetter.Set(labelX21, new System.Drawing.Size(ConstantTable.Lookup(168508), ConstantTable.Lookup(168512)));
            TabIndexSetter.Set(labelX21, ConstantTable.Lookup(168516));
            CaptionSetter.Set(labelX21, ResourceStrings.GetString2(170129));
            SingletonHolder378.Set(SingletonHolder367.Get(txtphantramvat), ResourceStrings.GetString2(264));
            SingletonHolder356.Set(SingletonHolder367.Get(txtphantramvat), (eCornerType)ConstantTable.Lookup(168520));
            SingletonHolder345.Set(txtphantramvat, new System.Drawing.Point(ConstantTable.Lookup(168524), ConstantTable.Lookup(168528)));
            TextSetter.SetText(txtphantramvat, ResourceStrings.GetString2(108110));
            SingletonHolder334.Set(txtphantramvat, ConstantTable.Lookup(168532) != 0);
            SizeSetter.Set(txtphantramvat, new System.Drawing.Size(ConstantTable.Lookup(168536), ConstantTable.Lookup(168540)));
            TabIndexSetter.Set(txtphantramvat, ConstantTable.Lookup(168544));
            SingletonHolder390.Set(labelX1, SingletonHolder401.Create());
            SingletonHolder356.Set(SingletonHolder389.Get(labelX1), (eCornerType)ConstantTable.Lookup(168548));
            SingletonHolder345.Set(labelX1, new System.Drawing.Point(ConstantTable.Lookup(168552), ConstantTable.Lookup(168556)));
            TextSetter.SetText(labelX1, ResourceStrings.GetString2(234));
            SizeSetter.Set(labelX1, new System.Drawing.Size(ConstantTable.Lookup(168560), ConstantTable.Lookup(168564)));
            TabIndexSetter.Set(labelX1, ConstantTable.Lookup(168568));
            CaptionSetter.Set(labelX1, ResourceStrings.GetString2(170138));
            SingletonHolder390.Set(labelX2, SingletonHolder401.Create());
            SingletonHolder356.Set(SingletonHolder389.Get(labelX2), (eCornerType)ConstantTable.Lookup(168572));
            SingletonHolder345.Set(labelX2, new System.Drawing.Point(ConstantTable.Lookup(168576), ConstantTable.Lookup(168580)));
            TextSetter.SetText(labelX2, ResourceStrings.GetString2(126));
            SizeSetter.Set(labelX2, new System.Drawing.Size(ConstantTable.Lookup(168584), ConstantTable.Lookup(168588)));
            TabIndexSetter.Set(labelX2, ConstantTable.Lookup(168592));
            CaptionSetter.Set(labelX2, ResourceStrings.GetString2(46244));
            TextAlignmentSetter.Set(labelX2, (System.Drawing.StringAlignment)ConstantTable.Lookup(168596));
            SingletonHolder378.Set(SingletonHolder367.Get(txtsoluong), ResourceStrings.GetString2(264));
            SingletonHolder356.Set(SingletonHolder367.Get(txtsoluong), (eCornerType)ConstantTable.Lookup(168600));
            SingletonHolder345.Set(txtsoluong, new System.Drawing.Point(ConstantTable.Lookup(168604), ConstantTable.Lookup(168608)));
            TextSetter.SetText(txtsoluong, ResourceStrings.GetString2(11402));
            SingletonHolder334.Set(txtsoluong, ConstantTable.Lookup(168612) != 0);
            SizeSetter.Set(txtsoluong, new System.Drawing.Size(ConstantTable.Lookup(168616), ConstantTable.Lookup(168620)));
            TabIndexSetter.Set(txtsoluong, ConstantTable.Lookup(168624));
            SingletonHolder378.Set(SingletonHolder367.Get(txtmamonan), ResourceStrings.GetString2(264));
            SingletonHolder356.Set(SingletonHolder367.Get(txtmamonan), (eCornerType)ConstantTable.Lookup(168628));
            SingletonHolder345.Set(txtmamonan, new System.Drawing.Point(ConstantTable.Lookup(168632), ConstantTable.Lookup(168636)));
            TextSetter.SetText(txtmamonan, ResourceStrings.GetString2(108150));
            SingletonHolder334.Set(txtmamonan, ConstantTable.Lookup(168640) != 0);
            SizeSetter.Set(txtmamonan, new System.Drawing.Size(ConstantTable.Lookup(168644), ConstantTable.Lookup(168648)));
            TabIndexSetter.Set(txtmamonan, ConstantTable.Lookup(168652));
            SingletonHolder390.Set(labelX10, SingletonHolder401.Create());
            SingletonHolder356.Set(SingletonHolder389.Get(labelX10), (eCornerType)ConstantTable.Lookup(168656));
            SingletonHolder345.Set(labelX10, new System.Drawing.Point(ConstantTable.Lookup(168660), ConstantTable.Lookup(168664)));
            TextSetter.SetText(labelX10, ResourceStrings.GetString2(11784));
            SizeSetter.Set(labelX10, new System.Drawing.Size(ConstantTable.Lookup(168668), ConstantTable.Lookup(168672)));
            TabIndexSetter.Set(labelX10, ConstantTable.Lookup(168676));
            CaptionSetter.Set(labelX10, ResourceStrings.GetString2(11423));
            TextAlignmentSetter.Set(labelX10, (System.Drawing.StringAlignment)ConstantTable.Lookup(168680));
            SingletonHolder378.Set(SingletonHolder367.Get(txtdongia), ResourceStrings.GetString2(264));
            SingletonHolder356.Set(SingletonHolder367.Get(txtdongia), (eCornerType)ConstantTable.Lookup(168684));
            SingletonHolder345.Set(txtdongia, new System.Drawing.Point(ConstantTable.Lookup(168688), ConstantTable.Lookup(168692)));
            TextSetter.SetText(txtdongia, ResourceStrings.GetString2(108194));
            SingletonHolder334.Set(txtdongia, ConstantTable.Lookup(168696) != 0);
            SizeSetter.Set(txtdongia, new System.Drawing.Size(ConstantTable.Lookup(168700), ConstantTable.Lookup(168704)));
            TabIndexSetter.Set(txtdongia, ConstantTable.Lookup(168708));
            SingletonHolder390.Set(labelX25, SingletonHolder401.Create());
            SingletonHolder356.Set(SingletonHolder389.Get(labelX25), (eCornerType)ConstantTable.Lookup(168712));
            SingletonHolder345.Set(labelX25, new System.Drawing.Point(ConstantTable.Lookup(168716), ConstantTable.Lookup(168720)));
            TextSetter.SetText(labelX25, ResourceStrings.GetString2(108213));
            SizeSetter.Set(labelX25, new System.Drawing.Size(ConstantTable.Lookup(168724), ConstantTable.Lookup(168728)));
            TabIndexSetter.Set(labelX25, ConstantTable.Lookup(168732));
            CaptionSetter.Set(labelX25, ResourceStrings.GetString2(46368));
            TextAlignmentSetter.Set(labelX25, (System.Drawing.StringAlignment)ConstantTable.Lookup(168736));
            SingletonHolder378.Set(SingletonHolder367.Get(txttenmonan), ResourceStrings.GetString2(264));
            SingletonHolder356.Set(SingletonHolder367.Get(txttenmonan), (eCornerType)ConstantTable.Lookup(168740));
            SingletonHolder345.Set(txttenmonan, new System.Drawing.Point(ConstantTable.Lookup(168744), ConstantTable.Lookup(168748)));
            TextSetter.SetText(txttenmonan, ResourceStrings.GetString2(108230));
            SingletonHolder334.Set(txttenmonan, ConstantTable.Lookup(168752) != 0);
            SizeSetter.Set(txttenmonan, new System.Drawing.Size(ConstantTable.Lookup(168756), ConstantTable.Lookup(168760)));
            TabIndexSetter.Set(txttenmonan, ConstantTable.Lookup(168764));
            SingletonHolder378.Set(SingletonHolder367.Get(txtdatban), ResourceStrings.GetString2(264));
            SingletonHolder356.Set(SingletonHolder367.Get(txtdatban), (eCornerType)ConstantTable.Lookup(168768));
            SingletonHolder345.Set(txtdatban, new System.Drawing.Point(ConstantTable.Lookup(168772), ConstantTable.Lookup(168776)));
            TextSetter.SetText(txtdatban, ResourceStrings.GetString2(162035));
            FlagSetter.Set(txtdatban, ConstantTable.Lookup(168780) != 0);
            SingletonHolder334.Set(txtdatban, ConstantTable.Lookup(168784) != 0);
            SizeSetter.Set(txtdatban, new System.Drawing.Size(ConstantTable.Lookup(168788), ConstantTable.Lookup(168792)));
            TabIndexSetter.Set(txtdatban, ConstantTable.Lookup(168796));
            VisibilitySetter.Set(txtdatban, ConstantTable.Lookup(168800) != 0);
            SingletonHolder356.Set(SingletonHolder389.Get(labelX3), (eCornerType)ConstantTable.Lookup(168804));
            SingletonHolder345.Set(labelX3, new System.Drawing.Point(ConstantTable.Lookup(168808), ConstantTable.Lookup(168812)));
            TextSetter.SetText(labelX3, ResourceStrings.GetString2(4869));
            SizeSetter.Set(labelX3, new System.Drawing.Size(ConstantTable.Lookup(168816), ConstantTable.Lookup(168820)));
            TabIndexSetter.Set(labelX3, ConstantTable.Lookup(168824));
            CaptionSetter.Set(labelX3, ResourceStrings.GetString2(86290));
            VisibilitySetter.Set(labelX3, ConstantTable.Lookup(168828) != 0);
            SingletonHolder390.Set(groupBox1, SingletonHolder401.Create());
            ControlAdder.Add(ControlsAccessor.GetChildren(groupBox1), txttongtiencothue);
            ControlAdder.Add(ControlsAccessor.GetChildren(groupBox1), txttongtienchuathue);
            ControlAdder.Add(ControlsAccessor.GetChildren(groupBox1), txttinhpv);
            ControlAdder.Add(ControlsAccessor.GetChildren(groupBox1), txtmamonan);
            ControlAdder.Add(ControlsAccessor.GetChildren(groupBox1), labelX5);
            ControlAdder.Add(ControlsAccessor.GetChildren(groupBox1), txtphantram_pv);
            ControlAdder.Add(ControlsAccessor.GetChildren(groupBox1), labelX4);
            ControlAdder.Add(ControlsAccessor.GetChildren(groupBox1), labelX2);
            ControlAdder.Add(ControlsAccessor.GetChildren(groupBox1), labelX21);
            ControlAdder.Add(ControlsAccessor.GetChildren(groupBox1), txtsoluong);
            ControlAdder.Add(ControlsAccessor.GetChildren(groupBox1), txttenmonan);
            ControlAdder.Add(ControlsAccessor.GetChildren(groupBox1), txttinhvat);
            ControlAdder.Add(ControlsAccessor.GetChildren(groupBox1), txtphantramvat);
            ControlAdder.Add(ControlsAccessor.GetChildren(groupBox1), labelX10);
            ControlAdder.Add(ControlsAccessor.GetChildren(groupBox1), labelX1);
            ControlAdder.Add(ControlsAccessor.GetChildren(groupBox1), txtdongia);
            ControlAdder.Add(ControlsAccessor.GetChildren(groupBox1), labelX25);
            DockFactory.Set(groupBox1, (System.Windows.Forms.DockStyle)ConstantTable.Lookup(168832));
            SingletonHolder345.Set(groupBox1, new System.Drawing.Point(ConstantTable.Lookup(168836), ConstantTable.Lookup(168840)));
            TextSetter.SetText(groupBox1, ResourceStrings.GetString2(11501));
            SizeSetter.Set(groupBox1, new System.Drawing.Size(ConstantTable.Lookup(168844), ConstantTable.Lookup(168848)));
            TabIndexSetter.Set(groupBox1, ConstantTable.Lookup(168852));
            GroupFlagSetter.Set(groupBox1, ConstantTable.Lookup(168856) != 0);
            CaptionSetter.Set(groupBox1, ResourceStrings.GetString2(170149));
            SingletonHolder378.Set(SingletonHolder367.Get(txttongtiencothue), ResourceStrings.GetString2(264));
            SingletonHolder356.Set(SingletonHolder367.Get(txttongtiencothue), (eCornerType)ConstantTable.Lookup(168860));
            SingletonHolder345.Set(txttongtiencothue, new System.Drawing.Point(ConstantTable.Lookup(168864), ConstantTable.Lookup(168868)));
            TextSetter.SetText(txttongtiencothue, ResourceStrings.GetString2(170186));
            FlagSetter.Set(txttongtiencothue, ConstantTable.Lookup(168872) != 0);
            SingletonHolder334.Set(txttongtiencothue, ConstantTable.Lookup(168876) != 0);
            SizeSetter.Set(txttongtiencothue, new System.Drawing.Size(ConstantTable.Lookup(168880), ConstantTable.Lookup(168884)));
            TabIndexSetter.Set(txttongtiencothue, ConstantTable.Lookup(168888));
            SingletonHolder378.Set(SingletonHolder367.Get(txttongtienchuathue), ResourceStrings.GetString2(264));
            SingletonHolder356.Set(SingletonHolder367.Get(txttongtienchuathue), (eCornerType)ConstantTable.Lookup(168892));
            SingletonHolder345.Set(txttongtienchuathue, new System.Drawing.Point(ConstantTable.Lookup(168896), ConstantTable.Lookup(168900)));
            TextSetter.SetText(txttongtienchuathue, ResourceStrings.GetString2(170221));
            FlagSetter.Set(txttongtienchuathue, ConstantTable.Lookup(168904) != 0);
            SingletonHolder334.Set(txttongtienchuathue, ConstantTable.Lookup(168908) != 0);
            SizeSetter.Set(txttongtienchuathue, new System.Drawing.Size(ConstantTable.Lookup(168912), ConstantTable.Lookup(168916)));
            TabIndexSetter.Set(txttongtienchuathue, ConstantTable.Lookup(168920));
            SingletonHolder378.Set(SingletonHolder367.Get(txttinhpv), ResourceStrings.GetString2(264));
            SingletonHolder356.Set(SingletonHolder367.Get(txttinhpv), (eCornerType)ConstantTable.Lookup(168924));
            SingletonHolder345.Set(txttinhpv, new System.Drawing.Point(ConstantTable.Lookup(168928), ConstantTable.Lookup(168932)));
            TextSetter.SetText(txttinhpv, ResourceStrings.GetString2(170260));
            SingletonHolder334.Set(txttinhpv, ConstantTable.Lookup(168936) != 0);
            SizeSetter.Set(txttinhpv, new System.Drawing.Size(ConstantTable.Lookup(168940), ConstantTable.Lookup(168944)));
            TabIndexSetter.Set(txttinhpv, ConstantTable.Lookup(168948));
            SingletonHolder390.Set(labelX5, SingletonHolder401.Create());
            SingletonHolder356.Set(SingletonHolder389.Get(labelX5), (eCornerType)ConstantTable.Lookup(168952));
            SingletonHolder345.Set(labelX5, new System.Drawing.Point(ConstantTable.Lookup(168956), ConstantTable.Lookup(168960)));
            TextSetter.SetText(labelX5, ResourceStrings.GetString2(11574));
            SizeSetter.Set(labelX5, new System.Drawing.Size(ConstantTable.Lookup(168964), ConstantTable.Lookup(168968)));
            TabIndexSetter.Set(labelX5, ConstantTable.Lookup(168972));
            CaptionSetter.Set(labelX5, ResourceStrings.GetString2(11801));
            TextAlignmentSetter.Set(labelX5, (System.Drawing.StringAlignment)ConstantTable.Lookup(168976));
            SingletonHolder390.Set(labelX4, SingletonHolder401.Create());
            SingletonHolder356.Set(SingletonHolder389.Get(labelX4), (eCornerType)ConstantTable.Lookup(168980));
            SingletonHolder345.Set(labelX4, new System.Drawing.Point(ConstantTable.Lookup(168984), ConstantTable.Lookup(168988)));
            TextSetter.SetText(labelX4, ResourceStrings.GetString2(10664));
            SizeSetter.Set(labelX4, new System.Drawing.Size(ConstantTable.Lookup(168992), ConstantTable.Lookup(168996)));
            TabIndexSetter.Set(labelX4, ConstantTable.Lookup(169000));
            CaptionSetter.Set(labelX4, ResourceStrings.GetString2(11480));
            TextAlignmentSetter.Set(labelX4, (System.Drawing.StringAlignment)ConstantTable.Lookup(169004));
            SingletonHolder378.Set(SingletonHolder367.Get(txttinhvat), ResourceStrings.GetString2(264));
            SingletonHolder356.Set(SingletonHolder367.Get(txttinhvat), (eCornerType)ConstantTable.Lookup(169008));
            SingletonHolder345.Set(txttinhvat, new System.Drawing.Point(ConstantTable.Lookup(169012), ConstantTable.Lookup(169016)));
            TextSetter.SetText(txttinhvat, ResourceStrings.GetString2(45069));
            SingletonHolder334.Set(txttinhvat, ConstantTable.Lookup(169020) != 0);
            SizeSetter.Set(txttinhvat, new System.Drawing.Size(ConstantTable.Lookup(169024), ConstantTable.Lookup(169028)));
            TabIndexSetter.Set(txttinhvat, ConstantTable.Lookup(169032));
            SingletonHolder378.Set(SingletonHolder367.Get(txtidct), ResourceStrings.GetString2(264));
            SingletonHolder356.Set(SingletonHolder367.Get(txtidct), (eCornerType)ConstantTable.Lookup(169036));
            SingletonHolder345.Set(txtidct, new System.Drawing.Point(ConstantTable.Lookup(169040), ConstantTable.Lookup(169044)));
            TextSetter.SetText(txtidct, ResourceStrings.GetString2(170279));
            FlagSetter.Set(txtidct, ConstantTable.Lookup(169048) != 0);
            SingletonHolder334.Set(txtidct, ConstantTable.Lookup(169052) != 0);
            SizeSetter.Set(txtidct, new System.Drawing.Size(ConstantTable.Lookup(169056), ConstantTable.Lookup(169060)));
            TabIndexSetter.Set(txtidct, ConstantTable.Lookup(169064));
            VisibilitySetter.Set(txtidct, ConstantTable.Lookup(169068) != 0);
            SingletonHolder346.Set(groupPanel1, SingletonHolder357.Create());
            SingletonHolder335.Set(groupPanel1, (eDotNetBarStyle)ConstantTable.Lookup(169072));
            ControlAdder.Add(ControlsAccessor.GetChildren(groupPanel1), checkBoxX1);
            ControlAdder.Add(ControlsAccessor.GetChildren(groupPanel1), labelX3);
            ControlAdder.Add(ControlsAccessor.GetChildren(groupPanel1), btntach);
            ControlAdder.Add(ControlsAccessor.GetChildren(groupPanel1), txtidct);
            ControlAdder.Add(ControlsAccessor.GetChildren(groupPanel1), txtdatban);
            ControlAdder.Add(ControlsAccessor.GetChildren(groupPanel1), txtsoluongtach);
            ControlAdder.Add(ControlsAccessor.GetChildren(groupPanel1), labelX6);
            ColorFactory.Set(groupPanel1, System.Drawing.Color.Empty);
            DockFactory.Set(groupPanel1, (System.Windows.Forms.DockStyle)ConstantTable.Lookup(169076));
            SingletonHolder345.Set(groupPanel1, new System.Drawing.Point(ConstantTable.Lookup(169080), ConstantTable.Lookup(169084)));
            TextSetter.SetText(groupPanel1, ResourceStrings.GetString2(57));
            SizeSetter.Set(groupPanel1, new System.Drawing.Size(ConstantTable.Lookup(169088), ConstantTable.Lookup(169092)));
            ColorPartSetter.Set(SingletonHolder444.Get(groupPanel1), (eColorSchemePart)ConstantTable.Lookup(169096));
            ColorAlphaSetter.Set(SingletonHolder444.Get(groupPanel1), ConstantTable.Lookup(169100));
            ColorSchemeChanger.Set(SingletonHolder444.Get(groupPanel1), (eColorSchemePart)ConstantTable.Lookup(169104));
            BorderSetup.Set(SingletonHolder444.Get(groupPanel1), (eStyleBorderType)ConstantTable.Lookup(169108));
            BorderWidthSetup.Set(SingletonHolder444.Get(groupPanel1), ConstantTable.Lookup(169112));
            SchemeFontSetup.Set(SingletonHolder444.Get(groupPanel1), (eColorSchemePart)ConstantTable.Lookup(169116));
            BorderStyleSetup.Set(SingletonHolder444.Get(groupPanel1), (eStyleBorderType)ConstantTable.Lookup(169120));
            BorderColorSetup.Set(SingletonHolder444.Get(groupPanel1), ConstantTable.Lookup(169124));
            BorderTypeSetup.Set(SingletonHolder444.Get(groupPanel1), (eStyleBorderType)ConstantTable.Lookup(169128));
            PaddingSetup.Set(SingletonHolder444.Get(groupPanel1), ConstantTable.Lookup(169132));
            BorderEdgeSetup.Set(SingletonHolder444.Get(groupPanel1), (eStyleBorderType)ConstantTable.Lookup(169136));
            ColorWidthSetter.Set(SingletonHolder444.Get(groupPanel1), ConstantTable.Lookup(169140));
            TextSetup.Set(SingletonHolder444.Get(groupPanel1), ConstantTable.Lookup(169144));
            SingletonHolder356.Set(SingletonHolder444.Get(groupPanel1), (eCornerType)ConstantTable.Lookup(169148));
            TextAlignSetup.Set(SingletonHolder444.Get(groupPanel1), (eStyleTextAlignment)ConstantTable.Lookup(169152));
            TextColorSetup.Set(SingletonHolder444.Get(groupPanel1), (eColorSchemePart)ConstantTable.Lookup(169156));
            SingletonHolder433.Set(SingletonHolder444.Get(groupPanel1), (eStyleTextAlignment)ConstantTable.Lookup(169160));
            SingletonHolder356.Set(SingletonHolder422.Get(groupPanel1), (eCornerType)ConstantTable.Lookup(169164));
            SingletonHolder356.Set(TabItemFactory.Get(groupPanel1), (eCornerType)ConstantTable.Lookup(169168));
            TabIndexSetter.Set(groupPanel1, ConstantTable.Lookup(169172));
            CaptionSetter.Set(groupPanel1, ResourceStrings.GetString2(170294));
            SingletonHolder390.Set(checkBoxX1, SingletonHolder401.Create());
            SingletonHolder356.Set(SingletonHolder389.Get(checkBoxX1), (eCornerType)ConstantTable.Lookup(169176));
            SingletonHolder345.Set(checkBoxX1, new System.Drawing.Point(ConstantTable.Lookup(169180), ConstantTable.Lookup(169184)));
            TextSetter.SetText(checkBoxX1, ResourceStrings.GetString2(151932));
            SizeSetter.Set(checkBoxX1, new System.Drawing.Size(ConstantTable.Lookup(169188), ConstantTable.Lookup(169192)));
            ButtonStyleFactory.Set(checkBoxX1, (eDotNetBarStyle)ConstantTable.Lookup(169196));
            TabIndexSetter.Set(checkBoxX1, ConstantTable.Lookup(169200));
            CaptionSetter.Set(checkBoxX1, ResourceStrings.GetString2(121419));
            AccessibleRoleSetter.Bind(btntach, (System.Windows.Forms.AccessibleRole)ConstantTable.Lookup(169204));
            ButtonColorSetter.SetColor(btntach, (eButtonColor)ConstantTable.Lookup(169208));
            SingletonHolder345.Set(btntach, new System.Drawing.Point(ConstantTable.Lookup(169212), ConstantTable.Lookup(169216)));
            TextSetter.SetText(btntach, ResourceStrings.GetString2(46132));
            SizeSetter.Set(btntach, new System.Drawing.Size(ConstantTable.Lookup(169220), ConstantTable.Lookup(169224)));
            SingletonHolder411.Set(btntach, (eDotNetBarStyle)ConstantTable.Lookup(169228));
            TabIndexSetter.Set(btntach, ConstantTable.Lookup(169232));
            CaptionSetter.Set(btntach, ResourceStrings.GetString2(4795));
            SingletonHolder400.Bind(btntach, new System.EventHandler(btntach_Click));
            SingletonHolder378.Set(SingletonHolder367.Get(txtsoluongtach), ResourceStrings.GetString2(264));
            SingletonHolder356.Set(SingletonHolder367.Get(txtsoluongtach), (eCornerType)ConstantTable.Lookup(169236));
            SingletonHolder345.Set(txtsoluongtach, new System.Drawing.Point(ConstantTable.Lookup(169240), ConstantTable.Lookup(169244)));
            TextSetter.SetText(txtsoluongtach, ResourceStrings.GetString2(170323));
            FlagSetter.Set(txtsoluongtach, ConstantTable.Lookup(169248) != 0);
            SizeSetter.Set(txtsoluongtach, new System.Drawing.Size(ConstantTable.Lookup(169252), ConstantTable.Lookup(169256)));
            TabIndexSetter.Set(txtsoluongtach, ConstantTable.Lookup(169260));
            KeyPressBinder.Bind(txtsoluongtach, new System.Windows.Forms.KeyPressEventHandler(txtsoluongtach_KeyPress));
            SingletonHolder390.Set(labelX6, SingletonHolder401.Create());
            SingletonHolder356.Set(SingletonHolder389.Get(labelX6), (eCornerType)ConstantTable.Lookup(169264));
            SingletonHolder345.Set(labelX6, new System.Drawing.Point(ConstantTable.Lookup(169268), ConstantTable.Lookup(169272)));
            TextSetter.SetText(labelX6, ResourceStrings.GetString2(11465));
            SizeSetter.Set(labelX6, new System.Drawing.Size(ConstantTable.Lookup(169276), ConstantTable.Lookup(169280)));
            TabIndexSetter.Set(labelX6, ConstantTable.Lookup(169284));
            CaptionSetter.Set(labelX6, ResourceStrings.GetString2(170342));
            FormSizeSetter.Set(this, new System.Drawing.Size(ConstantTable.Lookup(169288), ConstantTable.Lookup(169292)));
            ControlAdder.Add(ControlsAccessor.Get(this), groupPanel1);
            ControlAdder.Add(ControlsAccessor.Get(this), groupBox1);
            BorderStyleSetter.Set(this, (System.Windows.Forms.FormBorderStyle)ConstantTable.Lookup(169296));
            FormIconSetter.Set(this, (System.Drawing.Icon)ResourceLoader.GetObject(resources, ResourceStrings.GetString2(56514)));
            FormFlagFactory.Set(this, ConstantTable.Lookup(169300) != 0);
            TextSetter.SetFormText(this, ResourceStrings.GetString2(170369));
            StartPositionSetter.Set(this, (System.Windows.Forms.FormStartPosition)ConstantTable.Lookup(169304));
            CaptionSetter.Set(this, ResourceStrings.GetString2(170412));
            FormEventBinder.Bind(this, new System.EventHandler(frmdatban_tachtungmon_Load));
            FormFlagSetter.SetControl(groupBox1, ConstantTable.Lookup(169308) != 0);
            FormFlagSetter.SetControl(groupPanel1, ConstantTable.Lookup(169312) != 0);
            FormFlagSetter.Set(this, ConstantTable.Lookup(169316) != 0);
        }

        /// <summary>
        /// Fetches the date once, when the form loads. Every statement TachMon builds uses this
        /// value instead of reading a date at click time.
        /// </summary>
        private void frmdatban_tachtungmon_Load(object sender, System.EventArgs e)
        {
            ngayhethong = DateProvider2.Get(ketnoi);
        }

        /// <summary>
        /// Collects every failing check into one text rather than stopping at the first failure. It
        /// returns either that text or the resource string that btntach_Click treats as no error.
        /// Each emptiness test becomes 0 or 1 and is compared with a table value; a mismatch
        /// appends a message.
        /// </summary>
        private string ValidateInput()
        {
            string loi = "";
            double soluong, soluongtach;
            // txtidct and txtdatban append the same message text, so an error from either one
            // reads the same.
            bool ok = (StringEqualityChecker.Equals(TextReader.GetText(txtidct), "") ? 1 : 0) == ConstantTable.Lookup(169320);
            if (!ok)
            {
                loi = StringConcatenator.Join(loi, ResourceStrings.GetString2(170435));
            }
            ok = (StringEqualityChecker.Equals(TextReader.GetText(txtdatban), "") ? 1 : 0) == ConstantTable.Lookup(169324);
            if (!ok)
            {
                loi = StringConcatenator.Join(loi, ResourceStrings.GetString2(170435));
            }
            ok = (StringEqualityChecker.Equals(TextReader.GetText(txtmamonan), "") ? 1 : 0) == ConstantTable.Lookup(169328);
            if (!ok)
            {
                loi = StringConcatenator.Join(loi, ResourceStrings.GetString2(170492));
            }
            ok = (StringEqualityChecker.Equals(TextReader.GetText(txtsoluongtach), "") ? 1 : 0) == ConstantTable.Lookup(169332);
            if (!ok)
            {
                loi = StringConcatenator.Join(loi, ResourceStrings.GetString2(170567));
            }
            // Quantities are parsed only when the split box is not empty. Here the raw text is
            // parsed, whereas TachMon passes it through SingletonHolder337.Normalize first.
            ok = EmptyChecker.IsEmpty(TextReader.GetText(txtsoluongtach));
            if (!ok)
            {
                soluong = SingletonHolder407.ToDouble(TextReader.GetText(txtsoluong));
                soluongtach = SingletonHolder407.ToDouble(TextReader.GetText(txtsoluongtach));
                // Compares the split quantity with a bound taken from the table.
                ok = (soluongtach < ConstantTable.LookupDouble(169336) ? 1 : 0) == ConstantTable.Lookup(169344);
                if (!ok)
                {
                    loi = StringConcatenator.Join(loi, ResourceStrings.GetString2(170620));
                }
                // The split must be strictly less than the current quantity. With 3 on the line,
                // splitting 3 appends a message, while splitting 2 passes this check.
                ok = !(soluongtach >= soluong);
                if (!ok)
                {
                    loi = StringConcatenator.Join(loi, ResourceStrings.GetString2(170675));
                }
            }
            // The length of the collected text, compared through table values, decides whether
            // that text or the no-error string is returned.
            ok = (LengthGetter.Get(loi) > ConstantTable.Lookup(169348) ? 1 : 0) == ConstantTable.Lookup(169352);
            if (!ok)
            {
                return loi;
            }
            return ResourceStrings.GetString2(595);
        }

        /// <summary>
        /// Calls TachMon only when ValidateInput's result equals the no-error string. Any other
        /// result is shown after a fixed prefix in a message box, and no split is attempted.
        /// </summary>
        private void btntach_Click(object sender, System.EventArgs e)
        {
            string loi = ValidateInput();
            if (!((App.Holders.StringComparer.Compare(loi, ResourceStrings.GetString2(595)) ? 1 : 0) == ConstantTable.Lookup(169356)))
            {
                System.Windows.Forms.DialogResult kq = MessageBoxShower2.Show(StringConcatenator.Join(ResourceStrings.GetString2(869), loi), ResourceStrings.GetString2(910), (MessageBoxButtons)ConstantTable.Lookup(169360), (MessageBoxIcon)ConstantTable.Lookup(169364));
                return;
            }
            TachMon();
        }

        /// <summary>
        /// Opens a fresh connection and transaction, runs the statement for the split part, then
        /// updates the original line. It commits only after both statements have executed, and the
        /// form closes only after the commit.
        /// </summary>
        private void TachMon()
        {
            conn = SingletonHolder391.Create(ketnoi);
            SingletonHolder380.Open(conn);
            // Both statements below use this transaction, so if either one fails, the rollback in
            // the catch leaves neither applied.
            SqlTransaction transaction = SingletonHolder369.Begin(conn);
            bool dieukien;
            try
            {
                // Each numeric box is normalized and then parsed. A parse failure throws inside
                // the try, so it ends in the error message and the rollback.
                double soluong = SingletonHolder407.ToDouble(SingletonHolder337.Normalize(TextReader.GetText(txtsoluong)));
                double soluongtach = SingletonHolder407.ToDouble(SingletonHolder337.Normalize(TextReader.GetText(txtsoluongtach)));
                // Remaining quantity: for example, 5 on the line with 2 split off leaves 3.
                double soluongconlai = soluong - soluongtach;
                double dongia = SingletonHolder407.ToDouble(SingletonHolder337.Normalize(TextReader.GetText(txtdongia)));
                double phantramvat = SingletonHolder407.ToDouble(SingletonHolder337.Normalize(TextReader.GetText(txtphantramvat)));
                double phantrampv = SingletonHolder407.ToDouble(SingletonHolder337.Normalize(TextReader.GetText(txtphantram_pv)));
                string manguoidung = UserCodeProvider.Get();
                string tennguoidung = UserNameProvider.Get();
                string donvi = UserUnitProvider.Get();
                // The split amounts are built in a fixed order: quantity times price, the first
                // rate's amount on that, a subtotal, the second rate's amount on the subtotal,
                // then a total rounded to a table-given precision. Each value starts from a table
                // seed, and each rate uses a table divisor. For 2 items at 50000, the term added
                // to the first seed is 100000.
                double thanhtien = ConstantTable.LookupDouble(169368);
                thanhtien += soluongtach * dongia;
                double tienvat = ConstantTable.LookupDouble(169376);
                tienvat += thanhtien * phantramvat / ConstantTable.LookupDouble(169384);
                double tongtruocpv = ConstantTable.LookupDouble(169392);
                tongtruocpv += thanhtien + tienvat;
                double tienpv = ConstantTable.LookupDouble(169400);
                tienpv += tongtruocpv * phantrampv / ConstantTable.LookupDouble(169408);
                double tongcong = ConstantTable.LookupDouble(169416);
                tongcong += MathHelper.Round(tongtruocpv + tienpv, ConstantTable.Lookup(169424));
                // The checkbox state, compared with a table value, selects the statement shape.
                dieukien = (SingletonHolder370.IsChecked(checkBoxX1) ? 1 : 0) == ConstantTable.Lookup(169428);
                string[] parts;
                // This shape writes the two keys, the split quantity, the values from
                // UserCodeProvider, UserNameProvider and UserUnitProvider, the date in two
                // formats, and giatri1 and giatri2. It writes none of the computed amounts.
                if (!dieukien)
                {
                    string giatri1 = ResourceStrings.GetString2(150953);
                    string giatri2 = ResourceStrings.GetString2(121419);
                    string sql = ResourceStrings.GetString2(55624);
                    sql = StringConcatenator.Join(sql, ResourceStrings.GetString2(170788));
                    parts = new string[ConstantTable.Lookup(169432)];
                    parts[ConstantTable.Lookup(169436)] = sql;
                    parts[ConstantTable.Lookup(169440)] = ResourceStrings.GetString2(697);
                    // Single quotes in the key text are doubled before the text is concatenated
                    // into the SQL.
                    parts[ConstantTable.Lookup(169444)] = TextReader.GetText(txtdatban).Replace("'", "''");
                    parts[ConstantTable.Lookup(169448)] = ResourceStrings.GetString2(718);
                    parts[ConstantTable.Lookup(169452)] = TextReader.GetText(txtmamonan).Replace("'", "''");
                    parts[ConstantTable.Lookup(169456)] = ResourceStrings.GetString2(718);
                    parts[ConstantTable.Lookup(169460)] = SingletonHolder396.Format(ref soluongtach);
                    parts[ConstantTable.Lookup(169464)] = ResourceStrings.GetString2(170990);
                    sql = SingletonHolder358.Concat(parts);
                    sql = StringConcatenator.Join(sql, ResourceStrings.GetString2(171015));
                    parts = new string[ConstantTable.Lookup(169468)];
                    parts[ConstantTable.Lookup(169472)] = sql;
                    parts[ConstantTable.Lookup(169476)] = ResourceStrings.GetString2(12564);
                    parts[ConstantTable.Lookup(169480)] = manguoidung;
                    parts[ConstantTable.Lookup(169484)] = ResourceStrings.GetString2(718);
                    parts[ConstantTable.Lookup(169488)] = tennguoidung;
                    parts[ConstantTable.Lookup(169492)] = ResourceStrings.GetString2(718);
                    parts[ConstantTable.Lookup(169496)] = donvi;
                    parts[ConstantTable.Lookup(169500)] = ResourceStrings.GetString2(718);
                    parts[ConstantTable.Lookup(169504)] = DateFormatter.Format(ref ngayhethong, ResourceStrings.GetString2(24673));
                    parts[ConstantTable.Lookup(169508)] = ResourceStrings.GetString2(6860);
                    sql = SingletonHolder358.Concat(parts);
                    parts = new string[ConstantTable.Lookup(169512)];
                    parts[ConstantTable.Lookup(169516)] = sql;
                    parts[ConstantTable.Lookup(169520)] = ResourceStrings.GetString2(12564);
                    parts[ConstantTable.Lookup(169524)] = DateFormatter.Format(ref ngayhethong, ResourceStrings.GetString2(3765));
                    parts[ConstantTable.Lookup(169528)] = ResourceStrings.GetString2(171078);
                    parts[ConstantTable.Lookup(169532)] = giatri1;
                    parts[ConstantTable.Lookup(169536)] = ResourceStrings.GetString2(718);
                    parts[ConstantTable.Lookup(169540)] = giatri2;
                    parts[ConstantTable.Lookup(169544)] = ResourceStrings.GetString2(727);
                    sql = SingletonHolder358.Concat(parts);
                    cmd = SingletonHolder347.Create(sql, conn, transaction);
                    int kq = SingletonHolder336.Execute(cmd);
                }
                else
                {
                    string sql = ResourceStrings.GetString2(55624);
                    sql = StringConcatenator.Join(sql, ResourceStrings.GetString2(162752));
                    parts = new string[ConstantTable.Lookup(169548)];
                    parts[ConstantTable.Lookup(169552)] = sql;
                    parts[ConstantTable.Lookup(169556)] = ResourceStrings.GetString2(697);
                    parts[ConstantTable.Lookup(169560)] = TextReader.GetText(txtdatban).Replace("'", "''");
                    parts[ConstantTable.Lookup(169564)] = ResourceStrings.GetString2(718);
                    parts[ConstantTable.Lookup(169568)] = TextReader.GetText(txtmamonan).Replace("'", "''");
                    parts[ConstantTable.Lookup(169572)] = ResourceStrings.GetString2(718);
                    parts[ConstantTable.Lookup(169576)] = SingletonHolder396.Format(ref soluongtach);
                    parts[ConstantTable.Lookup(169580)] = ResourceStrings.GetString2(718);
                    parts[ConstantTable.Lookup(169584)] = SingletonHolder396.Format(ref dongia);
                    parts[ConstantTable.Lookup(169588)] = ResourceStrings.GetString2(56036);
                    sql = SingletonHolder358.Concat(parts);
                    string[] parts2 = new string[ConstantTable.Lookup(169592)];
                    parts2[ConstantTable.Lookup(169596)] = sql;
                    parts2[ConstantTable.Lookup(169600)] = ResourceStrings.GetString2(12564);
                    parts2[ConstantTable.Lookup(169604)] = SingletonHolder396.Format(ref phantramvat);
                    parts2[ConstantTable.Lookup(169608)] = ResourceStrings.GetString2(718);
                    parts2[ConstantTable.Lookup(169612)] = SingletonHolder396.Format(ref tienvat);
                    parts2[ConstantTable.Lookup(169616)] = ResourceStrings.GetString2(718);
                    parts2[ConstantTable.Lookup(169620)] = SingletonHolder396.Format(ref phantrampv);
                    parts2[ConstantTable.Lookup(169624)] = ResourceStrings.GetString2(6860);
                    sql = SingletonHolder358.Concat(parts2);
                    string[] parts3 = new string[ConstantTable.Lookup(169628)];
                    parts3[ConstantTable.Lookup(169632)] = sql;
                    parts3[ConstantTable.Lookup(169636)] = ResourceStrings.GetString2(12564);
                    parts3[ConstantTable.Lookup(169640)] = SingletonHolder396.Format(ref tienpv);
                    parts3[ConstantTable.Lookup(169644)] = ResourceStrings.GetString2(718);
                    parts3[ConstantTable.Lookup(169648)] = SingletonHolder396.Format(ref thanhtien);
                    parts3[ConstantTable.Lookup(169652)] = ResourceStrings.GetString2(718);
                    parts3[ConstantTable.Lookup(169656)] = SingletonHolder396.Format(ref tongcong);
                    parts3[ConstantTable.Lookup(169660)] = ResourceStrings.GetString2(6860);
                    sql = SingletonHolder358.Concat(parts3);
                    string[] parts4 = new string[ConstantTable.Lookup(169664)];
                    parts4[ConstantTable.Lookup(169668)] = sql;
                    parts4[ConstantTable.Lookup(169672)] = ResourceStrings.GetString2(12564);
                    parts4[ConstantTable.Lookup(169676)] = manguoidung;
                    parts4[ConstantTable.Lookup(169680)] = ResourceStrings.GetString2(718);
                    parts4[ConstantTable.Lookup(169684)] = tennguoidung;
                    parts4[ConstantTable.Lookup(169688)] = ResourceStrings.GetString2(718);
                    parts4[ConstantTable.Lookup(169692)] = donvi;
                    parts4[ConstantTable.Lookup(169696)] = ResourceStrings.GetString2(718);
                    parts4[ConstantTable.Lookup(169700)] = DateFormatter.Format(ref ngayhethong, ResourceStrings.GetString2(24673));
                    parts4[ConstantTable.Lookup(169704)] = ResourceStrings.GetString2(6860);
                    sql = SingletonHolder358.Concat(parts4);
                    sql = QueryBuilder2.Build(sql, ResourceStrings.GetString2(12564), DateFormatter.Format(ref ngayhethong, ResourceStrings.GetString2(3765)), ResourceStrings.GetString2(162922));
                    cmd = SingletonHolder347.Create(sql, conn, transaction);
                    int kq = SingletonHolder336.Execute(cmd);
                }
                // The remaining part repeats the same chain of amounts using soluongconlai, so the
                // original line is repriced from scratch rather than reduced by the split amounts.
                // Because each side is rounded separately, the two totals can differ slightly from
                // the old total.
                double thanhtienconlai = ConstantTable.LookupDouble(169708);
                thanhtienconlai += soluongconlai * dongia;
                double tienvatconlai = ConstantTable.LookupDouble(169716);
                tienvatconlai += thanhtienconlai * phantramvat / ConstantTable.LookupDouble(169724);
                double tongtruocpvconlai = ConstantTable.LookupDouble(169732);
                tongtruocpvconlai += thanhtienconlai + tienvatconlai;
                double tienpvconlai = ConstantTable.LookupDouble(169740);
                tienpvconlai += tongtruocpvconlai * phantrampv / ConstantTable.LookupDouble(169748);
                double tongcongconlai = ConstantTable.LookupDouble(169756);
                tongcongconlai += MathHelper.Round(tongtruocpvconlai + tienpvconlai, ConstantTable.Lookup(169764));
                // The update sets quantity, price, both rates, both rate amounts, the base amount
                // and the total, plus the user code, unit and date. It targets the row whose key,
                // txtidct's text, is appended last.
                parts = new string[ConstantTable.Lookup(169768)];
                parts[ConstantTable.Lookup(169772)] = ResourceStrings.GetString2(171119);
                parts[ConstantTable.Lookup(169776)] = SingletonHolder396.Format(ref soluongconlai);
                parts[ConstantTable.Lookup(169780)] = ResourceStrings.GetString2(171186);
                parts[ConstantTable.Lookup(169784)] = SingletonHolder396.Format(ref dongia);
                parts[ConstantTable.Lookup(169788)] = ResourceStrings.GetString2(171213);
                string sqlcapnhat = SingletonHolder358.Concat(parts);
                parts = new string[ConstantTable.Lookup(169792)];
                parts[ConstantTable.Lookup(169796)] = sqlcapnhat;
                parts[ConstantTable.Lookup(169800)] = ResourceStrings.GetString2(144882);
                parts[ConstantTable.Lookup(169804)] = SingletonHolder396.Format(ref phantramvat);
                parts[ConstantTable.Lookup(169808)] = ResourceStrings.GetString2(171244);
                parts[ConstantTable.Lookup(169812)] = SingletonHolder396.Format(ref tienvatconlai);
                parts[ConstantTable.Lookup(169816)] = ResourceStrings.GetString2(171269);
                parts[ConstantTable.Lookup(169820)] = SingletonHolder396.Format(ref phantrampv);
                parts[ConstantTable.Lookup(169824)] = ResourceStrings.GetString2(6860);
                sqlcapnhat = SingletonHolder358.Concat(parts);
                parts = new string[ConstantTable.Lookup(169828)];
                parts[ConstantTable.Lookup(169832)] = sqlcapnhat;
                parts[ConstantTable.Lookup(169836)] = ResourceStrings.GetString2(171302);
                parts[ConstantTable.Lookup(169840)] = SingletonHolder396.Format(ref tienpvconlai);
                parts[ConstantTable.Lookup(169844)] = ResourceStrings.GetString2(171323);
                parts[ConstantTable.Lookup(169848)] = SingletonHolder396.Format(ref thanhtienconlai);
                parts[ConstantTable.Lookup(169852)] = ResourceStrings.GetString2(171366);
                parts[ConstantTable.Lookup(169856)] = SingletonHolder396.Format(ref tongcongconlai);
                parts[ConstantTable.Lookup(169860)] = ResourceStrings.GetString2(6860);
                sqlcapnhat = SingletonHolder358.Concat(parts);
                parts = new string[ConstantTable.Lookup(169864)];
                parts[ConstantTable.Lookup(169868)] = sqlcapnhat;
                parts[ConstantTable.Lookup(169872)] = ResourceStrings.GetString2(109892);
                parts[ConstantTable.Lookup(169876)] = manguoidung;
                parts[ConstantTable.Lookup(169880)] = ResourceStrings.GetString2(109919);
                parts[ConstantTable.Lookup(169884)] = donvi;
                parts[ConstantTable.Lookup(169888)] = ResourceStrings.GetString2(6860);
                sqlcapnhat = SingletonHolder358.Concat(parts);
                parts = new string[ConstantTable.Lookup(169892)];
                parts[ConstantTable.Lookup(169896)] = sqlcapnhat;
                parts[ConstantTable.Lookup(169900)] = ResourceStrings.GetString2(151308);
                parts[ConstantTable.Lookup(169904)] = DateFormatter.Format(ref ngayhethong, ResourceStrings.GetString2(3765));
                parts[ConstantTable.Lookup(169908)] = ResourceStrings.GetString2(109995);
                parts[ConstantTable.Lookup(169912)] = TextReader.GetText(txtidct);
                parts[ConstantTable.Lookup(169916)] = ResourceStrings.GetString2(1087);
                sqlcapnhat = SingletonHolder358.Concat(parts);
                cmd = SingletonHolder347.Create(sqlcapnhat, conn, transaction);
                int ketqua = SingletonHolder336.Execute(cmd);
                // The commit comes only after both executes, and the form closes only after the
                // commit.
                TransactionCommitter.Commit(transaction);
                SingletonHolder413.Close(this);
            }
            catch (Exception ex)
            {
                // Any failure, including a parse or SQL error, shows the exception text and rolls
                // back the transaction. The form stays open, so the split can be attempted again.
                System.Windows.Forms.DialogResult kq = MessageShower.Show(ExceptionFormatter.Get(ex), ResourceStrings.GetString2(767));
                TransactionRollback.Rollback(transaction);
            }
            finally
            {
                // Runs whether or not the try succeeded. The connection state, compared with a
                // table value, decides whether the connection is closed and the command disposed.
                dieukien = ((int)ConnectionStateReader.Get(conn) == ConstantTable.Lookup(169920) ? 1 : 0) == ConstantTable.Lookup(169924);
                if (!dieukien)
                {
                    ConnectionCloser.Close(conn);
                    CommandDisposer.Dispose(cmd);
                }
            }
        }

        /// <summary>
        /// Filters keys in the split-quantity box in two stages, and each stage can return early to
        /// let the key through. In the first stage, a digit takes a table value and any other key
        /// is judged by whether it is a letter. In the second stage, a key other than the separator
        /// takes a table value, and the separator is judged by whether the box already contains
        /// one. Only a key that passes neither early return shows a message and sets a flag on the
        /// event args.
        /// </summary>
        private void txtsoluongtach_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The separator character comes from the table.
            char dauphancach = (char)ConstantTable.Lookup(169928);
            bool chan = (byte)(SingletonHolder419.IsDigit(SingletonHolder397.Get(e)) ? ConstantTable.Lookup(169936) : (SingletonHolder408.IsLetter(SingletonHolder397.Get(e)) ? 1 : 0) == ConstantTable.Lookup(169932) ? 1 : 0) != 0;
            if (!chan)
            {
                return;
            }
            // The IndexOf test on the current text distinguishes a repeated separator from the
            // first one.
            chan = (byte)(SingletonHolder397.Get(e) != dauphancach ? ConstantTable.Lookup(169948) : (SingletonHolder375.IndexOf(TextReader.GetText(txtsoluongtach), SingletonHolder386.Get(ref dauphancach)) == ConstantTable.Lookup(169940) ? 1 : 0) == ConstantTable.Lookup(169944) ? 1 : 0) != 0;
            if (!chan)
            {
                return;
            }
            System.Windows.Forms.DialogResult kq = MessageBoxShower.Show(ResourceStrings.GetString2(12150), ResourceStrings.GetString2(12185), (MessageBoxButtons)ConstantTable.Lookup(169952));
            SingletonHolder364.Set(e, ConstantTable.Lookup(169956) != 0);
        }
    }
}
