using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using PellaLio.Admin;

namespace App.Holders
{
    // Wrappers for form, dialog, message and control calls made at run time.

    internal static class DialogRunner
    {
        internal static DialogResult Run(Form form)
        {
            return form.ShowDialog();
        }
    }

    internal static class SingletonHolder413
    {
        internal static void Close(Form form)
        {
            form.Close();
        }
    }

    internal static class StaticHolder446
    {
        internal static frmdatban_cashier_them Create()
        {
            return new frmdatban_cashier_them();
        }

        internal static frmdatban_cashier_them CreateAddForm()
        {
            return new frmdatban_cashier_them();
        }

        internal static frmdatban_cashier_them CreateBookingForm()
        {
            return new frmdatban_cashier_them();
        }
    }

    internal static class StaticHolder408
    {
        internal static frmdatban_cashier_sua_main Create()
        {
            return new frmdatban_cashier_sua_main();
        }

        internal static frmdatban_cashier_sua_main CreateEditForm()
        {
            return new frmdatban_cashier_sua_main();
        }

        internal static frmdatban_cashier_sua_main CreateEditBookingForm()
        {
            return new frmdatban_cashier_sua_main();
        }
    }

    // Redraws a table button after its booking dialog closed.
    internal static class StaticHolder026
    {
        internal static void UpdateTableButton(Form form, string soban, Button button)
        {
            ThuThuat.Modules.DoiMauManHinhBan(form, soban, button);
        }

        internal static void RefreshTable(Form form, string soban, Button button)
        {
            ThuThuat.Modules.DoiMauManHinhBan(form, soban, button);
        }

        internal static void UpdateButton(Form form, string soban, Button button)
        {
            ThuThuat.Modules.DoiMauManHinhBan(form, soban, button);
        }

        internal static void RefreshTableButton(Form form, string soban, Button button)
        {
            ThuThuat.Modules.DoiMauManHinhBan(form, soban, button);
        }
    }

    internal static class MessageShower
    {
        internal static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }
    }

    internal static class MessageBoxShower
    {
        internal static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }
    }

    internal static class MessageBoxShower2
    {
        internal static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    internal static class ComboSelector
    {
        internal static object GetValue(ComboBoxEx combo)
        {
            return combo.SelectedValue;
        }

        internal static object mrs(ComboBoxEx combo)
        {
            return combo.SelectedValue;
        }
    }

    internal static class SingletonHolder370
    {
        internal static bool IsChecked(CheckBoxX checkBox)
        {
            return checkBox.Checked;
        }

        internal static bool mje(CheckBoxX checkBox)
        {
            return checkBox.Checked;
        }
    }

    internal static class ControlChecker
    {
        internal static bool IsChecked(CheckBox checkBox)
        {
            return checkBox.Checked;
        }
    }

    internal static class MenuEnabler
    {
        internal static void Enable(Control menu)
        {
            menu.Enabled = true;
        }
    }

    internal static class NotifyTitleSetter
    {
        internal static void Set(NotifyIcon icon, string title)
        {
            icon.BalloonTipTitle = title;
        }
    }

    internal static class StaticHolder458
    {
        internal static void Set(NotifyIcon icon, string text)
        {
            icon.BalloonTipText = text;
        }
    }

    internal static class StaticHolder227
    {
        internal static void ovx(TextBoxX textBox)
        {
            textBox.SelectAll();
        }
    }

    internal static class StaticHolder189
    {
        internal static void osy(TextBoxX textBox)
        {
            textBox.Copy();
        }
    }

    internal static class TabFinder
    {
        internal static SuperTabItem CreateTab(SuperTabControl tabs, string text)
        {
            return tabs.CreateTab(text);
        }
    }

    internal static class Office2007Theme
    {
        internal static void Apply(Form form, eOffice2007ColorScheme scheme)
        {
            RibbonPredefinedColorSchemes.ChangeOffice2007ColorTable(form, scheme);
        }
    }

    internal static class Office2010Theme
    {
        internal static void Apply(Form form, eOffice2010ColorScheme scheme)
        {
            RibbonPredefinedColorSchemes.ChangeOffice2010ColorTable(form, scheme);
        }
    }

    internal static class Windows7Theme
    {
        internal static void Apply(Form form, eWindows7ColorScheme scheme)
        {
            RibbonPredefinedColorSchemes.ChangeWindows7ColorTable(form, scheme);
        }
    }

    // A new invoice code, made from the current time.
    internal static class InvoiceCodeGenerator
    {
        internal static string NewCode(Form form)
        {
            return CauHinhSerVer_version2.clsConvert.gantime(form);
        }
    }

    // This cash counter's code: the computer's name.
    internal static class StaticHolder451
    {
        internal static string pnf(Form form)
        {
            return System.Environment.MachineName;
        }
    }
}
