/*
 * Drives the card-making screen from card reader events, switching between a no-reader view, a
 * no-card view, a card-type selection view and the card work view. Init must run before reader
 * events arrive, because the read handler uses the two child views it creates. After a read,
 * OnCardReaderEndRead validates the card and fills the shared cardInfo and cardAuthInfo fields.
 * MakeCard and ClearCard then act on those fields and the form data. Writable cards are written or
 * cleared through the reader, while read-only cards only have their authorization committed
 * through the data proxy. Afterwards, Single work mode drops the stored state and any other mode
 * starts a new read.
 */
namespace Veltetra.ECard.Modules.MakeCard.NormalMakeCard
{
    #region

    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Net.Cache;
    using System.Text;
    using System.Windows.Forms;
    using Core;
    using Core.Main;
    using Sensors;
    using DevExpress.XtraEditors;
    using Helpers;
    using Models;
    using Modules.Main;
    using ResourceKeys = Veltetra.ECard.Modules.Main.ResourceKeys; // Core.Main has a shorter copy
    using ComPorts;
    using Veltetra.ECard.App;
    using Veltetra.ECard.Data;


    #endregion

    /// <summary>
    ///     只读取制卡信息的普通制卡。
    ///     状态为空卡时，表示开户的制卡，取新卡集合的制卡类型<br />
    ///     状态为数据卡时，表示补换卡的制卡，不改变卡的类型<br />
    /// </summary>
    public class CrossProjectNormalMakeCardView : BaseMakeCardView, IModuleView
    {
        // 选择弹出层
        private SelectMakeCardTypeView _makeCardTypeView;

        // 制卡主界面 
        private CrossProjectMakeCardWorkView _makeCardView;

        /// <summary>
        ///     构造方法
        /// </summary>
        /// <param name="appContext"></param>
        public CrossProjectNormalMakeCardView(BaseAppContext appContext) : base(appContext)
        {
            // The layout is set up before BindSensorNfc, so the control's name and size are in
            // place before any sensor binding.
            this.InitializeComponent();
            this.BindSensorNfc();
        }

        /// <summary>
        /// Builds the child views and picks the first screen. With no card reader the no-reader
        /// view is shown, otherwise the no-card view.
        /// </summary>
        public void Init()
        {
            this._makeCardTypeView = new SelectMakeCardTypeView(this.AppContext);
            // Choosing a type in the selection popup raises this event, and OnSelectNewCardType
            // moves on to the work view.
            this._makeCardTypeView.SelectNewCardType += this.OnSelectNewCardType;
            this._makeCardView = new CrossProjectMakeCardWorkView(this.AppContext);
            this._makeCardView.Parent = this;
            // The work view is parented to this control before its own Init runs.
            this._makeCardView.Init();

            if (SensorController.Controller.CardReader == null)
            {
                this.SetView(this.noCardReaderView);
            }
            else
            {
                this.SetView(this.noCardView);
            }
        }

        /// <summary>
        ///     PC空卡制卡
        ///     (响应选择新卡类型的事件)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectNewCardType(object sender, SelectNewCardTypeEventArgs e)
        {
            // Uses the cardInfo and cardAuthInfo stored by the last successful read, plus the type
            // the operator just picked in the popup.
            this._makeCardView.InitWhenEmptyCard(this.cardInfo, this.cardAuthInfo, e.SelectedCardType);
            this.SetView(this._makeCardView);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // NormalMakeCardView
            // 
            this.Name = "NormalMakeCardView";
            this.Size = new System.Drawing.Size(1020, 643);
            this.ResumeLayout(false);
        }

        /// <summary>
        ///     监测卡状态变化（有卡、没卡）事件的处理函数
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCardMonitor(SensorMonitorEventArgs<ICardReader, SerialCommandParseResult> e)
        {
            // 基类需要读取生卡器是否插好
            base.OnCardMonitor(e);

            // The status bar shows whether a card is present, judged only by whether the monitor
            // result carries a card id.
            IMainModule main = this.AppContext.MainModule;

            if (e.MonitorResult.CardId != null)
            {
                main.SetStatusBarItemText(ResourceKeys.V_Status_CardMonitor, "检测到卡");
            }
            else
            {
                main.SetStatusBarItemText(ResourceKeys.V_Status_CardMonitor, "无卡");
            }
        }

        /// <summary>
        ///     检测生卡器是否连接的事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCardReaderBeginSearch(SensorActionEventArgs<ICardReader> e)
        {
            // 先执行核心：校验生卡器状态
            base.OnCardReaderBeginSearch(e);
            // This runs after the base check, so a new reader search always falls back to the
            // no-reader view.
            this.SetView(this.noCardReaderView);
        }

