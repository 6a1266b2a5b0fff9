// Stands in for DevExpress (DevExpress.XtraSplashScreen, DevExpress.XtraWaitForm): the wait form shown while work runs.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWaitForm
{
    /// <summary>Base of wait forms: keeps the caption and description; derived forms show them.</summary>
    public class WaitForm : XtraForm
    {
        /// <summary>
        /// Creates the wait form from its type and shows it centred over the parent. If asked, it
        /// disables the parent until CloseForm re-enables it and disposes the form.
        /// </summary>
        public WaitForm()
        {
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        public string Caption { get; private set; }
        public string Description { get; private set; }
        public virtual void SetCaption(string caption) { Caption = caption; }
        public virtual void SetDescription(string description) { Description = description; }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public enum ParentFormState { Unlocked, Locked }

    /// <summary>Shows one wait form at a time, owned by the parent form (locked while it is shown if asked).</summary>
    public class SplashScreenManager
    {
        private readonly Form form;
        private readonly Form parent;
        private readonly bool locked;

        private SplashScreenManager(Form form, Form parent, bool locked) { this.form = form; this.parent = parent; this.locked = locked; }

        /// <summary>The manager of the wait form being shown, null when none is.</summary>
        public static SplashScreenManager Default { get; private set; }

        /// <summary>
        /// DevExpress shows the form on a separate thread; this stub runs on the caller's thread
        /// and ignores both fade flags.
        /// </summary>
        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened, ParentFormState parentFormState)
        {
            if (Default != null)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("Splash form has already been opened.");
                return;
            }
            var form = (Form)Activator.CreateInstance(splashFormType);
            bool locked = parentFormState == ParentFormState.Locked && parentForm != null;
            Default = new SplashScreenManager(form, parentForm, locked);
            if (parentForm != null)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new Point(parentForm.Left + (parentForm.Width - form.Width) / 2, parentForm.Top + (parentForm.Height - form.Height) / 2);
                form.Show(parentForm);
            }
            else form.Show();
            if (locked) parentForm.Enabled = false;
            form.Refresh();
        }

        public static void CloseForm()
        {
            var d = Default;
            if (d == null) return;
            Default = null;
            if (d.locked) d.parent.Enabled = true;
            d.form.Close();
            d.form.Dispose();
        }

        public void SetWaitFormCaption(string caption)
        {
            var w = form as XtraWaitForm.WaitForm;
            if (w != null) w.SetCaption(caption); else form.Text = caption;
            form.Refresh();
        }

        public void SetWaitFormDescription(string description)
        {
            var w = form as XtraWaitForm.WaitForm;
            if (w != null) w.SetDescription(description);
            form.Refresh();
        }
    }
}
