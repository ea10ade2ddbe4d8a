/*
 * A dialog for adding an item type. On load, the read-only code box is filled through makh_new,
 * and the user then types the unit and the name. Both buttons first validate with check_imp, then
 * insert the code, name and unit through spu_insertdata inside a transaction. The save button
 * keeps the dialog open for another entry, while the add button closes it after success. A timer
 * writes the current time into a small docked label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
namespace PellaLio.Admin;

public class frmloaimathang_them : OfficeForm
{
	private ButtonX buttonX1;

	private LabelX labelX1;

	private LabelX labelX2;

	private LabelX labelX3;

	private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;

	private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;

	private System.Windows.Forms.Timer timer1;

	private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;

	private LabelX labelX12;

	private ButtonX buttonX2;

	private LabelX labelX4;

	private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;

	public string TAIKHOAN_monan;

	private System.Data.SqlClient.SqlConnection conn1;

	private System.Data.SqlClient.SqlCommand cmd1;

	private System.Data.SqlClient.SqlConnection conn2;

	private System.Data.SqlClient.SqlCommand cmd2;

	private IContainer components = null;

	private ConnectionHelper ketnoi = new ConnectionHelper();

	public frmloaimathang_them()
	{
		InitializeComponent();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		buttonX1 = new DevComponents.DotNetBar.ButtonX();
		labelX1 = new DevComponents.DotNetBar.LabelX();
		labelX2 = new DevComponents.DotNetBar.LabelX();
		labelX3 = new DevComponents.DotNetBar.LabelX();
		textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
		textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
		timer1 = new System.Windows.Forms.Timer(components);
		groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
		labelX12 = new DevComponents.DotNetBar.LabelX();
		buttonX2 = new DevComponents.DotNetBar.ButtonX();
		labelX4 = new DevComponents.DotNetBar.LabelX();
		textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
		groupPanel1.SuspendLayout();
		base.SuspendLayout();
		buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
		buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
		buttonX1.Location = new System.Drawing.Point(160, 110);
		buttonX1.Name = "_ButtonX1";
		buttonX1.Size = new System.Drawing.Size(74, 27);
		buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
		buttonX1.TabIndex = 0;
		buttonX1.Text = "LƯU";
		buttonX1.Click += new System.EventHandler(btnluu_Click);
		labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		labelX1.Location = new System.Drawing.Point(6, 29);
		labelX1.Name = "_LabelX1";
		labelX1.Size = new System.Drawing.Size(118, 14);
		labelX1.TabIndex = 0;
		labelX1.Text = "DVTINH (*)";
		labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		labelX2.Location = new System.Drawing.Point(6, 54);
		labelX2.Name = "_LabelX2";
		labelX2.Size = new System.Drawing.Size(107, 14);
		labelX2.TabIndex = 0;
		labelX2.Text = "TENHANG (*)";
		labelX3.BackColor = System.Drawing.Color.Orange;
		labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.RoundedSmall;
		labelX3.Dock = System.Windows.Forms.DockStyle.Right;
		labelX3.Font = new System.Drawing.Font("Times New Roman", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 163);
		labelX3.Location = new System.Drawing.Point(318, 2);
		labelX3.Name = "_LabelX3";
		labelX3.Size = new System.Drawing.Size(2, 2);
		labelX3.TabIndex = 0;
		textBoxX1.Border.Class = "";
		textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		textBoxX1.Location = new System.Drawing.Point(144, 24);
		textBoxX1.Name = "TextBoxX1";
		textBoxX1.Size = new System.Drawing.Size(187, 20);
		textBoxX1.TabIndex = 1;
		textBoxX2.Border.Class = "";
		textBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		textBoxX2.Location = new System.Drawing.Point(144, 50);
		textBoxX2.Name = "TextBoxX2";
		textBoxX2.Size = new System.Drawing.Size(187, 20);
		textBoxX2.TabIndex = 2;
		timer1.Enabled = true;
		timer1.Tick += new System.EventHandler(timer1_Tick);
		groupPanel1.BackColor = System.Drawing.Color.OliveDrab;
		groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
		groupPanel1.Controls.Add(labelX3);
		groupPanel1.Controls.Add(labelX12);
		groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
		groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
		groupPanel1.Location = new System.Drawing.Point(0, 0);
		groupPanel1.Name = "_GroupPanel1";
		groupPanel1.Size = new System.Drawing.Size(345, 141);
		groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
		groupPanel1.Style.BackColorGradientAngle = 90;
		groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
		groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
		groupPanel1.Style.BorderBottomWidth = 1;
		groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
		groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
		groupPanel1.Style.BorderLeftWidth = 1;
		groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
		groupPanel1.Style.BorderRightWidth = 1;
		groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
		groupPanel1.Style.BorderTopWidth = 1;
		groupPanel1.Style.CornerDiameter = 4;
		groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
		groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
		groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
		groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
		groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
		groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
		groupPanel1.TabIndex = 4;
		labelX12.BackColor = System.Drawing.Color.Orange;
		labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.RoundedSmall;
		labelX12.Dock = System.Windows.Forms.DockStyle.Top;
		labelX12.Font = new System.Drawing.Font("Times New Roman", 20f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 163);
		labelX12.Location = new System.Drawing.Point(0, 0);
		labelX12.Name = "_LabelX12";
		labelX12.Size = new System.Drawing.Size(342, 33);
		labelX12.TabIndex = 0;
		buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
		buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
		buttonX2.Location = new System.Drawing.Point(76, 110);
		buttonX2.Name = "_ButtonX2";
		buttonX2.Size = new System.Drawing.Size(74, 27);
		buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
		buttonX2.TabIndex = 0;
		buttonX2.Text = "THÊM";
		buttonX2.Click += new System.EventHandler(btnthem_Click);
		labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		labelX4.Location = new System.Drawing.Point(6, 78);
		labelX4.Name = "_LabelX4";
		labelX4.Size = new System.Drawing.Size(123, 14);
		labelX4.TabIndex = 0;
		labelX4.Text = "MAHANG (*)";
		textBoxX3.Border.Class = "";
		textBoxX3.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
		textBoxX3.Location = new System.Drawing.Point(144, 76);
		textBoxX3.Name = "TextBoxX3";
		textBoxX3.ReadOnly = true;
		textBoxX3.Size = new System.Drawing.Size(187, 20);
		textBoxX3.TabIndex = 3;
		base.ClientSize = new System.Drawing.Size(345, 141);
		base.Controls.Add(buttonX1);
		base.Controls.Add(labelX1);
		base.Controls.Add(labelX2);
		base.Controls.Add(textBoxX1);
		base.Controls.Add(textBoxX2);
		base.Controls.Add(groupPanel1);
		base.Controls.Add(buttonX2);
		base.Controls.Add(labelX4);
		base.Controls.Add(textBoxX3);
		groupPanel1.SendToBack();
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		base.MinimizeBox = false;
		base.Name = "frmmathang_them";
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		Text = "THÊM LOẠI MỚI";
		base.Load += new System.EventHandler(frmloaimathang_them_Load);
		groupPanel1.ResumeLayout(false);
		ResumeLayout(false);
	}

	public string makh_new()
	{
		// The code is built in two steps: the SPU_CHECK_SYS result for MAHANG is passed with
		// "0001" to getdulieu, whose return value becomes the code.
		string s = new clsketqua().spu_ketqua(ketnoi, "SPU_CHECK_SYS", "MAHANG");
		return new clsdulieursobn().getdulieu(ketnoi, s, "0001");
	}

	private void frmloaimathang_them_Load(object sender, System.EventArgs e)
	{
		textBoxX3.Text = makh_new();
	}

	private void timer1_Tick(object sender, System.EventArgs e)
	{
		labelX3.Text = DateTime.Now.ToLongTimeString();
	}

	private void resetcontrol()
	{
		textBoxX2.Text = "";
		textBoxX1.Text = "";
		textBoxX2.Focus();
	}

	/// <summary>
	/// Returns "X" when nothing is missing, and otherwise the accumulated messages. Only textBoxX2
	/// is checked, and text made only of spaces counts as filled.
	/// </summary>
	private string check_imp()
	{
		string text = "";
		if (textBoxX2.Text == "")
		{
			text += "\n -Bạn chưa nhập mã mặt hàng";
		}
		if (text.Length > 0)
		{
			return text;
		}
		return "X";
	}

	/// <summary>
	/// The connection is opened before the try, so a failure there reaches the caller. Any error
	/// inside the try shows its message and rolls the insert back.
	/// </summary>
	private void luudulieu()
	{
		conn1 = new ConnectionHelper().connect(ketnoi);
		conn1.Open();
		System.Data.SqlClient.SqlTransaction sqlTransaction = conn1.BeginTransaction();
		try
		{
			string text = "spu_insertdata";
			text = "EXEC " + text + " @p1, @p2, @p3";
			cmd1 = new System.Data.SqlClient.SqlCommand(text, conn1, sqlTransaction);
			cmd1.Parameters.AddWithValue("@p1", textBoxX3.Text);
			cmd1.Parameters.AddWithValue("@p2", textBoxX2.Text);
			cmd1.Parameters.AddWithValue("@p3", textBoxX1.Text);
			cmd1.ExecuteNonQuery();
			sqlTransaction.Commit();
			labelX12.Text = "THÀNH CÔNG!";
			// The next code is fetched only after the commit. resetcontrol then clears the name
			// and unit but leaves this box alone, so the next entry starts with the fresh code.
			textBoxX3.Text = makh_new();
			resetcontrol();
		}
		catch (System.Exception ex)
		{
			System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.MessageBox.Show(ex.Message, "Thông báo");
			sqlTransaction.Rollback();
		}
		finally
		{
			// The command is disposed only in this branch, when the connection is not already
			// closed.
			if (conn1.State != System.Data.ConnectionState.Closed)
			{
				conn1.Close();
				cmd1.Dispose();
			}
		}
	}

	/// <summary>
	/// Runs the same insert as luudulieu, but on success it closes the dialog instead of preparing
	/// another entry.
	/// </summary>
	private void themdulieu()
	{
		conn2 = new ConnectionHelper().connect(ketnoi);
		conn2.Open();
		System.Data.SqlClient.SqlTransaction sqlTransaction = conn2.BeginTransaction();
		try
		{
			string text = "spu_insertdata";
			text = "EXEC " + text + " @p1, @p2, @p3";
			cmd2 = new System.Data.SqlClient.SqlCommand(text, conn2, sqlTransaction);
			cmd2.Parameters.AddWithValue("@p1", textBoxX3.Text);
			cmd2.Parameters.AddWithValue("@p2", textBoxX2.Text);
			cmd2.Parameters.AddWithValue("@p3", textBoxX1.Text);
			cmd2.ExecuteNonQuery();
			sqlTransaction.Commit();
			Close();
		}
		catch (System.Exception ex)
		{
			System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.MessageBox.Show(ex.Message, "Thông báo");
			sqlTransaction.Rollback();
		}
		finally
		{
			if (conn2.State != System.Data.ConnectionState.Closed)
			{
				conn2.Close();
				cmd2.Dispose();
			}
		}
	}

	private void btnluu_Click(object sender, System.EventArgs e)
	{
		string text = check_imp();
		// Any value other than "X" is the list of missing fields. It is shown in a warning box and
		// nothing is saved.
		if (text != "X")
		{
			System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Thông tin bạn nhập còn thiếu: " + text, "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
		}
		else
		{
			luudulieu();
		}
	}

	private void btnthem_Click(object sender, System.EventArgs e)
	{
		string text = check_imp();
		if (text != "X")
		{
			System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("Thông tin bạn nhập còn thiếu: " + text, "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
		}
		else
		{
			themdulieu();
		}
	}
}