        /// <summary>
        ///     读取卡后的处理事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCardReaderEndRead(SensorActionEventArgs<ICardReader> e)
        {
            // The read and batch menus are re-enabled and the status is set to idle before
            // anything can fail. The UI is therefore usable again even if the base read handling
            // throws.
            IMainModule main = this.AppContext.MainModule;
            main.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_ReadCard, true);
            main.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_BatchMakeCard, true);
            main.SetStatusBarItemText(ResourceKeys.V_Status_CardReaderAction, Resource.CardReaderState_Idle);


            try
            {
                // An exception from the base handler is logged and ends processing, so the stored
                // card state stays as it was.
                base.OnCardReaderEndRead(e);
            }
            catch (Exception exp)
            {
                LogHelper.LogError(exp);
                return;
            }

            // 上面的代码是检验生卡器连接是不是正常的，如果正常，则下一步工作：
            // 获取卡类型
            // 根据卡类型，判断空卡情况。并根据需要弹出选择制卡类型的View。
            // 根据空卡，或数据卡的情况，可以转向后续界面。

            var parseResult = e.ActionResult as SerialCommandParseResult;

            // A failed or card-number-only read stops here, so the write menu stays as it was and the stored
            // card state is kept.
            if (parseResult == null || parseResult.SerialCommandResultType == SerialCommandResultType.ReadCardNo)
            {
                return;
            }

