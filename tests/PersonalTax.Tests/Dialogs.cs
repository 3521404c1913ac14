using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PersonalTax.Tests
{
    /// <summary>
    /// Answers the modal dialogs that the programs' own code opens while a test runs: every dialog
    /// that opens is noted by its text and closed by the button that the answer names (or closed).
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 50 };
        readonly HashSet<Form> known;
        public readonly List<string> Seen = new List<string>();

        public Dialogs(string answer)
        {
            known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (known.Contains(form) || !form.Visible || !form.Modal) continue;
                    known.Add(form);
                    FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Seen.Add(message != null ? (string)message.GetValue(form) : form.Text);
                    Button button = Buttons(form).FirstOrDefault(b => b.Text.Replace("&", "") == answer);
                    if (button != null) button.PerformClick(); else form.Close();
                }
            };
            timer.Start();
        }

        static IEnumerable<Button> Buttons(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is Button b) yield return b;
                foreach (Button inner in Buttons(c)) yield return inner;
            }
        }

        /// <summary>A field of a form or control, public or not (the forms keep their controls in private fields).</summary>
        public static object Field(object owner, string name) =>
            owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        public static T Field<T>(object owner, string name) => (T)Field(owner, name);

        /// <summary>Clicks a button of a form as its user would (the form's own Click handler runs).</summary>
        public static void Click(Form form, string buttonField)
        {
            var button = (Control)form.GetType().GetField(buttonField, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs a test's forms on a thread of their own, as a program runs its own: when the code
        /// ends its message loop (Application.Exit after a refused licence), later tests are not
        /// left on that thread.
        /// </summary>
        public static void OnOwnThread(Action body)
        {
            Exception failure = null;
            var thread = new System.Threading.Thread(() =>
            {
                try { body(); }
                catch (Exception e) { failure = e; }
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }
}
