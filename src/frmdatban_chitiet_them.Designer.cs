namespace PellaLio.Admin
{
    partial class frmdatban_chitiet_them
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmdatban_chitiet_them));
            this.pnlMain = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pnlHeader = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lblTitle = new DevComponents.DotNetBar.LabelX();
            this.lblNotice = new DevComponents.DotNetBar.LabelX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.gridItems = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.colDelete = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantity = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.colCancel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colPrice = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colVatPercent = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colVatAmount = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colServicePercent = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colServiceFee = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colAmount = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colTotal = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.colExtra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpItem = new System.Windows.Forms.GroupBox();
            this.chkCancel = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblNote = new DevComponents.DotNetBar.LabelX();
            this.txtNote = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.grpPercent = new System.Windows.Forms.GroupBox();
            this.txtphantram_pv = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.txtphantramvat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblQuantity = new DevComponents.DotNetBar.LabelX();
            this.txtsoluong = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmamonan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.UnitBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtdongia = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.txttenmonan = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.colDeleteAll = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.pnlMain.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.grpItem.SuspendLayout();
            this.grpPercent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlMain.Controls.Add(this.pnlHeader);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Controls.Add(this.gridItems);
            this.pnlMain.Controls.Add(this.grpItem);
            this.pnlMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(638, 651);
            // 
            // 
            // 
            this.pnlMain.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlMain.Style.BackColorGradientAngle = 90;
            this.pnlMain.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlMain.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlMain.Style.BorderBottomWidth = 1;
            this.pnlMain.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlMain.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlMain.Style.BorderLeftWidth = 1;
            this.pnlMain.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlMain.Style.BorderRightWidth = 1;
            this.pnlMain.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlMain.Style.BorderTopWidth = 1;
            this.pnlMain.Style.CornerDiameter = 4;
            this.pnlMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlMain.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnlMain.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlMain.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.pnlMain.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.pnlMain.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlMain.TabIndex = 0;
            this.pnlMain.Text = "fflx";
            // 
            // pnlHeader
            // 
            this.pnlHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Controls.Add(this.lblNotice);
            this.pnlHeader.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 44);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(632, 89);
            // 
            // 
            // 
            this.pnlHeader.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlHeader.Style.BackColorGradientAngle = 90;
            this.pnlHeader.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlHeader.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlHeader.Style.BorderBottomWidth = 1;
            this.pnlHeader.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlHeader.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlHeader.Style.BorderLeftWidth = 1;
            this.pnlHeader.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlHeader.Style.BorderRightWidth = 1;
            this.pnlHeader.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlHeader.Style.BorderTopWidth = 1;
            this.pnlHeader.Style.CornerDiameter = 4;
            this.pnlHeader.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlHeader.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnlHeader.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlHeader.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.pnlHeader.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.pnlHeader.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlHeader.TabIndex = 1;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.lblTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(0, 1);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(537, 31);
            this.lblTitle.TabIndex = 0;
            // 
            // lblNotice
            // 
            this.lblNotice.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.lblNotice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNotice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblNotice.ForeColor = System.Drawing.Color.Blue;
            this.lblNotice.Location = new System.Drawing.Point(0, 228);
            this.lblNotice.Name = "lblNotice";
            this.lblNotice.Size = new System.Drawing.Size(537, 28);
            this.lblNotice.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Location = new System.Drawing.Point(407, 615);
            this.btnSave.Name = "btnSave";
            this.btnSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnSave.Size = new System.Drawing.Size(207, 32);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "[Ctrl S] LƯU MÓN ĂN";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gridItems
            // 
            this.gridItems.AllowUserToAddRows = false;
            this.gridItems.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDelete,
            this.colId,
            this.colItemCode,
            this.colItemName,
            this.colSize,
            this.colQuantity,
            this.colCancel,
            this.colPrice,
            this.colVatPercent,
            this.colVatAmount,
            this.colServicePercent,
            this.colServiceFee,
            this.colAmount,
            this.colTotal,
            this.colExtra});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridItems.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridItems.EnableHeadersVisualStyles = false;
            this.gridItems.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gridItems.Location = new System.Drawing.Point(12, 252);
            this.gridItems.MultiSelect = false;
            this.gridItems.Name = "gridItems";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridItems.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridItems.RowHeadersWidth = 25;
            this.gridItems.Size = new System.Drawing.Size(614, 354);
            this.gridItems.TabIndex = 15;
            this.gridItems.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItems_CellContentClick);
            this.gridItems.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItems_CellEndEdit);
            this.gridItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridItems_KeyDown);
            // 
            // colDelete
            // 
            this.colDelete.Frozen = true;
            this.colDelete.HeaderText = "Col_XoaTacCa";
            this.colDelete.Image = ((System.Drawing.Image)(resources.GetObject("fmh.Image")));
            this.colDelete.Name = App.Holders.ResourceStrings.GetString2(107897);
            this.colDelete.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDelete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDelete.Text = null;
            this.colDelete.Width = 80;
            // 
            // colId
            // 
            this.colId.DataPropertyName = "col_ID";
            this.colId.Frozen = true;
            this.colId.HeaderText = "col_ID";
            this.colId.Name = "col_ID";
            this.colId.ReadOnly = true;
            this.colId.Width = 50;
            // 
            // colItemCode
            // 
            this.colItemCode.DataPropertyName = "col_MaMon";
            this.colItemCode.FillWeight = 60F;
            this.colItemCode.Frozen = true;
            this.colItemCode.HeaderText = "Col_MaMon";
            this.colItemCode.Name = "col_MaMon";
            this.colItemCode.ReadOnly = true;
            this.colItemCode.Width = 80;
            // 
            // colItemName
            // 
            this.colItemName.DataPropertyName = "col_TenMon";
            this.colItemName.FillWeight = 200F;
            this.colItemName.Frozen = true;
            this.colItemName.HeaderText = "Col_TenMon";
            this.colItemName.Name = "col_TenMon";
            this.colItemName.ReadOnly = true;
            // 
            // colSize
            // 
            this.colSize.DataPropertyName = "col_Size";
            this.colSize.FillWeight = 50F;
            this.colSize.HeaderText = "col_Size";
            this.colSize.Name = "col_Size";
            this.colSize.ReadOnly = true;
            this.colSize.Width = 60;
            // 
            // colQuantity
            // 
            // 
            // 
            // 
            this.colQuantity.BackgroundStyle.Class = App.Holders.ResourceStrings.GetString2(46261);
            this.colQuantity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colQuantity.DataPropertyName = App.Holders.ResourceStrings.GetString2(46312);
            this.colQuantity.FillWeight = 60F;
            this.colQuantity.HeaderText = App.Holders.ResourceStrings.GetString2(46327);
            this.colQuantity.Name = App.Holders.ResourceStrings.GetString2(46312);
            this.colQuantity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colQuantity.ShowUpDown = true;
            this.colQuantity.Width = 80;
            // 
            // colCancel
            // 
            this.colCancel.DataPropertyName = App.Holders.ResourceStrings.GetString2(46332);
            this.colCancel.FillWeight = 50F;
            this.colCancel.HeaderText = "Col_HuyMon";
            this.colCancel.Name = App.Holders.ResourceStrings.GetString2(46332);
            this.colCancel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCancel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colCancel.Width = 80;
            // 
            // colPrice
            // 
            // 
            // 
            // 
            this.colPrice.BackgroundStyle.Class = App.Holders.ResourceStrings.GetString2(46261);
            this.colPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colPrice.DataPropertyName = App.Holders.ResourceStrings.GetString2(46346);
            this.colPrice.DisplayFormat = "N0";
            this.colPrice.FillWeight = 80F;
            this.colPrice.HeaderText = App.Holders.ResourceStrings.GetString2(46368);
            this.colPrice.Increment = 1D;
            this.colPrice.Name = App.Holders.ResourceStrings.GetString2(46346);
            this.colPrice.ReadOnly = true;
            this.colPrice.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colVatPercent
            // 
            // 
            // 
            // 
            this.colVatPercent.BackgroundStyle.Class = App.Holders.ResourceStrings.GetString2(46261);
            this.colVatPercent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colVatPercent.DataPropertyName = App.Holders.ResourceStrings.GetString2(46383);
            this.colVatPercent.DisplayFormat = "N0";
            this.colVatPercent.FillWeight = 50F;
            this.colVatPercent.HeaderText = App.Holders.ResourceStrings.GetString2(46390);
            this.colVatPercent.Increment = 1D;
            this.colVatPercent.Name = App.Holders.ResourceStrings.GetString2(46383);
            this.colVatPercent.ReadOnly = true;
            this.colVatPercent.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colVatPercent.Width = 90;
            // 
            // colVatAmount
            // 
            // 
            // 
            // 
            this.colVatAmount.BackgroundStyle.Class = App.Holders.ResourceStrings.GetString2(46261);
            this.colVatAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colVatAmount.DataPropertyName = App.Holders.ResourceStrings.GetString2(46399);
            this.colVatAmount.DisplayFormat = "N0";
            this.colVatAmount.HeaderText = App.Holders.ResourceStrings.GetString2(46414);
            this.colVatAmount.Increment = 1D;
            this.colVatAmount.Name = App.Holders.ResourceStrings.GetString2(46399);
            this.colVatAmount.ReadOnly = true;
            // 
            // colServicePercent
            // 
            // 
            // 
            // 
            this.colServicePercent.BackgroundStyle.Class = App.Holders.ResourceStrings.GetString2(46261);
            this.colServicePercent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colServicePercent.DataPropertyName = App.Holders.ResourceStrings.GetString2(46431);
            this.colServicePercent.DisplayFormat = "N0";
            this.colServicePercent.HeaderText = App.Holders.ResourceStrings.GetString2(46454);
            this.colServicePercent.Increment = 1D;
            this.colServicePercent.Name = App.Holders.ResourceStrings.GetString2(46431);
            this.colServicePercent.ReadOnly = true;
            this.colServicePercent.Width = 120;
            // 
            // colServiceFee
            // 
            // 
            // 
            // 
            this.colServiceFee.BackgroundStyle.Class = App.Holders.ResourceStrings.GetString2(46261);
            this.colServiceFee.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colServiceFee.DataPropertyName = App.Holders.ResourceStrings.GetString2(46463);
            this.colServiceFee.DisplayFormat = "N0";
            this.colServiceFee.HeaderText = App.Holders.ResourceStrings.GetString2(46476);
            this.colServiceFee.Increment = 1D;
            this.colServiceFee.Name = App.Holders.ResourceStrings.GetString2(46463);
            this.colServiceFee.ReadOnly = true;
            // 
            // colAmount
            // 
            // 
            // 
            // 
            this.colAmount.BackgroundStyle.Class = App.Holders.ResourceStrings.GetString2(46261);
            this.colAmount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colAmount.DataPropertyName = App.Holders.ResourceStrings.GetString2(46491);
            this.colAmount.DisplayFormat = "N0";
            this.colAmount.HeaderText = App.Holders.ResourceStrings.GetString2(46524);
            this.colAmount.Increment = 1D;
            this.colAmount.Name = App.Holders.ResourceStrings.GetString2(46491);
            this.colAmount.ReadOnly = true;
            // 
            // colTotal
            // 
            // 
            // 
            // 
            this.colTotal.BackgroundStyle.Class = App.Holders.ResourceStrings.GetString2(46261);
            this.colTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colTotal.DataPropertyName = App.Holders.ResourceStrings.GetString2(46547);
            this.colTotal.DisplayFormat = "N0";
            this.colTotal.HeaderText = App.Holders.ResourceStrings.GetString2(46572);
            this.colTotal.Increment = 1D;
            this.colTotal.Name = App.Holders.ResourceStrings.GetString2(46547);
            this.colTotal.ReadOnly = true;
            // 
            // colExtra
            // 
            this.colExtra.DataPropertyName = "col_Size";
            this.colExtra.HeaderText = "col_ID";
            this.colExtra.Name = "colExtra";
            // 
            // grpItem
            // 
            this.grpItem.BackColor = System.Drawing.Color.White;
            this.grpItem.Controls.Add(this.chkCancel);
            this.grpItem.Controls.Add(this.lblNote);
            this.grpItem.Controls.Add(this.txtNote);
            this.grpItem.Controls.Add(this.grpPercent);
            this.grpItem.Controls.Add(this.lblQuantity);
            this.grpItem.Controls.Add(this.txtsoluong);
            this.grpItem.Controls.Add(this.txtmamonan);
            this.grpItem.Controls.Add(this.labelX10);
            this.grpItem.Controls.Add(this.UnitBox);
            this.grpItem.Controls.Add(this.labelX9);
            this.grpItem.Controls.Add(this.txtdongia);
            this.grpItem.Controls.Add(this.labelX25);
            this.grpItem.Controls.Add(this.txttenmonan);
            this.grpItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpItem.Location = new System.Drawing.Point(12, 95);
            this.grpItem.Name = "grpItem";
            this.grpItem.Size = new System.Drawing.Size(614, 151);
            this.grpItem.TabIndex = 16;
            this.grpItem.TabStop = false;
            // 
            // chkCancel
            // 
            // 
            // 
            // 
            this.chkCancel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkCancel.Location = new System.Drawing.Point(248, 53);
            this.chkCancel.Name = "chkCancel";
            this.chkCancel.Size = new System.Drawing.Size(100, 23);
            this.chkCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkCancel.TabIndex = 3;
            this.chkCancel.Text = App.Holders.ResourceStrings.GetString2(107975);
            this.chkCancel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkCancel_KeyDown);
            // 
            // lblNote
            // 
            // 
            // 
            // 
            this.lblNote.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNote.Location = new System.Drawing.Point(355, 53);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(50, 23);
            this.lblNote.TabIndex = 19;
            this.lblNote.Text = App.Holders.ResourceStrings.GetString2(219);
            // 
            // txtNote
            // 
            // 
            // 
            // 
            this.txtNote.Border.Class = "TextBoxBorder";
            this.txtNote.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNote.Location = new System.Drawing.Point(410, 53);
            this.txtNote.Name = "txtNote";
            this.txtNote.PreventEnterBeep = true;
            this.txtNote.Size = new System.Drawing.Size(189, 24);
            this.txtNote.TabIndex = 4;
            this.txtNote.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNote_KeyDown);
            // 
            // grpPercent
            // 
            this.grpPercent.Controls.Add(this.txtphantram_pv);
            this.grpPercent.Controls.Add(this.labelX21);
            this.grpPercent.Controls.Add(this.txtphantramvat);
            this.grpPercent.Controls.Add(this.labelX1);
            this.grpPercent.Location = new System.Drawing.Point(6, 53);
            this.grpPercent.Name = "grpPercent";
            this.grpPercent.Size = new System.Drawing.Size(237, 90);
            this.grpPercent.TabIndex = 18;
            this.grpPercent.TabStop = false;
            this.grpPercent.Text = "Phần trăm";
            // 
            // txtphantram_pv
            // 
            // 
            // 
            // 
            this.txtphantram_pv.Border.Class = "TextBoxBorder";
            this.txtphantram_pv.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtphantram_pv.Location = new System.Drawing.Point(153, 51);
            this.txtphantram_pv.Name = "txtphantram_pv";
            this.txtphantram_pv.ReadOnly = true;
            this.txtphantram_pv.Size = new System.Drawing.Size(71, 24);
            this.txtphantram_pv.TabIndex = 6;
            // 
            // labelX21
            // 
            this.labelX21.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(8, 52);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(146, 23);
            this.labelX21.TabIndex = 5;
            this.labelX21.Text = "% phí phục vụ:";
            // 
            // txtphantramvat
            // 
            // 
            // 
            // 
            this.txtphantramvat.Border.Class = "TextBoxBorder";
            this.txtphantramvat.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtphantramvat.Location = new System.Drawing.Point(153, 22);
            this.txtphantramvat.Name = "txtphantramvat";
            this.txtphantramvat.ReadOnly = true;
            this.txtphantramvat.Size = new System.Drawing.Size(71, 24);
            this.txtphantramvat.TabIndex = 4;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(8, 23);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(137, 23);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "% VAT:";
            // 
            // lblQuantity
            // 
            this.lblQuantity.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.lblQuantity.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblQuantity.Location = new System.Drawing.Point(248, 123);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(65, 23);
            this.lblQuantity.TabIndex = 17;
            this.lblQuantity.Text = "Số lượng";
            this.lblQuantity.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtsoluong
            // 
            // 
            // 
            // 
            this.txtsoluong.Border.Class = "TextBoxBorder";
            this.txtsoluong.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsoluong.Location = new System.Drawing.Point(316, 114);
            this.txtsoluong.Name = "txtsoluong";
            this.txtsoluong.Size = new System.Drawing.Size(283, 38);
            this.txtsoluong.TabIndex = 2;
            this.txtsoluong.Text = "0";
            this.txtsoluong.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsoluong_KeyDown);
            this.txtsoluong.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsoluong_KeyPress);
            // 
            // txtmamonan
            // 
            // 
            // 
            // 
            this.txtmamonan.Border.Class = "TextBoxBorder";
            this.txtmamonan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmamonan.Location = new System.Drawing.Point(113, 22);
            this.txtmamonan.Name = "txtmamonan";
            this.txtmamonan.ReadOnly = true;
            this.txtmamonan.Size = new System.Drawing.Size(81, 24);
            this.txtmamonan.TabIndex = 14;
            this.txtmamonan.TextChanged += new System.EventHandler(this.txtmamonan_TextChanged);
            this.txtmamonan.Enter += new System.EventHandler(this.txtmamonan_Enter);
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(6, 23);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(101, 23);
            this.labelX10.TabIndex = 13;
            this.labelX10.Text = "Mã món ăn";
            // 
            // UnitBox
            // 
            // 
            // 
            // 
            this.UnitBox.Border.Class = "TextBoxBorder";
            this.UnitBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.UnitBox.Location = new System.Drawing.Point(113, 83);
            this.UnitBox.Name = "UnitBox";
            this.UnitBox.ReadOnly = true;
            this.UnitBox.Size = new System.Drawing.Size(136, 24);
            this.UnitBox.TabIndex = 16;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(6, 84);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(82, 23);
            this.labelX9.TabIndex = 15;
            this.labelX9.Text = "Đơn vị tính";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtdongia
            // 
            // 
            // 
            // 
            this.txtdongia.Border.Class = "TextBoxBorder";
            this.txtdongia.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtdongia.Location = new System.Drawing.Point(355, 83);
            this.txtdongia.Name = "txtdongia";
            this.txtdongia.ReadOnly = true;
            this.txtdongia.Size = new System.Drawing.Size(244, 24);
            this.txtdongia.TabIndex = 8;
            // 
            // labelX25
            // 
            this.labelX25.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Location = new System.Drawing.Point(248, 83);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(101, 23);
            this.labelX25.TabIndex = 7;
            this.labelX25.Text = "Đơn giá";
            // 
            // txttenmonan
            // 
            // 
            // 
            // 
            this.txttenmonan.Border.Class = "TextBoxBorder";
            this.txttenmonan.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenmonan.Location = new System.Drawing.Point(200, 22);
            this.txttenmonan.Name = "txttenmonan";
            this.txttenmonan.Size = new System.Drawing.Size(399, 24);
            this.txttenmonan.TabIndex = 1;
            this.txttenmonan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txttenmonan_KeyDown);
            // 
            // colDeleteAll
            // 
            this.colDeleteAll.Frozen = true;
            this.colDeleteAll.HeaderText = App.Holders.ResourceStrings.GetString2(108253);
            this.colDeleteAll.Image = ((System.Drawing.Image)(resources.GetObject("fmf.Image")));
            this.colDeleteAll.Name = "colDeleteAll";
            this.colDeleteAll.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDeleteAll.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDeleteAll.Text = null;
            this.colDeleteAll.Width = 80;
            // 
            // frmdatban_chitiet_them
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(638, 651);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmdatban_chitiet_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Món ăn";
            this.Load += new System.EventHandler(this.frmdatban_chitiet_them_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmdatban_chitiet_them_KeyDown);
            this.pnlMain.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.grpItem.ResumeLayout(false);
            this.grpPercent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel pnlMain;
        private DevComponents.DotNetBar.Controls.GroupPanel pnlHeader;
        private DevComponents.DotNetBar.LabelX lblTitle;
        private DevComponents.DotNetBar.LabelX lblNotice;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.DataGridViewX gridItems;
        private System.Windows.Forms.GroupBox grpItem;
        private DevComponents.DotNetBar.LabelX lblQuantity;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsoluong;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenmonan;
        public DevComponents.DotNetBar.LabelX labelX10;
        public DevComponents.DotNetBar.Controls.TextBoxX UnitBox;
        public DevComponents.DotNetBar.LabelX labelX9;
        public DevComponents.DotNetBar.Controls.TextBoxX txtdongia;
        public DevComponents.DotNetBar.LabelX labelX25;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmamonan;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn colDeleteAll;
        private System.Windows.Forms.GroupBox grpPercent;
        public DevComponents.DotNetBar.Controls.TextBoxX txtphantram_pv;
        public DevComponents.DotNetBar.LabelX labelX21;
        public DevComponents.DotNetBar.Controls.TextBoxX txtphantramvat;
        public DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn colDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSize;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn colQuantity;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCancel;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colPrice;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colVatPercent;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colVatAmount;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colServicePercent;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colServiceFee;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colAmount;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn colTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExtra;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkCancel;
        private DevComponents.DotNetBar.LabelX lblNote;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNote;
    }
}
