/*
 * Run-time wrappers that show forms and message boxes, read control state, set tray balloon text,
 * copy text, create tabs and switch the DevComponents colour theme. Each method makes a single
 * call and hands back its result, so callers act on the DialogResult returned by dialogs and
 * message boxes.
 */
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
            // ShowDialog blocks until the form closes and reports how it was closed. A form shown
            // this way is not disposed when it closes, so the caller still has to dispose it.
            return form.ShowDialog();
        }
    }

    internal static class SingletonHolder413
    {
        internal static void Close(Form form)
        {
            // Close disposes a modeless form; on a modal form it only ends ShowDialog.
            form.Close();
        }
    }

    internal static class MessageShower
    {
        internal static DialogResult Show(string text, string caption)
        {
            // Shows only an OK button, so the result is DialogResult.OK once the box is closed.
            return MessageBox.Show(text, caption);
        }
    }

    internal static class MessageBoxShower
    {
        internal static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            // With MessageBoxButtons.YesNo the result is DialogResult.Yes or DialogResult.No.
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
            // SelectedValue is null when nothing is selected; otherwise it is the selected item's
            // value member.
            return combo.SelectedValue;
        }
    }

    internal static class SingletonHolder370
    {
        internal static bool IsChecked(CheckBoxX checkBox)
        {
            return checkBox.Checked;
        }
    }

    internal static class ControlChecker
    {
        internal static bool IsChecked(ToolStripMenuItem checkBox)
        {
            // Reads a menu item's check mark, whatever the parameter's name says.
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
            // The title and the text from StaticHolder458 are used the next time the balloon is
            // shown.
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
        internal static void SelectAll(TextBoxX textBox)
        {
            // Copy puts only the selected text on the clipboard, so call SelectAll first to copy
            // the whole box.
            textBox.SelectAll();
        }
    }

    internal static class StaticHolder189
    {
        internal static void Copy(TextBoxX textBox)
        {
            textBox.Copy();
        }
    }

    internal static class TabFinder
    {
        internal static SuperTabItem CreateTab(SuperTabControl tabs, string text)
        {
            // Adds a new tab with the given caption to the control and returns it.
            return tabs.CreateTab(text);
        }
    }

    internal static class Office2007Theme
    {
        internal static void Apply(Form form, eOffice2007ColorScheme scheme)
        {
            // Recolours the form with the chosen Office 2007 scheme; the Office 2010 and Windows 7
            // classes below do the same with their own scheme enums.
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

    // This cash counter's code: the computer's name.
    internal static class StaticHolder451
    {
        internal static string GetMachineName(Form form)
        {
            // The form argument is not read. The value is Environment.MachineName, which is the
            // same for every form on this computer.
            return System.Environment.MachineName;
        }
    }
}
