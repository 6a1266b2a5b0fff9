using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using Veltetra.ECard.App;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.Modules.MakeCard
{
    /// <summary>
    /// 身份证制卡的制卡表单：卡号、卡类型、手机号码、有效期和授权门禁
    /// </summary>
    public partial class MakeCardView : XtraUserControl
    {
        private BaseAppContext AppContext;
        private MakeCardUserInfo userInfo;

        public MakeCardView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 用户卡、可退卡、不可退卡（按单选项顺序）
        /// </summary>
        public BindType BindType
        {
            get
            {
                switch (rgBindingType.SelectedIndex)
                {
                    case 1:
                        return BindType.BackCard;
                    case 2:
                        return BindType.UnBackCard;
                    default:
                        return BindType.UserCard;
                }
            }
        }

        public void Init(BaseAppContext appContext)
        {
            AppContext = appContext;
            villageLockView.Init(appContext);
            validityView.Init();
            rgBindingType.SelectedIndex = 0;
            userInfo = null;
            txtPhoneNo.Text = "";
            lblCardId.Text = "";
        }

        /// <summary>
        /// Shows the card and, when the matched user changes, takes over that user's phone number
        /// and preselects the user's doors. The auth record is not shown: only empty cards are
        /// made here.
        /// </summary>
        public void FillMakeCardEdit(CardInfo cardInfo, MakeCardUserInfo user, CardAuthModel authInfo)
        {
            lblCardId.Text = cardInfo == null ? "" : cardInfo.CardId;
            if (user != userInfo)
            {
                userInfo = user;
                txtPhoneNo.Text = user == null ? "" : user.ContactPhoneNum;
                SelectUserLocks(villageLockView, AppContext.VillageInfo.Type, user);
            }
        }

        /// <summary>
        /// Shows a message and returns false when the form is incomplete.
        /// </summary>
        public bool ValidateCardAuthInfo()
        {
            string message = null;
            if (BindType != BindType.UserCard && !Regex.IsMatch(txtPhoneNo.Text.Trim(), @"^[1]{1}[3456789]{1}[0-9]{1}\d{8}$"))
                message = "请输入正确的手机号码！";
            else if (validityView.AuthTimeSpan <= TimeSpan.Zero)
                message = "请设置正确的有效期！";
            else if (villageLockView.SelectedLocks == null || villageLockView.SelectedLocks.Count <= 0)
                message = "至少选择一个门禁！";

            if (message != null)
            {
                PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, message, MessageTitle.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Card type, doors and validity (from now); the caller adds the card and the holder. For
        /// returnable and non-returnable cards TmpUserInfo carries the phone number typed here.
        /// </summary>
        public CardAuthViewData GetCardViewData()
        {
            DateTime begin = DateTime.Now;
            DateTime end = begin.Add(validityView.AuthTimeSpan);
            var viewData = new CardAuthViewData
            {
                BindType = this.BindType,
                UserInfo = userInfo,
                AuthLocks = villageLockView.SelectedLocks.ToArray(),
                AuthStart = begin,
                AuthEnd = end
            };
            if (viewData.BindType != BindType.UserCard)
            {
                viewData.TmpUserInfo = new MakeCardTempUserInfo
                {
                    TPhoneNo = txtPhoneNo.Text.Trim(),
                    TBeginDate = begin.ToString("yyyy-MM-dd HH:mm:ss"),
                    TEndDate = end.ToString("yyyy-MM-dd HH:mm:ss")
                };
            }
            return viewData;
        }

        /// <summary>
        /// Selects the doors of a user as the normal make-card screen does: by building/house for
        /// village types 0 and 2, by the common area plus the user's work areas for type 4. No
        /// user clears the selection.
        /// </summary>
        internal static void SelectUserLocks(VillageLockPropertyView lockView, int villageType, MakeCardUserInfo user)
        {
            if (user == null)
            {
                lockView.ResetSelections();
                return;
            }
            switch (villageType)
            {
                case VillageType.Village:
                case VillageType.Office:
                    lockView.SelectByUserPropertyData(new MakeCardPropertyData
                    {
                        VillageCode = (uint)user.VillageCode,
                        BuildingCode = (ushort)user.BuildingCode,
                        FloorCode = (sbyte)user.FloorCode,
                        HouseCode = (ushort)user.HouseCode
                    });
                    break;
                case VillageType.Company:
                    List<string> workAreaNames = new List<string>() { "公共区域" };
                    if (!string.IsNullOrEmpty(user.WorkAreaName))
                        workAreaNames.AddRange(user.WorkAreaName.Split(','));
                    lockView.SelectByWorkAreaNames(workAreaNames.ToArray());
                    break;
            }
        }

        private void rgBindingType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 用户卡使用匹配用户的手机号码，其余卡类型手工填写
            txtPhoneNo.Enabled = BindType != BindType.UserCard;
        }
    }
}
