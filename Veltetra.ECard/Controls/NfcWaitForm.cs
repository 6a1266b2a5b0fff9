/*
 * Borderless wait window with a marquee bar; the caption and description overrides pass the text
 * to the base WaitForm and mirror it into the form's own labels.
 */
using DevExpress.XtraWaitForm;

namespace Veltetra.ECard.Controls
{
    /// <summary>
    /// 等待窗口：由 SplashScreenManager 显示，标题和说明通过 SetWaitFormCaption/SetWaitFormDescription 设置
    /// </summary>
    public partial class NfcWaitForm : WaitForm
    {
        public NfcWaitForm()
        {
            InitializeComponent();
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            // Until this runs, the label keeps the text set in InitializeComponent.
            lblCaption.Text = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            lblDescription.Text = description;
        }
    }
}
