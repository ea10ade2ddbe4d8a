using PellaLio.ThaoTacDB;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PellaLio.Admin
{
	public partial class frmdangkybanquyen : OfficeForm
	{
		protected override void Dispose(bool disposing)
		{
			bool flag = disposing && this.components != null;
			if (flag)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmdangkybanquyen));
			this.lbthongbao = new LabelX();
			this.lbtt_datban = new LabelX();
			this.txt_namdangky = new TextBoxX();
			this.txtmadangky = new TextBoxX();
			this.btndongy = new ButtonX();
			this.btnthoat = new ButtonX();
            this.SuspendLayout();
            // 
            // lbthongbao
            // 
            this.lbthongbao.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbthongbao.Location = new System.Drawing.Point(20, 130);
            this.lbthongbao.Name = "lbthongbao";
            this.lbthongbao.Size = new System.Drawing.Size(0, 18);
            this.lbthongbao.TabIndex = 361;
            this.lbthongbao.VerticalAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lbtt_datban
            // 
            this.lbtt_datban.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbtt_datban.Location = new System.Drawing.Point(20, 30);
            this.lbtt_datban.Name = "lbtt_datban";
            this.lbtt_datban.Size = new System.Drawing.Size(98, 18);
            this.lbtt_datban.TabIndex = 360;
            this.lbtt_datban.Text = "Mã Cài Đặt : ";
            this.lbtt_datban.VerticalAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txt_namdangky
            // 
            this.txt_namdangky.Border.Class = "TextBoxBorder";
            this.txt_namdangky.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txt_namdangky.Location = new System.Drawing.Point(20, 75);
            this.txt_namdangky.Name = "txt_namdangky";
            this.txt_namdangky.Size = new System.Drawing.Size(285, 22);
            this.txt_namdangky.TabIndex = 359;
            // 
            // txtmadangky
            // 
            this.txtmadangky.Border.Class = "TextBoxBorder";
            this.txtmadangky.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmadangky.Location = new System.Drawing.Point(20, 50);
            this.txtmadangky.Name = "txtmadangky";
            this.txtmadangky.Size = new System.Drawing.Size(285, 22);
            this.txtmadangky.TabIndex = 358;
            // 
            // btndongy
            // 
            this.btndongy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btndongy.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btndongy.Location = new System.Drawing.Point(20, 125);
            this.btndongy.Name = "btndongy";
            this.btndongy.Size = new System.Drawing.Size(140, 30);
            this.btndongy.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btndongy.TabIndex = 1;
            this.btndongy.Text = "Đồng Ý";
            this.btndongy.Click += new System.EventHandler(this.dondatban_cashier);
            // 
            // btnthoat
            // 
            this.btnthoat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnthoat.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnthoat.Location = new System.Drawing.Point(165, 125);
            this.btnthoat.Name = "btnthoat";
            this.btnthoat.Size = new System.Drawing.Size(140, 30);
            this.btnthoat.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.btnthoat.TabIndex = 0;
            this.btnthoat.Text = "Hủy";
            this.btnthoat.Click += new System.EventHandler(this.thoat);
            // 
            // frmdangkybanquyen
            // 
            this.ClientSize = new System.Drawing.Size(325, 246);
            this.Controls.Add(this.lbthongbao);
            this.Controls.Add(this.lbtt_datban);
            this.Controls.Add(this.txt_namdangky);
            this.Controls.Add(this.txtmadangky);
            this.Controls.Add(this.btndongy);
            this.Controls.Add(this.btnthoat);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmdangkybanquyen";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ĐĂNG KÝ BẢN QUYỀN";
            this.TopMost = true;
            this.ResumeLayout(false);

		}
        private LabelX lbtt_datban;
        private TextBoxX txt_namdangky;
        private LabelX lbthongbao;
        public TextBoxX txtmadangky;
        private ButtonX btndongy;

		private ButtonX btnthoat;

		private IContainer components = null;
	}
}
