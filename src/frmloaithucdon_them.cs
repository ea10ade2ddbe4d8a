/*
 * Adds one row from a form: it shows a generated code in txt_mahang, takes a name from txt_tendm
 * and a value from txt_stt, and sends all three in one SQL text built by BuildSql. Both buttons
 * first run validataion. buttonItem2 then inserts and keeps the form open for the next entry,
 * while buttonItem3 writes and then closes the form. When both connection checks pass, each button
 * first runs the same text on a SingletonHolder402 connection. Each write method opens, commits or
 * rolls back, and closes its own connection and command fields within one call.
 */
namespace PellaLio.Admin;

using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CauHinhSerVer_version2;
using App.Holders;

public class frmloaithucdon_them : OfficeForm
{
    public string TAIKHOAN_monan;
    /// <summary>
    /// kn is the one ConnectionHelper passed to the code lookup, every connection factory and both
    /// connection checks in this form.
    /// </summary>
    ConnectionHelper kn = new ConnectionHelper();

    private System.ComponentModel.IContainer components = null;
    private LabelX lbl_ngaydennam;
    private LabelX lbl_mahang;
    private GroupPanel groupPanel1;
    private ButtonX buttonItem3;
    private LabelX labelX1;
    private System.Windows.Forms.Timer timer1;
    private ButtonX buttonItem2;
    private LabelX labelX2;
    private LabelX labelX3;
    private TextBoxX txt_stt;
    private TextBoxX txt_tendm;
    private TextBoxX txt_mahang;

    public frmloaithucdon_them()
    {
        InitializeComponent();
    }

    /// <summary>
    /// CodeGenerator.GetLastCode reads the latest code using kn and two resource strings, and
    /// SingletonHolder445.NextCode derives the new code from it. This runs on load and after each
    /// committed insert.
    /// </summary>
    public string makh_new()
    {
        string makh, code;
        code = CodeGenerator.GetLastCode(kn, ResourceStrings.GetString2(121900), ResourceStrings.GetString2(121921));
        makh = SingletonHolder445.NextCode(kn, code, ResourceStrings.GetString2(121932));
        return makh;
    }

    /// <summary>
    /// Wired to Load at the end of InitializeComponent, so a code is in place before either button
    /// can be pressed.
    /// </summary>
    private void frmNhanVien_Them_Load(object sender, EventArgs e)
    {
        txt_mahang.Text = makh_new();
    }

    /// <summary>
    /// Wired to timer1.Tick, not to a date input; each tick rewrites lbl_ngaydennam with the
    /// current time in the format from resource 471.
    /// </summary>
    private void dateTimeInput1_ValueChanged(object sender, EventArgs e)
    {
        lbl_ngaydennam.Text = DateTime.Now.ToString(ResourceStrings.GetString2(471));
    }

    /// <summary>
    /// Leaves txt_mahang alone, because insert has just refilled it, and puts the cursor back in
    /// the name box.
    /// </summary>
    private void resetText()
    {
        txt_tendm.Text = "";
        txt_stt.Text = "";
        txt_tendm.Focus();
    }

    /// <summary>
    /// The only check is an empty txt_tendm. Any error text is returned as is; otherwise the
    /// sentinel resource 595 is returned, and both handlers compare against it. Example: a blank
    /// name makes ret hold message 83406, so its length is above 0 and it is returned.
    /// </summary>
    private string validataion()
    {
        string ret = "";
        if (txt_tendm.Text == "")
            ret += ResourceStrings.GetString2(83406);
        if (ret.Length > 0)
            return ret;
        return ResourceStrings.GetString2(595);
    }

