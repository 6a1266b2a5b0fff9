/*
 * Drives a WinForms card-making screen from card-reader sensor events. Monitor events from
 * SensorController arrive through OnNfcSensorMonitorChanged into OnCardMonitor, which counts
 * consecutive misses and asks for a fresh read when a different card appears. Action events go
 * through OnNfcSensorAction, which runs on the control's thread and routes each Begin or End state
 * to a pair of overridable hooks. The hooks enable and disable ribbon menus, update status text,
 * commit write and clear results through the data proxy, and swap in placeholder views. The cached
 * card state in cardInfo, cardAuthInfo and cardContent is shared by all handlers and is dropped
 * together whenever a card or reader is judged gone.
 */
namespace Veltetra.ECard.Modules.MakeCard
{
    using System.ComponentModel;
    using System;
    using System.Text;
    using Veltetra.ECard.App;
    using Veltetra.ECard.ComPorts;
    using Veltetra.ECard.Core.Main;
    using Veltetra.ECard.Helpers;
    using Veltetra.ECard.Models;
    using Veltetra.ECard.Sensors;
    using System.Windows.Forms;
    using Veltetra.ECard.Modules.Cards;
    using Veltetra.ECard.Modules.Main;
    using ResourceKeys = Veltetra.ECard.Modules.Main.ResourceKeys; // Core.Main has a shorter copy
    using DevExpress.XtraEditors;
    using DevExpress.XtraBars.Ribbon;

    public class BaseMakeCardView : XtraUserControl, IMakeCardModuleView
    {
        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Card data committed to the server after a write and logged after a clear.
        /// OnCardReaderEndWrite and OnCardReaderEndClear read its CardInfo.IsEmptyCard, so a
        /// derived view must set it before those operations end.
        /// </summary>
        protected CardAuthViewData cardContent;
        /// <summary>
        /// When this is null, OnCardReaderEndClear skips the server commit and just reports
        /// success.
        /// </summary>
        protected CardAuthModel cardAuthInfo;
        /// <summary>
        /// Compared with the id of each newly detected card to decide whether to read again. This
        /// class only ever clears it; derived classes can assign it, since it is protected.
        /// </summary>
        protected CardInfo cardInfo;  //当前卡信息
        /// <summary>
        /// True between the Begin and the End of a ReadCard action. It is volatile so that reads
        /// see the latest write without locking.
        /// </summary>
        protected volatile bool isReading;
        /// <summary>
        /// Consecutive monitor results that report failure. It resets to zero on any success, on
        /// SearchCardReader, and when a search ends with a reader found.
        /// </summary>
        protected volatile int nullCardReaderCount;// 找不到读卡器记数
        /// <summary>
        /// The default of 4 applies only through the protected constructor. The public constructor
        /// replaces it with the configured value, which a readonly field allows inside a
        /// constructor.
        /// </summary>
        protected readonly int nullCardReaderCountFlag = 4;  // 找不到读卡器标志数
        /// <summary>
        /// Consecutive successful monitor results in card-make mode that carry no card id. It
        /// resets as soon as a card is present.
        /// </summary>
        protected volatile int noCardCountCount;// 未插卡记数
        protected readonly int noCardCountFlag = 2;  // 未插卡标志数

        /// <summary>
        /// Created once in the constructor and reused by SetView after a failed reader search.
        /// </summary>
        protected NoCardReaderView noCardReaderView;
        /// <summary>
        /// Shown by SetView after a search finds a reader.
        /// </summary>
        protected NoCardEditView noCardView;

        public BaseAppContext AppContext { get; set; }

        /// <summary>
        /// Leaves AppContext null, skips InitializeComponent and keeps the default thresholds, so
        /// the sensor handlers cannot run on an instance built this way.
        /// </summary>
        protected BaseMakeCardView() { this.AppContext = null; }

        public BaseMakeCardView(BaseAppContext appContext)
        {
            InitializeComponent();

            // Both placeholder views are built before any event can call SetView, so SetView never
            // receives a null view from this class.
            this.noCardReaderView = new NoCardReaderView()
            {
                Dock = DockStyle.Fill
            };
            this.noCardView = new NoCardEditView()
            {
                Dock = DockStyle.Fill
            };

            this.AppContext = appContext;
            // AppContext must be non-null here, because the thresholds are read from its Config.
            this.noCardCountFlag = this.AppContext.Config.NoCardCountFlag;
            this.nullCardReaderCountFlag = this.AppContext.Config.NullCardReaderCountFlag;
        }

