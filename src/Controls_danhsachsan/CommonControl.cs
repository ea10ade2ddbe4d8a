using System.Windows.Forms;

// Refresh helper of the table map (frmdanhsachban_old.Area2Buttons).
namespace Controls_danhsachsan
{
    public static class CommonControl
    {
        public static void fcolor(Form form, string soban, Button button)
        {
            ThuThuat.Modules.DoiMauManHinhBan(form, soban, button);
        }
    }
}
