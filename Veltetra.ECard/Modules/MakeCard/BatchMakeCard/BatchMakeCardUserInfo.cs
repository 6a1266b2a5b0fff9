using System;
using DevExpress.XtraEditors;
using Veltetra.ECard.App;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.Modules.MakeCard.BatchMakeCard
{
    /// <summary>
    /// 批量制卡的制卡表单：当前卡与用户、每人制卡数量、有效期和授权门禁。
    /// The batch worker thread reads it, so the members it calls run on the UI thread.
    /// </summary>
    public partial class BatchMakeCardUserInfo : XtraUserControl
    {
        private BaseAppContext AppContext;
        private bool batchMode;

        public BatchMakeCardUserInfo()
        {
            InitializeComponent();
        }

        /// <param name="batchMode">批量制卡时可设置每个用户制卡的数量，否则每人一张</param>
        public void Init(BaseAppContext appContext, bool batchMode)
        {
            AppContext = appContext;
            this.batchMode = batchMode;
            villageLockView.Init(appContext);
            validityView.Init();
            cbMakeCardCount.SelectedIndex = 0;
            lblMakeCardCountTitle.Visible = batchMode;
            cbMakeCardCount.Visible = batchMode;
            if (AppContext.VillageInfo.Type == VillageType.Office || AppContext.VillageInfo.Type == VillageType.Company)
                lblUserTitle.Text = "员工信息";
            FillMakeCardEdit(null, null, null);
        }

        public bool HasSelectedLocks
        {
            get { return OnUiThread(() => villageLockView.SelectedLocks != null && villageLockView.SelectedLocks.Count > 0); }
        }

        /// <summary>
        /// 每个用户要制作的卡片数量
        /// </summary>
        public int MakeCardCount
        {
            get { return OnUiThread(() => batchMode ? cbMakeCardCount.SelectedIndex + 1 : 1); }
        }

        /// <summary>
        /// Shows the card on the reader and the user being served. The auth record is not shown:
        /// the batch only writes empty cards.
        /// </summary>
        public void FillMakeCardEdit(CardInfo cardInfo, MakeCardUserInfo user, CardAuthModel authInfo)
        {
            OnUiThread(() =>
            {
                lblCardId.Text = cardInfo == null ? "" : cardInfo.CardId;
                if (user == null)
                {
                    lblUserName.Text = "";
                    lblPhone.Text = "";
                    lblHouse.Text = "";
                }
                else
                {
                    lblUserName.Text = user.Name;
                    lblPhone.Text = user.ContactPhoneNum;
                    lblHouse.Text = AppContext.VillageInfo.Type == VillageType.Company
                        ? user.WorkAreaName
                        : string.Format("{0} {1} {2}", user.BuildingName, user.FloorName, user.HouseName);
                }
                return true;
            });
        }

        /// <summary>
        /// 清除不能写入的卡片
        /// </summary>
        public void ClearMakeCardEdit()
        {
            OnUiThread(() => lblCardId.Text = "");
        }

        /// <summary>
        /// 按用户所在楼栋/房屋（或工作区域）重新选择授权门禁
        /// </summary>
        public void ReselectLocks(MakeCardUserInfo user)
        {
            OnUiThread(() =>
            {
                MakeCardView.SelectUserLocks(villageLockView, AppContext.VillageInfo.Type, user);
                return true;
            });
        }

        /// <summary>
        /// Shows a message and returns false when no door is chosen or the validity is not set.
        /// </summary>
        public bool ValidateCardAuthInfo()
        {
            return OnUiThread(() =>
            {
                string message = null;
                if (validityView.AuthTimeSpan <= TimeSpan.Zero)
                    message = "请设置正确的有效期！";
                else if (villageLockView.SelectedLocks == null || villageLockView.SelectedLocks.Count <= 0)
                    message = "至少选择一个门禁！";

                if (message != null)
                {
                    PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, message, MessageTitle.Error);
                    return false;
                }
                return true;
            });
        }

        /// <summary>
        /// Phone-bound card with the chosen doors, valid from now; the caller sets card and user.
        /// </summary>
        public CardAuthViewData GetCardViewData()
        {
            return OnUiThread(() =>
            {
                DateTime begin = DateTime.Now;
                return new CardAuthViewData
                {
                    BindType = BindType.Phone,
                    AuthLocks = villageLockView.SelectedLocks.ToArray(),
                    AuthStart = begin,
                    AuthEnd = begin.Add(validityView.AuthTimeSpan)
                };
            });
        }

        private T OnUiThread<T>(Func<T> func)
        {
            return InvokeRequired ? (T)Invoke(func) : func();
        }
    }
}