        public virtual void ReadCard()
        {

        }

        /// <summary>
        /// Shows an error dialog when no card is cached. When a card is present, the base method
        /// does nothing further.
        /// </summary>
        public virtual void MakeCard()
        {
            if (this.cardInfo == null)
            {
                PopupWindowsHelper.ShowMessageDialog(this.AppContext.WorkForm, "无卡", MessageTitle.Error);
                return;
            }
        }

        public virtual void ClearCard()
        {

        }

        public virtual void SearchCardReader(CardReaderDriverType[] driverTypes)
        {
            // The counter restarts so that misses from before the search do not count toward the
            // threshold.
            this.nullCardReaderCount = 0;
            SensorController.Controller.FindCardReader(this.AppContext, driverTypes);
        }

        public virtual void BindSensorNfc()
        {
            // Removing a handler that is not subscribed has no effect, so unbinding first means
            // repeated Bind calls never subscribe twice. It also clears the cached card state.
            this.UnBindSensorNfc();
            SensorController.Controller.CardSensorActionChanged += this.OnNfcSensorAction;
            SensorController.Controller.CardSensorMonitorChanged += this.OnNfcSensorMonitorChanged;
        }

        public virtual void UnBindSensorNfc()
        {
            // Removes both handlers and drops the cached card state. Any exception is logged and
            // not rethrown.
            try
            {
                SensorController.Controller.CardSensorActionChanged -= this.OnNfcSensorAction;
                SensorController.Controller.CardSensorMonitorChanged -= this.OnNfcSensorMonitorChanged;

                this.cardInfo = null;
                this.cardAuthInfo = null;
                this.cardContent = null;
            }
            catch (Exception e)
            {
                LogHelper.LogError(e);
            }
        }

        public void Show(XtraForm parent, bool showAsDialog)
        {
            // When showAsDialog is true, the method returns without making the control visible.
            // Otherwise the control's own Show is used.
            if (showAsDialog)
            {
                return;
            }

            this.Show();
        }

        public void Close()
        {
            // Only hides the control, so it can be shown again. The sensor handlers stay
            // subscribed until UnBindSensorNfc is called.
            this.Hide();
        }

        protected virtual void SetView(XtraUserControl view)
        {
            if (view != null)
            {
                // Uses a reference comparison with the current first child. Re-showing the same
                // view is skipped, so it is not removed and added back.
                if (this.Controls.Count > 0 && view == this.Controls[0])
                {
                    return;
                }

                view.Dock = DockStyle.Fill;
                // Controls.Clear removes the previous view without disposing it, which lets the
                // cached placeholder views be swapped back in later.
                this.Controls.Clear();
                this.Controls.Add(view);
            }
        }

        protected virtual void OnNfcSensorMonitorChanged(object sender, SensorMonitorEventArgs<ICardReader, SerialCommandParseResult> e)
        {
            this.OnCardMonitor(e);
        }

        protected virtual void OnNfcSensorAction(object sender, SensorActionEventArgs<ICardReader> e)
        {
            // Invoke marshals the whole dispatch onto the thread that owns this control and blocks
            // the raising thread until the hook returns. Any state other than Begin is treated as
            // End.
            this.Invoke(new Action(() =>
            {
                switch (e.Action)
                {
                    case SensorAction.ReadCard:
                        if (e.State == ActionState.Begin)
                        {
                            // A new read starts, so the cached card is dropped first. This forces
                            // the read's result to be validated again instead of being matched
                            // against stale data.
                            isReading = true;
                            //读卡执行前将卡信息置空，以触发ReadCard里的卡验证
                            this.cardAuthInfo = null;
                            this.cardInfo = null;
                            this.OnCardReaderBeginRead(e);
                        }
                        else
                        {
                            this.isReading = false;
                            this.OnCardReaderEndRead(e);
                        }
                        break;
                    case SensorAction.WriteCard:
                        if (e.State == ActionState.Begin)
                        {
                            this.OnCardReaderBeginWrite(e);
                        }
                        else
                        {
                            this.OnCardReaderEndWrite(e);
                        }
                        break;
                    case SensorAction.ClearCard:
                        if (e.State == ActionState.Begin)
                        {
                            this.OnCardReaderBeginClear(e);
                        }
                        else
                        {
                            this.OnCardReaderEndClear(e);
                        }
                        break;
                    case SensorAction.FindCard:
                        if (e.State == ActionState.Begin)
                        {
                            this.OnCardReaderBeginSearch(e);
                        }
                        else
                        {
                            this.OnCardReaderEndSearch(e);
                        }
                        break;
                    case SensorAction.Test:
                        if (e.State == ActionState.Begin)
                        {
                            this.OnCardReaderBeginTest(e);
                        }
                        else
                        {
                            this.OnCardReaderEndTest(e);
                        }
                        break;
                    case SensorAction.Connect:
                        if (e.State == ActionState.Begin)
                        {
                            this.OnCardReaderBeginConnect(e);
                        }
                        else
                        {
                            this.OnCardReaderEndConnect(e);
                        }
                        break;
                    case SensorAction.Close:
                        if (e.State == ActionState.Begin)
                        {
                            this.OnCardReaderBeginClose(e);
                        }
                        else
                        {
                            this.OnCardReaderEndClose(e);
                        }
                        break;
                    default:
                        break;
                }
            }));
        }

