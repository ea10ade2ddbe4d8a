/*
 * Shows the norm lines recorded for one dish and lets the user add more. The public text boxes for
 * name, unit and code are read-only to the user, and nothing in this class fills them, so they
 * hold whatever the code that opens the form sets. txtmama must hold the dish code before the form
 * loads, because the Load handler reads it to run LoadDinhMuc. That method queries
 * thucdon_dinhluong for that code's rows flagged datrutonkho = 1, looks up names through
 * correlated subqueries, and binds the result to the grid. The add button opens
 * frmthucdon_lapdinhmuc_capnhat_add modally for the same code and then reloads the grid.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CauHinhSerVer_version2;

#endregion

namespace PellaLio.Admin
{
    public class frmthucdon_lapdinhmuc_view : OfficeForm
    {
        private GroupPanel groupPanel1;
        private LabelX labelX1;
        private LabelX labelX2;
        /// <summary>
        /// Public so the opening code can fill it; its control Name is txtdvt, not textUnit, which
        /// matters for any lookup by Name.
        /// </summary>
        public TextBoxX textUnit;
        public TextBoxX txttenma;
        private LabelX labelX3;
        /// <summary>
        /// Holds the dish code that LoadDinhMuc filters on and that the add dialog receives as
        /// mathucdon; it is read-only, so only code can change it.
        /// </summary>
        public TextBoxX txtmama;
        private GroupPanel groupPanel2;
        private DataGridViewX dataGridViewX1;
        private ButtonX btnthem;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Connection helper owned by this form; LoadDinhMuc calls its GetDataTable on every load
        /// and reload.
        /// </summary>
        private readonly ConnectionHelper _kn = new ConnectionHelper();

        public frmthucdon_lapdinhmuc_view()
        {
            // Builds and wires all controls, including the Load handler that fills the grid for
            // the first time.
            InitializeControl();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The null-conditional call skips disposal when no container was ever created;
                // base disposal below still runs.
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeControl()
        {
            // Three separate cell styles are created up front and assigned below to the column
            // headers, the data cells and the row headers.
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();

            groupPanel1 = new GroupPanel();
            labelX1 = new LabelX();
            labelX2 = new LabelX();
            textUnit = new TextBoxX();
            txttenma = new TextBoxX();
            labelX3 = new LabelX();
            txtmama = new TextBoxX();
            groupPanel2 = new GroupPanel();
            dataGridViewX1 = new DataGridViewX();
            btnthem = new ButtonX();
            // btnthem is set up before layout is suspended; it is added to groupPanel1, so this
            // location is relative to that panel and puts it near the panel's right edge (625 +
            // 154 = 779 of 798).
            btnthem.Location = new System.Drawing.Point(625, 6);
            btnthem.Size = new System.Drawing.Size(154, 22);
            btnthem.Text = "THÊM ĐỊNH MỨC";
            btnthem.Click += new System.EventHandler(btnthem_Click);
            // Both panels and the form suspend layout while they are filled, and each is resumed
            // at the end once all children are in place.
            groupPanel1.SuspendLayout();
            groupPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridViewX1)).BeginInit();
            SuspendLayout();
            // 
            // groupPanel1
            // 
            groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(labelX1);
            groupPanel1.Controls.Add(labelX2);
            groupPanel1.Controls.Add(textUnit);
            groupPanel1.Controls.Add(txttenma);
            groupPanel1.Controls.Add(labelX3);
            groupPanel1.Controls.Add(txtmama);
            groupPanel1.Controls.Add(btnthem);
            groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            // Docked to the top with a height of 100, while groupPanel2 fills the rest: with a
            // client height of 482, that leaves 382 for the grid panel, matching its size below.
            groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            groupPanel1.Location = new System.Drawing.Point(0, 0);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new System.Drawing.Size(798, 100);
            groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.CalendarBackground;
            groupPanel1.Style.BackColorGradientAngle = 0;
            groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 1;
            groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 1;
            groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 1;
            groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 1;
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.TabIndex = 81;
            groupPanel1.Text = "ĐỊNH MỨC";
            // 
            // labelX1
            // 
            labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.Location = new System.Drawing.Point(17, 51);
            labelX1.Name = "labelX1";
            labelX1.Size = new System.Drawing.Size(93, 22);
            labelX1.TabIndex = 67;
            labelX1.Text = "ĐVT :";
            labelX1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // labelX2
            // 
            labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX2.Location = new System.Drawing.Point(17, 32);
            labelX2.Name = "labelX2";
            labelX2.Size = new System.Drawing.Size(93, 22);
            labelX2.TabIndex = 66;
            labelX2.Text = "Tên món ăn :";
            labelX2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // textUnit
            // 
            // 
            // 
            // 
            textUnit.Border.Class = "TextBoxBorder";
            textUnit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            textUnit.Location = new System.Drawing.Point(116, 52);
            textUnit.Name = "txtdvt";
            // Read-only like the name and code boxes, so this group only shows values set by code.
            textUnit.ReadOnly = true;
            textUnit.Size = new System.Drawing.Size(154, 20);
            textUnit.TabIndex = 68;
            // 
            // txttenma
            // 
            // 
            // 
            // 
            txttenma.Border.Class = "TextBoxBorder";
            txttenma.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txttenma.Location = new System.Drawing.Point(116, 33);
            txttenma.Name = "txttenma";
            txttenma.ReadOnly = true;
            txttenma.Size = new System.Drawing.Size(663, 20);
            txttenma.TabIndex = 65;
            // 
            // labelX3
            // 
            labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX3.Location = new System.Drawing.Point(332, 51);
            labelX3.Name = "labelX3";
            labelX3.Size = new System.Drawing.Size(93, 22);
            labelX3.TabIndex = 69;
            labelX3.Text = "Mã món ăn :";
            labelX3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtmama
            // 
            // 
            // 
            // 
            txtmama.Border.Class = "TextBoxBorder";
            txtmama.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            txtmama.Location = new System.Drawing.Point(431, 52);
            txtmama.Name = "txtmama";
            txtmama.ReadOnly = true;
            txtmama.Size = new System.Drawing.Size(348, 20);
            txtmama.TabIndex = 70;
            // 
            // groupPanel2
            // 
            groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel2.Controls.Add(dataGridViewX1);
            groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            groupPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupPanel2.Location = new System.Drawing.Point(0, 100);
            groupPanel2.Name = "groupPanel2";
            groupPanel2.Size = new System.Drawing.Size(798, 382);
            groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.CalendarBackground;
            groupPanel2.Style.BackColorGradientAngle = 0;
            groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderBottomWidth = 1;
            groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderLeftWidth = 1;
            groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderRightWidth = 1;
            groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderTopWidth = 1;
            groupPanel2.Style.CornerDiameter = 4;
            groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel2.TabIndex = 82;
            groupPanel2.Text = " THÔNG TIN ĐỊNH MỨC";
            // 
            // dataGridViewX1
            // 
            dataGridViewX1.AllowUserToAddRows = false;
            dataGridViewX1.AllowUserToDeleteRows = false;
            // Fill mode shares the width left after the row headers among the columns that the
            // bound DataTable produces, here the five aliased query columns, rather than giving
            // them fixed widths.
            dataGridViewX1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewX1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle2;
            // Docked to fill groupPanel2, so the grid follows that panel's size.
            dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridViewX1.DrawImagesInReadOnly = false;
            dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            dataGridViewX1.Location = new System.Drawing.Point(0, 0);
            dataGridViewX1.MultiSelect = false;
            dataGridViewX1.Name = "dataGridViewX1";
            dataGridViewX1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewX1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridViewX1.Size = new System.Drawing.Size(798, 382);
            dataGridViewX1.TabIndex = 0;
            // 
            // frmthucdon_lapdinhmuc_view
            // 
            ClientSize = new System.Drawing.Size(798, 482);
            // The order matters: docking is laid out from the end of the collection, so
            // groupPanel1 claims its top strip first and groupPanel2 fills only the space below it
            // instead of running under it.
            Controls.Add(groupPanel2);
            Controls.Add(groupPanel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Name = "frmthucdon_lapdinhmuc_view";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "THÔNG TIN CHI TIẾT ĐỊNH MỨC";
            // Load triggers the first query, so txtmama must already be set when the form is
            // shown.
            Load += new System.EventHandler(frmthucdon_lapdinhmuc_view_Load);
            groupPanel1.ResumeLayout(false);
            groupPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dataGridViewX1)).EndInit();
            // Resumes without forcing an immediate layout pass; layout happens when the form is
            // shown.
            ResumeLayout(false);

        }

        /// <summary>
        /// Applies the same rule as QuoteSql in frmthucdon_capnhat_giaban_themthoigian: backslashes
        /// and single quotes are doubled inside single quotes, and null gives an empty literal.
        /// </summary>
        private static string QuoteSql(string value)
        {
            return "'" + (value ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''") + "'";
        }

        /// <summary>
        /// Rebinds the grid from a fresh query on each call and reads txtmama.Text every time; it
        /// runs from Load and again after the add dialog closes.
        /// </summary>
        void LoadDinhMuc()
        {
            // A null mama_goc shows as a single space rather than an empty cell.
            string SQL = "SELECT ISNULL(mama_goc,' ') AS 'MÃ NGUYÊN LIỆU', ";
            // Correlated lookup of the ingredient name for each row. If no ingredient matches
            // mama_goc, the subquery returns null rather than the ' ' from ISNULL, because ISNULL only
            // covers a found row.
            SQL = SQL + "(SELECT ISNULL(tenma,' ') FROM thucdon_nhom_nguyenlieu WHERE mama = a.mama_goc) AS 'TÊN NGUYÊN LIỆU', ";
            // maloaian is shown as stored, and its name comes from a second correlated subquery on
            // thucdon_loaiif_morong by id, which likewise gives null when no id matches. Each
            // correlated subquery must find at most one row per outer row, since SQL Server
            // rejects a scalar subquery that returns several values.
            SQL = SQL + "maloaian AS 'MÃ LOẠI ĐIỂM', (SELECT ISNULL(tenmaloai,' ') FROM thucdon_loaiif_morong WHERE id = maloaian) AS 'CÔNG THỨC TÍNH', ";
            // Only rows whose mama equals the quoted code and whose datrutonkho is 1 are listed,
            // and ascending thutukhac fixes their order in the grid.
            SQL = SQL + "soluong AS 'SỐ LƯỢNG' from  thucdon_dinhluong a WHERE datrutonkho = 1  and  mama = " + QuoteSql(txtmama.Text) + " order by thutukhac ASC ";
            System.Data.DataTable tbl = _kn.GetDataTable(SQL);
            if ((tbl.Rows.Count > 0))
            {
                dataGridViewX1.DataSource = tbl;
            }
            else
            {
                dataGridViewX1.DataSource = null;
            }
             
        }
        private void frmthucdon_lapdinhmuc_view_Load(object sender, System.EventArgs e)
        {
            // This is the only automatic load; later refreshes come from the add button.
            LoadDinhMuc();
        }

        /// <summary>Adds a norm line to this dish, then lists the norms again.</summary>
        private void btnthem_Click(object sender, System.EventArgs e)
        {
            // The dialog gets the current dish code through mathucdon and is disposed by the using
            // block once ShowDialog returns; its dialog result is not checked.
            using (frmthucdon_lapdinhmuc_capnhat_add add = new frmthucdon_lapdinhmuc_capnhat_add { mathucdon = txtmama.Text }) add.ShowDialog();
            // The requery runs whether the dialog saved or was cancelled, so the grid shows the
            // table as it stands after the dialog closes.
            LoadDinhMuc();
        }
    }
}
