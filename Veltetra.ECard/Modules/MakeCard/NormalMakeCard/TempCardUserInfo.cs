/*
 * A user control that collects a temporary card holder's name, phone number, identity number and
 * validity, shows a holder read from a card, and checks the input before a card is made.
 * FillUserInfo shows the read holder and keeps it in NfcUserInfo. GetUserInfo builds a new holder
 * from the current fields, with dates counted from the moment of the call. GetUserInfo runs no
 * checks itself, so ValidateForm is the step that rejects bad input. Dates are written with
 * DateFormat, and FillValidity parses them back.
 */
using System;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using Veltetra.ECard.Models;
using Veltetra.ECard.Modules.Common;

namespace Veltetra.ECard.Modules.MakeCard.NormalMakeCard
{
    /// <summary>
    /// 临时卡持卡人信息：姓名、手机号码、身份证号及有效期
    /// </summary>
    public partial class TempCardUserInfo : XtraUserControl, ITempUserInfoPanel
    {
        /// <summary>
        /// A 24-hour clock, to the second; FillValidity reads text back with DateTime.TryParse, not
        /// with this exact format.
        /// </summary>
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// When false, the permanent choice is removed from the validity view and ValidateForm caps
        /// the span at the temporary-card maximum.
        /// </summary>
        private readonly bool allowForever;

        //保留从芯片读出的用户，不是最后做卡操作提交的新用户信息
        public MakeCardTempUserInfo NfcUserInfo { get; set; }

        /// <summary>
        /// The public constructor always builds a panel without the permanent option.
        /// </summary>
        public TempCardUserInfo()
            : this(false)
        {
        }

        /// <param name="allowForever">是否可选永久有效期（临时卡不可以）</param>
        protected TempCardUserInfo(bool allowForever)
        {
            // The child controls must exist before validityView is touched below.
            InitializeComponent();
            this.allowForever = allowForever;
            if (!allowForever)
                validityView.DeleteForeverType();
        }

        /// <summary>
        /// Reads the fields afresh on each call and trims the three text values. Example: a 7-day
        /// validity read at 09:00 gives an end seven days later at 09:00.
        /// </summary>
        public MakeCardTempUserInfo GetUserInfo()
        {
            // 有效期从制卡时刻算起
            DateTime begin = DateTime.Now;
            return new MakeCardTempUserInfo
            {
                TUserName = txtName.Text.Trim(),
                TPhoneNo = txtPhoneNo.Text.Trim(),
                TIdentityNo = txtIdentityNo.Text.Trim(),
                TBeginDate = begin.ToString(DateFormat),
                TEndDate = begin.Add(validityView.AuthTimeSpan).ToString(DateFormat)
            };
        }

        public void FillUserInfo(MakeCardTempUserInfo nfcUser)
        {
            // A null holder is replaced by MakeCardTempUserInfo.Empty, and the fields below are
            // filled from that instead.
            NfcUserInfo = nfcUser ?? MakeCardTempUserInfo.Empty;
            txtName.Text = NfcUserInfo.TUserName;
            txtPhoneNo.Text = NfcUserInfo.TPhoneNo;
            txtIdentityNo.Text = NfcUserInfo.TIdentityNo;
            // 空白持卡人（新卡）使用默认有效期，否则显示卡上原有的有效期
            if (string.IsNullOrEmpty(NfcUserInfo.TUserName))
                validityView.Init();
            else
                FillValidity(validityView, NfcUserInfo.TBeginDate, NfcUserInfo.TEndDate);
        }

        /// <summary>
        /// Sets only the identity number; the other fields and NfcUserInfo are left as they are.
        /// </summary>
        public void FillIdentityInfo(string identityNo)
        {
            txtIdentityNo.Text = identityNo;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, whose text goes to message; on
        /// success message stays empty. The identity number is not checked here.
        /// </summary>
        public bool ValidateForm(out string message)
        {
            message = "";
            string name = txtName.Text.Trim();
            if (name.Length <= 0)
            {
                message = "请输入姓名！";
                return false;
            }
            // The trimmed name must be 1 to 64 Chinese characters, Latin letters or digits, so
            // inner spaces or punctuation fail.
            if (!Regex.IsMatch(name, @"^[\u4e00-\u9fa5a-zA-Z0-9]{1,64}$"))
            {
                message = "错误的姓名！";
                return false;
            }
            // Exactly 11 digits, starting with 1 and then a digit from 3 to 9: 13912345678 passes,
            // 12912345678 fails.
            if (!Regex.IsMatch(txtPhoneNo.Text.Trim(), @"^[1]{1}[3456789]{1}[0-9]{1}\d{8}$"))
            {
                message = "请输入正确的手机号码！";
                return false;
            }
            // GetUserInfo adds this same span to the begin time, so a span that passes here
            // decides the end date.
            TimeSpan span = validityView.AuthTimeSpan;
            if (span <= TimeSpan.Zero)
            {
                message = "请设置正确的有效期！";
                return false;
            }
            // The span is compared in fractional days: with a maximum of N days, exactly N days
            // passes but N days and one hour fails.
            if (!allowForever && span.TotalDays > AuthTimeDataModel.MaxDaysOfTemporaryCard())
            {
                message = string.Format("有效期不能超过{0}天！", AuthTimeDataModel.MaxDaysOfTemporaryCard());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Disabling the control also disables every child editor and the validity view.
        /// </summary>
        public void Disable()
        {
            this.Enabled = false;
        }

        public void Enable()
        {
            this.Enabled = true;
        }

        /// <summary>
        /// Shows a stored validity (begin/end text) in the validity view. The permanent option is
        /// written as 100 years, so anything beyond 50 years counts as permanent; unreadable dates
        /// reset the view to its defaults.
        /// </summary>
        internal static void FillValidity(ValidityPeriodSettingView view, string beginText, string endText)
        {
            DateTime begin, end;
            // An end that equals or comes before the begin also resets the view, so a zero or
            // negative span never reaches SetAuthTime.
            if (!DateTime.TryParse(beginText, out begin) || !DateTime.TryParse(endText, out end) || end <= begin)
            {
                view.Init();
                return;
            }
            TimeSpan span = end - begin;
            // 365 * 50 = 18250 days. A stored 100-year span of about 36525 days shows as
            // permanent, while 30 days shows as time-limited.
            view.SetAuthTime(span.TotalDays > 365 * 50 ? AuthTimeType.PERMANENT : AuthTimeType.TIME_LIMIT, true, span, begin);
        }
    }
}
