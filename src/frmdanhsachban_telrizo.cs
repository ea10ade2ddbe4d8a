/*
 * Shows each dmban row as a button in a scrolling grid and colours each button by that row's
 * state, opening an add or an edit dialog when a code is clicked or typed into txtsoban followed
 * by Enter. Load builds the buttons once and names each by its code, so the other handlers find a
 * button through pnban's Controls by that code. A BackgroundWorker walks a joined dmban query off
 * the UI thread, pausing between rows, and its progress handler recolours the reported code's
 * button on the UI thread. Every refresh start first disables the transfer, merge and payment
 * buttons, and only a run that completes without error or cancellation enables them again. The
 * transfer and merge dialogs, opened by button or function key, rerun the refresh, and the timer
 * repeats it at the interval typed into txtthoigian.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
    public partial class frmdanhsachban_telrizo : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Every query in the form goes through rsdata1, which takes SQL text and returns a
        /// DataTable; codes are spliced into that text with single quotes doubled.
        /// </summary>
        ConnectionHelper MyKetNoi = new ConnectionHelper();
        /// <summary>
        /// Written on the worker thread for each row and read by the progress handler on the UI
        /// thread, which uses it rather than the reported progress value to find the button to
        /// recolour.
        /// </summary>
        private string tenban = "";
        private BackgroundWorker BKKiemTra_ban = new BackgroundWorker();

        /// <summary>
        /// Holds the code being placed in the build loop; it becomes both the button's Text and its
        /// Name.
        /// </summary>
        private string phantrang="";
        /// <summary>
        /// Count of buttons placed so far; it drives the seven-per-row wrap and is stored in each
        /// button's Tag. Nothing shown resets it or the positions, so a second build would continue
        /// from the last button.
        /// </summary>
        private int CheckPosn = 0;
        /// <summary>
        /// Top and left of the next button inside pnban, starting at 128 and 36 pixels.
        /// </summary>
        private int ttback = 128;
        private int ttleft = 36;
        /// <summary>
        /// The 125 and 85 pixel steps in the build loop are these sizes plus a 5 pixel gap.
        /// </summary>
        private int widthbt = 120;
        private int heightbt = 80;  
       
        
        public frmdanhsachban_telrizo()
        {
            InitializeComponent();

            // Only the handlers are attached here; WorkerReportsProgress is turned on in Load,
            // which must come before the first RunWorkerAsync because ReportProgress throws while
            // it is off.
            this.BKKiemTra_ban.DoWork +=
new DoWorkEventHandler(BKKiemTra_ban_DoWork);
            this.BKKiemTra_ban.ProgressChanged +=
           new ProgressChangedEventHandler(BKKiemTra_ban_ProgressChanged);
            this.BKKiemTra_ban.RunWorkerCompleted +=
      new RunWorkerCompletedEventHandler(BKKiemTra_ban_RunWorkerCompleted);
        }

        /// <summary>
        /// Runs once from Load and adds one white button per dmban row to pnban, all with the same
        /// click handler; colouring by state is left to the worker pass that Load starts next.
        /// </summary>
        private void laytrangthai()
        {
            Rectangle rect = default(Rectangle);
            string sql = "SELECT maban FROM dmban ";
            DataTable dt = MyKetNoi.rsdata1(sql);
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow r in dt.Rows)
                {
                    Button bt = new Button();
                    phantrang = r["maban"].ToString();
                    bt.Tag = CheckPosn;
                    bt.Text = phantrang;
                    // The Name must equal the code, because ClickButton, the progress handler and
                    // txtsoban_KeyDown all find this button through Controls[maban].
                    bt.Name = phantrang;
                    bt.Size = new Size(widthbt, heightbt);
                    bt.Location = new Point(ttleft, ttback);
                    bt.BackColor = Color.White;
                    bt.Font = new Font("", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    // Each button gets its own bitmap, sized to the button, filled with a vertical
                    // white to light blue gradient.
                    Bitmap bmp = new Bitmap(bt.Width, bt.Height);
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
                        using (LinearGradientBrush brush = new LinearGradientBrush(rect, Color.White, Color.LightBlue, LinearGradientMode.Vertical))
                        {
                            g.FillRectangle(brush, rect);
                        }
                    }
                    bt.BackgroundImage = bmp;
                    // Seven buttons per row: indexes 0 to 6 sit at left 36, 161, 286 up to 786;
                    // after index 6, (6+1)%7 is 0, so index 7 starts a new row at left 36, 85
                    // pixels lower.
                    if ((CheckPosn + 1) % 7 == 0)
                    {
                        ttleft = 36;
                        ttback += 85;
                    }
                    else
                    {
                        ttleft += 125;
                    }
                    pnban.Controls.Add(bt);
                    bt.Click += new EventHandler(ClickButton);
                    CheckPosn += 1;
                }
            }
        }

        /// <summary>
        /// The clicked button's Name is its code. A row with trangthai '1' opens the edit dialog
        /// with the code in soban and cmbban; any other row opens the add dialog with the code in
        /// cmbban only.
        /// </summary>
        public void ClickButton(object sender, EventArgs e)
        {
            System.Windows.Forms.Button convert = (System.Windows.Forms.Button)sender;
            string maban = convert.Name.ToString();
             string sqlcheck = string.Format("SELECT maban FROM dmban WHERE maban='{0}' AND trangthai='1'", maban.Replace("'", "''"));
            System.Data.DataTable kt = MyKetNoi.rsdata1(sqlcheck);
            bool ch = ((kt.Rows.Count > 0 ? true : false) == true ? true : false);
            if (ch == false)
            {
                frmdatban_cashier_them d = new frmdatban_cashier_them();
                d.USER = this.taikhoan_danhsachban;
                d.cmbban.Text = maban;
                System.Windows.Forms.DialogResult kq = d.ShowDialog();
                txtsoban.Focus();
                // Once the modal dialog closes, only this button is recoloured; the rest wait for
                // the next worker pass.
                laytrangthai_ban(maban.Trim(), (Button)this.Controls["pnban"].Controls[maban]);
            }

            else
            {
                frmdatban_cashier_sua_main d = new frmdatban_cashier_sua_main();
                d.USER = this.taikhoan_danhsachban;
                d.soban = maban;
                d.cmbban.Text = maban;
                System.Windows.Forms.DialogResult kq = d.ShowDialog();
                txtsoban.Focus();
                laytrangthai_ban(maban.Trim(), (Button)this.Controls["pnban"].Controls[maban]);
            }

        }

        private void frmdanhsachban_telrizo_Load(object sender, EventArgs e)
        {
            laytrangthai();
      
            // Both flags must be set before the first RunWorkerAsync, which the call below makes.
            BKKiemTra_ban.WorkerReportsProgress = true;
            BKKiemTra_ban.WorkerSupportsCancellation = true;
            // The first refresh starts here; the timer repeats it only once txtthoigian holds a
            // whole number above zero.
            laytrangthai(sender, e);
        }
        /// <summary>
        /// Applies three checks in order and the last one that matches wins: ghedat above 0 gives
        /// yellow with no image, a tamhoadon row gives yellow with a bookmark image, and trangthai
        /// '1' resets to white with no image. With ghedat 2, an invoice row and trangthai '1', the
        /// button ends white. If none match the button keeps its current look. bt must be non-null
        /// whenever any check matches.
        /// </summary>
        public void laytrangthai_ban(string maban, Button bt)
        {
            string sqlsoghe = "SELECT ghedat FROM dmban where maban='" + maban.Replace("'", "''") + "' and ghedat>0";
            DataTable dt1 = MyKetNoi.rsdata1(sqlsoghe);
            if (dt1.Rows.Count > 0)
            {
                bt.Font = new Font("", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                bt.BackColor = Color.Yellow;
                bt.Image = null;
            }
            //lay trang thai treo hoa don

            string sqltreo = "SELECT TOP 1 mahd FROM  tamhoadon where maban='" + maban.Replace("'", "''") + "'";
            DataTable dt2 = MyKetNoi.rsdata1(sqltreo);
            if (dt2.Rows.Count > 0)
            {
                bt.Font = new Font("", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                bt.BackColor = Color.Yellow;
                bt.Image = Properties.Resources.boohkmark_yellow1;
                bt.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            }
            // Checked last, so this state overrides both yellow states above.
            string sqltrangthai = "SELECT maban FROM dmban where maban='" + maban.Replace("'", "''") + "' and trangthai='1'";
            DataTable dt3 = MyKetNoi.rsdata1(sqltrangthai);
            if (dt3.Rows.Count > 0)
            {
                bt.Font = new Font("", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                bt.BackColor = Color.White;
                bt.Image = null;
            }
           
        }
        /// <summary>
        /// Runs on a pool thread and never touches controls directly. It stores the joined result
        /// in dt_refesh, then hands each row's code to the UI thread through tenban and
        /// ReportProgress, checking for cancellation after each report.
        /// </summary>
        private void BKKiemTra_ban_DoWork(object o, DoWorkEventArgs f)
        {
            // The left joins match on maban and the ngaytaohd_to_song date, so one code can come
            // back on several rows and then be recoloured several times.
            string sql = "SELECT A.maban,A.tenban,A.ordercashier,A.ghedat,B.mahd,C.maban AS songay FROM dmban A LEFT JOIN tamhoadon B ON A.maban=B.maban  AND A.ngaytaohd_to_song=B.ngaytao LEFT JOIN tamhoadon_songay C ON A.maban=C.maban AND A.ngaytaohd_to_song=C.ngaytao";
            dt_refesh = MyKetNoi.rsdata1(sql);
            if (dt_refesh.Rows.Count > 0)
            {
                foreach (DataRow r in dt_refesh.Rows)
                {
                    // Paces the pass at 200 ms per row, so 30 rows take about six seconds; the
                    // pause also sits between each report and the next write to tenban.
                    System.Threading.Thread.Sleep(200);
                    tenban = r["maban"].ToString();
                    this.BKKiemTra_ban.ReportProgress(dt_refesh.Rows.IndexOf(r));
                    if (BKKiemTra_ban.CancellationPending == true)
                    {
                        // Setting Cancel makes RunWorkerCompleted take its Cancelled branch, which
                        // leaves the three buttons disabled.
                        f.Cancel = true;
                        return;
                    }

                }
            }
        }


        /// <summary>
        /// Runs on the UI thread once per reported row, adding a dot to txtthongbao as a progress
        /// trail. A failure, such as a code with no matching button, is shown in a message box and
        /// the pass goes on.
        /// </summary>
        private void BKKiemTra_ban_ProgressChanged(object o, ProgressChangedEventArgs p)
        {
            try
            {
                txtthongbao.Text = txtthongbao.Text + ".";
                laytrangthai_ban(tenban.Trim(), (System.Windows.Forms.Button)this.Controls["pnban"].Controls[tenban]);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.DialogResult xs = MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Runs on the UI thread. Only a pass with no error and no cancellation enables transfer,
        /// payment and merge again; otherwise they stay disabled until a later pass succeeds.
        /// </summary>
        void BKKiemTra_ban_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                txtthongbao.Text = txtthongbao.Text + Environment.NewLine + "Lỗi rồi ! " + e.Error.Message;

            }
            else if (e.Cancelled)
            {
                txtthongbao.Text = txtthongbao.Text + Environment.NewLine + "ĐANG CÓ TÍNH TIỀN";
            }
            else
            {
                txtthongbao.Text = txtthongbao.Text + Environment.NewLine + "SẴN SÀNG !!!";
                btnchuyenban.Enabled = true;
                btnthutien.Enabled = true;
                btngopban.Enabled = true;
            }
        }
        private void timerban_Tick(object x, EventArgs e)
        {
            // The refresh interval comes from txtthoigian in milliseconds. An empty box, or one
            // that holds no whole number above zero, means no refresh.
            int interval;
            if (int.TryParse(txtthoigian.Text, out interval) && interval > 0)
            {
                // The parsed value becomes the wait before the next tick; while the box stays
                // empty or invalid the timer keeps its last interval and each tick does nothing.
                timerban.Interval = interval;
                laytrangthai(x, e);
            }
        }

        /// <summary>
        /// Also wired to btnthutien's click. The buttons and text are reset even when a pass is
        /// already running; that pass re-enables the buttons when it ends.
        /// </summary>
        private void laytrangthai(object x, EventArgs e)
        {
            btnthutien.Enabled = false;
            btnchuyenban.Enabled = false;
            btngopban.Enabled = false;
            txtthongbao.Text = "";
            if (BKKiemTra_ban.IsBusy != true)
            {
                BKKiemTra_ban.RunWorkerAsync();
            }
        }

        /// <summary>
        /// The transfer can change several rows at once, so a full pass follows rather than a
        /// single recolour.
        /// </summary>
        private void btnchuyenban_Click(object sender, EventArgs e)
        {
            frmchuyenban frm = new frmchuyenban();
            System.Windows.Forms.DialogResult kq = frm.ShowDialog();
            MyKetNoi.LogActivity(taikhoan_danhsachban, "", "");
            btnchuyenban.Enabled = false;
            btnthutien.Enabled = false;
            btngopban.Enabled = false;
            if (BKKiemTra_ban.IsBusy != true) BKKiemTra_ban.RunWorkerAsync();
        }

        /// <summary>
        /// Same flow as the transfer button, except the activity is logged before the dialog opens.
        /// </summary>
        private void btngopban_Click(object sender, EventArgs e)
        {
            frmdatban_gopban_nhap frm = new frmdatban_gopban_nhap();
            MyKetNoi.LogActivity(taikhoan_danhsachban, "", "");
            System.Windows.Forms.DialogResult kq = frm.ShowDialog();
            btngopban.Enabled = false;
            btnchuyenban.Enabled = false;
            btnthutien.Enabled = false;
            if (BKKiemTra_ban.IsBusy != true) BKKiemTra_ban.RunWorkerAsync();
        }

        /// <summary>
        /// Reprinting changes no row state here, so no refresh follows.
        /// </summary>
        private void btninlai_Click(object sender, EventArgs e)
        {
            frmhoadon_inlai frm = new frmhoadon_inlai();
            MyKetNoi.LogActivity(taikhoan_danhsachban, "", "");
            System.Windows.Forms.DialogResult kq = frm.ShowDialog();
        }

        /// <summary>
        /// KeyPreview is on, so these keys arrive here whichever control has focus.
        /// </summary>
        private void frmdanhsachban_telrizo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                try
                {
                    string sqlthongtin1 = "";
                    DataTable dtthongtin1 = MyKetNoi.rsdata1(sqlthongtin1);
                    string thongtin1 = dtthongtin1.Rows[0][0].ToString();
                    string sqlthongtin2 = "";
                    DataTable dtthongtin2 = MyKetNoi.rsdata1(sqlthongtin2);
                    string thongtin2 = dtthongtin2.Rows[0][0].ToString();
                    System.Windows.Forms.DialogResult kq = MessageBox.Show("" + thongtin1 + "" + thongtin2, "");
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.DialogResult xs = MessageBox.Show(ex.Message, "Loi");
                }
            }
            if (e.KeyCode == Keys.F3)
            {
                try
                {
                    // The key works only while the button is enabled, which means the last pass
                    // finished cleanly and no new pass has started since.
                    if (btnchuyenban.Enabled)
                    {
                        frmchuyenban frm = new frmchuyenban();
                        System.Windows.Forms.DialogResult kq = frm.ShowDialog();
                        MyKetNoi.LogActivity(taikhoan_danhsachban, "", "");
                        btnchuyenban.Enabled = false;
                        btnthutien.Enabled = false;
                        btngopban.Enabled = false;
                        if (BKKiemTra_ban.IsBusy != true) BKKiemTra_ban.RunWorkerAsync();
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.DialogResult xs = MessageBox.Show(ex.Message, "Loi");
                }
            }
            if (e.KeyCode == Keys.F2)
            {
                try
                {
                    if (btngopban.Enabled)
                    {
                        frmdatban_gopban_nhap frm = new frmdatban_gopban_nhap();
                        System.Windows.Forms.DialogResult kq = frm.ShowDialog();
                        MyKetNoi.LogActivity(taikhoan_danhsachban, "", "");
                        btnchuyenban.Enabled = false;
                        btnthutien.Enabled = false;
                        btngopban.Enabled = false;
                        if (BKKiemTra_ban.IsBusy != true) BKKiemTra_ban.RunWorkerAsync();
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.DialogResult xs = MessageBox.Show(ex.Message, "Loi");
                }
            }
            if (e.KeyCode == Keys.F4)
            {
                if (btnthutien.Enabled)
                {
                    btnchuyenban.Enabled = false;
                    btnthutien.Enabled = false;
                    btngopban.Enabled = false;
                    // Unlike the other starts there is no IsBusy check; it relies on btnthutien
                    // being enabled only after a clean finish, since every shown start disables it
                    // first, and RunWorkerAsync throws while a pass runs.
                    BKKiemTra_ban.RunWorkerAsync();
                }
            }
            if (e.KeyCode == Keys.F5)
            {
                try
                {
                    frmhoadon_inlai frm = new frmhoadon_inlai();
                    MyKetNoi.LogActivity(taikhoan_danhsachban, "", "");
                    System.Windows.Forms.DialogResult kq = frm.ShowDialog();
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.DialogResult xs = MessageBox.Show(ex.Message, "Loi");
                }
            }
        }

        /// <summary>
        /// A letter can never equal the dot, so every letter is rejected with a message box; digits
        /// and other characters such as '.', '-' or Backspace pass, and text that later fails
        /// int.TryParse just stops the timer refresh.
        /// </summary>
        private void txtthoigian_KeyPress(object sender, KeyPressEventArgs e)
        {
            char dot = '.';
            if (!char.IsDigit(e.KeyChar) && char.IsLetter(e.KeyChar))
            {
                if (e.KeyChar != dot || txtthoigian.Text.IndexOf(dot.ToString()) > -1)
                {
                    System.Windows.Forms.DialogResult xs = MessageBox.Show("", "", MessageBoxButtons.OK);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Enter first checks that the trimmed code exists in dmban, and an unknown code does
        /// nothing. A known code then follows the same add or edit choice as ClickButton, after
        /// focusing its button and before clearing the box.
        /// </summary>
        private void txtsoban_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string maban = txtsoban.Text.Trim().ToString();
                string sqlban = "SELECT maban FROM dmban WHERE maban='" + maban.Replace("'", "''") + "'";
                DataTable dtban = MyKetNoi.rsdata1(sqlban);
                if (dtban.Rows.Count > 0)
                {
                    string sqlcheck = string.Format("SELECT maban FROM dmban WHERE maban='{0}' AND trangthai='1'", maban.Replace("'", "''"));
                    DataTable kt = MyKetNoi.rsdata1(sqlcheck);
                    if (kt.Rows.Count > 0 == false)
                    {
                        // The code needs a button from the build pass; a code added to dmban after
                        // Load has none, and this lookup returns null.
                        this.Controls["pnban"].Controls[maban].Focus();
                        frmdatban_cashier_them d = new frmdatban_cashier_them();
                        d.USER = this.taikhoan_danhsachban;
                        d.cmbban.Text = maban;
                        System.Windows.Forms.DialogResult kq = d.ShowDialog();
                        txtsoban.Text = "";
                        txtsoban.Focus();
                        laytrangthai_ban(maban, (Button)this.Controls["pnban"].Controls[maban]);
                    }
                    else
                    {
                        this.Controls["pnban"].Controls[maban].Focus();
                        frmdatban_cashier_sua_main d = new frmdatban_cashier_sua_main();
                        d.USER = this.taikhoan_danhsachban;
                        d.soban = maban;
                        d.cmbban.Text = maban;
                        System.Windows.Forms.DialogResult kq = d.ShowDialog();
                        txtsoban.Text = "";
                        txtsoban.Focus();
                        laytrangthai_ban(maban, (Button)this.Controls["pnban"].Controls[maban]);
                    }
                }
            }
        }

        private void txtsoban_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Spaces and other whitespace never enter the box, so a typed code holds none.
            e.Handled = char.IsWhiteSpace(e.KeyChar);
        }
    }
}
