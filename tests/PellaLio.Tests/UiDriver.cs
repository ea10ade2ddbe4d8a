using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PellaLio.Tests
{
    /// <summary>
    /// Plays the user for the dialogs a form opens: every message box shown while an action runs is recorded and
    /// answered, and any other form that opens is handed to a callback (or closed). Only the innermost of nested runs
    /// answers. The forms handed on and the message boxes answered (Mono never disposes those) are disposed once the
    /// action has returned and they are closed: a form left to the finalizer frees its X resources on the finalizer
    /// thread while the UI thread draws, which corrupts the native heap under Mono.
    /// </summary>
    public static class UiDriver
    {
        private static int depth;

        public static List<string> Run(Action action, string answer = null, Action<Form> onForm = null)
        {
            List<string> messages = new List<string>();
            HashSet<Form> known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            List<Form> handed = new List<Form>();
            int level = ++depth;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                if (level != depth)
                    return;
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (known.Contains(f) || !f.Visible)
                        continue;
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        messages.Add(f.Text + ": " + text?.GetValue(f));
                        Button button = f.Controls.OfType<Button>().FirstOrDefault(b => answer != null && b.Text == answer)
                                        ?? f.Controls.OfType<Button>().First();
                        button.PerformClick();
                        handed.Add(f);
                    }
                    else
                    {
                        known.Add(f);
                        handed.Add(f);
                        if (onForm != null) onForm(f); else f.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
                Application.DoEvents();
            }
            finally
            {
                depth--;
                timer.Stop();
                timer.Dispose();
                foreach (Form f in handed.Where(f => !f.Visible))
                    f.Dispose();
            }
            return messages;
        }

        /// <summary>
        /// Runs the steps on the first form the action opens (steps may open further forms through Run), then disposes
        /// it; a step that fails closes the form and fails the test. Returns the message boxes the action showed.
        /// </summary>
        public static List<string> Through(Action action, Action<Form> steps, string answer = null)
        {
            Form opened = null;
            Exception failed = null;
            List<string> messages = Run(action, answer, f =>
            {
                if (opened != null) return;
                opened = f;
                try { steps(f); } catch (Exception e) { failed = e; f.Close(); }
            });
            opened?.Dispose();
            if (failed != null) throw new Exception("Step failed", failed);
            if (opened == null) throw new Exception("No form opened");
            return messages;
        }

        /// <summary>
        /// Clicks a main-window menu entry that edits a record (the window made as LicenceTests makes it): in the
        /// picker that opens first, the row holding key is chosen with a double click; the edit form that follows
        /// is handed to edit, then closed if still open. Returns the messages shown.
        /// </summary>
        public static List<string> EditFromMenu(string item, string key, Action<Form> edit)
        {
            List<string> messages = new List<string>();
            Form picker = null, edited = null;
            Exception failed = null;
            using (PellaLio.frmMain main = new PellaLio.frmMain { USER_MAIN = "admin" })
            {
                messages.AddRange(Run(() => Reflect.Get<ToolStripMenuItem>(main, item).PerformClick(), onForm: f =>
                {
                    try
                    {
                        if (picker == null)
                        {
                            picker = f;
                            DataGridView grid = f.Controls.OfType<DataGridView>().Single();
                            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == key)).Cells[0];
                            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { EventArgs.Empty });
                        }
                        else
                        {
                            edited = f;
                            messages.AddRange(Run(() => edit(f)));
                        }
                    }
                    catch (Exception ex)
                    {
                        failed = failed ?? ex;
                    }
                    if (!f.IsDisposed && f.Visible) f.Close();
                }));
            }
            if (failed != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failed).Throw();
            if (edited == null) throw new InvalidOperationException("No edit form opened from " + item);
            return messages;
        }
    }
}
