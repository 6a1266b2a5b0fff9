/*
 * Runs batch card writing for a paged list of users. The card-edit panel sits on the left and the
 * user list on the right, and a background worker writes cards for one user after another. Reader
 * callbacks from the base class set cardInfo and cardAuthInfo when a blank card is read, the
 * worker picks them up by polling, and OnCardReaderEndWrite reports each write's outcome back
 * through lastWriteSuccess. Call Init after the constructor and before BeginMakeCard, because Init
 * creates the user list and subscribes to its focus changes. PreUser/NextUser and the worker share
 * syncManualChangeUser and exitCurUserCycle, so a manual user change ends the current user's cycle
 * without the worker also advancing.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Veltetra.ECard.App;
using Veltetra.ECard.ComPorts;
using Veltetra.ECard.Data;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using Veltetra.ECard.Modules.UserManage;
using Veltetra.ECard.Modules.UserManage.Village;
using Veltetra.ECard.Sensors;

#endregion

namespace Veltetra.ECard.Modules.MakeCard.BatchMakeCard
{
    public class BatchMakeCardView : BaseMakeCardView, IModuleView
    {
        /// <summary>
        /// The previous/next button states, recomputed on every focus change and passed to
        /// batchView when a batch starts or stops so the buttons can be restored.
        /// </summary>
        private bool nxtEnabled = true;
        /// <summary>
        /// 是否进行批量制卡换下一个用户
        /// </summary>
        private bool isAutoNextUser = true;
        /// <summary>
        /// 用于批量换用户与手动换用户的同步对象
        /// </summary>
        private readonly object syncManualChangeUser = new object();
        private SplitContainerControl container;
        private IBatchMakeCardView batchView;
        private XtraForm batchForm;
        private BatchMakeCardUserInfo makeCardUserView;
        private IUserManageView userManageView;
        /// <summary>
        /// The focused user, set from the user list's focus event on the UI thread and read by the
        /// worker thread without a lock.
        /// </summary>
        private MakeCardUserInfo curUser;
        /// <summary>
        /// Both worker loops check this flag, and StopBatchMakingCard clears it, so the worker
        /// returns at its next check.
        /// </summary>
        private bool isBatchMaking;
        public bool IsMakingCard
        {
            get { return this.isBatchMaking; }
        }
        /// <summary>
        /// True while the focused user is the last row of the last page; after that user's cycle
        /// the worker stops the batch instead of selecting the next user.
        /// </summary>
        private bool makeFinished;
        private Thread makeWorker;
        private bool isInit;
        /// <summary>
        /// 当前用户还可以写卡的数量
        /// </summary>
        private int curUserCanMakeCount;
        private bool preEnabled;
        /// <summary>
        /// Raised by PreUser/NextUser during a batch and consumed by the worker under
        /// syncManualChangeUser, which clears it again.
        /// </summary>
        private bool exitCurUserCycle;

        /// <summary>
        /// Whether the last write succeeded, set by OnCardReaderEndWrite before WriteCardData returns.
        /// </summary>
        private volatile bool lastWriteSuccess;

        /// <summary>
        /// batchForm is the same object as formView cast to XtraForm and is used as the owner of
        /// dialogs raised from reader callbacks; it is null when formView is not an XtraForm.
        /// </summary>
        public BatchMakeCardView(BaseAppContext appContext, IBatchMakeCardView formView)
            : base(appContext)
        {
            this.InitializeComponent();

            this.batchView = formView;
            this.batchForm = formView as XtraForm;

            this.isInit = true;
        }

        #region Init

        /// <summary>
        /// Lays out a split container that fills the control, with the card-edit panel docked in
        /// Panel1 and the splitter at 480 px; Panel2 stays empty until Init adds the user list.
        /// </summary>
        private void InitializeComponent()
        {
            container = new DevExpress.XtraEditors.SplitContainerControl();
            makeCardUserView = new BatchMakeCardUserInfo();
            ((System.ComponentModel.ISupportInitialize)(container)).BeginInit();
            container.SuspendLayout();
            SuspendLayout();
            // 
            // container
            // 
            container.Dock = System.Windows.Forms.DockStyle.Fill;
            container.Location = new System.Drawing.Point(0, 0);
            container.Name = "container";
            // 
            // container.Panel1
            // 
            container.Panel1.Controls.Add(makeCardUserView);
            container.Panel1.Text = "Panel1";
            // 
            // container.Panel2
            // 
            container.Panel2.Text = "Panel2";
            container.Size = new System.Drawing.Size(1139, 551);
            container.SplitterPosition = 480;
            container.TabIndex = 0;
            container.Text = "splitContainerControl1";
            // 
            // batchMakeCardUserInfo
            // 
            makeCardUserView.Dock = System.Windows.Forms.DockStyle.Fill;
            makeCardUserView.Location = new System.Drawing.Point(0, 0);
            makeCardUserView.Name = "batchMakeCardUserInfo";
            makeCardUserView.Size = new System.Drawing.Size(480, 551);
            makeCardUserView.TabIndex = 0;
            // 
            // BatchMakeCardView
            // 
            Controls.Add(container);
            Name = "BatchMakeCardView";
            Size = new System.Drawing.Size(1139, 551);
            ((System.ComponentModel.ISupportInitialize)(container)).EndInit();
            container.ResumeLayout(false);
            ResumeLayout(false);

        }

        public void Init()
        {
            // Picks one of three user-list views by the configured village type, each docked to
            // fill Panel2.
            if (AppContext.VillageInfo.Type == VillageType.Village)
            {
                this.userManageView = new VUserManageView(AppContext)
                {
                    Dock = System.Windows.Forms.DockStyle.Fill
                };
            }
            else if (AppContext.VillageInfo.Type == VillageType.Office)
            {
                this.userManageView = new UserManage.Office.OfficeUserManageView(AppContext)
                {
                    Dock = System.Windows.Forms.DockStyle.Fill
                };
            }
            else if (AppContext.VillageInfo.Type == VillageType.Company)
            {
                this.userManageView = new UserManage.Company.EUserManageView(AppContext)
                {
                    Dock = System.Windows.Forms.DockStyle.Fill
                };
            }

            // Shows the reader-found status with an empty name until a reader search completes.
            this.batchView.SetCardReaderStatus(string.Format(Resource.CardReadSearch_Find, ""));

            // 
            // userManageUserInfo
            // 
            this.userManageView.FocusedUserChanged += OnVFocusedUserChanged;
            // 
            // batchMakeCardUserInfo
            // 
            this.makeCardUserView.Init(AppContext, true);
            // Init binds the first page and reports its first user, so it runs once both are ready.
            this.userManageView.Init(UserManage.UserControlMode.BatchMakeCard);
            // The view is held by its interface, so it is cast through object to a control before
            // being added to Panel2.
            this.container.Panel2.Controls.Add((XtraUserControl)(object)this.userManageView);
        }

        /// <summary>
        /// PageIndex is compared with 1 and with PageCount, and FocusedIndex with 0 and
        /// PageDataCount - 1. With PageCount 3 and PageDataCount 7, page 3 row 6 is the last user:
        /// previous is on, next is off and makeFinished is true. With a single user, the last-user
        /// branch is checked first and wins, so the batch finishes after that user.
        /// </summary>
        private void OnVFocusedUserChanged(object sender, FocusedUserChangedEventArgs e)
        {
            // A user that is not a MakeCardUserInfo becomes null here, and BeginMakeCard then
            // refuses to start.
            this.curUser = e.CurUser as MakeCardUserInfo;
            if (e.PageIndex == e.PageCount && e.FocusedIndex == e.PageDataCount - 1)
            {
                this.preEnabled = true;
                this.nxtEnabled = false;
                this.batchView.SetPreUserEnable(this.preEnabled);
                this.batchView.SetNextUserEnable(this.nxtEnabled);
                this.makeFinished = true;
            }
            else if (e.PageIndex == 1 && e.FocusedIndex == 0)
            {
                this.preEnabled = false;
                this.nxtEnabled = true;
                this.batchView.SetPreUserEnable(this.preEnabled);
                this.batchView.SetNextUserEnable(this.nxtEnabled);
                this.makeFinished = false;
            }
            else
            {
                this.preEnabled = true;
                this.nxtEnabled = true;
                this.batchView.SetPreUserEnable(this.preEnabled);
                this.batchView.SetNextUserEnable(this.nxtEnabled);
                this.makeFinished = false;
            }

            // Refreshes the edit form with the card already read and the new user, then reselects
            // that user's locks.
            this.makeCardUserView.FillMakeCardEdit(this.cardInfo, curUser, this.cardAuthInfo);

            this.makeCardUserView.ReselectLocks(this.curUser);
        }

        #endregion

        #region BeginMakeCard

        /// <summary>
        /// The return value tells whether a batch is running afterwards. It is true when a batch
        /// starts or the user declines to stop it, and false when the batch is stopped or a start
        /// precondition fails.
        /// </summary>
        public bool BeginMakeCard()
        {
            if (this.isBatchMaking)
            {
                var dr = PopupWindowsHelper.ShowYesNoDialog(AppContext.WorkForm, "正在进行批量制卡，是否停止？");
                if (dr == DialogResult.Yes)
                {
                    //停止批量制卡
                    this.StopBatchMakingCard("批量制卡结束！");
                    return false;
                }
            }
            else
            {
                if (this.curUser == null)
                {
                    PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, "选择制卡用户！");
                    return false;
                }

                if (makeCardUserView.HasSelectedLocks)
                {
                    //开始批量制卡
                    makeCardUserView.FillMakeCardEdit(this.cardInfo, this.curUser, this.cardAuthInfo);
                    BeginBatchMakingCards();
                }
                else
                {
                    //弹出没有选择任何门禁的出错消息
                    PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, "至少选择一个门禁！");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 批量制卡
        /// </summary>
        private void BeginBatchMakingCards()
        {
            // Set before the thread starts; otherwise the worker's first check would return at
            // once.
            this.isBatchMaking = true;

            // The id of the last card written successfully. Captured by the worker and kept across
            // users, it makes the worker wait until a different card is placed, so one card is
            // never written twice in a row.
            var preCardId = "";

            // The reader bindings last for the batch and are undone in StopBatchMakingCard.
            this.BindSensorNfc();

            this.batchView.SetBeginMakingCard(preEnabled, nxtEnabled);
            // The outer loop handles one user per pass, and the inner loop writes that user's
            // copies one card at a time.
            this.makeWorker = new Thread(() =>
            {
                while (true)
                {
                    if (!this.isBatchMaking)
                    {
                        return;
                    }

                    var msg = new BatchMessageInfo();
                    //需要判断用户的绑定手机下的卡数量
                    var cardCount = this.AppContext.DataProxy.CardOperationProxy.GetPhoneCardCount(BindType.Phone, this.curUser.ContactPhoneNum);
                    // A phone may hold at most 5 cards. At 5 or more the user is skipped after a
                    // warning, and the outer loop moves on as usual.
                    if (cardCount >= 5)
                    {
                        // Invoke runs the dialog on the UI thread and blocks the worker until it
                        // closes.
                        this.Invoke(new Action(() => CardOperationHelper.ShowPhoneTooManyCardWarningWhenBatch(this.batchForm, this.curUser.ContactPhoneNum)));
                    }
                    else
                    {
                        //获取当前用户还可以写卡的数量
                        this.curUserCanMakeCount = 5 - cardCount;

                        //获取当前可以制卡的次数，在同批次中（如果同批次不够写，就弹出提示）
                        var curMakeCount = Math.Min(this.makeCardUserView.MakeCardCount, curUserCanMakeCount);

                        //制卡次数计数
                        var cycleCount = 0;
                        while (true)
                        {
                            if (!this.isBatchMaking)
                            {
                                break;
                            }

                            if (cycleCount >= curMakeCount)
                            {
                                if (curUserCanMakeCount < makeCardUserView.MakeCardCount)
                                {
                                    this.Invoke(new Action(() => CardOperationHelper.ShowPhoneTooManyCardWarning(batchForm, curUser.ContactPhoneNum)));
                                }

                                break;
                            }

                            // Shares its lock with PreUser/NextUser, so setting the flag and
                            // changing the selection never interleave with this check. Clearing
                            // isAutoNextUser tells the outer loop that the user has already been
                            // changed.
                            lock (this.syncManualChangeUser)
                            {
                                if (this.exitCurUserCycle)
                                {
                                    this.isAutoNextUser = false;
                                    this.exitCurUserCycle = false;
                                    // SpinUntil with a condition that is never true acts as a
                                    // fixed wait of the full timeout; the same pattern is used for
                                    // every pause in this class.
                                    SpinWait.SpinUntil(() => false, 1000);
                                    break;
                                }
                            }

                            try
                            {
                                // Polls every 1.5 s without counting a cycle while no card has
                                // been read, or while the card on the reader is the one just
                                // written.
                                if (this.cardInfo == null || this.cardInfo.CardId.Equals(preCardId))
                                {
                                    SpinWait.SpinUntil(() => false, 1500);
                                    continue;
                                }

                                msg = this.CycleMakeCard();
                                // Only a successful write counts toward the cycle and records the
                                // card id. After a failure the same card can be retried.
                                if (msg.IsSuccess)
                                {
                                    preCardId = this.cardInfo.CardId;
                                    cycleCount++;
                                }
                            }
                            catch (Exception ex)
                            {
                                LogHelper.LogError(ex);
                                msg.IsSuccess = false;
                                msg.Status = ex.Message;
                            }

                            //显示提示信息
                            SetMessageView(msg);

                            SpinWait.SpinUntil(() => false, 1000);
                        }
                    }

                    // After the cycle ends, the next user is selected automatically unless a
                    // manual change already did it; for the last user the batch stops.
                    if (makeFinished == false)
                    {
                        //换用户
                        if (this.isBatchMaking)
                        {
                            if (this.isAutoNextUser)
                            {
                                userManageView.SelectNextUser();
                            }
                            else
                            {
                                this.isAutoNextUser = true;
                            }
                        }
                    }
                    else
                    {
                        // Called here from the worker thread, so StopBatchMakingCard marshals its
                        // UI work through Invoke.
                        this.StopBatchMakingCard("批量制卡结束！");
                    }
                    SpinWait.SpinUntil(() => false, 1000);
                }
            });
            this.makeWorker.Start();
        }

        /// <summary>
        /// Called from the UI thread (BeginMakeCard, OnCardMonitor) or from the worker. It clears
        /// isBatchMaking first so the worker leaves its loops. When the worker itself calls it, the
        /// worker is blocked inside Invoke, so its state is not Running and no abort is attempted.
        /// </summary>
        public void StopBatchMakingCard(string info = "批量制卡结束！")
        {
            this.isBatchMaking = false;

            this.UnBindSensorNfc();

            this.batchView.SetStopMakingCard(preEnabled, nxtEnabled);

            this.Invoke(new Action(() =>
            {
                this.HideMsgView();

                // If the worker is still running, waits 2 s on the UI thread and then aborts it.
                if (makeWorker != null && this.makeWorker.ThreadState == ThreadState.Running)
                {
                    try
                    {
                        SpinWait.SpinUntil(() => false, 2000);
                        this.makeWorker.Abort();
                    }
                    catch (Exception ex)
                    {
                        LogHelper.LogError(ex);
                    }
                }

                // Clears the read card and its authorization so the next batch needs a fresh read,
                // then shows the blank form and the end message.
                this.cardContent = null;
                this.cardAuthInfo = null;
                this.cardInfo = null;
                this.makeCardUserView.FillMakeCardEdit(this.cardInfo, this.curUser, this.cardAuthInfo);
                PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, info);
            }));
        }

        /// <summary>
        /// 进行一次制卡
        /// </summary>
        /// <returns></returns>
        private BatchMessageInfo CycleMakeCard()
        {
            // Writing goes ahead when no authorization info exists, or when it is neither reported
            // lost nor still active. In the no-info case the status text set below stays on the
            // message unless a later step replaces it.
            var msg = new BatchMessageInfo() { IsSuccess = false };

            var isBefore = true;
            if (this.cardAuthInfo == null)
            {
                isBefore = true;
                msg.Status = "获取授权信息！";
            }
            else if (this.cardAuthInfo.CardState == CardStateType.Reported_Lose)
            {
                isBefore = false;
                msg.Status = "挂失卡！";
            }
            else if (this.cardAuthInfo.AuthState == AuthStateType.Active)
            {
                isBefore = false;
                msg.Status = "卡授权仍然有效！";
            }

            if (!isBefore)
            {
                // A lost or still-active card clears the edit form and returns a failure without
                // writing.
                this.Invoke(new Action(() => this.makeCardUserView.ClearMakeCardEdit()));
                return msg;
            }

            // The form is refilled on the UI thread before it is validated and its values are read
            // into cardContent.
            this.Invoke(new Action(() => this.makeCardUserView.FillMakeCardEdit(this.cardInfo, this.curUser, this.cardAuthInfo)));

            // The user's contact and address details are copied into the message for the popup.
            if (this.curUser != null)
            {
                msg.Phone = this.curUser.ContactPhoneNum;
                msg.UserName = this.curUser.Name;
                msg.Building = this.curUser.BuildingName;
                msg.Floor = this.curUser.FloorName;
                msg.House = this.curUser.HouseName;
                msg.WorkAreaName = this.curUser.WorkAreaName;
            }

            //验证制卡表单数据
            bool valiResult = ValidateForm();

            if (!valiResult)
            {
                msg.Status = "验证制卡表单数据！";
                return msg;
            }

            this.cardContent = null;
            this.cardContent = this.makeCardUserView.GetCardViewData();
            this.cardContent.CardInfo = this.cardInfo;
            this.cardContent.UserInfo = this.curUser;

            // Replaces the user's work area with the selected locks' house names joined by ", ";
            // locks "A", null and "B" give "A, B". Null locks and empty names are skipped, and
            // with no lock list the value stays "".
            msg.WorkAreaName = "";
            if (cardContent.AuthLocks != null)
            {
                msg.WorkAreaName = cardContent.AuthLocks.Aggregate(msg.WorkAreaName, (p, auth) =>
                {
                    if (auth != null && !string.IsNullOrEmpty(auth.HouseName))
                    {
                        p = string.Format("{0}{1}{2}", p, p.Length > 0 ? ", " : "", auth.HouseName);
                    }

                    return p;
                });
            }

            if (this.cardContent == null)
            {
                throw new InvalidOperationException("视图数据为空！");
            }

            //获取梯控楼层对应关系
            try
            {
                // Only when AppContext.Config.IsTiKongMode is on and the card is bound by phone,
                // and some selected lock is in the user's own village and building, is the server
                // asked for that building's floor data. Any failure, including the conversion of
                // the result, is rethrown with the inner message appended.
                if (AppContext.Config.IsTiKongMode && this.cardContent.BindType == BindType.Phone)
                {
                    if (this.cardContent.AuthLocks.Where(p => p.VillageCode == this.cardContent.UserInfo.VillageCode && 
                                                                 p.BuildingCode == this.cardContent.UserInfo.BuildingCode) 
                        .Count() > 0 )
                    {
                        //向服务器获取用户楼栋的梯控码
                        var result = AppContext.DataProxy.UserInfoProxy.GetTKCodesInUsersBuilding(cardContent.UserInfo.VillageId, cardContent.UserInfo.BuildingId, cardContent.UserInfo.ContactPhoneNum);
                        if (result == null || !result.IsSuccess)
                        {
                            //在梯控情况下，必须获取梯控配置信息，如果没有，不允许写卡
                            throw new InvalidOperationException("获取用户梯控楼层数据失败！");
                        }
                        //将返回的数据转成对象
                        cardContent.TKData = result.Data.ToObject<List<NfcMakeCardFloorInfoView>>();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("获取用户梯控楼层数据失败！\r\n\r\n错误消息：" + ex.Message);
            }

            //将视图数据转换成写卡数据
            var cardData = AppContext.ConvertBridge.CreateCardContent(cardContent);
            //调用读卡器写卡
            if (cardData == null)
            {
                throw new InvalidOperationException("写卡内容为空！");
            }
            // The card id hex string becomes bytes, which Wrap combines with the card data.
            var cardId = CardReadWriteHelper.HexStringToByteArray(this.cardContent.CardInfo.CardId);
            var writeData = cardData.Wrap(true, cardId);
            // Reset before each write, so a write whose end callback never reports success counts
            // as a failure.
            this.lastWriteSuccess = false;
            // WriteCardData returns the time spent, which is only logged; success comes from the
            // end-write callback through lastWriteSuccess.
            var spentTime = SensorController.Controller.WriteCardData(writeData);
            //写卡结果入日志
            this.AppContext.DataProxy.CardOperationProxy.LogMakeCardLog(this.cardContent, writeData, spentTime);
            msg.IsSuccess = this.lastWriteSuccess;

            return msg;
        }

        /// <summary>
        /// A card reported lost fails with a dialog; otherwise the edit panel's own authorization
        /// check decides.
        /// </summary>
        public bool ValidateForm()
        {
            if (this.cardAuthInfo != null && this.cardAuthInfo.CardState == CardStateType.Reported_Lose)
            {
                PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, "卡已经挂失！");
                return false;
            }

            return makeCardUserView.ValidateCardAuthInfo();
        }

        #endregion

        #region PreUser/NextUser

        /// <summary>
        /// Outside a batch only the selection changes; during a batch the flag also ends the
        /// worker's current cycle. Errors are logged and not rethrown.
        /// </summary>
        public void PreUser()
        {
            lock (this.syncManualChangeUser)
            {
                try
                {
                    if (this.isBatchMaking)
                    {
                        this.exitCurUserCycle = true;
                    }
                    userManageView.SelectPreUser();
                }
                catch (Exception ex)
                {
                    LogHelper.LogError(ex);
                }
            }
        }

        public void NextUser()
        {
            lock (this.syncManualChangeUser)
            {
                try
                {
                    if (this.isBatchMaking)
                    {
                        this.exitCurUserCycle = true;
                    }
                    userManageView.SelectNextUser();
                }
                catch (Exception ex)
                {
                    LogHelper.LogError(ex);
                }
            }
        }

        #endregion

        #region Sensor Invokes

        /// <summary>
        /// The base handler runs in the middle, so the reader and no-card counters compared below
        /// are read after it has run.
        /// </summary>
        protected override void OnCardMonitor(SensorMonitorEventArgs<ICardReader, SerialCommandParseResult> e)
        {
            if (e.MonitorResult.IsSuccess)
            {
                if (this.AppContext.Config.WorkMode == SystemWorkMode.MakeCard && e.MonitorResult.CardId != null)
                {
                    this.batchView.SetCardMonitor(Resource.CardMonitor_CatchCard);
                }
            }
            base.OnCardMonitor(e);
            // With no card present, the batch popup is hidden. "No card" is shown only once the
            // no-card counter reaches its flag while the reader-missing counter is below its own.
            if (e.MonitorResult.CardId == null)
            {
                if (this.isBatchMaking)
                {
                    this.HideMsgView();
                }

                if (noCardCountCount >= noCardCountFlag && nullCardReaderCount < nullCardReaderCountFlag)
                {
                    this.batchView.SetCardMonitor(Resource.CardMonitor_NoCard);
                }
            }
            else
            {
                this.batchView.SetCardMonitor(Resource.CardMonitor_CatchCard);
            }

            // Once the reader-missing counter reaches its flag, the reader shows as disconnected
            // and any running batch is stopped.
            if (nullCardReaderCount >= nullCardReaderCountFlag)
            {
                //断开连接
                this.batchView.SetCardReaderStatus(Resource.CardReader_DisConnected);
                this.batchView.SetCardMonitor(Resource.CardMonitor_UnKnown);

                if (this.isBatchMaking)
                {
                    this.StopBatchMakingCard("读卡器连接已断开，终止批量制卡！");
                }
            }
            else
            {
                //连接
                this.batchView.SetCardReaderStatus(Resource.CardReader_Connected);
            }
        }

        /// <summary>
        /// If the base read handling throws, the error is logged and the read is ignored; the rest
        /// runs on the UI thread.
        /// </summary>
        protected override void OnCardReaderEndRead(SensorActionEventArgs<ICardReader> e)
        {
            try
            {
                base.OnCardReaderEndRead(e);
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
                return;
            }

            this.Invoke(new Action(() =>
            {
                //检查是否读卡取得信息
                var cmdParse = e.ActionResult as SerialCommandParseResult;
                if (cmdParse == null || e.CardInfo == null || e.CardInfo.CardType == CardType.iv)
                    return;

                // Card types that cannot be written, such as ID cards, are rejected with an error
                // dialog.
                if (!CardReadWriteHelper.IsWriteableCard(cmdParse.CardType))
                {
                    PopupWindowsHelper.ShowMessageDialog(this.batchForm, "批量制卡不支持身份证，请换卡！", MessageTitle.Error);
                    return;
                }

                // A brand-new card is initialized here, and cardInfo is left unchanged.
                if (cmdParse.SerialCommandResultType == SerialCommandResultType.NewCard)
                {
                    PopupWindowsHelper.LoadingDialogAction(this.batchForm, () => { SensorController.Controller.ClearNotUsedCard(); }, "正在初始化新卡...", "", true);
                }
                else if (
                    cmdParse.SerialCommandResultType == SerialCommandResultType.ValidCard ||
                    cmdParse.SerialCommandResultType == SerialCommandResultType.NotValidCard ||
                    cmdParse.SerialCommandResultType == SerialCommandResultType.EmptyCard)
                {
                    // Of these three results, only a blank card goes on to validation. Valid and
                    // not-valid cards are both rejected as non-empty.
                    if (cmdParse.SerialCommandResultType != SerialCommandResultType.EmptyCard)
                    {
                        PopupWindowsHelper.ShowMessageDialog(this.batchForm, "批量制卡不支持非空卡，请换卡！", MessageTitle.Error);
                        return;
                    }

                    //验制卡授权证信息
                    var valideResult = CardOperationHelper.Validate(this.batchForm, cmdParse, e.CardInfo);
                    // Only a validated blank card becomes cardInfo and cardAuthInfo, which is what
                    // the worker's polling waits for; a failed validation leaves the previous
                    // values in place.
                    if (valideResult.IsValid)
                    {
                        this.cardInfo = e.CardInfo;
                        this.cardAuthInfo = valideResult.AuthInfo;
                    }
                }
            }));
        }

        protected override void OnCardReaderBeginWrite(SensorActionEventArgs<ICardReader> e)
        {
            base.OnCardReaderBeginWrite(e);
            this.batchView.SetCardReaderAction(Resource.CardReaderState_Writing);
        }

        /// <summary>
        /// Records the result for the worker before committing. The commit creates an authorization
        /// for an empty card and updates it otherwise. A failed commit is only logged, so the write
        /// still counts as a success.
        /// </summary>
        protected override void OnCardReaderEndWrite(SensorActionEventArgs<ICardReader> e)
        {
            this.batchView.SetCardReaderAction(Resource.CardReaderState_Idle);

            var result = e.ActionResult as SerialCommandParseResult;
            this.lastWriteSuccess = (result != null) && result.IsSuccess;
            if ((result != null) && result.IsSuccess)
            {
                try
                {
                    if (cardContent.CardInfo.IsEmptyCard)
                    {
                        AppContext.DataProxy.CardOperationProxy.CommitCreateCardAuth(cardContent);
                    }
                    else
                    {
                        AppContext.DataProxy.CardOperationProxy.CommitUpdateCardAuth(cardContent);
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.LogError(ex);
                }
            }
        }

        protected override void OnCardReaderBeginSearch(SensorActionEventArgs<ICardReader> e)
        {
            base.OnCardReaderBeginSearch(e);

        }

        /// <summary>
        /// Shows "found" or "not found" according to whether the controller now has a reader.
        /// </summary>
        protected override void OnCardReaderEndSearch(SensorActionEventArgs<ICardReader> e)
        {
            base.OnCardReaderEndSearch(e);
            if (SensorController.Controller.CardReader != null)
            {
                this.batchView.SetCardReaderStatus(string.Format(Resource.CardReadSearch_Find, ""));
            }
            else
            {
                this.batchView.SetCardReaderStatus(Resource.CardReadSearch_NotFind);
            }
        }

        #endregion

        #region MessageView

        /// <summary>
        /// The batch result popup, created on demand on the UI thread and created again after the
        /// user closes it.
        /// </summary>
        private BatchMakeCardMessageView _msgView;

        private void InitMsgView()
        {
            this.Invoke(new Action(() =>
            {
                _msgView = new BatchMakeCardMessageView(AppContext);
                _msgView.StartPosition = FormStartPosition.CenterParent;
            }));
        }

        /// <summary>
        /// Does nothing once the batch has stopped, so a late message cannot reopen the popup.
        /// Nested Invoke calls made on the UI thread run inline.
        /// </summary>
        private void SetMessageView(BatchMessageInfo msg)
        {
            if (!this.isBatchMaking)
            {
                return;
            }
            this.Invoke(new Action(() =>
            {
                if (_msgView == null || _msgView.IsDisposed)
                {
                    this.InitMsgView();
                }

                this.ShowMsgView();
                this.BringToFront();
                _msgView.SetView(msg);
            }));
        }

        /// <summary>
        /// Shown with this control as owner the first time, or again after it was hidden.
        /// </summary>
        private void ShowMsgView()
        {
            this.Invoke(new Action(() =>
            {
                if (_msgView == null || _msgView.IsDisposed)
                {
                    this.InitMsgView();
                }
                if (!_msgView.Visible)
                {
                    _msgView.Show(this);
                }
            }));
        }

        private void HideMsgView()
        {
            this.Invoke(new Action(() =>
            {
                if (_msgView == null || _msgView.IsDisposed)
                    return;
                _msgView.Hide();
            }));
        }

        /// <summary>
        /// Brings the popup forward, not this control; SetMessageView calls it after every message.
        /// </summary>
        private void BringToFront()
        {
            this.Invoke(new Action(() =>
            {
                if (_msgView == null || _msgView.IsDisposed)
                    return;
                _msgView.BringToFront();
            }));
        }

        #endregion
    }
}
