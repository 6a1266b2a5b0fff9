/*
 * Lets the operator find a household or employee through the data proxy, pick one from a dropdown,
 * and returns that user stamped with a validity window starting now. Results go through BindUsers,
 * which refills the dropdown with its change handler detached. ShowUser alone sets curUser and the
 * detail line, raising SelectedUserChanged only after searches and operator picks; FillUserInfo
 * shows a card's user silently.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Veltetra.ECard.App;
using Veltetra.ECard.DataEnviroment.Requests;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.Modules.MakeCard.NormalMakeCard
{
    /// <summary>
    /// 住户卡（办公、老人院项目为员工卡）持卡人：按姓名或手机号搜索并选择用户，设置有效期
    /// </summary>
    public partial class HouseCardUserInfo : XtraUserControl, IUserInfoPanel
    {
        private readonly BaseAppContext AppContext;
        /// <summary>
        /// Index-aligned with the cbUsers items; BindUsers replaces the whole list and the combo
        /// handler maps the selected index back into it.
        /// </summary>
        private List<MakeCardUserInfo> users = new List<MakeCardUserInfo>();
        /// <summary>
        /// Null when nothing is selected. After FillUserInfo with a card user this is the same
        /// object as NfcUserInfo, so GetUserInfo's date writes show through both.
        /// </summary>
        private MakeCardUserInfo curUser;

        /// <summary>
        /// 操作员选择了（另一个）用户；代码填充用户时不触发
        /// </summary>
        public event EventHandler<SelectedUserChangedEventArgs> SelectedUserChanged;

        //保留从芯片读出的用户，不是最后做卡操作提交的新用户信息
        public MakeCardUserInfo NfcUserInfo { get; set; }

        public HouseCardUserInfo(BaseAppContext appContext)
        {
            InitializeComponent();
            AppContext = appContext;
            if (AppContext.VillageInfo.Type == VillageType.Office || AppContext.VillageInfo.Type == VillageType.Company)
                lblUser.Text = "员    工：";
        }

        public MakeCardUserInfo GetUserInfo()
        {
            // Each call restamps the dates from now; no span check is made here, ValidateForm does
            // that.
            if (curUser == null)
                return null;
            // 有效期从制卡时刻算起
            DateTime begin = DateTime.Now;
            curUser.TBeginDate = begin.ToString(TempCardUserInfo.DateFormat);
            // Both ends share one DateTime.Now reading, e.g. begin 10:00 with a 30-day span ends
            // at 10:00 thirty days later.
            curUser.TEndDate = begin.Add(validityView.AuthTimeSpan).ToString(TempCardUserInfo.DateFormat);
            return curUser;
        }

        public void FillUserInfo(MakeCardUserInfo nfcUser)
        {
            NfcUserInfo = nfcUser;
            // 空白用户（新卡）只清空选择；卡上已有用户时显示该用户及其有效期
            if (nfcUser == null || string.IsNullOrEmpty(nfcUser.Id))
            {
                // notify is false here, so loading a blank card raises no SelectedUserChanged; the
                // validity view is reset to its initial state.
                BindUsers(new List<MakeCardUserInfo>(), false);
                validityView.Init();
            }
            else
            {
                // The card's user becomes the only entry and is selected silently; its stored
                // begin and end dates are loaded into the validity view.
                BindUsers(new List<MakeCardUserInfo> { nfcUser }, false);
                TempCardUserInfo.FillValidity(validityView, nfcUser.TBeginDate, nfcUser.TEndDate);
            }
        }

        public void FillIdentityInfo(string identityNo)
        {
            txtSearch.Text = identityNo;
            // For Company projects the request ignores the identity number argument and sends the
            // text-box copy as a name filter instead.
            SearchUsers(identityNo);
        }

        public bool ValidateForm(out string message)
        {
            message = "";
            if (curUser == null)
            {
                message = (AppContext.VillageInfo.Type == VillageType.Office || AppContext.VillageInfo.Type == VillageType.Company) ? "请选择员工！" : "请选择住户！";
                return false;
            }
            if (validityView.AuthTimeSpan <= TimeSpan.Zero)
            {
                message = "请设置正确的有效期！";
                return false;
            }
            return true;
        }

        public void Disable()
        {
            this.Enabled = false;
        }

        public void Enable()
        {
            this.Enabled = true;
        }

        /// <summary>
        /// Types 0 and 2 search households (digits as phone number, otherwise name, or the ID
        /// number when given); type 4 searches employees by name. The first match is selected.
        /// </summary>
        private void SearchUsers(string identityNo = null)
        {
            string keyword = txtSearch.Text.Trim();
            List<MakeCardUserInfo> found = new List<MakeCardUserInfo>();
            PopupWindowsHelper.LoadingDialogAction(AppContext.WorkForm, () =>
            {
                int total = 0;
                if (AppContext.VillageInfo.Type == VillageType.Company)
                {
                    // Only the first page of at most 50 results is fetched; the total count is not
                    // used.
                    var request = new FindPageEmployeeRequest
                    {
                        VillageId = AppContext.VillageInfo.VillageId,
                        NameLike = keyword,
                        PageIndex = 1,
                        PageSize = 50
                    };
                    var employees = AppContext.DataProxy.UserInfoProxy.FindPageEmployees(request, out total);
                    if (employees != null)
                        found.AddRange(employees);
                }
                else
                {
                    var request = new FindPageUserRequest
                    {
                        VillageId = AppContext.VillageInfo.VillageId,
                        PageIndex = 1,
                        PageSize = 50
                    };
                    // Filter precedence: identity number, then an all-digit keyword as phone, else
                    // name; e.g. 138 goes to MobilNumLike, while an empty keyword goes to NameLike
                    // because the pattern needs at least one digit.
                    if (identityNo != null)
                        request.IdentityNoLike = identityNo;
                    else if (Regex.IsMatch(keyword, "^[0-9]+$"))
                        request.MobilNumLike = keyword;
                    else
                        request.NameLike = keyword;
                    var households = AppContext.DataProxy.UserInfoProxy.FindPageUsers(request, out total);
                    if (households != null)
                        found.AddRange(households);
                }
            }, "正在获取用户信息...", "", true);

            // An empty result still goes through BindUsers, which clears the selection and, with
            // notify set, reports a null user.
            if (found.Count <= 0)
                PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, "没有搜索到用户！");
            BindUsers(found, true);
        }

        /// <summary>
        /// Refills the choice list and selects its first entry; raises SelectedUserChanged only
        /// when notify is set.
        /// </summary>
        private void BindUsers(List<MakeCardUserInfo> list, bool notify)
        {
            users = list;
            // Detached while refilling so setting SelectedIndex does not call ShowUser with notify
            // forced on; ShowUser is then called once below with the caller's flag.
            cbUsers.SelectedIndexChanged -= cbUsers_SelectedIndexChanged;
            cbUsers.Properties.Items.Clear();
            foreach (var user in users)
            {
                cbUsers.Properties.Items.Add(string.Format("{0}  {1}  {2}{3}", user.Name, user.ContactPhoneNum, user.BuildingName, user.HouseName));
            }
            cbUsers.SelectedIndex = users.Count > 0 ? 0 : -1;
            cbUsers.SelectedIndexChanged += cbUsers_SelectedIndexChanged;
            ShowUser(users.Count > 0 ? users[0] : null, notify);
        }

        private void ShowUser(MakeCardUserInfo user, bool notify)
        {
            curUser = user;
            if (user == null)
            {
                lblUserDetail.Text = "";
            }
            else
            {
                string place = AppContext.VillageInfo.Type == VillageType.Company
                    ? user.WorkAreaName
                    : string.Format("{0} {1} {2}", user.BuildingName, user.FloorName, user.HouseName);
                lblUserDetail.Text = string.Format("手机号码：{0}    身份证号：{1}    {2}", user.ContactPhoneNum, user.IdentityCard, place);
            }

            if (notify && SelectedUserChanged != null)
                SelectedUserChanged(this, new SelectedUserChangedEventArgs(user));
        }

        private void cbUsers_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cbUsers.SelectedIndex;
            // An index of -1 or one past the list gives a null user, which is still reported.
            ShowUser(index >= 0 && index < users.Count ? users[index] : null, true);
        }

        private void txtSearch_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // No identity number is passed, so the typed keyword alone picks the filter.
            SearchUsers();
        }
    }
}
