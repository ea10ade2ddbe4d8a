/*
 * Lets the user edit the name and note of a record whose code arrives in a read-only box. The
 * caller fills the public text boxes before showing the form. Clicking Lưu checks the name, builds
 * a statement from resource fragments and the three box values, runs it through ConnectionHelper,
 * then closes the form.
 */
using CauHinhSerVer_version2;
using DevComponents.DotNetBar;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace PellaLio.Admin
{
	public class frmphieuthu_loai_sua : DevComponents.DotNetBar.OfficeForm
	{
		public string TAIKHOAN_sua;

		private DevComponents.DotNetBar.LabelX labelX2;

		private DevComponents.DotNetBar.LabelX labelX16;

		private DevComponents.DotNetBar.ButtonX btnsua;

		/// <summary>
		/// Public so the opening form can set the code; read-only, so its value stays as the caller
		/// set it.
		/// </summary>
		public DevComponents.DotNetBar.Controls.TextBoxX txtmaloai;

		public DevComponents.DotNetBar.Controls.TextBoxX txtghichu;

		public DevComponents.DotNetBar.Controls.TextBoxX txttenloai;

		private ConnectionHelper kn = new ConnectionHelper();

		private IContainer components = null;

		public frmphieuthu_loai_sua()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Returns " -" plus the missing-name message when the name box is empty, else an empty
		/// string; a name made only of spaces passes.
		/// </summary>
		private string check_txt()
		{
			string result = "";
			bool flag = this.txttenloai.Text == "";
			if (flag)
			{
				result = result + " -" + Resources.Phải_nhập_loại;
			}
			flag = (result.Length > 0);
			string result2;
			if (flag)
			{
				result2 = result;
			}
			else
			{
				result2 = "";
			}
			return result2;
		}

		private void btnsua_Click(object sender, EventArgs e)
		{
			string text = this.check_txt();
			bool flag = text != "";
			if (flag)
			{
				MessageBox.Show(Resources.Xin_kiểm_tra_lại_ + text, Resources.kiem_tra_thong_tin, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				try
				{
					// Doubles single quotes in each value before placing it between resource
					// fragments, in the order name, note, code.
					string cmd = string.Concat(new string[]
					{
						Resources.ten_2,
						this.txttenloai.Text.Replace("'", "''"),
						Resources._ndung_1,
						this.txtghichu.Text.Replace("'", "''"),
						Resources.makho_2,
						this.txtmaloai.Text.Replace("'", "''"),
						Resources.ma___
					});
					this.kn.ExecSql_NonQuery(cmd);
					DialogResult dialogResult = MessageBox.Show(Resources.Bạn_đã_sửa_xong_);
					// Closes only if the statement runs without throwing; on any exception the
					// form stays open and shows the full exception text.
					base.Close();
				}
				catch (Exception ex)
				{
					DialogResult dialogResult = MessageBox.Show(ex.ToString(), Resources.chu__y);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.labelX16 = new DevComponents.DotNetBar.LabelX();
			this.btnsua = new DevComponents.DotNetBar.ButtonX();
			this.txtmaloai = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txtghichu = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.txttenloai = new DevComponents.DotNetBar.Controls.TextBoxX();
			base.SuspendLayout();
			this.labelX2.BackColor = Color.Transparent;
			this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX2.ForeColor = Color.DarkRed;
			this.labelX2.Image = Resources.category32;
			this.labelX2.Location = new Point(13, 17);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new Size(109, 23);
			this.labelX2.TabIndex = 34;
			this.labelX2.Text = "Sửa loại";
			this.labelX16.BackColor = Color.Transparent;
			this.labelX16.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX16.ForeColor = Color.Black;
			this.labelX16.Image = Resources.add_16;
			this.labelX16.Location = new Point(299, 18);
			this.labelX16.Name = "labelX16";
			this.labelX16.Size = new Size(120, 23);
			this.labelX16.TabIndex = 39;
			this.labelX16.Text = "Lưu dữ liệu";
			this.btnsua.AccessibleRole = AccessibleRole.PushButton;
			this.btnsua.ColorTable = eButtonColor.OrangeWithBackground;
			this.btnsua.Location = new Point(299, 50);
			this.btnsua.Name = "btnsua";
			this.btnsua.Size = new Size(120, 25);
			this.btnsua.Style = eDotNetBarStyle.Office2007;
			this.btnsua.TabIndex = 30;
			this.btnsua.Text = "Lưu";
			this.btnsua.Click += new EventHandler(this.btnsua_Click);
			this.txtmaloai.BackColor = Color.White;
			this.txtmaloai.Border.Class = "TextBoxBorder";
			this.txtmaloai.Border.CornerType = eCornerType.Square;
			this.txtmaloai.Border.DisabledBackColor = Color.White;
			this.txtmaloai.Location = new Point(3, 61);
			this.txtmaloai.Name = "txtmaloai";
			this.txtmaloai.ReadOnly = true;
			this.txtmaloai.Size = new Size(112, 13);
			this.txtmaloai.TabIndex = 10;
			this.txtghichu.BackColor = Color.White;
			this.txtghichu.Border.Class = "TextBoxBorder";
			this.txtghichu.Border.CornerType = eCornerType.Square;
			this.txtghichu.Border.DisabledBackColor = Color.White;
			this.txtghichu.Location = new Point(117, 48);
			this.txtghichu.Multiline = true;
			this.txtghichu.Name = "txtghichu";
			this.txtghichu.Size = new Size(175, 40);
			this.txtghichu.TabIndex = 20;
			this.txttenloai.BackColor = Color.White;
			this.txttenloai.Border.Class = "TextBoxBorder";
			this.txttenloai.Border.CornerType = eCornerType.Square;
			this.txttenloai.Border.DisabledBackColor = Color.White;
			this.txttenloai.Location = new Point(3, 52);
			this.txttenloai.Name = "txttenloai";
			this.txttenloai.Size = new Size(112, 13);
			this.txttenloai.TabIndex = 15;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(437, 78);
			base.Controls.Add(this.labelX2);
			base.Controls.Add(this.labelX16);
			base.Controls.Add(this.btnsua);
			base.Controls.Add(this.txtmaloai);
			base.Controls.Add(this.txtghichu);
			base.Controls.Add(this.txttenloai);
			base.DoubleBuffered = true;
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			base.Icon = Resources.document_color;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmphieuthu_loai_sua";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Sửa loại ";
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
