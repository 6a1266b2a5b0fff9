/*
 * Carries a toggle's new on/off state to event handlers; the value is fixed at construction.
 */
using System;

namespace Veltetra.ECard.Modules.Common
{
    /// <summary>
    /// 开关切换事件参数，IsOn为切换后的状态
    /// </summary>
    public class ToggleSwitchedEventArgs : EventArgs
    {
        public bool IsOn { get; private set; }

        public ToggleSwitchedEventArgs(bool isOn)
        {
            IsOn = isOn;
        }
    }
}
