/*
 * Wraps a CheckEdit as an on/off switch whose caption shows onText or offText and which raises
 * ToggleSwitched with the new state whenever the check state changes.
 */
using System;
using DevExpress.XtraEditors;

namespace Veltetra.ECard.Modules.Common
{
    /// <summary>
    /// 开关控件：勾选为开，旁边显示开/关对应的文字
    /// </summary>
    public partial class OnOffSwitcher : XtraUserControl
    {
        private string onText = "开启";
        private string offText = "关闭";

        /// <summary>
        /// 开关状态改变（点击或代码设置IsOn）后触发
        /// </summary>
        public event EventHandler<ToggleSwitchedEventArgs> ToggleSwitched;

        public OnOffSwitcher()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置状态与点击一样会触发ToggleSwitched，不需要触发时先摘掉处理函数
        /// </summary>
        public bool IsOn
        {
            get { return chkSwitch.Checked; }
            set { chkSwitch.Checked = value; }
        }

        /// <summary>
        /// 设置状态及开、关时显示的文字
        /// </summary>
        public void Set(bool isOn, string onText, string offText)
        {
            // The texts are stored before IsOn is set, so the change handler, if it runs, already
            // shows the new caption.
            this.onText = onText;
            this.offText = offText;
            IsOn = isOn;
            // Covers the case where isOn equals the current state and no change event fires, so
            // the caption still picks up the new texts.
            UpdateCaption();
        }

        private void UpdateCaption()
        {
            chkSwitch.Properties.Caption = chkSwitch.Checked ? onText : offText;
        }

        private void chkSwitch_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCaption();
            if (ToggleSwitched != null)
            {
                ToggleSwitched(this, new ToggleSwitchedEventArgs(chkSwitch.Checked));
            }
        }
    }
}
