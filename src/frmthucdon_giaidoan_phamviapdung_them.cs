/*
 * Lets the user attach one _plTDToChuc row to the phase whose key is held in idgiadoan. When the
 * form loads, cbonganh is filled from _plTDToChuc rows whose LockedBy is '0'. Pressing the button
 * runs Save, which sends idgiadoan and the selected ID to the Create_plTDGiaiDoanApDungPhamVi
 * procedure inside a transaction, then closes the form once the commit succeeds. The caller must
 * set idgiadoan before showing the form, as frmthucdon_giaidoan_them does.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;

namespace PellaLio.Admin
{
    public class frmthucdon_giaidoan_phamviapdung_them : DevComponents.DotNetBar.OfficeForm
    {
        CauHinhSerVer_version2.ConnectionHelper kn = new CauHinhSerVer_version2.ConnectionHelper();
        /// <summary>
        /// Phase key supplied by the opener and read only in Save; if it is never set, SqlText
        /// sends it as an empty string.
        /// </summary>
        public string idgiadoan;
        private System.Data.SqlClient.SqlConnection cn;
        private SqlCommand cmd;
        public frmthucdon_giaidoan_phamviapdung_them()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds ID/Name pairs so that SelectedValue yields Id_plTDToChuc while Tentochuc is
        /// displayed; if the query throws, the error is shown, the list stays empty and
        /// SelectedValue stays null.
        /// </summary>
        private void cbonganh_sp_table()
        {
            try
            {              
                string strSql = "select Id_plTDToChuc as ID,Tentochuc as Name from _plTDToChuc where LockedBy = '0'";
                DataTable dt= CauHinhSerVer_version2.clsFuc.GetDataTable(kn, strSql);                       
                cbonganh.DataSource = dt;
                cbonganh.DisplayMember = "Name";
                cbonganh.ValueMember = "ID";
            }
            catch (Exception ex)
            {
                var feedback = MessageBox.Show(CauHinhSerVer_version2.clsFuc.GetExceptionMessage(ex), "Lỗi");
            }
        }

        /// <summary>
        /// Doubles every apostrophe so the value can sit inside a quoted SQL literal, e.g. O'Hara
        /// becomes O''Hara; a null becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void Save()
        {
            cn = CauHinhSerVer_version2.clsFuc.SqlConnection(kn);
            cn.Open();
            SqlTransaction trans = cn.BeginTransaction();
            try
            {
                var kt = "@kt";
                // The "@kt" marker goes before, between and after the values, e.g. id 12 and
                // selection 3 give Create_plTDGiaiDoanApDungPhamVi@kt12@kt3@kt, and
                // SqlCreateCommand builds the command from that text.
                object[] paraValues = new object[] { "Create_plTDGiaiDoanApDungPhamVi"
                    , kt, SqlText(idgiadoan)
                    , kt, SqlText(cbonganh.SelectedValue)
                    , kt
                };
               
                string strPrepareText = string.Concat(paraValues);
                cmd = CauHinhSerVer_version2.clsFuc.SqlCreateCommand(strPrepareText, cn, trans);

                int results = CauHinhSerVer_version2.clsFuc.SqlExcuteNoneQuery(cmd);

                CauHinhSerVer_version2.clsFuc.SqlCommitTransaction(trans);

                // Closing only after the commit means a failure leaves the dialog open with the
                // selection intact for another attempt.
                this.Close();

            }
            catch (Exception ex)
            {
                DialogResult feedback = MessageBox.Show(CauHinhSerVer_version2.clsFuc.GetExceptionMessage(ex), "Lỗi");
                CauHinhSerVer_version2.clsFuc.SqlRollBackTransaction(trans);

            }
            finally //close connecttion
            {
                // Runs on both paths and releases the connection and command.
                if (cn.State != System.Data.ConnectionState.Closed)
                {
                   
                    CauHinhSerVer_version2.clsFuc.SqlClose(cn);
                    CauHinhSerVer_version2.clsFuc.SqlDispose(cmd);
                }
            }
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            Save();
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cbonganh = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnsave = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // cbonganh
            // 
            this.cbonganh.DisplayMember = "Text";
            this.cbonganh.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbonganh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbonganh.FormattingEnabled = true;
            this.cbonganh.ItemHeight = 15;
            this.cbonganh.Location = new System.Drawing.Point(112, 48);
            this.cbonganh.Name = "cbonganh";
            this.cbonganh.Size = new System.Drawing.Size(230, 21);
            this.cbonganh.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbonganh.TabIndex = 11;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(13, 45);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(96, 23);
            this.labelX1.TabIndex = 13;
            this.labelX1.Text = "Phân khu:";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnsave
            // 
            this.btnsave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnsave.Location = new System.Drawing.Point(266, 86);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(76, 31);
            this.btnsave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnsave.TabIndex = 14;
            this.btnsave.Text = "Thêm";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // frmthucdon_giaidoan_phamviapdung_them
            // 
            this.ClientSize = new System.Drawing.Size(379, 136);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.cbonganh);
            this.Controls.Add(this.labelX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmthucdon_giaidoan_phamviapdung_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thêm mới";
            this.Load += new System.EventHandler(this.frmthucdon_giaidoan_phamviapdung_them_Load_1);
            this.ResumeLayout(false);

        }

        private void frmthucdon_giaidoan_phamviapdung_them_Load_1(object sender, EventArgs e)
        {
            cbonganh_sp_table();
            
        }

        private ComboBoxEx cbonganh;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnsave;
        private System.ComponentModel.IContainer components = null;
    
    }
}
