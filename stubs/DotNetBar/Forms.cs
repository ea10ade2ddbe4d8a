// Stand-in for DevComponents DotNetBar, written for PellaLio from its calls: forms and message boxes.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A plain Form; key presses that match a ButtonX's Shortcuts click that button.</summary>
    public class OfficeForm : Form
    {
        public eDotNetBarStyle Style { get; set; }
        /// <summary>Windows Forms has no close button of its own: hiding it hides the whole control box.</summary>
        public bool CloseBox { get => ControlBox; set => ControlBox = value; }

        /// <summary>Under Mono a message box shown while this form's loop runs is owned by this form, and Mono's
        /// Form.Dispose, which the finalizer also runs on forms nobody disposed, lays the owner out again to release
        /// it, reading fonts that may be freed by then (at exit). A closed form disposes what it owns, so nothing is
        /// left for the finalizer to lay out.</summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            foreach (Form owned in OwnedForms) owned.Dispose();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            ButtonX b = FindShortcut(this, (eShortcut)keyData);
            if (b != null) { b.PerformClick(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        static ButtonX FindShortcut(Control parent, eShortcut key)
        {
            foreach (Control c in parent.Controls)
            {
                if (!c.Visible || !c.Enabled) continue;
                if (c is ButtonX b && b.Shortcuts.Contains(key)) return b;
                if (c.HasChildren && !(c is Form)) { ButtonX found = FindShortcut(c, key); if (found != null) return found; }
            }
            return null;
        }
    }

    public class RibbonForm : OfficeForm { }

    public static class MessageBoxEx
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
    }
}
