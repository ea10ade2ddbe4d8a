using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PellaLio.Tests
{
    /// <summary>
    /// Plays the user for the dialogs a form opens: every message box shown while an action runs is recorded and
    /// answered, and any other form that opens is handed to a callback (or closed).
    /// </summary>
    public static class UiDriver
    {
        public static List<string> Run(Action action, string answer = null, Action<Form> onForm = null)
        {
            List<string> messages = new List<string>();
            HashSet<Form> known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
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
                    }
                    else
                    {
                        known.Add(f);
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
                timer.Stop();
                timer.Dispose();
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
    }
}
