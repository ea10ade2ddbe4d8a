/*
 * Lists the printers that WMI reports in a combo box and saves the chosen or typed printer name
 * for the current login in dm_nguoidung. On load, the list is filled from Win32_Printer. A WMI
 * failure is shown in a message box and leaves the list empty. Clicking the button writes the name
 * through the GetConnection connection. When ConnectionHelper's check and open test both pass, the
 * name is first written through the Comongketnoi connection as well. Static helpers add, delete,
 * rename, set as default, print details of or look up printers and TCP/IP printer ports through
 * WMI, and each one reconnects the shared static scope.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using System.Management;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CauHinhSerVer_version2;

namespace PellaLio.Admin
{
	public class frmconnectprint : DevComponents.DotNetBar.OfficeForm
	{        
		/// <summary>
		/// The combo box's Text is what gets saved, so a name typed by hand is written as well as
		/// one picked from the list.
		/// </summary>
		private DevComponents.DotNetBar.Controls.ComboBoxEx cbMayIn;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Handed to every ConnectionHelper call in this form to check or build its connections.
        /// </summary>
        private ConnectionHelper f1 = new ConnectionHelper();
        /// <summary>
        /// MyCon and Cmd belong to Ghi_May_In, and MyCon1 and Cmd1 to Ghi_Bao_Cao; they are fields
        /// so that each method's finally block can reach them.
        /// </summary>
        private SqlConnection MyCon;
        private SqlCommand Cmd;
        private SqlConnection MyCon1;
        private SqlCommand Cmd1;
        /// <summary>
        /// Matched against TenDangnhap in the update; a null value is sent as an empty string.
        /// </summary>
        public string TAIKHOAN;
        public frmconnectprint()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Static and shared by every helper and every instance; each helper assigns a fresh scope
		/// before using it, so no earlier value is ever read.
		/// </summary>
		static ManagementScope wmiScope = null;
		/// <summary>
		/// Only designer components are released here; the SQL connections are closed inside the
		/// methods that write.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.cbMayIn = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // cbMayIn
            // 
            this.cbMayIn.DisplayMember = "Text";
            this.cbMayIn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbMayIn.FormattingEnabled = true;
            this.cbMayIn.ItemHeight = 14;
            this.cbMayIn.Location = new System.Drawing.Point(14, 17);
            this.cbMayIn.Name = "cbMayIn";
            this.cbMayIn.Size = new System.Drawing.Size(331, 20);
            this.cbMayIn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbMayIn.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OfficeMobile;
            this.btnSave.Location = new System.Drawing.Point(252, 46);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(93, 27);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Chọn";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmconnectprint
            // 
            this.ClientSize = new System.Drawing.Size(362, 84);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cbMayIn);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmconnectprint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kết nối máy in";
            this.Load += new System.EventHandler(this.frmconnectprint_Load);
            this.ResumeLayout(false);

		}
		#endregion

        private void ComboBox_Binding()
        {
            // Connects to the default WMI namespace before running the Win32_Printer query.
            ManagementScope scope = new ManagementScope(ManagementPath.DefaultPath);
            scope.Connect();
            SelectQuery qryPrinter = new SelectQuery("SELECT * FROM Win32_Printer");
            ManagementObjectSearcher mgntObjSrch = new ManagementObjectSearcher(scope, qryPrinter);
            ManagementObjectCollection mgntObjCollection = mgntObjSrch.Get();
            foreach (ManagementObject mgntObj in mgntObjCollection)
            {
                // The two checks are independent, so a printer reporting both Local and Network is
                // added twice; Convert.ToBoolean turns a null property into false, so the printer
                // is skipped.
                if (Convert.ToBoolean(mgntObj["Local"]))
                {
                    int index = cbMayIn.Items.Add(mgntObj["Name"]);
                }
                if (Convert.ToBoolean(mgntObj["Network"]))
                {
                    int index = cbMayIn.Items.Add(mgntObj["Name"]);
                }
            }
        }

        /// <summary>
        /// Any exception from the WMI lookup is caught here, so the form still opens.
        /// </summary>
        void frmconnectprint_Load(object sender, EventArgs e)
        {
            // WMI may be missing (Mono has no provider): the list stays empty and a name can still be typed.
            try
            {
                ComboBox_Binding();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Kết nối máy in");
            }
        }

        /// <summary>
        ///     Tạo một cổng in mới
        /// </summary>
        /// <param name="sPrinterName">Port Name</param>
        /// <returns>True if successful, false otherwise</returns>
        public static bool AddPrinter(string sPrinterName)
        {
            // Every exception, including a failed Connect, is turned into false; wmiOutParams is
            // never read, so true means only that no exception was thrown.
            try
            {
                wmiScope = new ManagementScope(ManagementPath.DefaultPath);
                wmiScope.Connect();

                ManagementClass wmiPort = new ManagementClass(
                    new ManagementPath("Win32_TCPIPPrinterPort"), null);
                ManagementBaseObject wmiInParams = wmiPort.GetMethodParameters("Create");

                // Only the port name is set; every other Create parameter keeps the class default.
                wmiInParams["Name"] = sPrinterName;

                //Thực thi phương thức
                ManagementBaseObject wmiOutParams = wmiPort.InvokeMethod("Create", wmiInParams, null);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Xóa một cổng in
        /// </summary>
        /// <param name="sPrinterName">Port Name</param>
        /// <returns>True if successful, false otherwise</returns>
        public static bool DeletePrinter(string sPrinterName)
        {
            wmiScope = new ManagementScope(ManagementPath.DefaultPath);
            wmiScope.Connect();

            SelectQuery qryLPTPort = new SelectQuery();
            // Backslashes are doubled because WQL string literals treat backslash as an escape,
            // e.g. \\srv\p becomes \\\\srv\\p.
            qryLPTPort.QueryString = "SELECT * FROM Win32_TCPIPPrinterPort WHERE Name = '" + sPrinterName.Replace("\\", "\\\\") + "'";

            ManagementObjectSearcher mgntObjSrch =
                new ManagementObjectSearcher(wmiScope, qryLPTPort);
            ManagementObjectCollection mgntObjCollection = mgntObjSrch.Get();
            // Deletes the first matching port and returns true, or returns false when none
            // matches; unlike AddPrinter, exceptions from Connect, Get or Delete reach the caller.
            if (mgntObjCollection.Count > 0)
            {
                foreach (ManagementObject mgntObj in mgntObjCollection)
                {
                    mgntObj.Delete();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Đổi tên port in
        /// </summary>
        /// <param name="sPrinterName">Port Name</param>
        /// <param name="newName">New Port Name</param>
        public static void RenamePrinter(string sPrinterName, string newName)
        {
            wmiScope = new ManagementScope(ManagementPath.DefaultPath);
            wmiScope.Connect();

            SelectQuery qryLPTPort = new SelectQuery();
            // Searches Win32_Printer rather than the port class and passes newName as the only
            // method argument; when no printer matches, nothing happens.
            qryLPTPort.QueryString = "SELECT * FROM Win32_Printer WHERE Name = '" + sPrinterName.Replace("\\", "\\\\") + "'";

            ManagementObjectSearcher mgntObjSrch =
                new ManagementObjectSearcher(wmiScope, qryLPTPort);
            ManagementObjectCollection mgntObjCollection = mgntObjSrch.Get();
            if (mgntObjCollection.Count > 0)
            {
                foreach (ManagementObject mgntObj in mgntObjCollection)
                {
                    mgntObj.InvokeMethod("RenamePrinter", new object[] { newName });
                    return;
                }
            }
        }

        /// <summary>
        /// Đặt mặc định port in
        /// </summary>
        /// <param name="sPrinterName">Printer Name</param>
        public static void SetDefaultPrinter(string sPrinterName)
        {
            wmiScope = new ManagementScope(ManagementPath.DefaultPath);
            wmiScope.Connect();

            SelectQuery qryLPTPort = new SelectQuery();
            qryLPTPort.QueryString = "SELECT * FROM Win32_Printer WHERE Name = '" + sPrinterName.Replace("\\", "\\\\") + "'";

            ManagementObjectSearcher mgntObjSrch =
                new ManagementObjectSearcher(wmiScope, qryLPTPort);
            ManagementObjectCollection mgntObjCollection = mgntObjSrch.Get();
            if (mgntObjCollection.Count > 0)
            {
                foreach (ManagementObject mgntObj in mgntObjCollection)
                {
                    // Called with no arguments on the first matching printer only.
                    mgntObj.InvokeMethod("SetDefaultPrinter", null);
                    return;
                }
            }
        }

        /// <summary>
        /// Giữ thông tin cổng in máy tính
        /// </summary>
        /// <param name="sPrinterName">Printer Name</param>
        public static void GetPrinterInfo(string sPrinterName)
        {
            wmiScope = new ManagementScope(ManagementPath.DefaultPath);
            wmiScope.Connect();

            SelectQuery qryLPTPort = new SelectQuery();
            qryLPTPort.QueryString = "SELECT * FROM Win32_TCPIPPrinterPort WHERE Name = '" + sPrinterName.Replace("\\", "\\\\") + "'";

            ManagementObjectSearcher mgntObjSrch =
                new ManagementObjectSearcher(wmiScope, qryLPTPort);
            ManagementObjectCollection mgntObjCollection = mgntObjSrch.Get();
            // Writes to the console, which a Windows Forms process may not show; no match prints
            // nothing.
            foreach (ManagementObject mgntObj in mgntObjCollection)
            {
                Console.WriteLine("Name : " + Convert.ToString(mgntObj["Name"]));
                Console.WriteLine("HostAddress : " + Convert.ToString(mgntObj["HostAddress"]));
                Console.WriteLine("PortNumber : " + Convert.ToString(mgntObj["PortNumber"]));
                Console.WriteLine("Protocol : " + Convert.ToString(mgntObj["Protocol"]));
                Console.WriteLine("Queue : " + Convert.ToString(mgntObj["Queue"]));
                Console.WriteLine("Properties : ");
            }
        }

        public bool IsPrinterInstalled(string sPrinterName)
        {
            wmiScope = new ManagementScope(ManagementPath.DefaultPath);
            wmiScope.Connect();

            SelectQuery qryLPTPort = new SelectQuery();
            qryLPTPort.QueryString = "SELECT * FROM Win32_TCPIPPrinterPort WHERE Name = '" + sPrinterName.Replace("\\", "\\\\") + "'";

            ManagementObjectSearcher mgntObjSrch =
                new ManagementObjectSearcher(wmiScope, qryLPTPort);
            ManagementObjectCollection mgntObjCollection = mgntObjSrch.Get();
            // True when at least one TCP/IP printer port has this name; it does not look at
            // Win32_Printer.
            return mgntObjCollection.Count > 0;
        }

        private void Ghi_May_In()
        {
            // Open and BeginTransaction run before the try, so a failure there reaches
            // btnSave_Click uncaught and finally never runs.
            MyCon = ConnectionHelper.GetConnection(f1);
            MyCon.Open();
            SqlTransaction sqlTran = MyCon.BeginTransaction();
            try
            {
                string sql = "update dm_nguoidung set TenMayIn = @TenMayIn where TenDangnhap = @TenDangnhap";
                Cmd = new SqlCommand(sql, MyCon, sqlTran);
                Cmd.Parameters.AddWithValue("@TenMayIn", cbMayIn.Text);
                Cmd.Parameters.AddWithValue("@TenDangnhap", TAIKHOAN ?? "");
                int rs = Cmd.ExecuteNonQuery();
                // On success the message is shown and the form closes; on failure the full
                // exception text is shown, the update is rolled back and the form stays open.
                sqlTran.Commit();
                DialogResult dialogResult = MessageBox.Show("Chọn máy in mặc định thành công !");
                this.Close();
            }
            catch (Exception ex)
            {
                DialogResult dialogResult1 = MessageBox.Show(ex.ToString(), "Cảnh báo");
                sqlTran.Rollback();
            }
            finally
            {
                // Both the connection and the command are released only while the connection is
                // still open, which is always the case after Open succeeded.
                if (MyCon.State != System.Data.ConnectionState.Closed)
                {
                    MyCon.Close();
                    Cmd.Dispose();
                }
            }
        }
        private void Ghi_Bao_Cao()
        {
            // Writes the same update through the Comongketnoi connection, but shows no success
            // message and leaves the form open.
            MyCon1 = ConnectionHelper.Comongketnoi(f1);
            MyCon1.Open();
            SqlTransaction sqlTran = MyCon1.BeginTransaction();
            try
            {
                string sql = "update dm_nguoidung set TenMayIn = @TenMayIn where TenDangnhap = @TenDangnhap";
                Cmd1 = new SqlCommand(sql, MyCon1, sqlTran);
                Cmd1.Parameters.AddWithValue("@TenMayIn", cbMayIn.Text);
                Cmd1.Parameters.AddWithValue("@TenDangnhap", TAIKHOAN ?? "");
                int rs = Cmd1.ExecuteNonQuery();
                sqlTran.Commit();
              }
            catch (Exception ex)
            {
                DialogResult dialogResult = MessageBox.Show(ex.ToString(), "Cảnh báo");
                // Rollback runs after the message box is closed, so the transaction stays open
                // while the warning is on screen.
                sqlTran.Rollback();
            }
            finally
            {
                if (MyCon1.State != System.Data.ConnectionState.Closed)
                {
                    MyCon1.Close();
                    Cmd1.Dispose();
                }
            }
            return;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Ghi_Bao_Cao runs first because Ghi_May_In closes the form on success. A failure in
            // Ghi_Bao_Cao is caught there, so Ghi_May_In still runs.
            if (ConnectionHelper.CheckConnection(f1) && ConnectionHelper.IsConnectionOpen(f1))
            {
                Ghi_Bao_Cao();
                Ghi_May_In();
            }
            else
            {
                // When either check fails, only the GetConnection database is updated.
                Ghi_May_In();
            }
        }
	}
}