        protected virtual void OnCardMonitor(SensorMonitorEventArgs<ICardReader, SerialCommandParseResult> e)
        {
            try
            {
                // A successful monitor result means the reader answered. Card detection is done
                // only in card-make mode; in any other mode, success just resets the reader-miss
                // counter.
                if (e.MonitorResult.IsSuccess)
                {
                    this.nullCardReaderCount = 0;//找到读卡器
                    IMainModule mainModule = this.AppContext.MainModule;
                    if (AppContext.Config.WorkMode == SystemWorkMode.CardMake) // 制卡模式
                    {
                        if (e.MonitorResult.CardId != null) // 插卡
                        {
                            this.noCardCountCount = 0; //未插卡清空

                            if (e.MonitorResult.CardType == CardType.CPUCard) // CPU卡
                            {
                                // A CPU card beeps once and shows the error on the control's
                                // thread. The method then returns without reading, so the cached
                                // card is left as it is.
                                SensorController.Controller.Beep(1);
                                MethodInvoker mi = () => 
                                {
                                    PopupWindowsHelper.ShowMessageDialog(this.FindForm() as XtraForm, "暂不支持该卡类型！", MessageTitle.Error);
                                };
                                base.Invoke(mi);
                                return;
                            }
                            else    // 可读卡
                            {
                                // Any spaces in the converted id are removed before comparing, so
                                // a string such as "04 A1" is compared as "04A1" with the cached
                                // CardId. A null conversion result stops processing.
                                string id = CardReadWriteHelper.ByteArrayToString(e.MonitorResult.CardId);

                                if (id == null)
                                {
                                    return;
                                }
                                id = id.Replace(" ", "");

                                // A read is requested only when there is no cached card or the id
                                // differs. Repeated monitor results for the same card therefore do
                                // not trigger repeated reads.
                                if (this.cardInfo == null || id != this.cardInfo.CardId)
                                {
                                    this.Invoke(new Action(() =>
                                    {
                                        SensorController.Controller.ReadCardData();
                                    }));
                                }
                            }
                        }
                        else		// 无卡
                        {
                            // With the default threshold of 2, the first empty result keeps the
                            // cached card and the second clears it. A single missed poll does not
                            // lose the card state.
                            this.noCardCountCount++;
                            if (this.noCardCountCount >= this.noCardCountFlag)
                            {
                                this.cardAuthInfo = null;
                                this.cardInfo = null;
                                this.cardContent = null;
                            }
                        }
                    }
                }
                else
                {
                    // With the default threshold of 4, failures one to three keep the cached card
                    // and the fourth in a row clears it. A success in between resets the count.
                    this.nullCardReaderCount++;
                    if (this.nullCardReaderCount >= this.nullCardReaderCountFlag)
                    {
                        this.cardAuthInfo = null;
                        this.cardInfo = null;
                        this.cardContent = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so a failed monitor cycle does not reach
                // the sensor controller.
                LogHelper.LogError(ex);
            }
        }

        protected virtual void OnCardReaderBeginRead(SensorActionEventArgs<ICardReader> e)
        {
            // Disables read, write, clear and batch while the read runs. The FindCardReader menu
            // is left as it is.
            IMainModule mainModule = this.AppContext.MainModule;
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_ReadCard, false);
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_WriteCard, false);
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_ClearCard, false);
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_BatchMakeCard, false);
        }

        protected virtual void OnCardReaderEndRead(SensorActionEventArgs<ICardReader> e)
        {
            IMainModule mainModule = this.AppContext.MainModule;

            // When the action result is not a SerialCommandParseResult, the read counts as failed:
            // the cached card and auth data are dropped, while cardContent is kept.
            SerialCommandParseResult result = e.ActionResult as SerialCommandParseResult;
            if (result == null)
            {
                this.cardInfo = null;
                this.cardAuthInfo = null;
                return;
            }

            if (!this.AppContext.Config.ROCEnabled && e.CardInfo != null)
            {
                CardReadWriteHelper.IsWriteableCard(e.CardInfo.CardType);
            }

            // 处理全新卡
            if (result.SerialCommandResultType == SerialCommandResultType.NewCard)
            {
                // For a brand-new card, ClearNotUsedCard runs inside a loading dialog. The write
                // menu is then disabled and the status bar shows the new-card text, and the method
                // returns early.
                XtraForm form = this.AppContext.WorkForm;
                Action action = delegate() {
                    SensorController.Controller.ClearNotUsedCard();
                    mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_WriteCard, false);
                    mainModule.SetStatusBarItemText(ResourceKeys.V_Status_CardReaderAction, "全新卡！");
                };
                PopupWindowsHelper.LoadingDialogAction(form, action, "正在初始化新卡...", "", true);
                return;
            }
        }

        protected virtual void OnCardReaderBeginWrite(SensorActionEventArgs<ICardReader> e)
        {
            IMainModule mainModule = this.AppContext.MainModule;
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_ReadCard, false);
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_WriteCard, false);
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_ClearCard, false);
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_BatchMakeCard, false);
        }

        protected virtual void OnCardReaderEndWrite(SensorActionEventArgs<ICardReader> e)
        {
            // Re-enables all four operation menus before judging the result, so the menus come
            // back whether the write succeeded or failed.
            IMainModule mainModule = this.AppContext.MainModule;
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_ReadCard, true);
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_WriteCard, true);
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_ClearCard, true);
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_BatchMakeCard, true);

            // Stays false when the write result is missing or failed, or when the commit throws.
            // In all those cases the code falls into the failure branch below.
            bool logSuccess = false;
            SerialCommandParseResult result = e.ActionResult as SerialCommandParseResult;

            if (result != null && result.IsSuccess)
            {
                try
                {
                    // An empty card gets a create commit; a card that already held data gets an
                    // update commit.
                    if (cardContent.CardInfo.IsEmptyCard)
                    {
                        logSuccess = this.AppContext.DataProxy.CardOperationProxy.CommitCreateCardAuth(this.cardContent);
                    }
                    else
                    {
                        logSuccess = this.AppContext.DataProxy.CardOperationProxy.CommitUpdateCardAuth(this.cardContent);
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.LogError(ex);
                }

                // After a successful write, the write menu is disabled again for card types that
                // IsWriteableCard rejects. cardInfo must be non-null here.
                if (!CardReadWriteHelper.IsWriteableCard(this.cardInfo.CardType))
                {
                    mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_WriteCard, false);
                }
            }

            if (!logSuccess)
            {
                // On failure, an empty card has its written data wiped without raising sensor
                // events, followed by a failure dialog. A failure on a card that already held data
                // shows no dialog.
                if (cardContent.CardInfo.IsEmptyCard)
                {
                    SensorController.Controller.ClearCardDataWithNoEvents();
                    PopupWindowsHelper.ShowMessageDialog(this.AppContext.WorkForm, "制卡失败！", MessageTitle.Normal);
                }
            }
            else
            {
                PopupWindowsHelper.ShowMessageDialog(this.AppContext.WorkForm, "制卡成功！", MessageTitle.Normal);
            }
        }

        protected virtual void OnCardReaderBeginClear(SensorActionEventArgs<ICardReader> e)
        {
            IMainModule mainModule = this.AppContext.MainModule;
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_ReadCard, false);
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_WriteCard, false);
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_ClearCard, false);
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_BatchMakeCard, false);
        }

        protected virtual void OnCardReaderEndClear(SensorActionEventArgs<ICardReader> e)
        {
            
            IMainModule mainModule = this.AppContext.MainModule;

            // After a clear, reading and batch are allowed again, but write and clear stay
            // disabled until a new read.
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_ReadCard, true);
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_WriteCard, false);
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_ClearCard, false);
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_BatchMakeCard, true);

            SerialCommandParseResult result = e.ActionResult as SerialCommandParseResult;
          
            if (result != null && result.IsSuccess)
            {
                if (this.cardAuthInfo != null)
                {
                    // The cancel log below is written whatever the commit returns. On a failed
                    // commit, the card data is wiped and the dialog shown only when cardContent's
                    // card was empty; either way the method returns without a success message.
                    bool logSuccess = this.AppContext.DataProxy.CardOperationProxy.CommitClearCardAuth(e.CardInfo, this.cardAuthInfo);//清空卡
                    this.AppContext.DataProxy.CardOperationProxy.LogCancelCardLog(this.cardContent);

                    if (!logSuccess)
                    {
                        if (this.cardContent.CardInfo.IsEmptyCard)
                        {
                            SensorController.Controller.ClearCardDataWithNoEvents();
                            PopupWindowsHelper.ShowMessageDialog(this.AppContext.WorkForm, "清空卡失败！", MessageTitle.Normal);
                        }

                        return;
                    }

                    PopupWindowsHelper.ShowMessageDialog(this.AppContext.WorkForm, "清空卡成功！", MessageTitle.Normal);
                }
                else
                {
                    PopupWindowsHelper.ShowMessageDialog(this.AppContext.WorkForm, "清空卡成功！", MessageTitle.Normal);
                }
            }
            else
            {
                PopupWindowsHelper.ShowMessageDialog(this.AppContext.WorkForm, "清空卡失败！", MessageTitle.Normal);
            }
        }

        protected virtual void OnCardReaderBeginSearch(SensorActionEventArgs<ICardReader> e)
        {
            IMainModule mainModule = this.AppContext.MainModule;
            // Disables all five menus, including FindCardReader, so that no second search or card
            // operation can start during the search. The status bar shows the unknown and
            // searching states.
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_ReadCard, false);
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_WriteCard, false);
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_ClearCard, false);
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_BatchMakeCard, false);
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_FindCardReader, false);

            mainModule.SetStatusBarItemText(ResourceKeys.V_Status_CardMonitor, Resource.CardMonitor_UnKnown);
            mainModule.SetStatusBarItemText(ResourceKeys.V_Status_CardReaderState, Resource.CardReadSearch_Searching);
        }

        protected virtual void OnCardReaderEndSearch(SensorActionEventArgs<ICardReader> e)
        {
            IMainModule mainModule = this.AppContext.MainModule;
            // The find menu is re-enabled whether or not a reader was found. A found reader is
            // identified by a non-null e.Sensor.
            mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_FindCardReader, true);

            if (e.Sensor != null)
            {
                this.nullCardReaderCount = 0;
                mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_ReadCard, true);
                mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_WriteCard, false);
                mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_ClearCard, false);
                mainModule.SetMenuEnable(ResourceKeys.V_Menu_NormalMakeCard_BatchMakeCard, true);

                mainModule.SetStatusBarItemText(ResourceKeys.V_Status_CardMonitor, Resource.CardMonitor_NoCard);
                // The driver label chosen for the status text depends on the driver type: one
                // label for SerialComPort, another for RawHid, and an empty string for any other
                // type.
                mainModule.SetStatusBarItemText(ResourceKeys.V_Status_CardReaderState, string.Format(Resource.CardReadSearch_Find, (e.Sensor.DriverType == CardReaderDriverType.SerialComPort) ? "串口" : ((e.Sensor.DriverType == CardReaderDriverType.RawHid) ? "免驱" : "")));
                mainModule.SetStatusBarItemText(ResourceKeys.V_Status_CardReaderAction, Resource.CardReaderState_Idle);

                // 记录用过的读卡器类型
                try
                {
                    // Remembers the driver type of the reader just found in the config. Errors
                    // from saving are ignored, so a config failure does not stop the rest of the
                    // search handling.
                    this.AppContext.Config.LastDriverType = e.Sensor.DriverType;
                    this.AppContext.Config.SaveConfig();
                }
                catch (Exception)
                {
                }

                //保存读卡器版本号至NFC,ID读取器对象
                try
                {
                    // Copies the six bytes at offset 3 of the version reply's CardContent and
                    // decodes them as ASCII into Version. Any exception, such as a null reply or a
                    // shorter CardContent, leaves Version unchanged.
                    SerialCommandParseResult rslt = e.Sensor.ReadCardReaderVersionSilence(true, 5000);
                    byte[] temp = new byte[6];
                    Buffer.BlockCopy(rslt.CardContent, 3, temp, 0, temp.Length);
                    e.Sensor.Version = Encoding.ASCII.GetString(temp);
                }
                catch (Exception)
                {
                }

                this.SetView(noCardView);
            }
            else
            {
                // No reader was found: the status bar shows no card, not found and idle, and the
                // no-reader view replaces the current content.
                mainModule.SetStatusBarItemText(ResourceKeys.V_Status_CardMonitor, Resource.CardMonitor_NoCard);
                mainModule.SetStatusBarItemText(ResourceKeys.V_Status_CardReaderState, Resource.CardReadSearch_NotFind);
                mainModule.SetStatusBarItemText(ResourceKeys.V_Status_CardReaderAction, Resource.CardReaderState_Idle);

                this.SetView(noCardReaderView);
            }
        }

        /// <summary>
        /// The test, connect and close hooks do nothing in this class. OnNfcSensorAction still
        /// routes to them, so a derived view can react by overriding them.
        /// </summary>
        protected virtual void OnCardReaderBeginTest(SensorActionEventArgs<ICardReader> e)
        {

        }

        protected virtual void OnCardReaderEndTest(SensorActionEventArgs<ICardReader> e)
        {

        }

        protected virtual void OnCardReaderBeginConnect(SensorActionEventArgs<ICardReader> e)
        {

        }

        protected virtual void OnCardReaderEndConnect(SensorActionEventArgs<ICardReader> e)
        {

        }

        protected virtual void OnCardReaderBeginClose(SensorActionEventArgs<ICardReader> e)
        {

        }

        protected virtual void OnCardReaderEndClose(SensorActionEventArgs<ICardReader> e)
        {

        }

        protected void TraceReadCardContent(SerialCommandParseResult cmdRslt)
        {
        }

        protected virtual DialogResult OnConflictCardProcess(CardInfo nfcCardInfo, ValidateCardResult validRslt)
        {
            string msg = "";
            MessageBoxButtons mb = MessageBoxButtons.OK;

            // Maps the validation error code to a message and a set of buttons. A network error
            // offers retry or cancel, the five card-conflict codes ask yes or no, and any other
            // code shows an OK message.
            switch (validRslt.ErrorCode)
            {
                case ValidateErrorCode.CardNetWorkError:
                    msg = "获取验证信息失败！"; mb = MessageBoxButtons.RetryCancel; break;
                case ValidateErrorCode.IsCardLost:
                    msg = "卡已挂失，是否取消挂失？"; mb = MessageBoxButtons.YesNo; break;
                case ValidateErrorCode.CardIdNotConsistent:
                    msg = "卡数据和服务器不一致，必须重新制卡！是否清空卡？"; mb = MessageBoxButtons.YesNo; break;
                case ValidateErrorCode.InvalidCardRoleType:
                    msg = "绑定类型错误，必须是临时卡、管理卡或者住户卡！是否清空卡？"; mb = MessageBoxButtons.YesNo; break;
                case ValidateErrorCode.TechnicianCard:
                    msg = "该卡是安装工卡！是否清空卡？"; mb = MessageBoxButtons.YesNo; break;
                case ValidateErrorCode.NotSameOrg:
                    msg = "不是本项目卡！是否清空卡？"; mb = MessageBoxButtons.YesNo; break;
                default:
                    msg = "未知的错误类型！"; break;
            }

            // OK-only messages go through ShowMessageDialog and the others through ShowDialog with
            // the chosen buttons. The DialogResult is returned so that the caller decides what to
            // do next.
            if (mb == MessageBoxButtons.OK)
            {
                return PopupWindowsHelper.ShowMessageDialog(this.AppContext.WorkForm, msg, MessageTitle.Normal);
            }
            else
            {
                return PopupWindowsHelper.ShowDialog(this.AppContext.WorkForm, msg, mb);
            }
        }

        /// <summary>
        /// Disposes the component container only on an explicit dispose, then lets the base class
        /// release the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets font-based auto-scaling with layout suspended, so the name and size are applied in
        /// one layout pass when it resumes.
        /// </summary>
        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Name = "BaseMakeCardModule";
            base.Size = new System.Drawing.Size(0x415, 0x271);
            base.ResumeLayout(false);
        }
    }
}
