/*
 * Lets a cashier see the order lines booked on one table, open the bill-cancel form for the
 * current order, and print those lines. On load it stores the server time and fills the
 * target-table list with every table except the one in cmbban. It then lists the cart lines of the
 * groups tied to that table. Every query goes through Query, which binds @ban to cmbban's text and
 * @hd to txtmadatban's text, so both boxes should hold their values before the form loads.
 * Printing reads straight from the grid, so it shows whatever the last reload put there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.Windows.Forms;
using PellaLio.Function;
using DevComponents.DotNetBar;
using System.Drawing.Printing;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Threading;
using CrystalDecisions.ReportSource;
using DevComponents.DotNetBar.SuperGrid;


namespace PellaLio.Admin
{
    public partial class frmdatban_cashier_tachban : OfficeForm
    {
        /// <summary>
        /// Container for designer-created components; Dispose releases it only when disposing is
        /// true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbban;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsonguoi;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmadatban;
        public DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.DotNetBar.LabelX labelX5;
        public DevComponents.DotNetBar.LabelX labelX11;
        private System.Windows.Forms.GroupBox groupBox1;
        public DevComponents.DotNetBar.LabelX labelX6;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsodienthoaikh;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenkh;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmakh;
        private System.Windows.Forms.GroupBox groupBox2;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmanv;
        public DevComponents.DotNetBar.LabelX labelX13;
        public DevComponents.DotNetBar.LabelX labelX12;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotennv;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        public DevComponents.DotNetBar.LabelX labelX3;
        public DevComponents.DotNetBar.Controls.TextBoxX txttongtien_chuavat;
        public DevComponents.DotNetBar.LabelX labelX19;
        public DevComponents.DotNetBar.LabelX labelX18;
        public DevComponents.DotNetBar.Controls.TextBoxX txtphantram_giamgia;
        public DevComponents.DotNetBar.LabelX labelX21;
        public DevComponents.DotNetBar.Controls.TextBoxX txttongtien_vat_pv;
        public DevComponents.DotNetBar.Controls.TextBoxX txttong_khachtra;
        public DevComponents.DotNetBar.LabelX labelX22;
        public DevComponents.DotNetBar.Controls.TextBoxX txtphiphucvu;
        private System.Windows.Forms.GroupBox groupBox3;
        public DevComponents.DotNetBar.Controls.TextBoxX txtnhanvien_cs;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.LabelX labelX9;
        public DevComponents.DotNetBar.LabelX labelX26;
        public DevComponents.Editors.DateTimeAdv.DateTimeInput dt_ngaylap;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        public DevComponents.DotNetBar.ButtonX btnhuybill;
        public DevComponents.DotNetBar.Controls.TextBoxX txtgiodat;
        public DevComponents.DotNetBar.Controls.TextBoxX txtngaydat;
        public DevComponents.DotNetBar.LabelX labelX36;
        public DevComponents.DotNetBar.LabelX labelX37;
        public DevComponents.DotNetBar.Controls.TextBoxX txtthanhtien_dagiamgia;
        private System.Windows.Forms.GroupBox groupBox4;
        public DevComponents.DotNetBar.LabelX labelX39;
        public DevComponents.DotNetBar.Controls.TextBoxX txtvoucher;
        public DevComponents.DotNetBar.LabelX labelX40;
        public DevComponents.DotNetBar.LabelX labelX41;
        public DevComponents.DotNetBar.Controls.TextBoxX txthotennvcs;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX5;
        private DevComponents.DotNetBar.LabelX labelX10;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX6;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX7;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsophut;
        public DevComponents.DotNetBar.Controls.TextBoxX txtsophutquydinh;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX8;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.ButtonX buttonX5;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX9;
        private DevComponents.DotNetBar.ButtonX buttonX6;
        private System.Windows.Forms.GroupBox groupBox5;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        public DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX10;
        public DevComponents.DotNetBar.LabelX lb_dainhoadon;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmb_bantach;
        public DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.ButtonX buttonX7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn Column7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column8;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Column9;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Column10;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Column11;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Column12;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Column13;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Column14;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Column15;

        /// <summary>
        /// Printer used by PrintInvoice; null leaves the PrintDocument on its default printer.
        /// </summary>
        public string print_name = null;
        public int print_number = 1;
        public string USER;
        public string soban;
        public string madatban;


        /// <summary>
        /// The one connection helper behind the connection property; each Query call asks it for a
        /// new connection.
        /// </summary>
        CauHinhSerVer_version2.ConnectionHelper cls_kn = new CauHinhSerVer_version2.ConnectionHelper();
        public DateTime dt_server;
        private bool is_server_connected;
        private SqlConnection conn;
        private SqlCommand cmd;

        public bool _tongtien_chuavat = true;
        public bool _khachtra = true;

        private SqlConnection conn_ck;
        private SqlCommand cmd_ck;
        private SqlConnection conn_th;
        private SqlCommand cmd_th;
        private SqlConnection conn_themmoi;
        private SqlCommand cmd_themmoi;
        private SqlConnection conn_erro;
        private SqlCommand cmd_erro;
        private SqlConnection conn_tam;
        private SqlCommand cmd_tam;
        private SqlConnection conn_tam2;
        private SqlCommand cmd_tam2;

        public bool _thanhtien_giamgia = true;


        public bool _phiphucvu = true;
        public bool _voucher = true;




        int giatri__dem_reportviewer;
        IList<Stream> streams = null;
        public frmdatban_cashier_tachban()
        {
            InitializeComponent();

            // Field initializers have already set both flags to true; these lines overwrite them,
            // so a setting of "0" turns a flag off and any other returned value turns it on.
            _tinhvat = cls_config.CauHinhTuIni("TinhVat") != "0";
            _thanhtien_vat_pv = cls_config.CauHinhTuIni("TinhVat_PhiPhucVu") != "0";

        }
        public bool _tinhvat = true;
        public bool _thanhtien_vat_pv = true;
        private bool is_delete_disabled;

        /// <summary>
        /// Standard form dispose: components is released only on an explicit dispose, not on the
        /// finalizer path, then the base form frees its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>The connection helper the split and save code uses (the one built above).</summary>
        private CauHinhSerVer_version2.ConnectionHelper connection { get { return cls_kn; } }
        private SqlConnection firstConnection;
        private SqlConnection paymentConnection;
        private SqlConnection tableConnection;
        private SqlCommand firstCommand;
        private SqlCommand paymentCommand;
        private SqlCommand tableCommand;
        private bool isLoaded;
        private bool isDirty;

        private void frmdatban_cashier_tachban_Load(object sender, EventArgs e)
        {
            // Keeps the time DateProvider2 returns for this helper in dt_server; nothing else in
            // Load depends on it.
            dt_server = App.Holders.DateProvider2.GetServerDateTime(connection);
            // @ban is the current table, so it is left out: with cmbban holding B02 and tables
            // B01, B02 and B03, cmb_bantach gets B01 then B03 in maban order.
            System.Data.DataTable tables = Query("select maban from dmban where maban <> @ban order by maban");
            foreach (System.Data.DataRow row in tables.Rows)
            {
                // Items are appended, not replaced; Load fires once per form instance, so the list
                // is not doubled here.
                cmb_bantach.Items.Add(row["maban"].ToString());
            }
            // Runs last so the grid reflects the same cmbban value that built the table list.
            ReloadAfterSave();
        }

        /// <summary>Opens the bill cancel form for the open order: its code (bill and booking), the bill's own table (this
        /// form's table is the one chosen on the order screen) and the cashier.</summary>
        private void btnhuybill_Click(object sender, EventArgs e)
        {
            // The using block disposes the cancel form after its dialog closes, since ShowDialog
            // does not dispose a form on close.
            using (frmhoadon_dieuchinh_huybill huybill = new frmhoadon_dieuchinh_huybill())
            {
                huybill.txtmahoadon.Text = txtmadatban.Text;
                huybill.txtdatban.Text = txtmadatban.Text;
                // @hd is bound to txtmadatban, the same code: if no bill row matches, txtsoban
                // keeps its designer value; if several match, the last one read wins.
                foreach (System.Data.DataRow bill in Query("select soban from hoa_don where mahd = @hd").Rows)
                {
                    huybill.txtsoban.Text = bill["soban"].ToString();
                }
                huybill.txtmanv.Text = txtmanv.Text;
                huybill.txthotennv.Text = txthotennv.Text;
                // Blocks until the cancel form closes; the grid is not refreshed afterwards, so it
                // keeps the lines loaded before the dialog opened.
                huybill.ShowDialog();
            }
        }

        /// <summary>Lists the lines of the table's order: the cart lines of the groups whose header names the table (sttnhom).</summary>
        private void ReloadAfterSave()
        {
            // The subquery collects each group number (manhom) whose detail row names the table in
            // sttnhom, and cart lines are matched on their own sttnhom against that set. Ordering
            // by id keeps the same line order across reloads. The aliases make the grid columns
            // TenHang, sl_mua and tong, which PrintInvoice reads by name.
            gridItems.DataSource = Query("select masp as ma, makhuyenmaichitiet, tenhang as TenHang, sl_order as sl_mua, donvitinh, giaban as gia_ban,"
                + " thanhtien as tong, thue, hesotiente, nguoinhanhang as nguoinhap, id from table_holo_cart"
                + " where sttnhom in (select manhom from tbl_datban_chitiet where sttnhom = @ban) order by id");
        }

        /// <summary>
        /// Runs one select on a fresh connection and returns the filled table to the caller.
        /// </summary>
        private System.Data.DataTable Query(string sql)
        {
            // Fill opens the connection if it is closed and puts it back in its earlier state, and
            // the using blocks dispose the connection and adapter either way.
            using (SqlConnection con = connection.GetConnection())
            using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(sql, con))
            {
                // Both parameters are always bound, whichever ones the SQL uses; their values are
                // read from the live boxes at call time, so changing cmbban changes every later
                // result.
                da.SelectCommand.Parameters.AddWithValue("@ban", cmbban.Text);
                da.SelectCommand.Parameters.AddWithValue("@hd", txtmadatban.Text);
                System.Data.DataTable dt = new System.Data.DataTable();
                // A failing query throws out of Fill; nothing here catches it, so the exception
                // reaches the handler that called Query.
                da.Fill(dt);
                return dt;
            }
        }

        /// <summary>
        /// Collects one line per problem, each starting with "- " and ending in a newline, so
        /// several messages can be joined and shown in one box; a caller checks whether anything
        /// was collected.
        /// </summary>
        private string ValidateInput()
        {
            string st = "";
            if (txtmadatban.Text == "")
            {
                st = st + "- Chưa có mã đặt bàn.\n";
            }
            return st;
        }

        /// <summary>Prints the listed lines of the order on the printer print_name (the default printer when unset).</summary>
        private void PrintInvoice(string madatban)
        {
            // A new document is built on each call; the handler below captures madatban and reads
            // the grid when the page is rendered.
            PrintDocument document = new PrintDocument();
            // Leaving PrinterName untouched keeps the default printer the PrintDocument starts
            // with.
            if (print_name != null)
            {
                document.PrinterSettings.PrinterName = print_name;
            }
            document.PrintPage += (s, ev) =>
            {
                System.Drawing.Font font = new System.Drawing.Font("Arial", 9);
                // The header is drawn at 10 units from the top and each row steps 16 lower: the
                // first row at 26, the second at 42, the tenth at 170.
                float y = 10;
                ev.Graphics.DrawString("Hóa đơn " + madatban + " - bàn " + cmbban.Text, font, System.Drawing.Brushes.Black, 10, y);
                // Rows are drawn in grid order; HasMorePages is never set true, so the whole list
                // goes on a single page.
                foreach (DataGridViewRow row in gridItems.Rows)
                {
                    y += 16;
                    // Cells are looked up by the aliased names from ReloadAfterSave; a null cell
                    // value concatenates as no text.
                    ev.Graphics.DrawString(row.Cells["TenHang"].Value + "  x" + row.Cells["sl_mua"].Value + "  " + row.Cells["tong"].Value, font, System.Drawing.Brushes.Black, 10, y);
                }
            };
            // Print raises PrintPage before returning; because HasMorePages stays false, it is
            // raised once.
            document.Print();
        }
    }
}
