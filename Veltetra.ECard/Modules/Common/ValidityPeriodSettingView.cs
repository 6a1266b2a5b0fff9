/*
 * Lets the user pick a card's validity period as permanent, time-limited or ending at a deadline,
 * and turns that choice into a TimeSpan. The radio group starts with three options (values 0, 1,
 * 2), but DeleteForeverType can drop the first, so every index-based switch first checks whether
 * the item count is 3 or 2. The selection handler shows either the offset view or the date editor.
 * AuthTimeSpan reads the active one, and SetAuthTime loads stored values back into both. The date
 * editor's change handler rounds any chosen time up to the next ten minutes.
 */
using System;
using DevExpress.XtraEditors;
using Veltetra.ECard.Models;
using Veltetra.ECard.Modules.MakeCard.NormalMakeCard;
using Veltetra.ECard.Helpers;

namespace Veltetra.ECard.Modules.Common
{
    /// <summary>
    /// 卡片有效期
    /// </summary>
    public partial class ValidityPeriodSettingView : XtraUserControl
    {
        /// <summary>
        /// Both layout items start hidden in the designer, so nothing beyond the radio group shows
        /// until a selection is made.
        /// </summary>
        public ValidityPeriodSettingView()
        {
            InitializeComponent();

            dateEditEndTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            // Turns on time editing in the calendar popup, so a deadline can carry hours and
            // minutes, not just a date.
            dateEditEndTime.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
        }

        /// <summary>
        /// 加载时,默认选中第一项
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Setting the index raises SelectedIndexChanged only if the index actually changes,
            // which updates which editor is visible.
            radioGroupTimeSpanType.SelectedIndex = 0;
            Init_DeadlineTimeSpan();
        }

        /// <summary>
        /// Public reset: selects the first option, clears the offset view and restores the deadline
        /// editor's range and default date.
        /// </summary>
        internal void Init()
        {
            radioGroupTimeSpanType.SelectedIndex = 0;
            timeOffsetView1.Init();
            Init_DeadlineTimeSpan();
        }

        /// <summary>
        /// Bounds the deadline between ten minutes and MaxDaysOfTemporaryCard days from now, then
        /// defaults it to seven days ahead. That assignment passes through
        /// DateEditEndTime_EditValueChanged. For example, a default of 14:23:41 becomes 14:30:00.
        /// </summary>
        private void Init_DeadlineTimeSpan()
        {
            var now = DateTime.Now;
            
            dateEditEndTime.Properties.MaxValue = now.AddDays(AuthTimeDataModel.MaxDaysOfTemporaryCard());
            dateEditEndTime.Properties.MinValue = now.AddMinutes(10.0);

            dateEditEndTime.DateTime = now.AddDays(7.0);
        }

