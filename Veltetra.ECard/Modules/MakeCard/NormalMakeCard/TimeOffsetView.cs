/*
 * A duration editor made of a number box and a day/hour unit list that starts at 7 days. GetOffset
 * turns the pair into a TimeSpan, and SetOffset writes one back.
 */
using System;
using DevExpress.XtraEditors;

namespace Veltetra.ECard.Modules.MakeCard.NormalMakeCard
{
    /// <summary>
    /// 限时有效期：时长数值 + 单位（天 / 小时）
    /// </summary>
    public partial class TimeOffsetView : XtraUserControl
    {
        public TimeOffsetView()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// 恢复默认时长：7 天
        /// </summary>
        public void Init()
        {
            txtOffset.Text = "7";
            cbUnit.SelectedIndex = 0;
        }

        /// <summary>
        /// 输入的时长；没有输入或输入无效时为 0
        /// </summary>
        public TimeSpan GetOffset()
        {
            int value;
            if (!int.TryParse(txtOffset.Text.Trim(), out value) || value <= 0)
                return TimeSpan.Zero;
            // Index 1 means hours; any other index, including no selection, counts as days.
            return cbUnit.SelectedIndex == 1 ? TimeSpan.FromHours(value) : TimeSpan.FromDays(value);
        }

        /// <summary>
        /// 整天的时长按天显示，其余按小时（四舍五入）显示
        /// </summary>
        public void SetOffset(TimeSpan offset)
        {
            // 48 hours shows as 2 days; 36 hours shows as 36 hours; 90 minutes rounds to 2 hours.
            if (offset.Ticks % TimeSpan.TicksPerDay == 0)
            {
                txtOffset.Text = ((int)offset.TotalDays).ToString();
                cbUnit.SelectedIndex = 0;
            }
            else
            {
                txtOffset.Text = ((int)Math.Round(offset.TotalHours)).ToString();
                cbUnit.SelectedIndex = 1;
            }
        }
    }
}
