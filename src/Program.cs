using System;
using System.Windows.Forms;
using PellaLio.Admin;

namespace PellaLio
{
    static class Program
    {
        /// <summary>
        /// The login form runs first; the main window runs only when it closed with an account logged in.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmdangnhap dangnhap = new frmdangnhap();
            Application.Run(dangnhap);
            if (dangnhap.taikhoan_dangnhap != null)
            {
                frmMain main = global_var.GetFormMain();
                main.USER_MAIN = dangnhap.taikhoan_dangnhap;
                // Cancelling the registration dialog in the main window's Load quits the program and disposes the
                // window before Run shows it (Mono then throws); the program ends there.
                try { Application.Run(main); } catch (ObjectDisposedException) when (main.IsDisposed) { }
            }
        }
    }
}
