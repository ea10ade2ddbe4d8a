using System.Data.SqlClient;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    partial class frmkhoadatban
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        CauHinhSerVer_version2.ConnectionHelper ketnoi = new CauHinhSerVer_version2.ConnectionHelper();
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
            this.uiGB1 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnThoat = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // uiGB1
            // 
            this.uiGB1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uiGB1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.uiGB1.Location = new System.Drawing.Point(66, 22);
            this.uiGB1.Name = "uiGB1";
            this.uiGB1.Size = new System.Drawing.Size(396, 28);
            this.uiGB1.TabIndex = 0;
            this.uiGB1.Text = "Quản lý khai báo hợp đồng bệnh điều trị nội trú";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.labelX1.Location = new System.Drawing.Point(66, 73);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(396, 28);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "Quản lý khai báo hợp đồng bệnh viện tỉnh thành phố liên quan";
            // 
            // btnThoat
            // 
            this.btnThoat.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnThoat.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnThoat.Location = new System.Drawing.Point(191, 137);
            this.btnThoat.Name = "btnThoat";
            this.btnThoat.Size = new System.Drawing.Size(138, 29);
            this.btnThoat.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnThoat.TabIndex = 2;
            this.btnThoat.Text = "Thoát";
            this.btnThoat.Click += new System.EventHandler(this.btnThoat_Click_1);
            // 
            // frmkhoadatban
            // 
            this.ClientSize = new System.Drawing.Size(509, 181);
            this.CloseBox = true;
            this.Controls.Add(this.btnThoat);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.uiGB1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmkhoadatban";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PhanQuyen_Update";
            this.Load += new System.EventHandler(this.PhanQuyenUpdateForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private SqlConnection conn;
        private SqlCommand cmd;

        private LabelX uiGB1;
        private LabelX labelX1;
        private ButtonX btnThoat;
    }
}