            // Writing is enabled only once a full read result exists, not for a failed or
            // card-number-only read.
            main.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_WriteCard, true);

            this.cardInfo = e.CardInfo;

            if (this.cardInfo == null)
            {
                // With no card info there is nothing to validate, but the write menu stays
                // enabled.
                return;
            }

            ValidateCardResult validateResult = null;

            try
            {
                // Validation returns both a validity verdict and the server-side authorization,
                // which is kept for MakeCard and ClearCard.
                validateResult = CardOperationHelper.Validate(this.AppContext.WorkForm, parseResult, this.cardInfo);
                this.cardAuthInfo = validateResult.AuthInfo;

                if (!CardReadWriteHelper.IsWriteableCard(this.cardInfo.CardType))
                {
                    // For a read-only card, emptiness comes from the authorization rather than the
                    // card data. A null authorization or one in Canceled state counts as empty,
                    // and any other state marks the card as in use.
                    this.cardInfo.IsEmptyCard = (this.cardAuthInfo == null || this.cardAuthInfo.AuthState == AuthStateType.Canceled);
                }
            }
            catch (Exception exp)
            {
                LogHelper.LogError(exp);
                // When validation throws, writing is disabled again and the status bar reports the
                // validation error.
                main.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_WriteCard, false);
                main.SetStatusBarItemText(ResourceKeys.V_Status_CardReaderAction, "验证卡出错！");
                return;
            }

            // Clearing makes sense only for a card that already carries data or an active
            // authorization.
            main.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_ClearCard, !this.cardInfo.IsEmptyCard);
            try
            {
                if (validateResult.IsValid)
                {
                    if (this.cardInfo.IsEmptyCard)
                    {
                        if (!CardReadWriteHelper.IsWriteableCard(this.cardInfo.CardType))
                        {
                            // 只读卡
                            this.SetView(this._makeCardView);
                            // Read-only empty cards skip the type selection and always use
                            // BindType.卡账户B码.
                            this._makeCardView.InitWhenEmptyCard(this.cardInfo, this.cardAuthInfo, BindType.卡账户B码);
                        }
                        else
                        {
                            //可写卡
                            this.SetView(this._makeCardTypeView);
                        }
                    }
                    else
                    {
                        this.SetView(this._makeCardView);
                        // A card that already holds data opens the work view in update mode with
                        // its current authorization.
                        this._makeCardView.InitWhenDataCard(this.cardInfo, this.cardAuthInfo);
                        this.AppContext.MainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_ClearCard, true);
                    }
                }
                else
                {
                    // 未通过验证
                    DialogResult reloginResult = this.OnConflictCardProcess(e.CardInfo, validateResult);
                    // The operator's answer to the conflict dialog decides how the invalid card is
                    // handled. Afterwards all stored state is dropped, so MakeCard and ClearCard
                    // cannot act on the rejected card.
                    CardOperationHelper.ProcessInvalidChoose(this.AppContext.WorkForm, e.CardInfo, validateResult,
                        reloginResult);
                    this.cardInfo = null;
                    this.cardAuthInfo = null;
                    this.cardContent = null;
                }
            }
            catch (Exception exp)
            {
                LogHelper.LogError(exp);
                // Errors raised while switching views are shown to the operator rather than only
                // logged.
                PopupWindowsHelper.ShowMessageDialog(this.AppContext.WorkForm, exp.Message, MessageTitle.Error);

                return;
            }
        }

        /// <summary>
        ///     读卡开始时要处理的事情
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCardReaderBeginRead(SensorActionEventArgs<ICardReader> e)
        {
            base.OnCardReaderBeginRead(e);
            IMainModule main = this.AppContext.MainModule;
            // This and the next two handlers only keep the status bar text in step with the
            // reader's current action.
            main.SetStatusBarItemText(ResourceKeys.V_Status_CardReaderAction, "正在读卡");
        }

        protected override void OnCardReaderBeginWrite(SensorActionEventArgs<ICardReader> e)
        {
            base.OnCardReaderBeginWrite(e);
            IMainModule main = this.AppContext.MainModule;
            main.SetStatusBarItemText(ResourceKeys.V_Status_CardReaderAction, "正在写卡");
        }

        protected override void OnCardReaderEndWrite(SensorActionEventArgs<ICardReader> e)
        {
            base.OnCardReaderEndWrite(e);
            IMainModule main = this.AppContext.MainModule;
            main.SetStatusBarItemText(ResourceKeys.V_Status_CardReaderAction, "空闲");
        }

        /// <summary>
        ///     制卡，点击“制卡”按钮之后
        /// </summary>
        public override void MakeCard()
        {
            // The base call runs first, then the form is checked and turned into card content.
            base.MakeCard();

            try
            {
                // Clearing cardContent first means a failed validation leaves no stale content
                // from an earlier card.
                this.cardContent = null;
                //制卡菜单响应函数
                bool result = this._makeCardView.ValidateForm();

                if (!result)
                {
                    // An invalid form returns quietly, and this return also skips the state reset
                    // at the end.
                    return;
                }


                this.cardContent = this._makeCardView.GetCardViewData();


                if (this.cardContent == null)
                {
                    // 检验界面输入有效性，并核对数据,如果无效，直接返回
                    var error = new InvalidOperationException("视图数据为空！");
                    // This exception falls through to the general catch below, which shows its
                    // message with a Normal title.
                    throw error;
                }

                // Only self-service and social-security account bindings are limited by the number
                // of cards linked to one phone number.
                if (this.cardContent.BindType == BindType.自助账户绑卡
                    || this.cardContent.BindType == BindType.社保卡账户绑卡)
                {
                    // 手机号关联的卡数量是否超过限制
                    bool countValid = CardOperationHelper.ValidateCardCount(this.cardContent.BindType,
                        this.cardContent.TmpUserInfo.TPhoneNo);
                    if (!countValid)
                    {
                        CardOperationHelper.ShowPhoneTooManyCardWarning(this.AppContext.WorkForm,
                            this.cardContent.TmpUserInfo.TPhoneNo);
                        // Going over the phone limit shows a warning and returns before anything
                        // is written or committed.
                        return;
                    }
                }

                if (this.cardContent != null)
                {
                    // The bridge converts the form content into the card payload. A null result
                    // aborts with an error.
                    BaseCardContent card = this.AppContext.ConvertBridge.CreateCardContent(this.cardContent);

                    if (card == null)
                    {
                        // 检验界面输入有效性，并核对数据,如果无效，直接返回
                        var error = new InvalidOperationException("写卡内容为空！");
                        throw error;
                    }

                    if (this.cardInfo != null && CardReadWriteHelper.IsWriteableCard(this.cardInfo.CardType))
                    {
                        //可读写卡制卡

                        var uid = CardReadWriteHelper.HexStringToByteArray(this.cardContent.CardInfo.CardId);
                        // The card payload is wrapped together with the card id bytes.
                        // WriteCardData returns the time spent, which is stored in the operation
                        // log with the written buffer.
                        byte[] buff = card.Wrap(true, uid);
                        int spentTime = SensorController.Controller.WriteCardData(buff);
                        // An empty card logs a make-card operation. A card that already held data
                        // logs an authorization update.
                        if (this.cardContent.CardInfo.IsEmptyCard)
                        {
                            this.AppContext.DataProxy.CardOperationProxy.LogMakeCardLog(this.cardContent, buff, spentTime);
                        }
                        else
                        {
                            this.AppContext.DataProxy.CardOperationProxy.LogUpdateAuthLog(this.cardContent, buff, spentTime);
                        }
                        
                    }
                    else
                    {
                        //只读卡制卡
                        //发声音
                        SensorController.Controller.Beep(1);
                        // Read-only cards get no data written. Their authorization is created or
                        // updated through the data proxy, with a beep as feedback.
                        bool commit;
                        // A missing authorization, or any state other than Active, leads to
                        // creating a new authorization. Only an Active one is updated.
                        if (this.cardAuthInfo == null || this.cardAuthInfo.AuthState != AuthStateType.Active)
                        {
                            commit = AppContext.DataProxy.CardOperationProxy.CommitCreateCardAuth(this.cardContent);
                            // The log uses a fixed UTF-8 label as its payload and -1 as the time,
                            // because nothing was written to the card. The log entry is made
                            // before the commit result is checked.
                            AppContext.DataProxy.CardOperationProxy.LogMakeCardLog(this.cardContent,Encoding.UTF8.GetBytes("身份证"),-1);
                        }
                        else
                        {
                            commit = AppContext.DataProxy.CardOperationProxy.CommitUpdateCardAuth(this.cardContent);
                            AppContext.DataProxy.CardOperationProxy.LogUpdateAuthLog(this.cardContent, Encoding.UTF8.GetBytes("身份证"), -1);
                        }
                        if (!commit)
                        {
                            // On a failed commit, only an originally empty card is cleared on the
                            // reader and reported as failed. A failed update of a card already in
                            // use shows no dialog.
                            if (this.cardContent.CardInfo.IsEmptyCard)
                            {
                                SensorController.Controller.ClearCardDataWithNoEvents();
                                PopupWindowsHelper.ShowMessageDialog(this.AppContext.WorkForm, "制卡失败！",
                                    MessageTitle.Normal);                                
                                
                            }
                        }
                        else
                        {
                            PopupWindowsHelper.ShowMessageDialog(this.AppContext.WorkForm, "制卡成功！",
                                    MessageTitle.Normal);
                        }
                    }
                }


                //清空数据，回到最初的状态。
                if (this.AppContext.Config.WorkMode == SystemWorkMode.Single)
                {
                    // In Single work mode the stored card state is dropped after the operation. In
                    // any other mode a new card read is started instead.
                    this.cardInfo = null;
                    this.cardAuthInfo = null;
                    this.cardContent = null;
                }
                else
                {
                    SensorController.Controller.ReadCardData();
                }

            }
            catch (NullReferenceException exp)
            {
                // Null reference errors are reported with an Error title, while all other
                // exceptions use a Normal title.
                LogHelper.LogError(exp);
                PopupWindowsHelper.ShowMessageDialog(this.AppContext.WorkForm, exp.Message, MessageTitle.Error);
            }
            catch (Exception exp)
            {
                LogHelper.LogError(exp);
                PopupWindowsHelper.ShowMessageDialog(this.AppContext.WorkForm, exp.Message, MessageTitle.Normal);
            }
        }

        /// <summary>
        ///     清卡，当用户点击“清空卡”按钮之后
        /// </summary>
        public override void ClearCard()
        {
            try
            {
                //Clear和ReadCard方法都需要有清卡
                base.ClearCard();

                // Form data is read only to supply the cancellation log below. A null cardInfo on
                // the next line throws and ends up in the generic "清空卡失败！" dialog.
                this.cardContent = this._makeCardView.GetCardViewData();
                // An Unknow card type skips any clearing, but the state reset below still runs.
                if (this.cardInfo.CardType != CardType.Unknow)
                {
                    if (CardReadWriteHelper.IsWriteableCard(this.cardInfo.CardType))
                    {
                        // A writable card is cleared on the reader itself.
                        SensorController.Controller.ClearCardData();
                    }
                    else
                    {
                        SensorController.Controller.Beep(1);
                        // A read-only card is cleared only on the server side. Its authorization
                        // is revoked and a cancellation log is written, then success is reported.
                        AppContext.DataProxy.CardOperationProxy.CommitClearCardAuth(this.cardInfo, this.cardAuthInfo);
                        AppContext.DataProxy.CardOperationProxy.LogCancelCardLog(this.cardContent);
                        PopupWindowsHelper.ShowMessageDialog(this.AppContext.WorkForm, "清空卡成功！",
                            MessageTitle.Normal);
                    }
                }

                //清空数据，回到最初的状态。
                if (this.AppContext.Config.WorkMode == SystemWorkMode.Single)
                {
                    this.cardInfo = null;
                    this.cardAuthInfo = null;
                    this.cardContent = null;
                }
                else
                {
                    // Follows the same rule as MakeCard: reset the state in Single mode, otherwise
                    // start a fresh read.
                    SensorController.Controller.ReadCardData();
                }
            }
            catch (Exception exp)
            {
                LogHelper.LogError(exp);
                PopupWindowsHelper.ShowMessageDialog(this.AppContext.WorkForm, "清空卡失败！",
                    MessageTitle.Normal);
            }


        }

        /// <summary>
        ///     读卡，当用户点击“读卡”按钮之后
        /// </summary>
        public override void ReadCard()
        {
            base.ReadCard();

            // After the base read request, Single mode drops the stored state, while other modes
            // start a further card read.
            if (this.AppContext.Config.WorkMode == SystemWorkMode.Single)
            {
                this.cardInfo = null;
                this.cardAuthInfo = null;
                this.cardContent = null;
            }
            else
            {
                SensorController.Controller.ReadCardData();
            }
        }
    }
}
