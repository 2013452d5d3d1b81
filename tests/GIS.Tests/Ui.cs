using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GIS.Tests
{
    /// <summary>
    /// Drives dialogs as a person would: steps run once the dialog is on screen.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Shows the dialog modally and runs act once it is shown.
        /// </summary>
        public static DialogResult Show(Form form, Action act)
        {
            Exception error = null;
            form.Shown += (s, e) => form.BeginInvoke((Action)(() =>
            {
                try { act(); }
                catch (Exception ex) { error = ex; form.Close(); }
            }));
            // A dialog nobody closes would hang the run: close every form after a while.
            var watchdog = new Timer { Interval = 30000 };
            watchdog.Tick += (s, e) =>
            {
                watchdog.Dispose();
                error = error ?? new TimeoutException(form.Name + " was left open");
                foreach (var f in Application.OpenForms.Cast<Form>().Reverse().ToList()) f.Close();
            };
            watchdog.Start();
            var result = form.ShowDialog();
            watchdog.Dispose();
            if (error != null) throw new Exception("while the dialog was open", error);
            return result;
        }

        /// <summary>
        /// Runs act on the next visible form that matches (a nested dialog, a message box).
        /// </summary>
        public static void OnNext(Func<Form, bool> match, Action<Form> act)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && match(f));
                if (form == null) return;
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        public static void OnNext<T>(Action<T> act) where T : Form
        {
            OnNext(f => f is T, f => act((T)f));
        }

        /// <summary>
        /// Reads a protected or private field of the dialog.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            for (var t = owner.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// Picks the files in the next file dialogs, one a dialog: types the path and presses Open.
        /// </summary>
        public static void PickFile(params string[] paths)
        {
            PickFile(null, paths, 0);
        }

        static void PickFile(Form previous, string[] paths, int i)
        {
            OnNext(f => f.GetType().Name == "DialogForm" && f != previous, f =>
            {
                f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = paths[i];
                f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                if (i + 1 < paths.Length) PickFile(f, paths, i + 1);
            });
        }

        /// <summary>
        /// Answers the next message box with the button whose text holds answer, and gives its text.
        /// </summary>
        public static void AnswerMessageBox(string answer, Action<string> read = null)
        {
            OnNext(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                read?.Invoke((string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f));
                f.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == answer).PerformClick();
            });
        }

        public static T Get<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        public static void Click(Control root, string name)
        {
            Get<Button>(root, name).PerformClick();
        }
    }
}