    /// <summary>
    /// Doubles each single quote, so O'Hara becomes O''Hara. A null value is returned unchanged.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? value : value.Replace("'", "''");
    }

    /// <summary>
    /// Values go in a fixed order: code, name, then txt_stt, each passed through SqlText. All four
    /// write methods call this, so at any moment they send identical text.
    /// </summary>
    private string BuildSql()
    {
        string sql = ResourceStrings.GetString2(121939);
        return sql
            + ResourceStrings.GetString2(697)
            + SqlText(txt_mahang.Text)
            + ResourceStrings.GetString2(718)
            + SqlText(txt_tendm.Text)
            + ResourceStrings.GetString2(718)
            + SqlText(txt_stt.Text)
            + ResourceStrings.GetString2(122069);
    }

    private SqlConnection cnn = null!;
    private SqlCommand cmd = null!;
    /// <summary>
    /// After a commit it sets lbl_mahang to resource 732, fetches a fresh code and clears the
    /// inputs. On any exception it shows the message and rolls back. The command is disposed only
    /// if the connection is still open when finally runs.
    /// </summary>
    private void insert()
    {
        cnn = SingletonHolder391.Create(kn);
        cnn.Open();
        SqlTransaction Tran = cnn.BeginTransaction();
        try
        {
            string sql = BuildSql();
            cmd = new SqlCommand(sql, cnn, Tran);
            int i = cmd.ExecuteNonQuery();
            Tran.Commit();
            lbl_mahang.Text = ResourceStrings.GetString2(732);
            txt_mahang.Text = makh_new();
            resetText();
        }
        catch (Exception ex)
        {
            DialogResult d1 = MessageBox.Show(ex.Message, ResourceStrings.GetString2(767));
            Tran.Rollback();
        }
        finally
        {
            if (cnn.State == ConnectionState.Open)
            {
                cnn.Close();
                cmd.Dispose();
            }
        }
    }

    private SqlConnection cnn1 = null!;
    private SqlCommand cmd1 = null!;
    /// <summary>
    /// Same steps as insert, but on a SingletonHolder402 connection with caption 818, and it leaves
    /// the form untouched after the commit.
    /// </summary>
    private void updates()
    {
        cnn1 = SingletonHolder402.Create(kn);
        cnn1.Open();
        SqlTransaction Tran = cnn1.BeginTransaction();
        try
        {
            string sql = BuildSql();
            cmd1 = new SqlCommand(sql, cnn1, Tran);
            int i = cmd1.ExecuteNonQuery();
            Tran.Commit();
        }
        catch (Exception ex)
        {
            DialogResult d1 = MessageBox.Show(ex.Message, ResourceStrings.GetString2(818));
            Tran.Rollback();
        }
        finally
        {
            if (cnn1.State == ConnectionState.Open)
            {
                cnn1.Close();
                cmd1.Dispose();
            }
        }
    }

    private SqlCommand cmd2 = null!;
    /// <summary>
    /// Closes the form only after a successful commit; on failure the form stays open with its
    /// input.
    /// </summary>
    private void updates_on_FromClick()
    {
        cnn2 = SingletonHolder391.Create(kn);
        cnn2.Open();
        SqlTransaction Tran = cnn2.BeginTransaction();
        try
        {
            string sql = BuildSql();
            cmd2 = new SqlCommand(sql, cnn2, Tran);
            int i = cmd2.ExecuteNonQuery();
            Tran.Commit();
            this.Close();
        }
        catch (Exception ex)
        {
            DialogResult d1 = MessageBox.Show(ex.Message, ResourceStrings.GetString2(767));
            Tran.Rollback();
        }
        finally
        {
            if (cnn2.State == ConnectionState.Open)
            {
                cnn2.Close();
                cmd2.Dispose();
            }
        }
    }

    private SqlConnection cnn3 = null!;
    private SqlCommand cmd3 = null!;
    private void updates_off_FromClick()
    {
        cnn3 = SingletonHolder402.Create(kn);
        cnn3.Open();
        SqlTransaction Tran = cnn3.BeginTransaction();
        try
        {
            string sql = BuildSql();
            cmd3 = new SqlCommand(sql, cnn3, Tran);
            int i = cmd3.ExecuteNonQuery();
            Tran.Commit();
        }
        catch (Exception ex)
        {
            DialogResult d1 = MessageBox.Show(ex.Message, ResourceStrings.GetString2(818));
            Tran.Rollback();
        }
        finally
        {
            if (cnn3.State == ConnectionState.Open)
            {
                cnn3.Close();
                cmd3.Dispose();
            }
        }
    }
    private SqlConnection cnn2 = null!;
    /// <summary>
    /// When both checks pass, updates must run before insert. insert clears the boxes after it
    /// commits, so running it first would make updates build its text from a new code and an empty
    /// name.
    /// </summary>
    private void buttonItem2_Click(object sender, EventArgs e)
    {
        String validat = validataion();
        if (validat != ResourceStrings.GetString2(595))
        {
            DialogResult d1 = MessageBox.Show(
                ResourceStrings.GetString2(869) + validat,
                ResourceStrings.GetString2(910),
                (MessageBoxButtons)ConstantTable.Lookup(110460),
                (MessageBoxIcon)ConstantTable.Lookup(110464)
            );
        }
        else
        {
            if (ConnectionChecker.Check(kn) && ConnectionOpenChecker.Check(kn))
            {
                updates();
                insert();
            }
            else
            {
                insert();
            }
        }
    }

    private void buttonItem3_Click(object sender, EventArgs e)
    {
        String validat = validataion();
        if (validat != ResourceStrings.GetString2(595))
        {
            DialogResult d1 = MessageBox.Show(
                ResourceStrings.GetString2(869) + validat,
                ResourceStrings.GetString2(910),
                (MessageBoxButtons)ConstantTable.Lookup(110480),
                (MessageBoxIcon)ConstantTable.Lookup(110484)
            );
        }
        else
        {
            // updates_off_FromClick goes first because updates_on_FromClick closes the form when
            // it succeeds.
            if (ConnectionChecker.Check(kn) && ConnectionOpenChecker.Check(kn))
            {
                updates_off_FromClick();
                updates_on_FromClick();
            }
            else
            {
                updates_on_FromClick();
            }
        }
    }

    /// <summary>
    /// timer1 was created inside components, so disposing the container also disposes the timer.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Sizes, positions, styles and flags come from ConstantTable.Lookup, and names and captions
    /// come from ResourceStrings. This also wires both button clicks, timer1.Tick and Load.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.lbl_ngaydennam = new LabelX();
        this.lbl_mahang = new LabelX();
        this.groupPanel1 = new GroupPanel();
        this.buttonItem3 = new ButtonX();
        this.labelX1 = new LabelX();
        this.timer1 = new System.Windows.Forms.Timer(this.components);
        this.buttonItem2 = new ButtonX();
        this.labelX2 = new LabelX();
        this.labelX3 = new LabelX();
        this.txt_stt = new TextBoxX();
        this.txt_tendm = new TextBoxX();
        this.txt_mahang = new TextBoxX();
        this.groupPanel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // lbl_ngaydennam
        // 
        this.lbl_ngaydennam.BackColor = Color.Transparent;
        this.lbl_ngaydennam.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(110500);
        this.lbl_ngaydennam.Dock = (DockStyle)ConstantTable.Lookup(110504);
        this.lbl_ngaydennam.ForeColor = Color.Blue;
        this.lbl_ngaydennam.Location = new Point(ConstantTable.Lookup(110508), ConstantTable.Lookup(110512));
        this.lbl_ngaydennam.Name = ResourceStrings.GetString2(1);
        this.lbl_ngaydennam.Size = new Size(ConstantTable.Lookup(110516), ConstantTable.Lookup(110520));
        this.lbl_ngaydennam.TabIndex = ConstantTable.Lookup(110524);
        // 
        // lbl_mahang
        // 
        this.lbl_mahang.BackColor = Color.Transparent;
        this.lbl_mahang.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(110528);
        this.lbl_mahang.Dock = (DockStyle)ConstantTable.Lookup(110532);
        this.lbl_mahang.ForeColor = Color.Red;
        this.lbl_mahang.Location = new Point(ConstantTable.Lookup(110536), ConstantTable.Lookup(110540));
        this.lbl_mahang.Name = ResourceStrings.GetString2(28);
        this.lbl_mahang.Size = new Size(ConstantTable.Lookup(110544), ConstantTable.Lookup(110548));
        this.lbl_mahang.TabIndex = ConstantTable.Lookup(110552);
        // 
        // groupPanel1
        // 
        this.groupPanel1.CanvasColor = SystemColors.Control;
        this.groupPanel1.ColorSchemeStyle = (eDotNetBarStyle)ConstantTable.Lookup(110556);
        this.groupPanel1.Controls.Add(this.lbl_ngaydennam);
        this.groupPanel1.Controls.Add(this.lbl_mahang);
        this.groupPanel1.Dock = (DockStyle)ConstantTable.Lookup(110560);
        this.groupPanel1.Location = new Point(ConstantTable.Lookup(110564), ConstantTable.Lookup(110568));
        this.groupPanel1.Name = ResourceStrings.GetString2(57);
        this.groupPanel1.Size = new Size(ConstantTable.Lookup(110572), ConstantTable.Lookup(110576));
        this.groupPanel1.Style.BackColor2SchemePart = (eColorSchemePart)ConstantTable.Lookup(110580);
        this.groupPanel1.Style.BackColorGradientAngle = ConstantTable.Lookup(110584);
        this.groupPanel1.Style.BackColorSchemePart = (eColorSchemePart)ConstantTable.Lookup(110588);
        this.groupPanel1.Style.BorderBottom = (eStyleBorderType)ConstantTable.Lookup(110592);
        this.groupPanel1.Style.BorderBottomWidth = ConstantTable.Lookup(110596);
        this.groupPanel1.Style.BorderColorSchemePart = (eColorSchemePart)ConstantTable.Lookup(110600);
        this.groupPanel1.Style.BorderLeft = (eStyleBorderType)ConstantTable.Lookup(110604);
        this.groupPanel1.Style.BorderLeftWidth = ConstantTable.Lookup(110608);
        this.groupPanel1.Style.BorderRight = (eStyleBorderType)ConstantTable.Lookup(110612);
        this.groupPanel1.Style.BorderRightWidth = ConstantTable.Lookup(110616);
        this.groupPanel1.Style.BorderTop = (eStyleBorderType)ConstantTable.Lookup(110620);
        this.groupPanel1.Style.BorderTopWidth = ConstantTable.Lookup(110624);
        this.groupPanel1.Style.CornerDiameter = ConstantTable.Lookup(110628);
        this.groupPanel1.Style.CornerType = (eCornerType)ConstantTable.Lookup(110632);
        this.groupPanel1.Style.TextAlignment = (eStyleTextAlignment)ConstantTable.Lookup(110636);
        this.groupPanel1.Style.TextColorSchemePart = (eColorSchemePart)ConstantTable.Lookup(110640);
        this.groupPanel1.Style.TextLineAlignment = (eStyleTextAlignment)ConstantTable.Lookup(110644);
        this.groupPanel1.StyleMouseDown.CornerType = (eCornerType)ConstantTable.Lookup(110648);
        this.groupPanel1.StyleMouseOver.CornerType = (eCornerType)ConstantTable.Lookup(110652);
        this.groupPanel1.TabIndex = ConstantTable.Lookup(110656);
        // 
        // buttonItem3
        // 
        this.buttonItem3.AccessibleRole = (AccessibleRole)ConstantTable.Lookup(110660);
        this.buttonItem3.ColorTable = (eButtonColor)ConstantTable.Lookup(110664);
        this.buttonItem3.Location = new Point(ConstantTable.Lookup(110668), ConstantTable.Lookup(110672));
        this.buttonItem3.Name = ResourceStrings.GetString2(80);
        this.buttonItem3.Size = new Size(ConstantTable.Lookup(110676), ConstantTable.Lookup(110680));
        this.buttonItem3.Style = (eDotNetBarStyle)ConstantTable.Lookup(110684);
        this.buttonItem3.TabIndex = ConstantTable.Lookup(110688);
        this.buttonItem3.Text = ResourceStrings.GetString2(103);
        this.buttonItem3.Click += new EventHandler(this.buttonItem3_Click);
        // 
        // labelX1
        // 
        this.labelX1.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(110692);
        this.labelX1.Location = new Point(ConstantTable.Lookup(110696), ConstantTable.Lookup(110700));
        this.labelX1.Name = ResourceStrings.GetString2(126);
        this.labelX1.Size = new Size(ConstantTable.Lookup(110704), ConstantTable.Lookup(110708));
        this.labelX1.TabIndex = ConstantTable.Lookup(110712);
        this.labelX1.Text = ResourceStrings.GetString2(141);
        // 
        // timer1
        // 
        this.timer1.Enabled = ConstantTable.Lookup(110716) != 0;
        this.timer1.Tick += new EventHandler(this.dateTimeInput1_ValueChanged);
        // 
        // buttonItem2
        // 
        this.buttonItem2.AccessibleRole = (AccessibleRole)ConstantTable.Lookup(110720);
        this.buttonItem2.ColorTable = (eButtonColor)ConstantTable.Lookup(110724);
        this.buttonItem2.Location = new Point(ConstantTable.Lookup(110728), ConstantTable.Lookup(110732));
        this.buttonItem2.Name = ResourceStrings.GetString2(158);
        this.buttonItem2.Size = new Size(ConstantTable.Lookup(110736), ConstantTable.Lookup(110740));
        this.buttonItem2.Style = (eDotNetBarStyle)ConstantTable.Lookup(110744);
        this.buttonItem2.TabIndex = ConstantTable.Lookup(110748);
        this.buttonItem2.Text = ResourceStrings.GetString2(181);
        this.buttonItem2.Click += new EventHandler(this.buttonItem2_Click);
        // 
        // labelX2
        // 
        this.labelX2.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(110752);
        this.labelX2.Location = new Point(ConstantTable.Lookup(110756), ConstantTable.Lookup(110760));
        this.labelX2.Name = ResourceStrings.GetString2(204);
        this.labelX2.Size = new Size(ConstantTable.Lookup(110764), ConstantTable.Lookup(110768));
        this.labelX2.TabIndex = ConstantTable.Lookup(110772);
        this.labelX2.Text = ResourceStrings.GetString2(219);
        // 
        // labelX3
        // 
        this.labelX3.BackgroundStyle.CornerType = (eCornerType)ConstantTable.Lookup(110776);
        this.labelX3.Location = new Point(ConstantTable.Lookup(110780), ConstantTable.Lookup(110784));
        this.labelX3.Name = ResourceStrings.GetString2(234);
        this.labelX3.Size = new Size(ConstantTable.Lookup(110788), ConstantTable.Lookup(110792));
        this.labelX3.TabIndex = ConstantTable.Lookup(110796);
        this.labelX3.Text = ResourceStrings.GetString2(249);
        // 
        // txt_stt
        // 
        this.txt_stt.Border.Class = ResourceStrings.GetString2(264);
        this.txt_stt.Border.CornerType = (eCornerType)ConstantTable.Lookup(110800);
        this.txt_stt.Location = new Point(ConstantTable.Lookup(110804), ConstantTable.Lookup(110808));
        this.txt_stt.Name = ResourceStrings.GetString2(291);
        this.txt_stt.Size = new Size(ConstantTable.Lookup(110812), ConstantTable.Lookup(110816));
        this.txt_stt.TabIndex = ConstantTable.Lookup(110820);
        // 
        // txt_tendm
        // 
        this.txt_tendm.Border.Class = ResourceStrings.GetString2(264);
        this.txt_tendm.Border.CornerType = (eCornerType)ConstantTable.Lookup(110824);
        this.txt_tendm.Location = new Point(ConstantTable.Lookup(110828), ConstantTable.Lookup(110832));
        this.txt_tendm.Name = ResourceStrings.GetString2(310);
        this.txt_tendm.Size = new Size(ConstantTable.Lookup(110836), ConstantTable.Lookup(110840));
        this.txt_tendm.TabIndex = ConstantTable.Lookup(110844);
        // 
        // txt_mahang
        // 
        this.txt_mahang.Border.Class = ResourceStrings.GetString2(264);
        this.txt_mahang.Border.CornerType = (eCornerType)ConstantTable.Lookup(110848);
        this.txt_mahang.Location = new Point(ConstantTable.Lookup(110852), ConstantTable.Lookup(110856));
        this.txt_mahang.Name = ResourceStrings.GetString2(331);
        this.txt_mahang.ReadOnly = ConstantTable.Lookup(110860) != 0;
        this.txt_mahang.Size = new Size(ConstantTable.Lookup(110864), ConstantTable.Lookup(110868));
        this.txt_mahang.TabIndex = ConstantTable.Lookup(110872);
        // 
        // frmloaithucdon_them
        // 
        this.ClientSize = new Size(ConstantTable.Lookup(110876), ConstantTable.Lookup(110880));
        this.Controls.Add(this.groupPanel1);
        this.Controls.Add(this.buttonItem3);
        this.Controls.Add(this.labelX1);
        this.Controls.Add(this.buttonItem2);
        this.Controls.Add(this.labelX2);
        this.Controls.Add(this.labelX3);
        this.Controls.Add(this.txt_stt);
        this.Controls.Add(this.txt_tendm);
        this.Controls.Add(this.txt_mahang);
        this.FormBorderStyle = (FormBorderStyle)ConstantTable.Lookup(110884);
        this.MaximizeBox = ConstantTable.Lookup(110888) != 0;
        this.Name = ResourceStrings.GetString2(122112);
        this.StartPosition = (FormStartPosition)ConstantTable.Lookup(110892);
        this.Text = ResourceStrings.GetString2(122145);
        this.Load += new EventHandler(this.frmNhanVien_Them_Load);
        this.groupPanel1.ResumeLayout(ConstantTable.Lookup(110896) != 0);
        this.ResumeLayout(ConstantTable.Lookup(110900) != 0);
    }
}
