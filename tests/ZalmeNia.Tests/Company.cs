using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZalmeNia.Tests
{
    /// <summary>
    /// The company database and system database that tests/run makes fresh from src/Database and
    /// script.sql, reached through the program's own connection strings (its App.config).
    /// </summary>
    static class Company
    {
        public static string Conn { get { return ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString; } }
        public static string XT { get { return ConfigurationManager.ConnectionStrings["conn"].ConnectionString; } }

        public static DataTable Query(string connection, string sql, params SqlParameter[] parameters)
        {
            using (SqlConnection conn = new SqlConnection(connection))
            using (SqlCommand command = new SqlCommand(sql, conn))
            {
                command.Parameters.AddRange(parameters);
                DataTable table = new DataTable();
                new SqlDataAdapter(command).Fill(table);
                return table;
            }
        }

        public static void Execute(string sql, params SqlParameter[] parameters)
        {
            using (SqlConnection conn = new SqlConnection(Conn))
            using (SqlCommand command = new SqlCommand(sql, conn))
            {
                command.Parameters.AddRange(parameters);
                conn.Open();
                command.ExecuteNonQuery();
            }
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>
        /// Runs a step of the program the way a user who answers its dialogs would: a timer on the
        /// same thread closes each message box the step opens with its default button and keeps
        /// the text shown. The forms that are open before the step are left alone.
        /// </summary>
        public static List<string> AnsweringDialogs(Action step)
        {
            return Answering(step, DefaultButton);
        }

        /// <summary>
        /// Runs a step pressing the button captioned answer (OK where there is none) on each
        /// message box it opens, and keeps the texts shown: Mono's message boxes give their
        /// buttons no dialog result, so Yes and No are found by their captions.
        /// </summary>
        public static List<string> Answering(string answer, Action step)
        {
            return Answering(step, form => Captioned(form, answer) ?? Captioned(form, "OK"));
        }

        private static List<string> Answering(Action step, Func<Form, Button> choose)
        {
            List<string> shown = new List<string>();
            HashSet<Form> before = new HashSet<Form>();
            foreach (Form form in Application.OpenForms)
                before.Add(form);
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in new List<Form>(OpenForms()))
                    {
                        if (before.Contains(form) || !form.Modal || !form.GetType().Name.Contains("MessageBox"))
                            continue;
                        shown.Add(TextOf(form));
                        Button answer = choose(form);
                        if (answer != null)
                            answer.PerformClick();
                        else
                            form.Close();
                    }
                };
                timer.Start();
                step();
            }
            return shown;
        }

        /// <summary>Runs step; when it opens a form of type T, read is called on it once it has
        /// loaded and the form is closed. False when no such form opened.</summary>
        public static bool Opens<T>(Action step, Action<T> read) where T : Form
        {
            bool done = false;
            using (Timer timer = new Timer { Interval = 300 })
            {
                timer.Tick += (sender, e) =>
                {
                    T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (form == null || done)
                        return;
                    done = true;
                    read(form);
                    form.Close();
                };
                timer.Start();
                step();
            }
            return done;
        }

        /// <summary>
        /// Clicks a control as a user does, then types keys (\b is Backspace, \t Tab) while what
        /// the click opened is shown: the window gets the X input focus, as a window manager gives
        /// it on a click, and the press, release and keys are X events, so they pass through
        /// Mono's own input handling (the focus, the control holding the mouse, message filters).
        /// </summary>
        public static void Click(Control control, string keys = "")
        {
            Input(control, true, keys);
        }

        /// <summary>Types keys, as Click does, into the control that has the focus.</summary>
        public static void Type(Form form, string keys)
        {
            Input(form, false, keys);
        }

        private static void Input(Control control, bool click, string keys)
        {
            // at the right end, after the text a box shows
            Point point = new Point(control.Width - 4, control.Height / 2);
            for (Control child = control.GetChildAtPoint(point); child != null; child = control.GetChildAtPoint(point))
            {
                point.Offset(-child.Left, -child.Top);
                control = child;
            }
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            XSetInputFocus(display, control.FindForm().Handle, 2, IntPtr.Zero);
            if (click)
            {
                Send(display, control, point, 4, 1, 0);
                Send(display, control, point, 5, 1, 0x100);
            }
            foreach (char key in keys)
            {
                long code = XKeysymToKeycode(display, XStringToKeysym(key == '\b' ? "BackSpace" : key == '\t' ? "Tab" : key.ToString()));
                Send(display, control, point, 2, code, 0);
                Send(display, control, point, 3, code, 0);
            }
            XCloseDisplay(display);
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(30);
            }
        }

        private static long time = 1000;

        /// <summary>An X button or key event (XButtonEvent/XKeyEvent on 64 bits) at a point of the control.</summary>
        private static void Send(IntPtr display, Control control, Point point, int type, long detail, long state)
        {
            long[] e = new long[24];
            e[0] = type;
            e[4] = (long)control.Handle;
            e[7] = time += 1000;
            e[8] = e[9] = point.X | (long)point.Y << 32;
            e[10] = state | detail << 32;
            e[11] = 1;
            XSendEvent(display, control.Handle, false, IntPtr.Zero, e);
        }

        [DllImport("libX11")] private static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11")] private static extern int XCloseDisplay(IntPtr display);
        [DllImport("libX11")] private static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);
        [DllImport("libX11")] private static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr mask, long[] e);
        [DllImport("libX11")] private static extern IntPtr XStringToKeysym(string name);
        [DllImport("libX11")] private static extern byte XKeysymToKeycode(IntPtr display, IntPtr keysym);

        /// <summary>Runs a job as a ribbon button does: from a form standing for the Dashboard (a
        /// dialog of the company list) that has the keyboard, as the user's click gives it; without
        /// a window manager Mono's active form follows the X input focus. True when that form is
        /// enabled again once the job is done.</summary>
        public static bool LeavesDashboardEnabled(Action job)
        {
            bool enabled = false;
            Exception failed = null;
            using (Form dashboard = new DevExpress.XtraBars.Ribbon.RibbonForm())
            {
                dashboard.Shown += (sender, e) => dashboard.BeginInvoke((Action)delegate
                {
                    IntPtr display = XOpenDisplay(IntPtr.Zero);
                    XSetInputFocus(display, dashboard.Handle, 2, IntPtr.Zero);
                    XCloseDisplay(display);
                    for (int i = 0; i < 20 && Form.ActiveForm != dashboard; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(10);
                    }
                    try { job(); }
                    catch (Exception e2) { failed = e2; }
                    Application.DoEvents();
                    enabled = dashboard.Enabled;
                    dashboard.DialogResult = DialogResult.Cancel;
                });
                dashboard.ShowDialog();
            }
            if (failed != null)
                throw new TargetInvocationException(failed);
            return enabled;
        }

        private static IEnumerable<Form> OpenForms()
        {
            foreach (Form form in Application.OpenForms)
                yield return form;
        }

        /// <summary>The button a user accepting the dialog presses: OK or Yes.</summary>
        private static Button DefaultButton(Control control)
        {
            foreach (Control child in control.Controls)
            {
                Button button = child as Button;
                if (button != null && (button.DialogResult == DialogResult.OK || button.DialogResult == DialogResult.Yes))
                    return button;
                Button inner = DefaultButton(child);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        /// <summary>The texts a dialog shows: Mono's message box draws its message itself (its
        /// msgbox_text field) rather than in a label.</summary>
        private static Button Captioned(Control control, string caption)
        {
            foreach (Control child in control.Controls)
            {
                Button button = child as Button;
                if (button != null && button.Text.Replace("&", "") == caption)
                    return button;
                Button inner = Captioned(child, caption);
                if (inner != null)
                    return inner;
            }
            return null;
        }

                private static string TextOf(Control control)
        {
            FieldInfo message = control.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            string text = control.Text + (message == null ? "" : " " + message.GetValue(control));
            foreach (Control child in control.Controls)
                text += " " + TextOf(child);
            return text;
        }
    }
}
