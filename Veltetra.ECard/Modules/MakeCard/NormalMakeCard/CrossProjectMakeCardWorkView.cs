/*
 * Drives the card-making screen. It shows a card's number, a text summary and the card holder,
 * lets the operator choose a binding type and the locks to authorize, and turns those choices into
 * view data. Callers run Init first, then either InitWhenDataCard for a card that already has an
 * authorization or InitWhenEmptyCard for a blank one. Both store the card and the authorization
 * record, set the binding type and rebuild the user panel through SwitchUserPanel. The BindType
 * property decides which of the three panel fields is live, and FillUserInfo, ValidateForm,
 * GetCardViewData, Enable and Disable all dispatch on it. Picking another radio option resets the
 * type, rebuilds the panel and reloads the lock list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Veltetra.ECard.App;
using Veltetra.ECard.DataEnviroment.Requests;
using Veltetra.ECard.DataEnviroment.Remote;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using Veltetra.ECard.Modules.MakeCard.Common.VillageLocks;
using Veltetra.ECard.Sensors;

namespace Veltetra.ECard.Modules.MakeCard.NormalMakeCard
{
    public partial class CrossProjectMakeCardWorkView : XtraUserControl, IModuleView
    {
        #region Properties

        public BaseAppContext AppContext { get; set; }
        /// <summary>
        /// The three panel fields are all reset by SwitchUserPanel, which then creates the single
        /// panel that matches BindType, so at most one of them is non-null at a time.
        /// </summary>
        private ITempUserInfoPanel adminUserPanel;
        private ITempUserInfoPanel tmpUserPanel;
        private IUserInfoPanel houseUserPanel;

        /// <summary>
        /// Backing field for BindType. It decides which user panel exists and how the user data is
        /// cast in every later call.
        /// </summary>
        private BindType bindType;
        public BindType BindType
        {
            get { return bindType; }
            private set { bindType = value; }
        }

        private CardInfo cardInfo;
        public CardInfo CardInfo
        {
            get { return cardInfo; }
            private set { cardInfo = value; }
        }

        /// <summary>
        /// Authorization record passed in by the Init methods. It can be null, and the lost-card
        /// check, the user-info choice in SwitchUserPanel and GetOldCardViewData all test for that.
        /// </summary>
        private CardAuthModel baseAuthInfo;

        #endregion


        #region Constractor

        public CrossProjectMakeCardWorkView(BaseAppContext appContext)
        {
            InitializeComponent();
            // Init and every later method read AppContext, so the view is unusable until it has
            // been constructed with a context and Init has run.
            this.AppContext = appContext;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

        }

        public void Init()
        {
            // The lock list starts in the BindingUnit mode. The radio handler calls Init again
            // with whatever type the user picks.
            this.villageLockView.Init(AppContext, BindType.BindingUnit);

            // Only super admins keep the third radio option, the admin card. The count checks make
            // repeated Init calls harmless: the option is removed at most once and added back at
            // most once. For non-admins this leaves just two items, which is why later code
            // touches Items[2] only for super admins.
            if (!AppContext.CurUser.IsSuperAdmin)
            {
                if (rgBindingType.Properties.Items.Count == 3)
                {
                    rgBindingType.Properties.Items.RemoveAt(2);
                }
            }
            else
            {
                if (rgBindingType.Properties.Items.Count == 2)
                {
                    this.rgBindingType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "管理员卡"));
                }
            }
        }

        private void OnHousePanelSelectedUserChanged(object sender, SelectedUserChangedEventArgs e)
        {
            if (e.UserInfo != null)
            {
                // Selecting a resident moves the lock list to that resident's locks. The lookup
                // key depends on the village type. Other village types change nothing.
                switch (AppContext.VillageInfo.Type)
                {
                    case VillageType.Residence: //小区                    
                    case VillageType.CommercialBuilding:
                        // The explicit casts narrow the codes without range checks. Under C#'s
                        // default unchecked context, a FloorCode of -1 stays -1 as an sbyte, while
                        // 200 wraps to -56.
                        MakeCardPropertyData data = new MakeCardPropertyData()
                        {
                            VillageCode = (uint)e.UserInfo.VillageCode,
                            BuildingCode = (ushort)e.UserInfo.BuildingCode,
                            FloorCode = (sbyte)e.UserInfo.FloorCode,
                            HouseCode = (ushort)e.UserInfo.HouseCode
                        };
                        this.villageLockView.SelectByUserPropertyData(data, true);
                        break;
                    case VillageType.ConcentrateProject:
                        string[] areaNames = new string[0];
                        // A null or empty WorkAreaName gives an empty list of names. Otherwise the
                        // string is split on commas, so "A,B" selects areas "A" and "B".
                        if (!string.IsNullOrEmpty(e.UserInfo.WorkAreaName) && e.UserInfo.WorkAreaName.Length>0)
                            areaNames=e.UserInfo.WorkAreaName.Split(',');
                        this.villageLockView.SelectByWorkAreaNames(areaNames);
                        break;
                }

            }
        }

        #endregion

        #region Fill Data

        /// <summary>
        /// 填充已制过的卡数据
        /// </summary> 
        /// <param name="cardInfo"></param>
        /// <param name="authInfo"></param>
        public void InitWhenDataCard(CardInfo cardInfo, CardAuthModel authInfo)
        {
            // The order matters. SetMakeCardTypeUI and SwitchUserPanel both read CardInfo, and
            // SwitchUserPanel and FillDetail read baseAuthInfo and BindType, so all of these must
            // be set first.
            this.CardInfo = cardInfo;
            SetMakeCardTypeUI(this.CardInfo);
            this.FillCardInfo();

            baseAuthInfo = authInfo;
            // For a card that was already made, the binding type comes from the stored record, not
            // from the caller.
            BindType = (BindType)baseAuthInfo.BindingType;
            SetBindType(BindType);

            this.SwitchUserPanel();

            this.FillDetail();

            // The record's lock list is passed on as raw text. The screen then ends up read-only
            // through Disable.
            this.villageLockView.SelectByAuthItems(baseAuthInfo.AuthLockIds);
            this.Disable();
        }

        /// <summary>
        /// 空白卡初始化
        /// </summary>
        /// <param name="cardInfo"></param>
        /// <param name="authInfo"></param>
        public void InitWhenEmptyCard(CardInfo cardInfo, CardAuthModel authInfo, BindType bindType)
        {
            this.CardInfo = cardInfo;
            SetMakeCardTypeUI(this.CardInfo);
            this.FillCardInfo();

            baseAuthInfo = authInfo;
            // A blank card takes its binding type from the caller. The detail text and lock
            // selections are cleared so nothing is left over from a card shown earlier.
            BindType = bindType;
            SetBindType(BindType);

            this.SwitchUserPanel();

            this.txtCardContent.Text = "";
            this.villageLockView.ResetSelections();
            this.Enable();
        }

        private void SetMakeCardTypeUI(CardInfo cardInfo)
        {
            // On a blank card, every option starts enabled. A card of known type that
            // CardReadWriteHelper does not treat as writeable then loses the resident option and,
            // for admins, the admin option, so only the temporary card remains. A card that is not
            // blank has every option disabled.
            if (cardInfo.IsEmptyCard)
            {
                rgBindingType.Properties.Items[0].Enabled = true;
                rgBindingType.Properties.Items[1].Enabled = true;
                if (AppContext.CurUser.IsSuperAdmin)
                {
                    rgBindingType.Properties.Items[2].Enabled = true;
                }

                if (cardInfo.CardType != CardType.Unknown && !CardReadWriteHelper.IsWriteableCard(cardInfo.CardType))
                {
                    rgBindingType.Properties.Items[0].Enabled = false;
                    if (AppContext.CurUser.IsSuperAdmin)
                    {
                        rgBindingType.Properties.Items[2].Enabled = false;
                    }
                }
            }
            else
            {
                rgBindingType.Properties.Items[0].Enabled = false;
                rgBindingType.Properties.Items[1].Enabled = false;
                if (AppContext.CurUser.IsSuperAdmin)
                {
                    rgBindingType.Properties.Items[2].Enabled = false;
                }
            }

            // Item 0 and the user section header are renamed for each village type. Any other type
            // keeps the designer text.
            switch (AppContext.VillageInfo.Type)
            {
                case VillageType.Residence: //小区
                    rgBindingType.Properties.Items[0].Description = "住户卡";
                    this.lblUserRegion.Text = "用户信息";
                    break;
                case VillageType.CommercialBuilding: //园区
                    rgBindingType.Properties.Items[0].Description = "员工卡";
                    this.lblUserRegion.Text = "员工信息";
                    break;
                case VillageType.ConcentrateProject: //安居工程
                    rgBindingType.Properties.Items[0].Description = "员工卡";
                    this.lblUserRegion.Text = "员工信息";
                    break;
                default:
                    break;
            }

        }


        /// <summary>
        /// 加载卡号
        /// </summary>
        public void FillCardInfo()
        {

            // A null card clears the number label instead of throwing.
            if (CardInfo == null)
            {
                this.lblCardId.Text = "";
                return;
            }
            this.lblCardId.Text = CardInfo.CardId;
        }

        /// <summary>
        /// 加载详情
        /// </summary>
        private void FillDetail()
        {
            try
            {
                this.txtCardContent.Text = "";
                StringBuilder detail = new StringBuilder();
                // Each line is "label:<tab>value", and AppendLine ends it. The binding-type name
                // comes from MapEnumHelper for the current village type.
                detail.AppendFormat("{0}:\t{1}", "卡    号", baseAuthInfo.CardId);
                detail.AppendLine();
                detail.AppendFormat("{0}:\t{1}", "制卡类型", MapEnumHelper.GetBindTypeName((BindType)baseAuthInfo.BindingType, AppContext.VillageInfo.Type));
                detail.AppendLine();

                string name, phone, cardNo, date;
                object obj = baseAuthInfo.GetAuthUserInfo();
                MakeCardVUserInfo ownerInfo = null;
                MakeCardTempUserInfo tempInfo = null;
                name = phone = cardNo = date = "";

                // The record's user object is cast to the panel type for the current binding. It
                // is a resident record for BindingUnit and a temporary-user record for every other
                // type.
                if (BindType == BindType.BindingUnit)
                {
                    ownerInfo = obj as MakeCardVUserInfo;
                    name = ownerInfo.Name;
                    phone = ownerInfo.ContactPhoneNum;
                    cardNo = ownerInfo.IdentityCard;
                    date = baseAuthInfo.AuthStart;
                }
                else
                {
                    tempInfo = obj as MakeCardTempUserInfo;
                    name = tempInfo.TUserName;
                    phone = tempInfo.TPhoneNo;
                    cardNo = tempInfo.TIdentityNo;
                    // For temporary-style cards, a start time ending in " 00:00:00" is shown
                    // without that suffix, leaving only the date part.
                    date = this.baseAuthInfo.AuthStart.Replace(" 00:00:00", ""); //临时卡制卡时间取临时卡开始时间
                }
                // For village types outside these three, no name is written, but the AppendLine
                // below still runs, so that line stays blank.
                switch (AppContext.VillageInfo.Type)
                {
                    case VillageType.Residence: //小区
                        detail.AppendFormat("{0}:\t{1}", "用户名称", name);
                        break;
                    case VillageType.ConcentrateProject: //安居工程
                    case VillageType.CommercialBuilding: //园区
                        detail.AppendFormat("{0}:\t{1}", "员工名称", name);
                        break;
                }

                detail.AppendLine();
                detail.AppendFormat("{0}:\t{1}", "电话号码", phone);
                detail.AppendLine();
                detail.AppendFormat("{0}:\t{1}", "身份证号", cardNo);
                detail.AppendLine();
                detail.AppendFormat("{0}:\t{1}", "制卡时间", date);
                detail.AppendLine();

                this.txtCardContent.Text = detail.ToString();
            }
            catch (Exception ex)
            {
                // Any failure is only logged. The text box was cleared at the start, so it may
                // remain empty or show nothing from this card.
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// 根绝卡类型切换
        /// </summary>
        private void SetBindType(BindType bindType)
        {
            // Maps BindingUnit to index 0, Temporary to 1 and BindingLock to 2. Any other value
            // gives -1, which leaves no option selected.
            this.rgBindingType.SelectedIndex = bindType == BindType.BindingUnit ? 0 :
                                                 BindType == BindType.Temporary ? 1 :
                                                 BindType == BindType.BindingLock ? 2 : -1;
        }

        #endregion

        #region UserPanel Handler

        public void SwitchUserPanel()
        {
            UserControl ctrlResult = null;

            int height = 0;
            // The old resident panel's handler is detached before the panel is thrown away, so a
            // disposed panel cannot keep driving the lock list.
            HouseCardUserInfo oldHousePanel = houseUserPanel as HouseCardUserInfo;
            if (oldHousePanel != null)
            {
                oldHousePanel.SelectedUserChanged -= OnHousePanelSelectedUserChanged;
            }
            // The loop works on a copy of the Controls list, because disposing a WinForms child
            // removes it from its parent's collection while the loop runs.
            foreach (Control oldPanel in this.plUserInfo.Controls.Cast<Control>().ToList())
            {
                oldPanel.Dispose();
            }
            this.plUserInfo.Controls.Clear();
            // All three references are cleared so that Enable, Disable and FillUserInfo cannot
            // reach a panel that has just been disposed.
            houseUserPanel = null;
            adminUserPanel = null;
            tmpUserPanel = null;
            switch (BindType)
            {
                case BindType.BindingUnit:
                    HouseCardUserInfo houseUserInfo = new HouseCardUserInfo(AppContext);
                    houseUserInfo.SelectedUserChanged += OnHousePanelSelectedUserChanged;
                    this.houseUserPanel = houseUserInfo;
                    this.plUserInfo.Controls.Add(houseUserInfo);
                    ctrlResult = houseUserPanel as UserControl;
                    height = 93;
                    break;
                case BindType.BindingLock:
                    adminUserPanel = new AdminCardUserInfo();
                    this.plUserInfo.Controls.Add(adminUserPanel as UserControl);
                    ctrlResult = adminUserPanel as UserControl;
                    height = 93;
                    break;
                // An AppType outside the three checked here adds no panel, so tmpUserPanel stays
                // null and ctrlResult is not set.
                case BindType.Temporary: //临时卡
                    // The temporary panel type depends on AppType: Cabinet gets the SmartCity
                    // panel; Server and the installer edition, which makes village cards, the village one.
                    if (AppContext.AppType == NfcAppType.Cabinet)
                    {
                        tmpUserPanel = new SCTempCardUserInfo();
                        this.plUserInfo.Controls.Add(tmpUserPanel as UserControl);
                    }
                    else if (AppContext.AppType == NfcAppType.Server || AppContext.AppType == NfcAppType.Installer)
                    {
                        tmpUserPanel = new TempCardUserInfo();
                        this.plUserInfo.Controls.Add(tmpUserPanel as UserControl);
                    }

                    if (tmpUserPanel != null)
                    {
                        ctrlResult = tmpUserPanel as UserControl;
                    }

                    height = 93;
                    break;
                default:
                    height = 93;
                    break;
            }

            //当卡类型为黑卡或未制卡的时候，不需要调用获取卡片用户信息的函数
            if (CardInfo.IsEmptyCard)
            {
                if (CardInfo.CardType == CardType.Unknown)
                {
                    FillUserInfo(null);
                }
                else if (CardReadWriteHelper.IsWriteableCard(CardInfo.CardType)) //可写卡 CardId对应有可写卡类型
                {
                    FillUserInfo(null);
                }
                else if (baseAuthInfo == null || baseAuthInfo.AuthState == AuthStateType.Canceled)  //可写卡 CardId没有对应可写卡类型，且网络没有授权记录
                {
                    FillUserInfo(null);
                }
                else
                {
                    FillUserInfo(baseAuthInfo.GetAuthUserInfo());
                }
            }
            else
            {
                if (baseAuthInfo == null || baseAuthInfo.AuthState == AuthStateType.Canceled)
                {
                    FillUserInfo(null);
                }
                else
                    FillUserInfo(baseAuthInfo.GetAuthUserInfo());
            }

            // Every branch uses 93, so the group is resized to 103 and the container to 93,
            // leaving 10 pixels for the group's own spacing.
            plUserinfoContainer.Parent.Height = height + 10;
            plUserinfoContainer.Height = height;
            if (ctrlResult != null)
            {
                ctrlResult.Visible = true;
                ctrlResult.Height = height;
                // Docking the panel to fill the container and bringing it to the front makes the
                // new panel cover any space left by the old one.
                ctrlResult.Dock = DockStyle.Fill;

                ctrlResult.BringToFront();
            }
        }

        /// <summary>
        /// 分界面UI启用
        /// </summary>
        public void Enable()
        {
            // Enable and Disable switch the radio group and only the panel that currently exists,
            // as set up by SwitchUserPanel.
            this.rgBindingType.Enabled = true;

            if (houseUserPanel != null)
            { houseUserPanel.Enable(); }
            if (adminUserPanel != null)
            { adminUserPanel.Enable(); }
            if (tmpUserPanel != null)
            { tmpUserPanel.Enable(); }

            this.villageLockView.Enabled = true;
        }

        /// <summary>
        /// 分界面UI禁用 
        /// </summary>
        public void Disable()
        {
            this.rgBindingType.Enabled = false;
            if (houseUserPanel != null)
            { houseUserPanel.Disable(); }
            if (adminUserPanel != null)
            { adminUserPanel.Disable(); }
            if (tmpUserPanel != null)
            { tmpUserPanel.Disable(); }

            this.villageLockView.Enabled = true;
        }

        #endregion

        #region IUserInfoFormHandler

        /// <summary>
        /// This expects SwitchUserPanel to have created the panel for the current BindType. A null
        /// value becomes that panel type's Empty placeholder. Any other object is cast directly, so
        /// a record of the wrong type throws InvalidCastException.
        /// </summary>
        public void FillUserInfo(object userInfo)
        {
            switch (BindType)
            {
                case BindType.BindingUnit:
                    houseUserPanel.FillUserInfo(userInfo == null ? 
                        MakeCardUserInfo.Empty : (MakeCardVUserInfo)userInfo);
                    break;
                case BindType.BindingLock:
                    adminUserPanel.FillUserInfo(userInfo == null ? 
                        MakeCardTempUserInfo.Empty : (MakeCardTempUserInfo)userInfo);
                    break;
                case BindType.Temporary:
                    tmpUserPanel.FillUserInfo(userInfo == null ? 
                        MakeCardTempUserInfo.Empty: (MakeCardTempUserInfo)userInfo);
                    break;
            }
        }
        #endregion

        #region 业务请求

        /// <summary>
        /// 校验表单
        /// </summary>
        public bool ValidateForm()
        {
            bool isValid = false;
            string errorMsg = "";
            // The checks run in a fixed order, and each one stops at the first failure with a
            // dialog. A card reported lost is rejected first, then the active panel validates its
            // own fields, and finally at least one lock must be selected.
            if (baseAuthInfo != null && baseAuthInfo.CardState == CardStateType.Reported_Lose)
            {
                PopupWindowsHelper.ShowMessageDialog(this.AppContext.WorkForm, "卡已经挂失！", MessageTitle.Normal);
                return false;
            }
            else
            {
                // For any BindType outside these three cases, isValid stays false, so the form is
                // rejected with an empty message.
                switch (BindType)
                {
                    case BindType.BindingUnit:
                        isValid = houseUserPanel.ValidateForm(out errorMsg);
                        break;
                    case BindType.BindingLock:
                        isValid = adminUserPanel.ValidateForm(out errorMsg);
                        break;
                    case BindType.Temporary:
                        isValid = tmpUserPanel.ValidateForm(out errorMsg);
                        break;
                }
            }

            if (!isValid)
            {
                PopupWindowsHelper.ShowMessageDialog(this.AppContext.WorkForm, errorMsg, MessageTitle.Normal);
                return false;
            }

            if (villageLockView.SelectedLocks.Count <= 0)
            {
                PopupWindowsHelper.ShowMessageDialog(this.AppContext.WorkForm, "至少选择一个门禁！", MessageTitle.Normal);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取界面上的制卡数据
        /// </summary>
        public CardAuthViewData GetCardViewData()
        {
            object userInfo = null;
            DateTime authStart = DateTime.Now;
            DateTime authEnd = DateTime.Now;
            // Temporary and admin cards take their authorization window from the panel's date
            // strings through DateTime.Parse, which throws if a string is not a date. A resident
            // card starts now and ends 100 years later.
            switch (BindType)
            {
                case BindType.BindingLock:
                    MakeCardTempUserInfo adminInfo = adminUserPanel.GetUserInfo();
                    authStart = DateTime.Parse(adminInfo.TBeginDate);
                    authEnd = DateTime.Parse(adminInfo.TEndDate);
                    userInfo = adminInfo;
                    break;
                case BindType.Temporary:
                    MakeCardTempUserInfo tempInfo = tmpUserPanel.GetUserInfo();
                    authStart = DateTime.Parse(tempInfo.TBeginDate);
                    authEnd = DateTime.Parse(tempInfo.TEndDate);
                    userInfo = tempInfo;
                    break;
                case BindType.BindingUnit:
                    userInfo = houseUserPanel.GetUserInfo();
                    authStart = DateTime.Now;
                    authEnd = authStart.AddYears(100);
                    break;
            }

            // If the panel returns no user, the authorization record's user is used instead.
            if (userInfo == null)
            {
                userInfo = baseAuthInfo.GetAuthUserInfo();
            }

            // Only one of UserInfo and TmpUserInfo is set, chosen by BindType. The lock array is a
            // snapshot of the current selection.
            CardAuthViewData viewData = new CardAuthViewData()
            {
                CardInfo = CardInfo,
                UserInfo = BindType == BindType.BindingUnit ? (MakeCardUserInfo)userInfo : null,
                TmpUserInfo = BindType != BindType.BindingUnit ? (MakeCardTempUserInfo)userInfo : null,
                AuthLocks = villageLockView.SelectedLocks.ToArray(),
                BindType = BindType
            };
            viewData.AuthStart = authStart;
            viewData.AuthEnd = authEnd;
            return viewData;
        }

        /// <summary>
        /// 获取卡片原有的授权数据
        /// </summary>
        public CardAuthViewData GetOldCardViewData()
        {
            // Rebuilds what the card held before this edit. With no record, the user is null, the
            // lock array is empty and the authorization dates keep their default values.
            object userInfo = null;
            MakeCardPropertyData[] authLocks = new MakeCardPropertyData[0];
            if (baseAuthInfo != null)
            {
                userInfo = baseAuthInfo.GetAuthUserInfo();
                // AuthLockIds is parsed as a JSON list of MakeCardPropertyData entries.
                authLocks = JsonConvert.DeserializeObject<List<MakeCardPropertyData>>(baseAuthInfo.AuthLockIds).ToArray();
            }

            CardAuthViewData viewData = new CardAuthViewData()
            {
                CardInfo = CardInfo,
                UserInfo = BindType == BindType.BindingUnit ? (MakeCardVUserInfo)userInfo : null,
                TmpUserInfo = BindType != BindType.BindingUnit ? (MakeCardTempUserInfo)userInfo : null,
                AuthLocks = authLocks,
                BindType = BindType
            };
            if (baseAuthInfo != null)
            {
                viewData.AuthStart = DateTime.Parse(baseAuthInfo.AuthStart);
                viewData.AuthEnd = DateTime.Parse(baseAuthInfo.AuthEnd);
            }
            return viewData;
        }

        private bool ProcessLossCard(string cardId)
        {
            Dictionary<string, object> p = new Dictionary<string, object>();
            p.Add("CardId", cardId);
            // Asks the inner API "IsLossedCard" for this card number. A response value of 1 marks
            // the card as lost.
            RequestResponse response = ApiRequestHelper.InnerRequest("IsLossedCard", HttpRequestType.GET, p);
            if (response.IsSuccess)
            {
                int isExist = Convert.ToInt32(response.Data);
                if (isExist == 1)
                {
                    // If the user answers Yes, the same check runs again. Any other answer, or a
                    // card that is not lost, returns true. A failed request shows the API error
                    // and returns false.
                    DialogResult result = PopupWindowsHelper.ShowYesNoDialog(this.AppContext.WorkForm,
                        Resource.MsgBox_YesNoCancelLossCard);
                    if (result == DialogResult.Yes)
                    {
                        return ProcessLossCard(cardId);
                    }
                }
                return true;
            }
            else
            {
                PopupWindowsHelper.ShowMessageDialog(this.AppContext.WorkForm,
                    Resource.MsgBox_ApiError, MessageTitle.Normal);
            }
            return false;
        }

        /// <summary>
        /// 数据写卡失败之后，卡片内容回滚
        /// </summary>
        /// <param name="oldViewData"></param>
        private void RollBackCardContent(CardAuthViewData oldViewData)
        {         
            // Builds the card content from the old view data. The card number, read as a hex
            // string, becomes the serial bytes passed to Wrap, and the wrapped bytes are written
            // back through the sensor controller.
            BaseCardContent oldCardContent = AppContext.ConvertBridge.CreateCardContent(oldViewData);
            if (oldViewData == null)
            {
                return;
            }

            byte[] serialCode = CardReadWriteHelper.HexStringToByteArray(oldViewData.CardInfo.CardId);
            byte[] newDatas = oldCardContent.Wrap(true, serialCode);
            SensorController.Controller.WriteCardData(newDatas);

        }

        #endregion

        #region Public Helper

        /// <summary>
        /// Changes the type and rebuilds the panel without touching the radio selection or
        /// reloading the lock list.
        /// </summary>
        internal void ForceSwitchBindType(BindType bindType)
        {
            this.BindType = bindType;
            this.SwitchUserPanel();
        }
        #endregion

        #region Control Event Handler

        private void rgBindingType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = this.rgBindingType.SelectedIndex;
            BindType bindingType = 0;
            // Index 0 is a resident card, 1 a temporary card and 2 an admin card. An index of -1
            // leaves the enum at its zero value.
            switch (selectedIndex)
            {
                case 0:
                    bindingType = BindType.BindingUnit;
                    break;
                case 1:
                    bindingType = BindType.Temporary;
                    break;
                case 2:
                    bindingType = BindType.BindingLock;
                    break;
            }

            this.BindType = bindingType;
            // The panel is rebuilt before the lock list is reloaded for the new type. Because
            // SwitchUserPanel reads CardInfo, the selection should only change after one of the
            // Init methods has set a card.
            this.SwitchUserPanel();
            this.villageLockView.Init(AppContext, BindType);
        }

        #endregion

        #region IView Impl

        public void Show(XtraForm parent, bool showAsDialog)
        {
            // In dialog mode the call returns without showing anything. Otherwise the control is
            // simply made visible.
            if (showAsDialog)
            {
                return;
            }
            this.Show();
        }

        public void Close()
        {
            // Close only hides the control, so it keeps its state and can be shown again.
            this.Hide();
        }

        #endregion
    }
}
