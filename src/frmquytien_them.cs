/*
 * Inserts a row into data_quycach_them from two text boxes. Lưu runs sgm to check that the top box
 * is filled in, then builds an insert with the box text as quoted string literals and runs it
 * through ham.ExecuteCommand. It then clears both boxes for the next entry; an error only shows a
 * message. The box named txtdenngay sits beside the "Từ ngày" label and goes into the tungay
 * column, while txttungay sits beside "Đến ngày" and goes into denngay.
 */
using System;
using System.Windows.Forms;
using PellaLio.Class;
using System.Data.SqlClient;

namespace PellaLio.Admin
{
    public partial class frmquytien_them : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Connection helper passed to ham.ExecuteCommand for every insert.
        /// </summary>
        CauHinhSerVer_version2.ConnectionHelper kn = new CauHinhSerVer_version2.ConnectionHelper();
        public string TAIKHOAN_them;
        public frmquytien_them()
        {
            InitializeComponent();
        }
        #region"Kiem tra trung du lieu khi them"

        /// <summary>
        /// Only the top box (txtdenngay) is required; an empty second box is inserted as an empty
        /// string. Returns "OK" or newline-prefixed messages.
        /// </summary>
        string sgm()
        {
            string sgl_return = String.Empty;
            if ((this.txtdenngay.Text == ""))
            {
                sgl_return = sgl_return + "\n";
                sgl_return = sgl_return + "Từ ngày không được bỏ trống";
            }
            if ((sgl_return.Length > 0))
            {
                return sgl_return;
            }
            else
            {
                return "OK";
            }

        }

        #endregion
        /// <summary>
        /// Also called after each successful insert, so the form stays open for the next range and
        /// the caret goes back to the top box.
        /// </summary>
        void PG_nhaplai()
        {
            this.txtdenngay.Text = "";
            this.txttungay.Text = "";
            this.txtdenngay.Focus();

        }

        private void btnluu_Click(object sender, EventArgs e)
        {
            string s = sgm();
            if (((s == "OK") == false))
            {
                DialogResult dr = MessageBox.Show("Có các lỗi sau:" + s, defines.tenphanmem, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                try
                {
                    // Each single quote is doubled so it stays inside the SQL string literal: a'b
                    // is written as 'a''b'. The text is sent as typed, and no date parsing happens
                    // on this side.
                    string SQL = "insert into data_quycach_them(tungay,denngay) values('" + this.txtdenngay.Text.Replace("'", "''") + "','" + this.txttungay.Text.Replace("'", "''") + "')";
                    ham.ExecuteCommand(kn, SQL);
                    // Runs only when ExecuteCommand returns without throwing, so after an error
                    // the typed values stay in place for correction.
                    PG_nhaplai();
                }
                catch (Exception ex)
                {
                    DialogResult dr = MessageBox.Show(xulynho.kiemtraloi(ex), defines.tenphanmem);

                }
            }
        }


        /// <summary>
        /// Not wired ("Nhập lại" clears the boxes). It runs the same insert as btnluu_Click but
        /// closes the dialog instead of clearing it.
        /// </summary>
        private void btnluu_sua_Click(object sender, EventArgs e)
        {
            string s = sgm();
            if (((s == "OK") == false))
            {
                DialogResult dr = MessageBox.Show("Có các lỗi sau:" + s, defines.tenphanmem, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                try
                {
                    string SQL = "insert into data_quycach_them(tungay,denngay) values('" + this.txtdenngay.Text.Replace("'", "''") + "','" + this.txttungay.Text.Replace("'", "''") + "')";
                    ham.ExecuteCommand(kn, SQL);
                    this.Close();
                }
                catch (Exception ex)
                {
                    DialogResult dr = MessageBox.Show(xulynho.kiemtraloi(ex), defines.tenphanmem);

                }
            }
        }
    }
}