        /// <summary>
        /// 删除永久类型的radioGroup
        /// </summary>
        public void DeleteForeverType()
        {
            // Runs only while the permanent item is still present, so a second call does nothing.
            if (radioGroupTimeSpanType.Properties.Items.Count == 3)
            {
                radioGroupTimeSpanType.Properties.Items.RemoveAt(0);
                radioGroupTimeSpanType.SelectedIndex = 0;
                // Called directly so the visible editor is brought in line with the new index 0
                // (now time-limited) without depending on a change event firing.
                RadioGroupTimeSpanType_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// 禁用永久类型
        /// </summary>
        public void DisabledForeverType()
        {
            // Has no effect once the permanent item has been deleted, because the count is then 2.
            if (radioGroupTimeSpanType.Properties.Items.Count == 3)
            {
                radioGroupTimeSpanType.Properties.Items[0].Enabled = false;
            }
        }

        /// <summary>
        /// 可用永久类型
        /// </summary>
        public void EnabledForeverType()
        {
            if (radioGroupTimeSpanType.Properties.Items.Count == 3)
            {
                radioGroupTimeSpanType.Properties.Items[0].Enabled = true;
            }
        }

        /// <summary>
        /// 有效时长
        /// </summary>
        public TimeSpan AuthTimeSpan
        {
            get
            {
                // Stays zero when no case matches or when a getter throws. For example, a deadline
                // within ten minutes of now is logged and reported as TimeSpan.Zero rather than
                // raised to the caller.
                TimeSpan resultTimeSpan = new TimeSpan(0);
                try
                {
                    // The same index means different options depending on whether the permanent
                    // item was removed, so the count picks the mapping.
                    if (radioGroupTimeSpanType.Properties.Items.Count == 3)
                    {
                        //每3项的
                        switch (radioGroupTimeSpanType.SelectedIndex)
                        {
                            case 0://永久
                                resultTimeSpan = GetForeverTimeSpan();
                                break;
                            case 1://有限
                                resultTimeSpan = GetTimeLimitTimeSpan();
                                break;
                            case 2://截至
                                resultTimeSpan = GetDeadlineTimeSpan();
                                break;
                        }
                    }
                    else//每(已经删除永久类型)2项的
                    {
                        switch (radioGroupTimeSpanType.SelectedIndex)
                        {
                            case 0://有限
                                resultTimeSpan = GetTimeLimitTimeSpan();
                                break;
                            case 1://截至
                                resultTimeSpan = GetDeadlineTimeSpan();
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                    LogHelper.LogError(ex);
                }

                return resultTimeSpan;
            }
        }

        /// <summary>
        /// 永久有效期
        /// </summary>
        /// <returns></returns>
        private TimeSpan GetForeverTimeSpan()
        {
            var now = DateTime.Now;
            // Permanent is expressed as a hundred calendar years from now. The day count therefore
            // depends on leap days, either 36524 or 36525 days.
            return now.AddYears(100) - now;
        }

        /// <summary>
        /// 有限有效期
        /// </summary>
        /// <returns></returns>
        private TimeSpan GetTimeLimitTimeSpan()
        {
            return timeOffsetView1.GetOffset();
        }

        /// <summary>
        /// 截止有效期
        /// </summary>
        /// <returns></returns>
        private TimeSpan GetDeadlineTimeSpan()
        {
            // Requires the deadline to lie more than ten minutes ahead, matching the editor's
            // MinValue. The span is then measured from a fresh DateTime.Now.
            if (dateEditEndTime.DateTime <= DateTime.Now.AddMinutes(10.0))
            {
                throw new Exception("设置截至有效期不能小于当前时间");
            }
            return (dateEditEndTime.DateTime - DateTime.Now);
        }

        /// <summary>
        /// 界面加载卡片授权时间信息
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="canSwitch">是否可以切换有限制有效期和截至有效期</param>
        public void SetAuthTime(AuthTimeType type, bool canSwitch, TimeSpan authTimespan,DateTime beginTime)
        {
            //快速设置
            switch (type)
            {
                // Selects index 0, then resets the deadline range and default so a later switch to
                // the deadline option starts from seven days out.
                case AuthTimeType.PERMANENT:
                    //永久
                    SetForeverTimeSpan(canSwitch);
                    Init_DeadlineTimeSpan();
                    break;
                case AuthTimeType.TIME_LIMIT:
                    //有限or截止
                    SeletedDeadlineInRadioGroup();
                    // Both editors are filled from the same span, so switching between
                    // time-limited and deadline shows matching values.
                    SetTimeLimitTimeSpan(authTimespan, canSwitch);
                    SetDeadlineTimeSpan(authTimespan, canSwitch,beginTime);
                    break;
            }
        }

        /// <summary>
        /// 永久设置
        /// </summary>
        /// <param name="canSwitch">是否可切换</param>
        private void SetForeverTimeSpan(bool canSwitch)
        {
            radioGroupTimeSpanType.SelectedIndex = 0;
            timeOffsetView1.Init();
            // The canSwitch flag enables or disables the whole radio group, not single items.
            radioGroupTimeSpanType.Enabled = canSwitch;
        }

        /// <summary>
        /// 有效期设置
        /// </summary>
        /// <param name="timeSpan">时间差</param>
        /// <param name="canSwitch">是否可切换</param>
        private void SetTimeLimitTimeSpan(TimeSpan timeSpan, bool canSwitch)
        {
            timeOffsetView1.SetOffset(timeSpan);
            radioGroupTimeSpanType.Enabled = canSwitch;
        }

        /// <summary>
        /// 截止日期设置
        /// </summary>
        /// <param name="timeSpan">时间差</param>
        /// <param name="canSwitch">是否可切换</param>
        /// <param name="beginTime">卡片设置的开始时间</param>
        private void SetDeadlineTimeSpan(TimeSpan timeSpan, bool canSwitch, DateTime beginTime)
        {
            // The end date is beginTime plus the span. The assignment is rounded up to a
            // ten-minute mark by the change handler, so 09:05 plus 2 hours becomes 11:10.
            dateEditEndTime.DateTime = beginTime.Add(timeSpan);
            radioGroupTimeSpanType.Enabled = canSwitch;
        }

        /// <summary>
        /// 切换到截至日期选项
        /// </summary>
        private void SeletedDeadlineInRadioGroup()
        {
            // Index 1 is the deadline with two items and index 2 with three. The handler is
            // detached around the assignment and visibility is set by hand instead. Any other
            // count changes nothing.
            switch (radioGroupTimeSpanType.Properties.Items.Count)
            {
                case 2:
                    radioGroupTimeSpanType.SelectedIndexChanged -= RadioGroupTimeSpanType_SelectedIndexChanged;
                    radioGroupTimeSpanType.SelectedIndex = 1;
                    layoutControlItemTimeSpanView.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItemDateTimePicker.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    radioGroupTimeSpanType.SelectedIndexChanged += RadioGroupTimeSpanType_SelectedIndexChanged;
                    break;
                case 3:
                    radioGroupTimeSpanType.SelectedIndexChanged -= RadioGroupTimeSpanType_SelectedIndexChanged;
                    radioGroupTimeSpanType.SelectedIndex = 2;
                    layoutControlItemTimeSpanView.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    layoutControlItemDateTimePicker.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    radioGroupTimeSpanType.SelectedIndexChanged += RadioGroupTimeSpanType_SelectedIndexChanged;
                    break;
            }
        }

        #region 事件

        /// <summary>
        /// Only one of the two editors is visible at a time. Permanent (three-item mode, index 0)
        /// hides both. Choosing a deadline also opens the calendar popup immediately.
        /// </summary>
        private void RadioGroupTimeSpanType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //每3项的
            if (radioGroupTimeSpanType.Properties.Items.Count == 3)
            {
                switch (radioGroupTimeSpanType.SelectedIndex)
                {
                    case 0://永久
                        layoutControlItemTimeSpanView.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlItemDateTimePicker.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        break;
                    case 1://有限
                        layoutControlItemDateTimePicker.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlItemTimeSpanView.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        break;
                    case 2://截至
                        layoutControlItemTimeSpanView.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlItemDateTimePicker.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        dateEditEndTime.ShowPopup();//弹出日期选择
                        break;
                }
            }
            else//每(已经删除永久类型)2项的
            {
                switch (radioGroupTimeSpanType.SelectedIndex)
                {
                    case 0://有限
                        layoutControlItemDateTimePicker.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlItemTimeSpanView.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        break;
                    case 1://截至
                        layoutControlItemTimeSpanView.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutControlItemDateTimePicker.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        dateEditEndTime.ShowPopup();//弹出日期选择
                        break;
                }
            }
        }

        private void DateEditEndTime_EditValueChanged(object sender, EventArgs e)
        {
            // Skips rounding when the editor holds DateTime.MinValue, which Init_DeadlineTimeSpan
            // and SetDeadlineTimeSpan never assign.
            if (dateEditEndTime.DateTime == DateTime.MinValue)
                return;

            var minute = dateEditEndTime.DateTime.Minute;

            // Minutes already on a multiple of ten are left as they are, including any seconds.
            // Otherwise seconds are dropped and the time moves up to the next ten-minute mark.
            if (minute % 10 != 0)//如果选中的时间不是整10的倍数
            {
                //修改为向上10分钟内的整数
                var newMin = (minute / 10) * 10;
                // Adds ten minutes after truncating, so the hour and date roll over correctly. For
                // example, 23:57 becomes 00:00 of the next day, not an invalid minute 60.
                var newDt = new DateTime(dateEditEndTime.DateTime.Year, dateEditEndTime.DateTime.Month,
                    dateEditEndTime.DateTime.Day, dateEditEndTime.DateTime.Hour, newMin, 0)
                    .AddMinutes(10);
                // The handler is detached while writing the rounded value so the assignment does
                // not re-enter this method.
                dateEditEndTime.EditValueChanged -= DateEditEndTime_EditValueChanged;
                dateEditEndTime.DateTime = newDt;
                dateEditEndTime.EditValueChanged += DateEditEndTime_EditValueChanged;
            }
        }

        #endregion
    }
}
