using System;
using System.Windows;
using System.Data.OleDb;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using CauHinhSerVer_version2;
using Microsoft.Win32;

namespace PellaLio.Admin
{
    partial class frmdangnhap 
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public string taikhoan_dangnhap = null;
        ConnectionHelper con = new ConnectionHelper();
        public string user_thietbi;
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
            this.btnrun = new DevComponents.DotNetBar.ButtonX();
            this.btnhuy = new DevComponents.DotNetBar.ButtonX();
            this.accountTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmatkhau = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lbl45 = new DevComponents.DotNetBar.LabelX();
            this.lbl46 = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // btnrun
            // 
            this.btnrun.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnrun.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnrun.Location = new System.Drawing.Point(60, 120);
            this.btnrun.Name = "btnrun";
            this.btnrun.Size = new System.Drawing.Size(165, 73);
            this.btnrun.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControls;
            this.btnrun.TabIndex = 3;
            this.btnrun.Text = "Đăng nhập";
            this.btnrun.Click += new System.EventHandler(this.btnrun_Click);
            // 
            // btnhuy
            // 
            this.btnhuy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnhuy.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnhuy.Location = new System.Drawing.Point(231, 120);
            this.btnhuy.Name = "btnhuy";
            this.btnhuy.Size = new System.Drawing.Size(165, 73);
            this.btnhuy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControls;
            this.btnhuy.TabIndex = 4;
            this.btnhuy.Text = "Thoát";
            this.btnhuy.Click += new System.EventHandler(this.btnhuy_Click);
            // 
            // accountTextBox
            // 
            // 
            // 
            // 
            this.accountTextBox.Border.Class = "TextBoxBorder";
            this.accountTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.accountTextBox.Location = new System.Drawing.Point(162, 14);
            this.accountTextBox.Name = "txttaikhoan";
            this.accountTextBox.Size = new System.Drawing.Size(234, 26);
            this.accountTextBox.TabIndex = 1;
            // 
            // txtmatkhau
            // 
            // 
            // 
            // 
            this.txtmatkhau.Border.Class = "TextBoxBorder";
            this.txtmatkhau.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmatkhau.Location = new System.Drawing.Point(162, 52);
            this.txtmatkhau.Name = "txtmatkhau";
            this.txtmatkhau.PasswordChar = '*';
            this.txtmatkhau.Size = new System.Drawing.Size(234, 26);
            this.txtmatkhau.TabIndex = 2;
            // 
            // lbl45
            // 
            // 
            // 
            // 
            this.lbl45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl45.Location = new System.Drawing.Point(64, 14);
            this.lbl45.Name = "lbl45";
            this.lbl45.Size = new System.Drawing.Size(86, 21);
            this.lbl45.TabIndex = 86;
            this.lbl45.Text = "Tài khoản";
            // 
            // lbl46
            // 
            // 
            // 
            // 
            this.lbl46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl46.Location = new System.Drawing.Point(64, 57);
            this.lbl46.Name = "lbl46";
            this.lbl46.Size = new System.Drawing.Size(86, 21);
            this.lbl46.TabIndex = 87;
            this.lbl46.Text = "Mật khẩu";
            // 
            // frmdangnhap
            // 
            this.AcceptButton = this.btnrun;
            this.ClientSize = new System.Drawing.Size(461, 204);
            this.Controls.Add(this.lbl46);
            this.Controls.Add(this.lbl45);
            this.Controls.Add(this.txtmatkhau);
            this.Controls.Add(this.accountTextBox);
            this.Controls.Add(this.btnhuy);
            this.Controls.Add(this.btnrun);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmdangnhap";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "Đăng nhập";
            this.Load += new System.EventHandler(this.frmdangnhap_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btnrun;
        private DevComponents.DotNetBar.ButtonX btnhuy;
        public DevComponents.DotNetBar.Controls.TextBoxX accountTextBox;
        private DevComponents.DotNetBar.Controls.TextBoxX txtmatkhau;
        private DevComponents.DotNetBar.LabelX lbl45;
        private DevComponents.DotNetBar.LabelX lbl46;

    }
}
