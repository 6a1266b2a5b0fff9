/*
 * Drives the card make/modify screen: it shows the card id, a binding-type radio group, a
 * swappable user-info panel, a lock picker and a read-only summary of the saved authorisation. The
 * host calls Init once. It then calls InitWhenDataCard for a card that already carries data, which
 * fills the summary, selects the saved locks and disables input, or InitWhenEmptyCard for a blank
 * card, which resets and enables input. Changing the radio selection, or calling
 * ForceSwitchBindType, rebuilds the user panel through SwitchUserPanel. ValidateForm and
 * GetCardViewData then read that panel and the lock picker. BindType, CardInfo, baseAuthInfo and
 * the three panel fields are the shared state, and after SwitchUserPanel at most one panel field
 * is non-null.
 */
using DevExpress.XtraEditors;
using Veltetra.ECard.App;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using Veltetra.ECard.Sensors;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace Veltetra.ECard.Modules.MakeCard.NormalMakeCard
{
    /// <summary>
    /// 制作/修改、挂失 界面
    /// </summary>
    public partial class MakeCardWorkView : XtraUserControl, IModuleView
    {
        /// <summary>
        /// 应用程序对象
        /// </summary>
        public BaseAppContext AppContext { get; set; }

        /// <summary>
        /// SwitchUserPanel clears all three fields and sets only the one matching BindType. Enable
        /// and Disable check each field for null, but FillUserInfo, ValidateForm and
        /// GetCardViewData call the panel for the current BindType directly, so they depend on
        /// SwitchUserPanel having run for that type.
        /// </summary>
        private ITempUserInfoPanel adminUserPanel;
        private ITempUserInfoPanel tmpUserPanel;
        private IUserInfoPanel houseUserPanel;

        /// <summary>
        /// Authorisation record handed in by either Init method; its user info, lock ids, dates and
        /// card state feed FillDetail, SwitchUserPanel, ValidateForm and GetOldCardViewData.
        /// </summary>
        private CardAuthModel baseAuthInfo;

        /// <summary>
        /// Written by both Init methods, the radio handler and ForceSwitchBindType; it decides
        /// which panel SwitchUserPanel builds and which panel the other methods read.
        /// </summary>
        public BindType BindType { get; private set; }

        public CardInfo CardInfo { get; private set; }

        public MakeCardWorkView(BaseAppContext appContext)
        {
            // Only the designer controls and the context are set up here; Init must follow because
            // it reads AppContext.CurUser and passes the context to the lock view.
            InitializeComponent();
            this.AppContext = appContext;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// 初始化对象
        /// </summary>
        public void Init()
        {
            villageLockView.Init(this.AppContext);
            // The designer adds three items. Non-super-admins lose the third, and super-admins get
            // it back if it is missing. The count checks let Init run repeatedly and leave either
            // two or three items, which is why SetMakeCardTypeUI touches Items[2] only for
            // super-admins.
            if (!this.AppContext.CurUser.IsSuperAdmin)
            {
                if (rgBindingType.Properties.Items.Count == 3)
                    rgBindingType.Properties.Items.RemoveAt(2);
            }
            else
            {
                if (rgBindingType.Properties.Items.Count == 2)
                    rgBindingType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem( null, "管理员卡"));
            }
        }

        /// <summary>
        /// 用户选择发生变化后 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnHousePanelSelectedUserChanged(object sender, SelectedUserChangedEventArgs e)
        {
            // 选择了
            if (e.UserInfo != null)
            {
                // Village and Office users are matched to locks by their property codes, and
                // Company users are matched by work-area names. Other village types, and a null
                // user, leave the lock selection as it was.
                switch (this.AppContext.VillageInfo.Type)
                {
                    // 住宿小区
                    case VillageType.Village:
                    // 办公小区
                    case VillageType.Office:
                        // The codes are narrowed by casts; in the default unchecked context a
                        // FloorCode outside -128..127 wraps, so 200 becomes -56.
                        MakeCardPropertyData userProperty = new MakeCardPropertyData
                        {
                            VillageCode = (uint)e.UserInfo.VillageCode,
                            BuildingCode = (ushort)e.UserInfo.BuildingCode,
                            FloorCode = (sbyte)e.UserInfo.FloorCode,
                            HouseCode = (ushort)e.UserInfo.HouseCode
                        };
                        // 主动选中门禁的选项
                        this.villageLockView.SelectByUserPropertyData(userProperty);
                        break;
                    // 老人院
                    case VillageType.Company:
                        {
                            // The fixed first name is included in every case. For example,
                            // WorkAreaName "A,B" yields three names, while an empty name yields
                            // just the first. Split keeps empty pieces, so "A,,B" adds an empty
                            // name.
                            List<string> workAreaNames = new List<string>() { "公共区域" };
                            if (!String.IsNullOrEmpty(e.UserInfo.WorkAreaName) && e.UserInfo.WorkAreaName.Length > 0)
                                workAreaNames.AddRange(e.UserInfo.WorkAreaName.Split(','));

                            this.villageLockView.SelectByWorkAreaNames(workAreaNames.ToArray());
                            break;
                        }
                }
            }
        }

        /// <summary>
        ///读卡后初始化
        /// </summary>
        /// <param name="cardInfo"></param>
        /// <param name="authInfo"></param>
        public void InitWhenDataCard(CardInfo cardInfo, CardAuthModel authInfo)
        {
            // CardInfo must be set first because SetMakeCardTypeUI and FillCardInfo read it.
            // baseAuthInfo and BindType must be set before SwitchUserPanel, which uses both to
            // choose and fill the panel. Disable comes last so the panel that SwitchUserPanel has
            // just created is the one that gets disabled.
            CardInfo = cardInfo;
            // 设置制卡类型
            this.SetMakeCardTypeUI(cardInfo);
            this.FillCardInfo();

            baseAuthInfo = authInfo;
            // The stored numeric binding type is cast to the enum; a value with no matching member
            // falls to the default branch of SwitchUserPanel, which builds no panel.
            BindType = (BindType)baseAuthInfo.BindingType;

            // Setting the index can raise rgBindingType_SelectedIndexChanged, which also rebuilds
            // the panel. The explicit SwitchUserPanel call below makes sure a rebuild happens even
            // when the index does not change.
            this.SetBindType(BindType);

            this.SwitchUserPanel();

            this.FillDetail();
            villageLockView.SelectByAuthItems(this.baseAuthInfo.AuthLockIds);

            this.Disable();
        }

        /// <summary>
        /// 寻卡成功后初始化对象
        /// </summary>
        /// <param name="cardInfo"></param>
        public void InitWhenEmptyCard(CardInfo cardInfo, CardAuthModel authInfo, BindType bindType)
        {
            // Unlike InitWhenDataCard, the binding type comes from the caller rather than the
            // record. The summary and the lock selection are cleared before input is enabled.
            CardInfo = cardInfo;
            // 设置制卡类型
            this.SetMakeCardTypeUI(this.CardInfo);
            this.FillCardInfo();
            this.baseAuthInfo = authInfo;

            BindType = bindType;

            this.SetBindType(BindType);
            this.SwitchUserPanel();

            txtCardContent.Text = "";
            villageLockView.ResetSelections();
            Enable();
        }

        /// <summary>
        /// 设置制卡类型
        /// </summary>
        /// <param name="cardInfo"></param>
        private void SetMakeCardTypeUI(CardInfo cardInfo)
        {
            // For an empty card all items start enabled, but a card type that CardReadWriteHelper
            // does not report as writeable keeps only index 1 selectable. A card that already has
            // data has all items disabled, so its type cannot be changed here.
            if (cardInfo.IsEmptyCard)
            {
                this.rgBindingType.Properties.Items[0].Enabled = true;
                this.rgBindingType.Properties.Items[1].Enabled = true;
                if (this.AppContext.CurUser.IsSuperAdmin)
                    this.rgBindingType.Properties.Items[2].Enabled = true;

                if (!CardReadWriteHelper.IsWriteableCard(cardInfo.CardType))
                {
                    this.rgBindingType.Properties.Items[0].Enabled = false;
                    if (this.AppContext.CurUser.IsSuperAdmin)
                        this.rgBindingType.Properties.Items[2].Enabled = false;
                }
            }
            else
            {
                this.rgBindingType.Properties.Items[0].Enabled = false;
                this.rgBindingType.Properties.Items[1].Enabled = false;

                if (this.AppContext.CurUser.IsSuperAdmin)
                    this.rgBindingType.Properties.Items[2].Enabled = false;
            }

            // Relabels the first item and the user-section heading; Company and Office share the
            // staff wording, and other types keep whatever labels were set before.
            switch (this.AppContext.VillageInfo.Type)
            {
                // 住宿小区
                case VillageType.Village:
                    this.rgBindingType.Properties.Items[0].Description = "住户卡";
                    this.lblUserRegion.Text = "用户信息";
                    break;
                //老人院
                case VillageType.Company:
                // 办公小区
                case VillageType.Office:
                    this.rgBindingType.Properties.Items[0].Description = "员工卡";
                    this.lblUserRegion.Text = "员工信息";
                    break;
            }
        }

        /// <summary>
        /// 切换面板
        /// </summary>
        public void SwitchUserPanel()
        {
            UserControl userControl = null;
            int height = 0;
            // Controls.Clear removes children without disposing them, so each old panel is
            // disposed first. Disposing a control also takes it out of its parent's collection,
            // which is why the loop runs from the last index down.
            for (int i = this.plUserInfo.Controls.Count - 1; i >= 0; i--)
                this.plUserInfo.Controls[i].Dispose();
            this.plUserInfo.Controls.Clear();
            this.houseUserPanel = null;
            this.adminUserPanel = null;
            this.tmpUserPanel = null;
            switch (BindType)
            {
                // 住户卡
                case BindType.House:
                    {
                        // Only the house panel raises user-selection events, and this handler uses
                        // them to pre-select that user's locks.
                        var houseUserInfo = new HouseCardUserInfo(AppContext);
                        houseUserInfo.SelectedUserChanged += OnHousePanelSelectedUserChanged;
                        this.houseUserPanel = houseUserInfo;
                        this.plUserInfo.Controls.Add(houseUserInfo);
                        userControl = this.houseUserPanel as UserControl;
                        height = 155;
                    }
                    break;
                //管理员卡
                case BindType.Admin:
                    {
                        this.adminUserPanel = new AdminCardUserInfo();
                        this.plUserInfo.Controls.Add(adminUserPanel as UserControl);
                        userControl = this.adminUserPanel as UserControl;
                        height = 120;
                    }
                    break;
                //临时卡
                case BindType.Temp:
                    {
                        // CPU gets the SmartCity temp panel; M1 and the installer edition, which
                        // makes village cards, get the village one.
                        if (this.AppContext.AppType == NfcAppType.CPU)
                        {
                            this.tmpUserPanel = new SCTempCardUserInfo();
                            this.plUserInfo.Controls.Add(tmpUserPanel as UserControl);
                        }
                        else if (this.AppContext.AppType == NfcAppType.M1 || this.AppContext.AppType == NfcAppType.Installer)
                        {
                            this.tmpUserPanel = new TempCardUserInfo();
                            this.plUserInfo.Controls.Add(tmpUserPanel as UserControl);
                        }
                        // For an AppType other than the three named above, no temp panel is
                        // created, userControl stays null and the sizing block below shows
                        // nothing.
                        if (tmpUserPanel != null)
                            userControl = this.tmpUserPanel as UserControl;
                        height = 120;
                    }
                    break;
                default:
                    {
                        height = 120;
                    }
                    break;
            }

            // A non-empty card, or an empty card that is not writeable, shows the record's user
            // unless the record is missing or Canceled. An empty writeable card starts blank. For
            // example, an empty non-writeable card with an active record shows the stored user.
            if (CardInfo.IsEmptyCard)
            {
                if (!CardReadWriteHelper.IsWriteableCard(CardInfo.CardType))
                {
                    if (this.baseAuthInfo == null || this.baseAuthInfo.AuthState == AuthStateType.Canceled)
                        this.FillUserInfo(null);
                    else
                        this.FillUserInfo(this.baseAuthInfo.GetAuthUserInfo());
                }
                else
                {
                    // 空卡
                    this.FillUserInfo(null);
                }
            }
            else if (this.baseAuthInfo == null || this.baseAuthInfo.AuthState == AuthStateType.Canceled)
                this.FillUserInfo(null);
            else
                this.FillUserInfo(this.baseAuthInfo.GetAuthUserInfo());

            // The enclosing group is kept 10 pixels taller than the panel item; for a House panel
            // this gives 165 and 155.
            this.plUserinfoContainer.Parent.Height = height + 10;
            this.plUserinfoContainer.Height = height;
            // Dock Fill makes the new panel take the whole container. Because the container was
            // just cleared, BringToFront only matters if other children are added later.
            if (userControl != null)
            {
                userControl.Visible = true;
                userControl.Height = height;
                userControl.Dock = DockStyle.Fill;
                userControl.BringToFront();
            }
        }

        /// <summary>
        /// Re-enables the type choice, the lock view and whichever user panel currently exists.
        /// </summary>
        public void Enable()
        {
            this.rgBindingType.Enabled = true;
            if (this.houseUserPanel != null)
                this.houseUserPanel.Enable();

            if (this.adminUserPanel != null)
                this.adminUserPanel.Enable();

            if (this.tmpUserPanel != null)
                this.tmpUserPanel.Enable();

            this.villageLockView.Enabled = true;
        }

        /// <summary>
        /// Used after loading a card that already carries data, so the binding-type choice and the
        /// current user panel cannot be edited.
        /// </summary>
        public void Disable()
        {
            this.rgBindingType.Enabled = false;
            if (this.houseUserPanel != null)
                this.houseUserPanel.Disable();

            if (this.adminUserPanel != null)
                this.adminUserPanel.Disable();

            if (this.tmpUserPanel != null)
                this.tmpUserPanel.Disable();

            this.villageLockView.Enabled = true;
        }

        public void FillUserInfo(Object userInfo)
        {
            // Null becomes the panel model's Empty instance; any other value is cast to that
            // panel's model type, so passing the wrong type throws InvalidCastException.
            switch (this.BindType)
            {
                // 住户卡
                case BindType.House:
                    this.houseUserPanel.FillUserInfo(userInfo == null ? MakeCardUserInfo.Empty : (MakeCardVUserInfo)userInfo);
                    break;
                //管理员卡
                case BindType.Admin:
                    this.adminUserPanel.FillUserInfo(userInfo == null ? MakeCardTempUserInfo.Empty : (MakeCardTempUserInfo)userInfo);
                    break;
                //临时卡
                case BindType.Temp:
                    this.tmpUserPanel.FillUserInfo(userInfo == null ? MakeCardTempUserInfo.Empty : (MakeCardTempUserInfo)userInfo);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 填充信息
        /// </summary>
        public void FillCardInfo()
        {
            // A missing card blanks the label, which also stops the double-click copy handler from
            // firing its message.
            if (CardInfo == null)
            {
                lblCardId.Text = "";
                return;
            }

            lblCardId.Text = CardInfo.CardId;
        }

        /// <summary>
        /// 填充详细
        /// </summary>
        private void FillDetail()
        {
            try
            {
                // The box is cleared first and only assigned at the end, so any exception, such as
                // a null from the as casts below, is logged and leaves the box empty. Each line
                // has the form label, colon, tab, value.
                txtCardContent.Text = "";
                var strBuilder = new StringBuilder();
                string fmtStr = "{0}:\t{1}";
                strBuilder.AppendFormat(fmtStr, "卡    号", this.baseAuthInfo.CardId);
                strBuilder.AppendLine();
                strBuilder.AppendFormat(fmtStr, "制卡类型", MapEnumHelper.GetBindTypeName((BindType)this.baseAuthInfo.BindingType, AppContext.VillageInfo.Type));
                strBuilder.AppendLine();

                Object userInfo = this.baseAuthInfo.GetAuthUserInfo();


                MakeCardVUserInfo housecardInfo = null;
                MakeCardTempUserInfo tmpCardInfo = null;

                string name = "";
                string phone = "";
                string identityCard = "";
                string createDate = "";
                // House cards show AuthStart unchanged. Other types remove the " 00:00:00" suffix,
                // so a midnight timestamp shows only its date part and any other time is kept.
                if (BindType == BindType.House)
                {
                    housecardInfo = userInfo as MakeCardVUserInfo;
                    name = housecardInfo.Name;
                    phone = housecardInfo.ContactPhoneNum;
                    identityCard = housecardInfo.IdentityCard;
                    createDate = this.baseAuthInfo.AuthStart;
                }
                else
                {
                    tmpCardInfo = userInfo as MakeCardTempUserInfo;
                    name = tmpCardInfo.TUserName;
                    phone = tmpCardInfo.TPhoneNo;
                    identityCard = tmpCardInfo.TIdentityNo;
                    createDate = this.baseAuthInfo.AuthStart.Replace(" 00:00:00", "");
                }

                // For a village type not listed here no name line is written, but the AppendLine
                // that follows still adds an empty line.
                switch (this.AppContext.VillageInfo.Type)
                {
                    // 住户
                    case VillageType.Village:
                        strBuilder.AppendFormat(fmtStr, "用户名称", name);
                        break;
                    // 员工
                    case VillageType.Office:
                    case VillageType.Company:
                        strBuilder.AppendFormat(fmtStr, "员工名称", name);
                        break;
                }


                strBuilder.AppendLine();
                strBuilder.AppendFormat(fmtStr, "电话号码", phone);
                strBuilder.AppendLine();
                strBuilder.AppendFormat(fmtStr, "身份证号", identityCard);
                strBuilder.AppendLine();
                strBuilder.AppendFormat(fmtStr, "制卡时间", createDate);
                strBuilder.AppendLine();
                txtCardContent.Text = strBuilder.ToString();
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// 设置卡类型
        /// </summary>
        /// <param name="bindType"></param>
        void SetBindType(BindType bindType)
        {
            // Maps House, Temp and Admin to indexes 0, 1 and 2, the reverse of
            // rgBindingType_SelectedIndexChanged; -1 clears the selection.
            this.rgBindingType.SelectedIndex = (bindType == BindType.House) ? 0
                : (BindType == BindType.Temp) ? 1
                : (BindType == BindType.Admin) ? 2
                : -1;
        }

        /// <summary>
        /// 验证表单的有效性
        /// </summary>
        /// <returns></returns>
        public bool ValidateForm()
        {
            bool result = false;
            string msg = "";
            // Checks run in this order: the lost-card state, then the panel's own rules, then the
            // lock count. Each failure shows one dialog and returns false.
            if (this.baseAuthInfo != null && this.baseAuthInfo.CardState == CardStateType.Reported_Lose)
            {
                PopupWindowsHelper.ShowMessageDialog(this.AppContext.WorkForm, "卡已经挂失！");
                return false;
            }

            switch (BindType)
            {
                // 管理员卡
                case BindType.Admin:
                    result = this.adminUserPanel.ValidateForm(out msg);
                    break;
                //临时卡
                case BindType.Temp:
                    result = this.tmpUserPanel.ValidateForm(out msg);
                    break;
                // 住户卡
                case BindType.House:
                    result = this.houseUserPanel.ValidateForm(out msg);
                    break;
                // An unknown BindType leaves result false and msg empty, so the user sees an empty
                // dialog.
                default:
                    break;
            }

            if (!result)
            {
                PopupWindowsHelper.ShowMessageDialog(this.AppContext.WorkForm, msg);
                return false;
            }

            if (this.villageLockView.SelectedLocks.Count <= 0)
            {
                PopupWindowsHelper.ShowMessageDialog(this.AppContext.WorkForm, "至少选择一个门禁！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 得到制卡的详细信息
        /// </summary>
        public CardAuthViewData GetCardViewData()
        {
            Object inputUserInfo = null;
            // Both dates default to the current time and keep that value only when BindType
            // matches no case.
            DateTime beginDate = DateTime.Now;
            DateTime endDate = DateTime.Now;

            switch (BindType)
            {
                // 管理员卡
                case BindType.Admin:
                    {
                        MakeCardTempUserInfo managerCardUserInfo = this.adminUserPanel.GetUserInfo();
                        // DateTime.Parse uses the current culture and throws FormatException for
                        // text it cannot read, so ValidateForm is expected to run first.
                        beginDate = DateTime.Parse(managerCardUserInfo.TBeginDate);
                        endDate = DateTime.Parse(managerCardUserInfo.TEndDate);
                        inputUserInfo = managerCardUserInfo;
                    }
                    break;
                //临时卡
                case BindType.Temp:
                    {
                        MakeCardTempUserInfo temUserInfo = this.tmpUserPanel.GetUserInfo();
                        beginDate = DateTime.Parse(temUserInfo.TBeginDate);
                        endDate = DateTime.Parse(temUserInfo.TEndDate);
                        inputUserInfo = temUserInfo;
                    }
                    break;
                // 住户卡
                case BindType.House:
                    {
                        MakeCardUserInfo houseUserInfo = this.houseUserPanel.GetUserInfo();
                        beginDate = DateTime.Parse(houseUserInfo.TBeginDate);
                        endDate = DateTime.Parse(houseUserInfo.TEndDate);
                        inputUserInfo = houseUserInfo;
                    }
                    break;
                default:
                    break;
            }
            // Reached when BindType matches no case; the record's saved user then stands in for
            // panel input.
            if (inputUserInfo == null)
                inputUserInfo = baseAuthInfo.GetAuthUserInfo();

            // House input goes into UserInfo and the other types go into TmpUserInfo, so exactly
            // one of the two is set. The selected locks are copied into a new array.
            var modelData = new CardAuthViewData
            {
                CardInfo = this.CardInfo,
                UserInfo = BindType == BindType.House ? (MakeCardUserInfo)inputUserInfo : null,
                TmpUserInfo = BindType != BindType.House ? (MakeCardTempUserInfo)inputUserInfo : null,
                AuthLocks = villageLockView.SelectedLocks.ToArray(),
                BindType = this.BindType,
                AuthStart = beginDate,
                AuthEnd = endDate,
            };
            return modelData;
        }

        /// <summary>
        /// 老的用户信息
        /// </summary>
        /// <returns></returns>
        public CardAuthViewData GetOldCardViewData()
        {
            // Rebuilds the previous authorisation in the same shape as GetCardViewData, using the
            // stored user, locks and dates instead of the panels.
            Object inputUserInfo = null;
            if (this.baseAuthInfo != null)
                inputUserInfo = this.baseAuthInfo.GetAuthUserInfo();
            // AuthLockIds is a JSON array of MakeCardPropertyData, the same string that
            // InitWhenDataCard passes to SelectByAuthItems.
            List<MakeCardPropertyData> authLockList = JsonConvert.DeserializeObject<List<MakeCardPropertyData>>(this.baseAuthInfo.AuthLockIds);

            var modelData = new CardAuthViewData()
            {
                CardInfo = this.CardInfo,
                UserInfo = (MakeCardUserInfo)(BindType == BindType.House ? (MakeCardVUserInfo)inputUserInfo : null),
                TmpUserInfo = BindType != BindType.House ? (MakeCardTempUserInfo)inputUserInfo : null,
                AuthLocks = authLockList.ToArray(),
                BindType = this.BindType
            };

            // Both dates are parsed with the current culture, in the same way as the panel dates
            // in GetCardViewData.
            modelData.AuthStart = DateTime.Parse(this.baseAuthInfo.AuthStart);
            modelData.AuthEnd = DateTime.Parse(this.baseAuthInfo.AuthEnd);

            return modelData;
        }

        private void RollBackCardContent(CardAuthViewData oldViewData)
        {
            // The bridge turns the view data into card content. Wrap receives true and the card id
            // as bytes, and the result is written to the reader in a single call.
            var card = AppContext.ConvertBridge.CreateCardContent(oldViewData);
            if (oldViewData == null) return;
            // 先将卡号转为字节数组
            var cardIdBytes = CardReadWriteHelper.HexStringToByteArray(oldViewData.CardInfo.CardId);
            var dataBytes = card.Wrap(true, cardIdBytes);
            SensorController.Controller.WriteCardData(dataBytes);
        }

        internal void ForceSwitchBindType(BindType bindType)
        {
            // Changes the panel without touching the radio selection, so the radio group can show
            // a different type from the panel.
            this.BindType = bindType;
            this.SwitchUserPanel();
        }

        /// <summary>
        /// 单选条件改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rgBindingType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int n = rgBindingType.SelectedIndex;
            BindType type = default(BindType);
            // An index of -1 (no selection) falls to default(BindType), the enum's zero value.
            // Every change rebuilds the panel, which discards anything already typed.
            switch (n)
            {
                // 住户卡
                case 0:
                    type = BindType.House;
                    break;
                // 临时卡
                case 1:
                    type = BindType.Temp;
                    break;
                // 管理员卡
                case 2:
                    type = BindType.Admin;
                    break;
                default:
                    break;
            }
            this.BindType = type;
            this.SwitchUserPanel();
        }

        public void Show(XtraForm parent, bool showAsDialog)
        {
            // A dialog request returns without showing anything; otherwise the control itself is
            // shown.
            if (showAsDialog == true) return;
            this.Show();
        }

        public void Close()
        {
            // Hides the control without disposing it, so it can be shown again.
            this.Hide();
        }

        /// <summary>
        /// 复制卡号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblCardId_DoubleClick(object sender, EventArgs e)
        {
            // An empty label is skipped; the designer's initial single-space text is not empty, so
            // it would still be copied.
            if (!String.IsNullOrEmpty(this.lblCardId.Text))
            {
                Clipboard.SetText(this.lblCardId.Text, TextDataFormat.Text);
                PopupWindowsHelper.ShowMessageDialog(this.AppContext.WorkForm, "卡号已复制");
            }
        }
    }
}
