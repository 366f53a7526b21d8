using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace Cylavik.DTS.Tests
{
    /// <summary>
    /// Drives the forms as a user's clicks and keys do: their own handlers, reached by name, on
    /// the test's thread, with the window's messages pumped in between.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        internal static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, Any).Invoke(target, args);
            }
            catch (TargetInvocationException ex)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        internal static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Any).GetValue(target);
        }

        /// <summary>A click on a button's handler.</summary>
        internal static void Click(Form form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
            Application.DoEvents();
        }

        /// <summary>Ctrl plus a key, as the form's KeyPreview handler gets it.</summary>
        internal static void Ctrl(Form form, Keys key)
        {
            Call(form, "frmChucNang_KeyDown", form, new KeyEventArgs(Keys.Control | key));
            Application.DoEvents();
        }

        /// <summary>One key typed into a box: KeyDown sees the text before it, KeyUp after it.</summary>
        internal static void Type(TextBox box, string before, string after)
        {
            box.Text = before;
            typeof(Control).GetMethod("OnKeyDown", Any).Invoke(box, new object[] { new KeyEventArgs(Keys.A) });
            box.Text = after;
            typeof(Control).GetMethod("OnKeyUp", Any).Invoke(box, new object[] { new KeyEventArgs(Keys.A) });
            Application.DoEvents();
        }

        /// <summary>Enters a grid row, as a click on it does.</summary>
        internal static void EnterRow(Form form, int row)
        {
            Call(form, "dgvUser_RowEnter", null, new DataGridViewCellEventArgs(0, row));
        }

        internal static Form Open(Form form)
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Pumps the window's messages until the condition holds, for at most 30 s.</summary>
        internal static bool Until(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed < TimeSpan.FromSeconds(30))
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return condition();
        }

        /// <summary>Answers the message boxes the next steps show, as a user clicking the button.</summary>
        internal static Timer Answer(DialogResult answer)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open.GetType().Name.Contains("MessageBox"))
                    {
                        open.DialogResult = answer;
                        break;
                    }
                }
            };
            timer.Start();
            return timer;
        }
    }
}
