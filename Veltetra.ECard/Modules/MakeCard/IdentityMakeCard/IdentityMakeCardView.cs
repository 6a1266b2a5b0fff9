/*
 * Runs the card-making screen that starts from an ID card. The ID reader's IdentityMonitorChanged
 * event delivers an identity, which fills the left info panel. That identity is matched by name
 * against the current village's residents or employees, and the chosen user is combined with the
 * card held by the card reader in MakeCardView. The card-reader overrides validate each card
 * presented against the server, keep cardInfo and cardAuthInfo, and turn the write-card menu on or
 * off. MakeCard checks the form, builds CardAuthViewData, converts it into card bytes, then writes
 * or commits them and logs the result. The village type (Village, Office, Company) chooses the
 * user kind, the proxy calls and the texts throughout.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json;
using Veltetra.ECard.App;
using Veltetra.ECard.ComPorts;
using Veltetra.ECard.Core.Main;
using Veltetra.ECard.Data;
using Veltetra.ECard.DataEnviroment.Requests;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using Veltetra.ECard.Modules.Main;
using ResourceKeys = Veltetra.ECard.Modules.Main.ResourceKeys; // Core.Main has a shorter copy
using Veltetra.ECard.Modules.UserManage;
using Veltetra.ECard.Modules.UserManage.Company;
using Veltetra.ECard.Modules.UserManage.Office;
using Veltetra.ECard.Modules.UserManage.Village;
using Veltetra.ECard.Sensors;


namespace Veltetra.ECard.Modules.MakeCard.IdentityMakeCard
{
    /// <summary>
    /// 身份证开卡模块视图
    /// </summary>
    public partial class IdentityMakeCardView : BaseMakeCardView, IIdentityMakeCardView, IModuleView
    {
        /// <summary>
        /// Kept in a field so GetMatchedUser can read the operator's choice after ShowDialog
        /// returns. A new chooser replaces it on every match.
        /// </summary>
        private IdentityChooseMatchView _identityMatchView;
        /// <summary>
        /// The identity last accepted from the ID reader. Init clears it, and
        /// MatchUser(CardIdentityInfo) sets it. FindMatchUsers reads its Name, and ValidateForm and
        /// GetCardViewData fall back on it when no user is matched.
        /// </summary>
        private CardIdentityInfo UserIdentity;
        /// <summary>
        /// The user picked in the match dialog, or null. UserCard binding requires it. For the
        /// temporary-card bindings, its name and identity number are used in place of the raw
        /// identity data.
        /// </summary>
        private MakeCardUserInfo userInfo;

        public IdentityMakeCardView(BaseAppContext appContext)
            : base(appContext)
        {
            // The designer controls must exist before anything below touches identityInfoView or
            // makeCardView.
            InitializeComponent();
            BindSensorNfc();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The panel's rematch and new-user requests are routed here on load, before Init
            // resets the view. They lead into ReMatch and the Create*User dialogs.
            identityInfoView.ReMatchUserRequest += identityInfoView_ReMatchUserRequest;
            identityInfoView.CreateNewUserRequest += identityInfoView_CreateNewUserRequest;
            Init();
        }

        /// <summary>
        /// Resets all shared state: identity, card, matched user and auth. It then re-initialises
        /// both child views and retargets the hint label. It runs on load and whenever the ID
        /// reader reports that no identity is present.
        /// </summary>
        public void Init()
        {
            UserIdentity = null;
            cardInfo = null;
            userInfo = null;
            cardAuthInfo = null;
            identityInfoView.Init(AppContext);
            makeCardView.Init(AppContext);
            SetConfirmTipInfo();
        }

        private void SetConfirmTipInfo()
        {
            // Only the bracketed name varies with the village type. For example, an Office village
            // puts "人员信息" into the format. A type outside the three cases leaves the brackets
            // empty.
            string format = " 说明：请按照【{0}】确认用户身份！";
            string infoName = "";
            switch (AppContext.VillageInfo.Type)
            {
                case VillageType.Village:
                    infoName = "住户信息";
                    break;
                case VillageType.Office:
                    infoName = "人员信息";
                    break;
                case VillageType.Company:
                    infoName = "员工信息";
                    break;
            }
            lblDescription.Text = string.Format(format, infoName);
        }

        #region 身份证读卡器事件

        public virtual void BindSensorIdentity()
        {
            // Detaching first means repeated calls leave the handler attached only once. Removing
            // a delegate that was never added is a no-op in C#.
            UnBindSensorIdentity();
            SensorController.Controller.IdentityMonitorChanged += Controller_NfcIdentityMonitorChanged;
        }

        public virtual void UnBindSensorIdentity()
        {
            try
            {
                // A failure while detaching is logged and not rethrown, so callers can unbind
                // without guarding.
                SensorController.Controller.IdentityMonitorChanged -= Controller_NfcIdentityMonitorChanged;
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// The event arguments are not used; the controller's CurIdentity decides what happens. A
        /// present identity starts the search-and-match path. An absent one, such as a removed ID
        /// card, resets the whole view through Init.
        /// </summary>
        private void Controller_NfcIdentityMonitorChanged(object sender, SensorMonitorEventArgs<IdentityReader, CardIdentityInfo> e)
        {
            // Invoke runs the body on the control's UI thread and blocks the sensor's caller until
            // it finishes, so the controls and dialogs below are touched safely from the event.
            Invoke(new Action(() =>
            {
                if (SensorController.Controller.CurIdentity != null)
                {
                    MatchUser(SensorController.Controller.CurIdentity);
                    return;
                }
                Init();
            }));
        }

        #endregion

        #region 新增用户

        private void identityInfoView_CreateNewUserRequest(object sender, EventArgs e)
        {
            // Opens the editor that suits the village type. Any other type opens nothing.
            switch (AppContext.VillageInfo.Type)
            {
                case VillageType.Village:
                    CreateVillageUser();
                    break;
                case VillageType.Office:
                    CreateOfficeUser();
                    break;
                case VillageType.Company:
                    CreateCompanyUser();
                    break;
            }
        }

        /// <summary>
        /// Opens a modal company-employee editor prefilled from UserIdentity. On save, a blank Id
        /// means a new record (CreateEmployee), otherwise UpdateEmployee. Setting DialogResult
        /// inside WorkFinished is what closes the modal form. Only a Yes result reruns the search,
        /// so a newly saved employee can be picked at once.
        /// </summary>
        public void CreateCompanyUser()
        {
            XtraForm view = new XtraForm()
            {
                Width = 780,
                Height = 380,
                StartPosition = FormStartPosition.CenterParent,
                MinimizeBox = false,
                MaximizeBox = false,
                Icon = Resource.AppIcon,
                Text = "新增公司员工"
            };
            EUserEditView editView = new EUserEditView(AppContext) { Dock = DockStyle.Fill };
            editView.SetUserByIdentityInfo(UserIdentity);
            editView.WorkFinished += (sender, e) =>
            {
                if (e.Save)
                {
                    MakeCardEUserInfo user = e.User;
                    if (string.IsNullOrWhiteSpace(user.Id))
                        AppContext.DataProxy.UserInfoProxy.CreateEmployee(user);
                    else
                        AppContext.DataProxy.UserInfoProxy.UpdateEmployee(user);
                    view.DialogResult = DialogResult.Yes;
                }
                else
                {
                    view.DialogResult = DialogResult.No;
                }
            };
            view.Controls.Add(editView);
            // Forms shown with ShowDialog are not disposed when they close, so the form is
            // disposed here before its result is acted on.
            DialogResult result = view.ShowDialog(AppContext.WorkForm);
            view.Dispose();
            if (result == DialogResult.Yes)
            {
                ReMatch();
            }
        }

        /// <summary>
        /// Follows the same flow as CreateCompanyUser, but uses OfficeUserEditView. Office users
        /// are saved through the household calls, CreateHouseHolds and UpdateHouseHolds, not the
        /// employee calls.
        /// </summary>
        public void CreateOfficeUser()
        {
            XtraForm view = new XtraForm()
            {
                Width = 512,
                Height = 380,
                StartPosition = FormStartPosition.CenterParent,
                MinimizeBox = false,
                MaximizeBox = false,
                Icon = Resource.AppIcon,
                Text = "新增写字楼用户"
            };
            OfficeUserEditView editView = new OfficeUserEditView(AppContext) { Dock = DockStyle.Fill };
            editView.SetUserByIdentityInfo(UserIdentity);
            editView.WorkFinished += (sender, e) =>
            {
                if (e.Save)
                {
                    MakeCardVUserInfo user = e.User;
                    if (string.IsNullOrWhiteSpace(user.Id))
                        AppContext.DataProxy.UserInfoProxy.CreateHouseHolds(user);
                    else
                        AppContext.DataProxy.UserInfoProxy.UpdateHouseHolds(user);
                    view.DialogResult = DialogResult.Yes;
                }
                else
                {
                    view.DialogResult = DialogResult.No;
                }
            };
            view.Controls.Add(editView);
            DialogResult result = view.ShowDialog(AppContext.WorkForm);
            view.Dispose();
            if (result == DialogResult.Yes)
            {
                ReMatch();
            }
        }

        /// <summary>
        /// Follows the same flow for village residents, using VUserEditView and the same household
        /// create or update choice based on a blank Id.
        /// </summary>
        private void CreateVillageUser()
        {
            XtraForm view = new XtraForm()
            {
                Width = 576,
                Height = 380,
                StartPosition = FormStartPosition.CenterParent,
                MinimizeBox = false,
                MaximizeBox = false,
                Icon = Resource.AppIcon,
                Text = "新增小区住户"
            };
            VUserEditView editView = new VUserEditView(AppContext) { Dock = DockStyle.Fill };
            editView.SetUserByIdentityInfo(UserIdentity);
            editView.WorkFinished += (sender, e) =>
            {
                if (e.Save)
                {
                    MakeCardVUserInfo user = e.User;
                    if (string.IsNullOrWhiteSpace(user.Id))
                        AppContext.DataProxy.UserInfoProxy.CreateHouseHolds(user);
                    else
                        AppContext.DataProxy.UserInfoProxy.UpdateHouseHolds(user);
                    view.DialogResult = DialogResult.Yes;
                }
                else
                {
                    view.DialogResult = DialogResult.No;
                }
            };
            view.Controls.Add(editView);
            DialogResult result = view.ShowDialog(AppContext.WorkForm);
            view.Dispose();
            if (result == DialogResult.Yes)
            {
                ReMatch();
            }
        }

        #endregion

        #region 匹配用户

        /// <summary>
        /// Reruns the search for the current UserIdentity so the operator can pick again, for
        /// example after closing the chooser without a choice.
        /// </summary>
        private void identityInfoView_ReMatchUserRequest(object sender, EventArgs e)
        {
            ReMatch();
        }

        /// <summary>
        /// Searches users whose name matches the trimmed identity name, so a name read with
        /// surrounding spaces still matches. It asks for the first page of at most 1000 rows.
        /// Village and Office share FindPageUsers, while Company uses FindPageEmployees. Both
        /// result kinds are added to one MakeCardUserInfo list for the chooser. The page total is
        /// discarded.
        /// </summary>
        private List<MakeCardUserInfo> FindMatchUsers()
        {
            List<MakeCardUserInfo> users = new List<MakeCardUserInfo>();
            string loadingText = "";
            switch (AppContext.VillageInfo.Type)
            {
                case VillageType.Village:
                    loadingText = "正在匹配住户";
                    break;
                case VillageType.Office:
                case VillageType.Company:
                    loadingText = "正在匹配员工";
                    break;
            }

            // The query runs inside the loading-dialog helper with the type-specific text. The
            // closure fills users, and that same list is returned.
            PopupWindowsHelper.LoadingDialogAction((XtraForm)AppContext.WorkForm, new Action(() =>
            {
                // Office villages are searched with the household request, the same as Village.
                // Only Company uses the employee request.
                if (AppContext.VillageInfo.Type == VillageType.Village || AppContext.VillageInfo.Type == VillageType.Office)
                {
                    FindPageUserRequest request = new FindPageUserRequest()
                    {
                        VillageId = AppContext.VillageInfo.VillageId,
                        NameLike = UserIdentity.Name.Trim(),
                        PageIndex = 1,
                        PageSize = 1000,
                        Sorts = 2
                    };
                    int total = 0;
                    List<MakeCardVUserInfo> found = AppContext.DataProxy.UserInfoProxy.FindPageUsers(request, out total);
                    foreach (MakeCardVUserInfo user in found)
                    {
                        users.Add(user);
                    }
                }
                else if (AppContext.VillageInfo.Type == VillageType.Company)
                {
                    FindPageEmployeeRequest request = new FindPageEmployeeRequest()
                    {
                        VillageId = AppContext.VillageInfo.VillageId,
                        NameLike = UserIdentity.Name.Trim(),
                        PageIndex = 1,
                        PageSize = 1000,
                        Sorts = 2
                    };
                    int total = 0;
                    List<MakeCardEUserInfo> found = AppContext.DataProxy.UserInfoProxy.FindPageEmployees(request, out total);
                    foreach (MakeCardEUserInfo user in found)
                    {
                        users.Add(user);
                    }
                }
            }), "", loadingText, true);

            return users;
        }

        private void ReMatch()
        {
            List<MakeCardUserInfo> findUsers = FindMatchUsers();
            MatchUser(findUsers);
        }

        /// <summary>
        /// With no results, any earlier match is dropped and a not-found message is shown. With
        /// results, the chooser opens, and only a Yes replaces userInfo; any other answer keeps the
        /// previous match. Either way, the form and the panel are refilled, so a card that was
        /// already read stays in the form.
        /// </summary>
        private void MatchUser(List<MakeCardUserInfo> findUsers)
        {
            if (findUsers == null || findUsers.Count <= 0)
            {
                userInfo = null;
                string message = "";
                switch (AppContext.VillageInfo.Type)
                {
                    case VillageType.Village:
                        message = "没有搜索到住户！";
                        break;
                    case VillageType.Office:
                    case VillageType.Company:
                        message = "没有搜索到员工！";
                        break;
                }
                PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, message, MessageTitle.Normal);
            }
            else
            {
                DialogResult result = ShowIdentityMatchUserDialog(UserIdentity, findUsers);
                if (result == DialogResult.Yes)
                {
                    userInfo = GetMatchedUser();
                }
            }
            makeCardView.FillMakeCardEdit(cardInfo, userInfo, cardAuthInfo);
            identityInfoView.SetMatchUserInfo(userInfo);
        }

        /// <summary>
        /// The identity arrives as a parameter that shadows the field of the same name. The chooser
        /// instance is stored so GetMatchedUser can read from it afterwards.
        /// </summary>
        internal DialogResult ShowIdentityMatchUserDialog(CardIdentityInfo UserIdentity, List<MakeCardUserInfo> findUsers)
        {
            _identityMatchView = new IdentityChooseMatchView(AppContext);
            _identityMatchView.StartPosition = FormStartPosition.CenterParent;
            _identityMatchView.Init(UserIdentity, findUsers);
            return _identityMatchView.ShowDialog(AppContext.WorkForm);
        }

        /// <summary>
        /// Returns early only when both the incoming card and the held card are null, so clearing
        /// an already empty form does nothing. Otherwise the card and auth are replaced and the
        /// form is refilled with the current userInfo. Passing null for both clears a card that was
        /// held.
        /// </summary>
        public void SetCardAuthInfo(CardInfo nfcCardInfo, CardAuthModel nfcAuthModel)
        {
            if (nfcCardInfo == null && cardInfo == null)
                return;

            cardInfo = nfcCardInfo;
            cardAuthInfo = nfcAuthModel;
            makeCardView.FillMakeCardEdit(cardInfo, userInfo, cardAuthInfo);
        }

        /// <summary>
        /// Must only be called after ShowIdentityMatchUserDialog has created _identityMatchView.
        /// </summary>
        internal MakeCardUserInfo GetMatchedUser()
        {
            return _identityMatchView.GetMatchedUser();
        }

        /// <summary>
        /// This overload takes the identity itself, not a list of users. A null identity disables
        /// the make-card form and hides the hint label, leaving the other state untouched. A
        /// present identity re-enables the form, fills the panel, and then searches and matches.
        /// </summary>
        internal void MatchUser(CardIdentityInfo cardIdentityInfo)
        {
            UserIdentity = cardIdentityInfo;
            if (UserIdentity == null)
            {
                makeCardView.Enabled = false;
                lblDescription.Visibility = LayoutVisibility.Never;
                return;
            }
            makeCardView.Enabled = true;
            identityInfoView.Fill(UserIdentity);
            List<MakeCardUserInfo> findUsers = FindMatchUsers();
            MatchUser(findUsers);
        }

        #endregion

        #region 表单数据

        /// <summary>
        /// What counts as required depends on the bind type. UserCard needs a matched user.
        /// UnBackCard and BackCard need only an identity, because their temporary user can be built
        /// from it. Other bind types go straight to the card-auth check. The error text follows the
        /// village type, and the final answer comes from makeCardView.ValidateCardAuthInfo.
        /// </summary>
        public bool ValidateForm()
        {
            string message = "";
            switch (AppContext.VillageInfo.Type)
            {
                case VillageType.Village:
                    message = "没有住户信息！";
                    break;
                case VillageType.Office:
                case VillageType.Company:
                    message = "没有员工信息！";
                    break;
            }

            if (makeCardView.BindType == BindType.UserCard)
            {
                if (userInfo == null)
                {
                    PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, message, MessageTitle.Error);
                    return false;
                }
            }
            else if (makeCardView.BindType == BindType.UnBackCard || makeCardView.BindType == BindType.BackCard)
            {
                if (UserIdentity == null)
                {
                    PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, message, MessageTitle.Error);
                    return false;
                }
            }
            return makeCardView.ValidateCardAuthInfo();
        }

        public CardAuthViewData GetCardViewData()
        {
            // Starts from the form's data and attaches the held card. UserCard carries the matched
            // user and no temporary user. The temporary-card types carry only a temporary user.
            CardAuthViewData viewData = makeCardView.GetCardViewData();
            viewData.CardInfo = cardInfo;
            if (viewData.BindType == BindType.UserCard)
            {
                viewData.UserInfo = userInfo;
                viewData.TmpUserInfo = null;
            }
            else if (viewData.BindType == BindType.UnBackCard || viewData.BindType == BindType.BackCard)
            {
                viewData.UserInfo = null;
                // Name and identity number come from the matched user when there is one, otherwise
                // from the ID card. The phone number is taken from the form's own TmpUserInfo. The
                // dates use a 24-hour format with seconds.
                MakeCardTempUserInfo tmpUser = new MakeCardTempUserInfo()
                {
                    TUserName = userInfo == null ? UserIdentity.Name : userInfo.Name,
                    TIdentityNo = userInfo == null ? UserIdentity.CardNumber : userInfo.IdentityCard,
                    TPhoneNo = viewData.TmpUserInfo.TPhoneNo,
                    TBeginDate = viewData.AuthStart.ToString("yyyy-MM-dd HH:mm:ss"),
                    TEndDate = viewData.AuthEnd.ToString("yyyy-MM-dd HH:mm:ss")
                };
                viewData.TmpUserInfo = tmpUser;
            }
            return viewData;
        }

        /// <summary>
        /// Rebuilds view data from the auth stored on the server for the held card. AuthLockIds is
        /// JSON deserialised into the lock array, BindingType is cast from int, and the auth user
        /// is cast to a resident for UserCard or to a temporary user otherwise. AuthStart and
        /// AuthEnd are parsed with DateTime.Parse, so they use the current culture.
        /// </summary>
        public CardAuthViewData GetOldCardViewData()
        {
            object authUser = null;
            if (cardAuthInfo != null)
            {
                authUser = cardAuthInfo.GetAuthUserInfo();
            }
            MakeCardPropertyData[] authLocks = JsonConvert.DeserializeObject<List<MakeCardPropertyData>>(cardAuthInfo.AuthLockIds).ToArray();
            CardAuthViewData viewData = new CardAuthViewData()
            {
                CardInfo = cardInfo,
                UserInfo = cardAuthInfo.BindingType == (int)BindType.UserCard ? (MakeCardVUserInfo)authUser : null,
                TmpUserInfo = cardAuthInfo.BindingType != (int)BindType.UserCard ? (MakeCardTempUserInfo)authUser : null,
                AuthLocks = authLocks,
                BindType = (BindType)cardAuthInfo.BindingType
            };
            viewData.AuthStart = DateTime.Parse(cardAuthInfo.AuthStart);
            viewData.AuthEnd = DateTime.Parse(cardAuthInfo.AuthEnd);
            return viewData;
        }

        #endregion

        #region 读身份证

        /// <summary>
        /// Searches for an ID reader, showing a loading dialog, only when none is known yet. It
        /// then starts the reader, or tells the operator that none was found. Exceptions are logged
        /// but not shown.
        /// </summary>
        public void ReadIdentity()
        {
            try
            {
                if (!SensorController.Controller.HasIdentity)
                {
                    PopupWindowsHelper.LoadingDialogAction((XtraForm)AppContext.WorkForm, new Action(() =>
                    {
                        SensorController.Controller.FindIdentityReader();
                    }), "", "正在搜索身份证读卡器...", true);
                }

                if (SensorController.Controller.HasIdentity)
                {
                    SensorController.Controller.StartIdentityReader();
                }
                else
                {
                    PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, "没有搜索到身份证读卡器！", MessageTitle.Normal);
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// Searches for the reader without any dialog or message.
        /// </summary>
        public void SearchIdentityReader()
        {
            SensorController.Controller.FindIdentityReader();
        }

        #endregion

        #region 开卡主方法
        /// <summary>
        /// 开卡操作
        /// </summary>
        public override void MakeCard()
        {
            // The base runs first. Without a card held from a read, nothing is made.
            base.MakeCard();

            if (cardInfo == null)
                return;

            try
            {
                // Cleared first so a failed attempt cannot leave data from an earlier card behind.
                cardContent = null;

                if (!cardInfo.IsEmptyCard)
                {
                    // Thrown exceptions here and below are caught at the end, logged, and shown to
                    // the operator as their message.
                    throw new Exception("非空卡，请换卡！");
                }

                // ValidateForm already showed its own message, so this returns silently.
                bool validateForm = ValidateForm();
                if (!validateForm)
                    return;

                cardContent = GetCardViewData();

                if (cardContent == null)
                    throw new InvalidOperationException("视图数据为空！");

                //梯控模式，要确认数据
                try
                {
                    // Applies only in IsTiKongMode with UserCard binding, and only when some auth
                    // lock has the same village and building codes as the user. Floor data is then
                    // fetched by village id, building id and phone. An unsuccessful reply or any
                    // exception stops card making with an error message.
                    if (AppContext.Config.IsTiKongMode && cardContent.BindType == BindType.UserCard)
                    {
                        if (cardContent.AuthLocks.Where(p => p.VillageCode == cardContent.UserInfo.VillageCode && p.BuildingCode == cardContent.UserInfo.BuildingCode).Count() > 0)
                        {
                            var requestFloorData = AppContext.DataProxy.UserInfoProxy.GetTKCodesInUsersBuilding(cardContent.UserInfo.VillageId, cardContent.UserInfo.BuildingId, cardContent.UserInfo.ContactPhoneNum);
                            if (requestFloorData == null || !requestFloorData.IsSuccess)
                            {
                                PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, "获取用户梯控楼层数据失败！", MessageTitle.Error);
                                return;
                            }
                            cardContent.TKData = ((dynamic)requestFloorData.Data).ToObject<List<NfcMakeCardFloorInfoView>>();
                        }
                    }
                }
                catch (Exception ex)
                {
                    PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, "获取用户梯控楼层数据失败！\r\n\r\n错误消息：" + ex.Message, MessageTitle.Error);
                    return;
                }


                if (cardContent.BindType == BindType.BackCard || cardContent.BindType == BindType.UnBackCard || cardContent.BindType == BindType.UserCard)
                {
                    // The phone number comes from the resident for UserCard and from the temporary
                    // user otherwise. ValidateCardCount checks it for the bind type, and a failure
                    // shows the too-many-cards warning and stops.
                    string phoneNo = cardContent.BindType == BindType.UserCard ? cardContent.UserInfo.ContactPhoneNum : cardContent.TmpUserInfo.TPhoneNo;

                    bool validate = CardOperationHelper.ValidateCardCount(cardContent.BindType, phoneNo);
                    if (!validate)
                    {
                        CardOperationHelper.ShowPhoneTooManyCardWarning(AppContext.WorkForm, phoneNo);
                        return;
                    }
                }

                if (cardContent != null)
                {
                    //超级权限卡
                    if (cardContent.BindType == BindType.BackCard && AppContext.CurUser.IsOpenPlatform
                        && AppContext.Config.EnableSuperAdminCard && AppContext.CurUser.NfcSuperCode > 0)
                    {
                        // Applies only to BackCard when the current user is an open-platform user,
                        // the config enables super admin cards and NfcSuperCode is positive. All
                        // locks are replaced by one entry whose VillageCode is that code, with
                        // BuildingCode 0 and blank names.
                        cardContent.AuthLocks = new MakeCardPropertyData[] {
                                                       new MakeCardPropertyData(){ VillageName= "",
                                                           BuildingName="", VillageCode = AppContext.CurUser.NfcSuperCode,
                                                           BuildingCode = 0} };
                    }

                    // ConvertBridge turns the view data into card content. A null result stops
                    // card making with an exception.
                    BaseCardContent writeContent = AppContext.ConvertBridge.CreateCardContent(cardContent);

                    if (writeContent == null)
                        throw new InvalidOperationException("写卡内容为空！");

                    // The card id held as a hex string is turned into bytes for Wrap. The wrapped
                    // cardData is both what a writeable card receives and what is logged below.
                    byte[] idData = CardReadWriteHelper.HexStringToByteArray(cardContent.CardInfo.CardId);

                    byte[] cardData = writeContent.Wrap(true, idData);

                    int spentTime = 0;

                    bool commitSuccess = false;
                    // Only writeable cards are physically written, and they report an address
                    // result. Other cards get only a beep and a server commit, with success or
                    // failure shown to the operator, and spentTime stays 0 in the log.
                    if (cardInfo != null && CardReadWriteHelper.IsWriteableCard(cardInfo.CardType))
                    {
                        // The value returned by the write becomes spentTime in the log.
                        spentTime = SensorController.Controller.WriteCardData(cardData);
                    }
                    else
                    {
                        SensorController.Controller.Beep(1);
                        commitSuccess = AppContext.DataProxy.CardOperationProxy.CommitCreateCardAuth(cardContent);
                        PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, commitSuccess ? "制卡成功！" : "制卡失败！", MessageTitle.Normal);
                    }

                    // The log kind follows the card's IsEmptyCard flag: the make-card log when it
                    // is set, the update-auth log otherwise.
                    if (cardContent.CardInfo.IsEmptyCard)
                    {
                        AppContext.DataProxy.CardOperationProxy.LogMakeCardLog(cardContent, cardData, spentTime);
                    }
                    else
                    {
                        AppContext.DataProxy.CardOperationProxy.LogUpdateAuthLog(cardContent, cardData, spentTime);
                    }


                }
                else
                {
                    throw new Exception("获取数据失败！");
                }
            }
            catch (Exception ex)
            {
                // Any failure in the steps above is logged and shown to the operator as its
                // message.
                LogHelper.LogError(ex);
                PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, ex.Message, MessageTitle.Normal);

            }
        }
        #endregion


        #region 读卡操作
        /// <summary>
        /// The base runs first, then the shared sensor controller is asked to read card data.
        /// </summary>
        public override void ReadCard()
        {
            base.ReadCard();

            SensorController.Controller.ReadCardData();
        }

        #endregion

        #region 清除界面数据

        public override void ClearCard()
        {
            base.ClearCard();
        }

        #endregion

        #region 读卡事件
        /// <summary>
        /// Status-bar updates happen only in account mode. The catch-card text is set before the
        /// base handler and again afterwards for a successful read with a card id. For a successful
        /// read without a card, the no-card text appears only once noCardCountCount has reached its
        /// flag while nullCardReaderCount is still below its own.
        /// </summary>
        protected override void OnCardMonitor(SensorMonitorEventArgs<ICardReader, SerialCommandParseResult> e)
        {
            IMainModule module = AppContext.MainModule;

            if (e.MonitorResult.IsSuccess && AppContext.Config.WorkMode == SystemWorkMode.AccountMode && e.MonitorResult.CardId != null)
            {
                module.SetStatusBarItemText(ResourceKeys.V_Status_CardMonitor, Resource.CardMonitor_CatchCard);
            }

            base.OnCardMonitor(e);

            if (AppContext.Config.WorkMode == SystemWorkMode.AccountMode)
            {
                if (e.MonitorResult.IsSuccess)
                {
                    if (e.MonitorResult.CardId == null)
                    {
                        if (noCardCountCount >= noCardCountFlag)
                        {
                            Invoke(new Action(() =>
                            {
                                if (nullCardReaderCount < nullCardReaderCountFlag)
                                {
                                    module.SetStatusBarItemText(ResourceKeys.V_Status_CardMonitor, Resource.CardReadRslt_NoCard);
                                }
                            }));
                        }




                    }
                    else
                    {
                        module.SetStatusBarItemText(ResourceKeys.V_Status_CardMonitor, Resource.CardMonitor_CatchCard);
                    }

                    module.SetStatusBarItemText(ResourceKeys.V_Status_CardReaderState, Resource.CardReader_Connected);
                }
                else
                {
                    // Once nullCardReaderCount reaches its flag, the reader is shown as
                    // disconnected, the monitor as unknown, and the reader is released. Below the
                    // flag, a failed poll still shows the reader as connected.
                    if (nullCardReaderCount >= nullCardReaderCountFlag)
                    {
                        Invoke(new Action(() =>
                        {
                            module.SetStatusBarItemText(ResourceKeys.V_Status_CardReaderState, Resource.CardReader_DisConnected);
                            module.SetStatusBarItemText(ResourceKeys.V_Status_CardMonitor, Resource.CardMonitor_UnKnown);
                        }));
                        SensorController.Controller.ReleaseReader();

                    }
                    else
                    {
                        module.SetStatusBarItemText(ResourceKeys.V_Status_CardReaderState, Resource.CardReader_Connected);
                    }

                }


            }

        }
        #endregion

        #region 读卡器读出卡事件

        protected override void OnCardReaderEndRead(SensorActionEventArgs<ICardReader> e)
        {
            var main = AppContext.MainModule;
            // Re-enabled first so reading stays possible even when a later step returns early.
            main.SetMenuEnable(ResourceKeys.V_Menu_IdentityMakeCard_ReadCard, true);

            try
            {
                // A failure in the base handler is logged and stops this one, leaving cardInfo
                // unchanged.
                base.OnCardReaderEndRead(e);
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
                return;
            }

            if (!(e.ActionResult is SerialCommandParseResult))
                return;


            cardInfo = e.CardInfo;

            if (cardInfo == null)
                return;

            ValidateCardResult result = null;
            try
            {
                // Checks the read card against the server. A null result, or an exception, turns
                // off writing; the exception path also clears the form.
                result = CardOperationHelper.Validate(AppContext.WorkForm, (SerialCommandParseResult)e.ActionResult, cardInfo);

                if (result != null)
                {
                    cardAuthInfo = result.AuthInfo;

                    // A non-writeable card's emptiness is decided by the server auth, not by the
                    // card. It counts as empty when there is no auth or the auth is Canceled, so a
                    // canceled card can be issued again.
                    if (!CardReadWriteHelper.IsWriteableCard(cardInfo.CardType))
                        cardInfo.IsEmptyCard = cardAuthInfo == null || cardAuthInfo.AuthState == AuthStateType.Canceled;
                }
                else
                {
                    main.SetMenuEnable(ResourceKeys.V_Menu_IdentityMakeCard_WriteCard, false);
                    return;
                }

            }
            catch (Exception ex)
            {
                main.SetMenuEnable(ResourceKeys.V_Menu_IdentityMakeCard_WriteCard, false);
                SetCardAuthInfo(null, null);
                LogHelper.LogError(ex);
                return;
            }

            // A non-empty card turns off writing, clears the form, shows the change-card message
            // and drops the card, auth and content, so MakeCard has nothing to write.
            if (cardInfo.IsEmptyCard == false)
            {
                main.SetMenuEnable(ResourceKeys.V_Menu_IdentityMakeCard_WriteCard, false);
                SetCardAuthInfo(null, null);
                PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, "非空卡，请换卡！", MessageTitle.Error);
                cardInfo = null;
                cardAuthInfo = null;
                cardContent = null;
                return;
            }
            if (result.IsValid)
            {
                if (!(cardInfo.IsEmptyCard))
                {
                    main.SetMenuEnable(ResourceKeys.V_Menu_IdentityMakeCard_WriteCard, false);
                    PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, "非空卡，请换卡！", MessageTitle.Normal);
                    cardInfo = null;
                    cardAuthInfo = null;
                    cardContent = null;
                    return;
                }
                // A valid, empty card enables writing and fills the form through SetCardAuthInfo.
                main.SetMenuEnable(ResourceKeys.V_Menu_IdentityMakeCard_WriteCard, true);
                SetCardAuthInfo(e.CardInfo, result.AuthInfo);
            }
            else
            {
                // A card the server reports as invalid turns off writing, clears the form and
                // shows the mismatch message.
                main.SetMenuEnable(ResourceKeys.V_Menu_IdentityMakeCard_WriteCard, false);
                SetCardAuthInfo(null, null);
                PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, "卡数据和服务器不一致，请换卡！", MessageTitle.Error);
            }
        }
        #endregion

        #region 开始寻卡

        protected override void OnCardReaderBeginSearch(SensorActionEventArgs<ICardReader> e)
        {
            base.OnCardReaderBeginSearch(e);
        }
        #endregion

        #region 寻卡结束
        protected override void OnCardReaderEndSearch(SensorActionEventArgs<ICardReader> e)
        {
            try
            {
                // Remembers the driver type of the reader just found and saves the config. A
                // failure here is ignored and does not stop the version read.
                this.AppContext.Config.LastDriverType = e.Sensor.DriverType;
                this.AppContext.Config.SaveConfig();
            }
            catch (Exception)
            {
            }


            try
            {
                // Reads the reader version silently with a 5000 timeout. Six bytes starting at
                // offset 3 are decoded as ASCII into Version. A reply shorter than nine bytes
                // makes BlockCopy throw, and the swallowed exception leaves Version unchanged.
                var workResult = e.Sensor.ReadCardReaderVersionSilence(true, 5000);
                var verBytes = new byte[6];
                Buffer.BlockCopy(workResult.CardContent, 3, verBytes, 0, 6);
                e.Sensor.Version = Encoding.ASCII.GetString(verBytes);
            }
            catch (Exception)
            {
            }

        }
        #endregion
    }
}
