/*
 * Drives the normal card-making screen by reacting to card reader monitor and read/write events,
 * switching among a no-reader view, a no-card view, a card-type picker and the card work view, and
 * toggling the main module's menus and status bar. When a read ends, OnCardReaderEndRead stores
 * the card and its authorization in the shared cardInfo and cardAuthInfo fields, validates them
 * and picks the view; a writable empty card waits in the picker until OnSelectNewCardType opens
 * the work view. MakeCard and ClearCard then use those fields to write the card through the sensor
 * controller, or to commit authorization changes to the server for cards that cannot be written.
 * Afterwards 获卡模式 drops the cached card state, and other modes start a new read. Init has to run
 * before reader events arrive, since the handlers use the two child views it creates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Veltetra.ECard.App;
using Veltetra.ECard.ComPorts;
using Veltetra.ECard.Core.Main;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using Veltetra.ECard.Modules.Main;
using ResourceKeys = Veltetra.ECard.Modules.Main.ResourceKeys; // Core.Main has a shorter copy
using Veltetra.ECard.Sensors;

namespace Veltetra.ECard.Modules.MakeCard.NormalMakeCard
{
    /// <summary>
    /// Card-making view for one card at a time. The shared card state fields are set by the read
    /// handlers and consumed by MakeCard, ClearCard and ReadCard.
    /// </summary>
    public class NormalMakeCardView : BaseMakeCardView, IModuleView
    {
        #region 视图
        /// <summary>
        /// Picker shown for a writable empty card. Its SelectNewCardType event moves the flow on to
        /// the work view.
        /// </summary>
        private SelectMakeCardTypeView _makeCardTypeView;
        /// <summary>
        /// Work view that holds the card form and produces the data written by MakeCard and
        /// ClearCard.
        /// </summary>
        private MakeCardWorkView _makeCardView;

        /// <summary>
        /// Layout is set up before BindSensorNfc. The child views stay null until Init runs.
        /// </summary>
        public NormalMakeCardView(BaseAppContext appContext) : base(appContext)
        {
            InitializeComponent();
            BindSensorNfc();
        }

        /// <summary>
        /// Creates both child views and chooses the starting view. A null CardReader shows the
        /// no-reader view; otherwise the no-card view waits for a card.
        /// </summary>
        public void Init()
        {
            _makeCardTypeView = new SelectMakeCardTypeView(AppContext);
            _makeCardTypeView.SelectNewCardType += OnSelectNewCardType;
            _makeCardView = new MakeCardWorkView(AppContext) { Parent = this };
            _makeCardView.Init();
            if (SensorController.Controller.CardReader == null)
            {
                SetView(noCardReaderView);
            }
            else
            {
                SetView(noCardView);
            }
        }

        /// <summary>
        /// 选择新卡类型事件响应
        /// </summary>
        private void OnSelectNewCardType(object sender, SelectNewCardTypeEventArgs e)
        {
            // Fills the work view from the card and authorization cached by the last read, using
            // the type chosen in the picker.
            _makeCardView.InitWhenEmptyCard(cardInfo, cardAuthInfo, e.SelectedCardType);
            IMainModule mainModule = AppContext.MainModule;
            // Writing is enabled only once a type is chosen. OnCardReaderEndRead turns Write Card
            // off while the picker is shown.
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_WriteCard, true);
            SetView(_makeCardView);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            Name = "NormalMakeCardView";
            Size = new System.Drawing.Size(1020, 643);
            ResumeLayout(false);
        }
        #endregion

        #region 读卡器卡监控响应事件
        /// <summary>
        /// Handles each monitor result. In 获卡模式 the no-card and reader-lost counters are compared
        /// with their flags after base.OnCardMonitor has run, so the UI resets only once a
        /// threshold is reached. Outside that mode only successful polls update the UI.
        /// </summary>
        protected override void OnCardMonitor(SensorMonitorEventArgs<ICardReader, SerialCommandParseResult> e)
        {

            var mainModule = AppContext.MainModule;

            Action writeCardAuthAction = null;

            // A successful poll in 获卡模式 that reports a card ID shows the caught-card status before
            // the base handler runs.
            if (e.MonitorResult.IsSuccess && AppContext.Config.WorkMode == SystemWorkMode.获卡模式 &&
                e.MonitorResult.CardId != null)
            {
                mainModule.SetStatusBarItemText(ResourceKeys.V_Status_CardMonitor, Resource.CardMonitor_CatchCard);
            }
            base.OnCardMonitor(e);

            if (AppContext.Config.WorkMode == SystemWorkMode.获卡模式)
            {
                if (e.MonitorResult.IsSuccess)
                {
                    // An empty poll resets to the no-card view only once noCardCountCount has
                    // reached noCardCountFlag, so a poll below that threshold keeps the current
                    // card and view.
                    if (e.MonitorResult.CardId == null && noCardCountCount >= noCardCountFlag)
                    {
                        writeCardAuthAction += () =>
                        {
                            // Checked again when the delegate runs. If the reader-failure count
                            // has reached its flag, the no-card reset is skipped.
                            if (nullCardReaderCount < nullCardReaderCountFlag)
                            {
                                mainModule.SetStatusBarItemText(ResourceKeys.V_Status_CardMonitor, Resource.CardReadRslt_NoCard);
                                mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_WriteCard, false);
                                mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_ClearCard, false);
                                SetView(noCardView);
                            }
                        };
                        // Control.Invoke runs the delegate synchronously on the thread that owns
                        // this control, where the menus and views are changed.
                        Invoke(writeCardAuthAction);
                    }
                    // Any successful poll in this mode reports the reader as connected and makes
                    // Read Card and Batch Make Card available.
                    mainModule.SetStatusBarItemText(ResourceKeys.V_Status_CardReaderState, Resource.CardReader_Connected);
                    mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_BatchMakeCard, true);
                    mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_ReadCard, true);
                }
                else
                {
                    // A failed poll marks the reader disconnected only after nullCardReaderCount
                    // reaches nullCardReaderCountFlag. Below that, the status still says
                    // connected.
                    if (nullCardReaderCount >= nullCardReaderCountFlag)
                    {
                        // Turns off every card menu and shows the no-reader view, so no action can
                        // start without a reader.
                        Action nullReaderCountAction = () =>
                        {
                            mainModule.SetStatusBarItemText(ResourceKeys.V_Status_CardReaderState, Resource.CardReader_DisConnected);
                            mainModule.SetStatusBarItemText(ResourceKeys.V_Status_CardMonitor, Resource.CardMonitor_UnKnown);
                            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_BatchMakeCard, false);
                            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_ReadCard, false);
                            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_WriteCard, false);
                            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_ClearCard, false);
                            SetView(noCardReaderView);
                        };
                        Invoke(nullReaderCountAction);
                    }
                    else
                    {
                        mainModule.SetStatusBarItemText(ResourceKeys.V_Status_CardReaderState, Resource.CardReader_Connected);
                    }
                }
            }
            else if (e.MonitorResult.IsSuccess)
            {
                // Outside 获卡模式, batch making stays off and only Read Card is enabled. Failed polls
                // change nothing here.
                mainModule.SetStatusBarItemText(ResourceKeys.V_Status_CardReaderState, Resource.CardReader_Connected);
                mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_BatchMakeCard, false);
                mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_ReadCard, true);
            }
        }
        #endregion

        #region 读写卡器动作响应事件
        /// <summary>
        /// 开始读卡器寻卡
        /// </summary>
        protected override void OnCardReaderBeginSearch(SensorActionEventArgs<ICardReader> e)
        {
            // Drops the cached card before searching, so MakeCard and ClearCard cannot act on a
            // card from before the reader was lost.
            cardAuthInfo = null;
            cardInfo = null;
            base.OnCardReaderBeginSearch(e);
            SetView(noCardReaderView);
        }

        /// <summary>
        /// 读卡器读卡结束
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCardReaderEndRead(SensorActionEventArgs<ICardReader> e)
        {
            // Menus and the idle status are restored before the base handler. They stay usable
            // even if the base handler throws and the method returns early.
            var mainModule = AppContext.MainModule;
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_ReadCard, true);
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_BatchMakeCard, true);
            mainModule.SetStatusBarItemText(ResourceKeys.V_Status_CardReaderAction, Resource.CardReaderState_Idle);
            try
            {
                base.OnCardReaderEndRead(e);
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
                return;
            }
            // A missing result or 读卡失败 ends here and leaves the previously cached cardInfo
            // untouched.
            var cmdRslt = e.ActionResult as SerialCommandParseResult;      //获取指令内容
            if (cmdRslt == null || cmdRslt.SerialCommandResultType == SerialCommandResultType.读卡失败)
            {
                return;
            }
            // Replaces the cached card even when the event carries none. A null card then exits
            // with cardInfo cleared.
            cardInfo = e.CardInfo;       //获取卡内容
            if (cardInfo == null)
            {
                return;
            }
            ValidateCardResult validResult = null;
            try       //验证卡数据
            {
                validResult = CardOperationHelper.Validate(AppContext.WorkForm, cmdRslt, cardInfo);
                if (validResult != null)
                {
                    cardAuthInfo = validResult.AuthInfo;
                    // For a card type that cannot be written, emptiness comes from the server
                    // authorization. No record, or a Canceled one, counts as empty; for example, a
                    // Canceled authorization makes the card go through the new-card path at the
                    // 临时管理员卡 branch below.
                    if (!CardReadWriteHelper.IsWriteableCard(cardInfo.CardType))
                    {
                        cardInfo.IsEmptyCard = cardAuthInfo == null || cardAuthInfo.AuthState == AuthStateType.Canceled;
                    }
                }
                else
                {
                    // A null validation result blocks writing and reports the error in the status
                    // bar, leaving the view unchanged.
                    mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_WriteCard, false);
                    mainModule.SetStatusBarItemText(ResourceKeys.V_Status_CardReaderAction, "验证卡出错！");
                    return;
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
                mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_WriteCard, false);
                mainModule.SetStatusBarItemText(ResourceKeys.V_Status_CardReaderAction, "验证卡出错！");
                return;
            }
            // Clear Card is offered only for cards holding data. Write Card is enabled here but
            // turned off again when the type picker is shown.
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_ClearCard, !cardInfo.IsEmptyCard);
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_WriteCard, true);
            try          //进入制卡视图
            {
                // Valid card cases: an empty non-writable card opens the work view as 临时管理员卡; an
                // empty writable card opens the type picker; a card with data opens the work view
                // preloaded with its contents.
                if (validResult.IsValid)
                {
                    if (cardInfo.IsEmptyCard)
                    {
                        if (!CardReadWriteHelper.IsWriteableCard(cardInfo.CardType))
                        {
                            SetView(_makeCardView);
                            _makeCardView.InitWhenEmptyCard(cardInfo, cardAuthInfo, BindType.临时管理员卡);
                        }
                        else
                        {
                            SetView(_makeCardTypeView);
                            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_WriteCard, false);
                        }
                    }
                    else
                    {
                        SetView(_makeCardView);
                        _makeCardView.InitWhenDataCard(cardInfo, cardAuthInfo);
                        AppContext.MainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_ClearCard, true);
                    }
                }
                else
                {
                    // For a card that fails validation, the user's choice is passed to
                    // ProcessInvalidChoose. The cached state is then cleared, so a later MakeCard
                    // reports that there is no card.
                    var choose = OnConflictCardProcess(e.CardInfo, validResult);
                    CardOperationHelper.ProcessInvalidChoose(AppContext.WorkForm, e.CardInfo, validResult, choose);
                    cardInfo = null;
                    cardAuthInfo = null;
                    cardContent = null;
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
                // Errors while filling the views are logged and shown to the user. The cached card
                // stays set.
                PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, ex.Message, MessageTitle.Error);
            }
        }
        /// <summary>
        /// 开始读卡器读卡
        /// </summary>
        protected override void OnCardReaderBeginRead(SensorActionEventArgs<ICardReader> e)
        {
            var mainModule = AppContext.MainModule;
            // Shows the reading status before the base handler runs.
            mainModule.SetStatusBarItemText(ResourceKeys.V_Status_CardReaderAction, Resource.CardReaderState_Reading);
            base.OnCardReaderBeginRead(e);
        }
        /// <summary>
        /// 开始读卡器写卡
        /// </summary>
        protected override void OnCardReaderBeginWrite(SensorActionEventArgs<ICardReader> e)
        {
            // The base handler runs before the writing status is shown, the reverse of the order
            // used for reads.
            base.OnCardReaderBeginWrite(e);
            var mainModule = AppContext.MainModule;
            mainModule.SetStatusBarItemText(ResourceKeys.V_Status_CardReaderAction, Resource.CardReaderState_Writing);
        }
        /// <summary>
        /// 读卡器写卡结束
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCardReaderEndWrite(SensorActionEventArgs<ICardReader> e)
        {
            // Returns the action status to idle once the base write handling is done.
            base.OnCardReaderEndWrite(e);
            var mainModule = AppContext.MainModule;
            mainModule.SetStatusBarItemText(ResourceKeys.V_Status_CardReaderAction, Resource.CardReaderState_Idle);
        }
        #endregion

        /// <summary>
        /// Writes the form data for the cached card. The steps run in order: form validation, the
        /// 梯控 floor lookup, the per-phone admin card limit, the super admin lock override, payload
        /// conversion, then a card write or a server commit. Finally the state is reset or a new
        /// read starts, and any exception ends in a dialog.
        /// </summary>
        public override void MakeCard()
        {
            try
            {
                if (cardInfo == null)
                {
                    PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, "无卡", MessageTitle.Error);
                    return;
                }
                // A form that fails validation simply returns. The work view is left to report the
                // problem.
                var validForm = _makeCardView.ValidateForm(); //验证写卡数据是否合法
                if (!validForm)
                {
                    return;
                }
                cardContent = _makeCardView.GetCardViewData();      //获取写卡数据
                if (cardContent == null)
                {
                    throw new InvalidOperationException("视图数据为空！");
                }

                #region 梯控场景查询用户梯控楼层
                try
                {
                    // The floor lookup applies only in 梯控 mode for 特管 bindings, and only when some
                    // AuthLock matches the user's village and building codes.
                    if (AppContext.Config.IsTiKongMode && cardContent.BindType == BindType.特管)
                    {
                        var hasTK =
                            cardContent.AuthLocks.Where(
                                p => p.VillageCode == cardContent.UserInfo.VillageCode && p.BuildingCode == cardContent.UserInfo.BuildingCode).Count() > 0;
                        if (hasTK)
                        {
                            var responst = AppContext.DataProxy.UserInfoProxy.GetTKCodesInUsersBuilding(cardContent.UserInfo.VillageId,
                                cardContent.UserInfo.BuildingId, cardContent.UserInfo.ContactPhoneNum);
                            // A failed or null lookup response aborts the whole write, so 特管 cards
                            // are never written without floor data.
                            if (responst == null || !responst.IsSuccess)
                            {
                                PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, "获取用户梯控楼层数据失败！",
                                    MessageTitle.Error);
                                return;
                            }
                            // The server's floor list replaces any TKData already in the content.
                            cardContent.TKData =
                                responst.Data.ToObject<List<NfcMakeCardFloorInfoView>>();
                        }
                    }
                }
                catch (Exception ex)
                {
                    PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm,
                        "获取用户梯控楼层数据失败！\r\n\r\n错误消息：" + ex.Message,
                        MessageTitle.Error);
                    return;
                }
                #endregion

                #region 写卡处理
                // Super admin and 临时管理员卡 cards are limited per phone number. When
                // ValidateCardCount returns false, a warning is shown and nothing is written.
                if (cardContent.BindType == BindType.超级管理员卡 || cardContent.BindType == BindType.临时管理员卡)
                {
                    var phoneNumValid = CardOperationHelper.ValidateCardCount(cardContent.BindType,
                        cardContent.TmpUserInfo.TPhoneNo);
                    if (!phoneNumValid)
                    {
                        CardOperationHelper.ShowPhoneTooManyCardWarning(AppContext.WorkForm,
                            cardContent.TmpUserInfo.TPhoneNo);
                        return;
                    }
                }
                if (cardContent != null)
                {
                    // All four conditions must hold. The selected locks are then replaced by a
                    // single entry whose village code is the user's NfcSuperCode and whose
                    // building code is 0.
                    if (cardContent.BindType == BindType.超级管理员卡 && AppContext.CurUser.IsOpenPlatform &&
                        AppContext.Config.EnableSuperAdminCard &&
                        AppContext.CurUser.NfcSuperCode > 0)
                    {
                        cardContent.AuthLocks = new[]
                        {
                            new MakeCardPropertyData()
                            {
                                VillageName = "",
                                BuildingName = "",
                                VillageCode = AppContext.CurUser.NfcSuperCode,
                                BuildingCode = 0
                            }
                        };
                    }
                    // The payload is built from the final content, after the floor data and lock
                    // override are applied. A null result is thrown and reaches the outer catch as
                    // a Normal-title dialog.
                    var writeCardContent = AppContext.ConvertBridge.CreateCardContent(cardContent);
                    if (writeCardContent == null)
                    {
                        throw new InvalidOperationException("写卡内容为空！");
                    }

                    #region 可写卡
                    if (cardInfo != null && CardReadWriteHelper.IsWriteableCard(cardInfo.CardType)) //写卡
                    {
                        // The hex card ID becomes the byte form passed to Wrap. The elapsed time
                        // returned by WriteCardData is logged with a make-card log for empty cards
                        // and an update log otherwise.
                        var idBytes = CardReadWriteHelper.HexStringToByteArray(cardContent.CardInfo.CardId);
                        var cardData = writeCardContent.Wrap(true, idBytes);
                        var spentTime = SensorController.Controller.WriteCardData(cardData);
                        if (cardContent.CardInfo.IsEmptyCard)
                        {
                            AppContext.DataProxy.CardOperationProxy.LogMakeCardLog(cardContent, cardData, spentTime);
                        }
                        else
                        {
                            AppContext.DataProxy.CardOperationProxy.LogUpdateAuthLog(cardContent, cardData, spentTime);
                        }
                    }
                    #endregion
                    #region 不可写卡
                    else
                    {
                        // Nothing is written to a non-writable card. The authorization is created
                        // on the server when none is Active and updated otherwise. The logs get a
                        // fixed UTF-8 text instead of card bytes and -1 as the time.
                        SensorController.Controller.Beep(1);
                        bool cardAuthUploadResult = false;
                        if (cardAuthInfo == null || cardAuthInfo.AuthState != AuthStateType.Active) //创建权限
                        {
                            cardAuthUploadResult = AppContext.DataProxy.CardOperationProxy.CommitCreateCardAuth(cardContent);
                            AppContext.DataProxy.CardOperationProxy.LogMakeCardLog(cardContent, System.Text.Encoding.UTF8.GetBytes("身份证"), -1);
                        }
                        else         //更新权限
                        {
                            cardAuthUploadResult = AppContext.DataProxy.CardOperationProxy.CommitUpdateCardAuth(cardContent);
                            AppContext.DataProxy.CardOperationProxy.LogUpdateAuthLog(cardContent, System.Text.Encoding.UTF8.GetBytes("身份证"), -1);
                        }
                        // When the upload fails, only an empty card has its data cleared and gets
                        // a failure dialog. A card that already had data gets no message.
                        if (!cardAuthUploadResult) //上传服务器失败
                        {
                            if (cardContent.CardInfo.IsEmptyCard)
                            {
                                SensorController.Controller.ClearCardDataWithNoEvents();
                                PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, "制卡失败！", MessageTitle.Normal);
                            }
                        }
                        else
                        {
                            PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, "制卡成功！", MessageTitle.Normal);
                        }
                    }
                    #endregion
                }
                #endregion

                // 获卡模式 drops the cached card and waits for the monitor; other modes start a fresh
                // read of the same card.
                if (AppContext.Config.WorkMode == SystemWorkMode.获卡模式)
                {
                    cardInfo = null;
                    cardAuthInfo = null;
                    cardContent = null;
                }
                else
                {
                    SensorController.Controller.ReadCardData();
                }
            }
            catch (NullReferenceException ex)
            {
                LogHelper.LogError(ex);
                PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, ex.Message, MessageTitle.Error);
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
                PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, ex.Message, MessageTitle.Normal);
            }
        }

        /// <summary>
        /// Clears the cached card. Writable types are cleared on the reader; other types have their
        /// server authorization cleared and a cancel log written from the work view data. 未知卡 skips
        /// clearing, but the reset or re-read still happens.
        /// </summary>
        public override void ClearCard()
        {
            try
            {
                base.ClearCard();
                // Read before clearing because LogCancelCardLog needs the work view's data for the
                // cancel log.
                cardContent = _makeCardView.GetCardViewData();      //获取写卡数据
                if (cardInfo.CardType != CardType.未知卡)
                {
                    if (CardReadWriteHelper.IsWriteableCard(cardInfo.CardType)) //写卡
                    {
                        SensorController.Controller.ClearCardData();
                    }
                    else
                    {
                        SensorController.Controller.Beep(1);
                        AppContext.DataProxy.CardOperationProxy.CommitClearCardAuth(cardInfo, cardAuthInfo);
                        AppContext.DataProxy.CardOperationProxy.LogCancelCardLog(cardContent);
                        PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, "清空卡成功！", MessageTitle.Normal);
                    }
                }
                if (AppContext.Config.WorkMode == SystemWorkMode.获卡模式)
                {
                    cardInfo = null;
                    cardAuthInfo = null;
                    cardContent = null;
                }
                else
                {
                    SensorController.Controller.ReadCardData();
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
                // Any failure shows one generic message; the details go only to the log.
                PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, "清空卡失败！", MessageTitle.Normal);
            }
        }

        /// <summary>
        /// Runs the base read action, then either drops the cached card in 获卡模式 or starts a fresh
        /// read, the same ending as MakeCard and ClearCard.
        /// </summary>
        public override void ReadCard()
        {
            base.ReadCard();
            if (AppContext.Config.WorkMode == SystemWorkMode.获卡模式)
            {
                cardInfo = null;
                cardAuthInfo = null;
                cardContent = null;
            }
            else
            {
                SensorController.Controller.ReadCardData();
            }
        }
    }
}
