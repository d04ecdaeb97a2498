// Stand-in for DevExpress.XtraSplashScreen and DevExpress.XtraWaitForm (DevExpress WinForms suite):
// a wait form shown over the calling form until CloseForm. Written from the callers.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
    /// <summary>Base of the program's wait forms: a small borderless form.</summary>
    public class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
        public virtual void SetCaption(string caption) { }
        public virtual void SetDescription(string description) { }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows one wait form at a time (ShowForm) and closes it (CloseForm).</summary>
    public class SplashScreenManager
    {
        static Form current;

        /// <summary>
        /// useFadeIn and useFadeOut are ignored in this stub, and the form runs on the calling
        /// thread. DevExpress can fade the form in and out, and it runs splash and wait forms on a
        /// thread of their own.
        /// </summary>
        public static void ShowForm(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (current != null && !current.IsDisposed)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("Splash form has already been displayed.");
                return;
            }
            Form f = (Form)Activator.CreateInstance(formType);
            f.ShowInTaskbar = false;
            if (parentForm != null && !parentForm.IsDisposed)
            {
                f.StartPosition = FormStartPosition.Manual;
                f.Location = new System.Drawing.Point(parentForm.Left + (parentForm.Width - f.Width) / 2, parentForm.Top + (parentForm.Height - f.Height) / 2);
                f.Show(parentForm);
            }
            else f.Show();
            f.Refresh();
            current = f;
        }

        public static void ShowForm(Type formType) { ShowForm(null, formType, true, true, false); }

        public static void CloseForm() { CloseForm(false); }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            Form f = current;
            current = null;
            if (f == null || f.IsDisposed)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash form is not displayed.");
                return;
            }
            f.Close();
            f.Dispose();
        }

        public static bool IsSplashFormVisible { get { return current != null && !current.IsDisposed; } }
    }
}
