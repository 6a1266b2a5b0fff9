/*
 * Central hub, created once by the static constructor and reached through Controller, that owns
 * the card reader and the identity-card reader and turns their activity into events.
 * FindCardReader starts a search whose callback stores the found reader, subscribes to its command
 * results and starts monitoring; each result is then kept in LastestCmdResult and raised through
 * CardSensorMonitorChanged. Read, write and clear calls run on the stored reader between a Begin
 * and an End notification on CardSensorActionChanged. The identity part creates its reader on
 * demand, forwards caught cards and disconnections through IdentityMonitorChanged, and tears the
 * reader down when it disconnects.
 */
using System;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using Veltetra.ECard.Utilitiy;
using Veltetra.ECard.Sensors;
using System.IO.Ports;
using Veltetra.ECard.ComPorts;
using Veltetra.ECard.App;
using System.Timers;

namespace Veltetra.ECard.Sensors
{
    #region -------------------------   SensorController   --------------------------
    /// <summary>
    /// 传感器控制器
    /// </summary>
    public class SensorController
    {
        #region -------------------   构造   --------------------
        /// <summary>
        /// Set once by the static constructor, so all callers share this single instance and its
        /// reader state.
        /// </summary>
        static SensorController _controller = null;

        public static SensorController Controller
        {
            get { return _controller; }
        }

        static SensorController()
        {
            _controller = new SensorController();
        }

        #endregion


        #region -------------------   方法   --------------------
        public static void Bind()
        {
        }

        public static void UnBind()
        {
        }
        #endregion




        #region -------------   读写卡器传感器部分   --------------
        /// <summary>
        /// 当前扫描到的卡状态
        /// </summary>
        public CardInfo CurCardInfo { get; private set; }

        /// <summary>
        /// 卡状态新状态事件
        /// </summary>
        public event EventHandler<SensorActionEventArgs<ICardReader>> CardSensorActionChanged;

        /// <summary>
        /// 读写卡器传感器新状态事件
        /// </summary>
        public event EventHandler<SensorMonitorEventArgs<ICardReader, SerialCommandParseResult>> CardSensorMonitorChanged;

        /// <summary>
        /// 读写卡传感器
        /// </summary>
        public ICardReader CardReader { get; private set; }

        /// <summary>
        /// 最近读到的卡原始内容
        /// </summary>
        public SerialCommandParseResult LastestCmdResult { get; private set; }

        /// <summary>
        /// 释放端口占用，防止后续无法重用
        /// </summary>
        public void ReleaseReader()
        {
            // Disposing and clearing the property lets a later FindCardReader open the same port
            // again; a second call does nothing.
            if (CardReader != null)
            {
                CardReader.Dispose();
                CardReader = null;
            }
        }

        /// <summary>
        /// 定位读卡器
        /// </summary>
        public void FindCardReader(BaseAppContext appContext, CardReaderDriverType[] driverTypes)
        {
            try
            {
                // A null or empty list, or a single entry whose numeric value is 0, becomes UCMC,
                // UVC, Normal when UVCCardReaderEnabled is set, and Normal alone otherwise. A lone
                // UCMC becomes UCMC then UVC, and any other list is used as given. Example: {UCMC}
                // gives {UCMC, UVC}.
                if (driverTypes == null || driverTypes.Length <= 0)
                {
                    if (appContext.Config.UVCCardReaderEnabled)
                        driverTypes = new CardReaderDriverType[] { CardReaderDriverType.UCMC, CardReaderDriverType.UVC, CardReaderDriverType.Normal };
                    else
                        driverTypes = new CardReaderDriverType[] { CardReaderDriverType.Normal };
                }
                else if (driverTypes.Length == 1 && (int)driverTypes[0] == 0)
                {
                    if (appContext.Config.UVCCardReaderEnabled)
                        driverTypes = new CardReaderDriverType[] { CardReaderDriverType.UCMC, CardReaderDriverType.UVC, CardReaderDriverType.Normal };
                    else
                        driverTypes = new CardReaderDriverType[] { CardReaderDriverType.Normal };
                }
                else if (driverTypes.Length == 1 && driverTypes[0] == CardReaderDriverType.UCMC)
                    driverTypes = new CardReaderDriverType[] { CardReaderDriverType.UCMC, CardReaderDriverType.UVC };

                
                // Any previous reader is disposed and the current card forgotten before searching,
                // so the old reader no longer holds its port.
                if (CardReader != null)
                {
                    CardReader.Dispose();
                    CardReader = null;
                }
                CurCardInfo = null;
                // Begin is raised while CardReader is null; the matching End comes from
                // OnCardReaderSerarched, not from this method.
                NotifyCardSensorActionBegin(SensorAction.Search, null, "开始搜索传感器");
                CardReaderSerarch searcher = new CardReaderSerarch(appContext);
                // Subscribing before StartSearch lets a result raised during the search reach
                // OnCardReaderSerarched.
                searcher.CardReaderSearched += OnCardReaderSerarched;
                bool needSearch = true;
                if (CardReader != null)
                    needSearch = !searcher.TestCardReader(CardReader);
                if (needSearch)
                {
                    if (CardReader != null)
                    {
                        CardReader.Dispose();
                        CardReader = null;
                    }
                    searcher.StartSearch(driverTypes);
                }

               
            }
            catch (Exception ex)
            {

                // Errors are only logged; the caller receives no exception.
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// 定位读卡器
        /// </summary>
        private void OnCardReaderSerarched(object sender, CardReaderSerarchedEventArgs e)
        {
            // Stored even when null, so a search that found nothing leaves CardReader null and
            // skips the setup below.
            this.CardReader = e.CardReader;

            NotifyNfcSensorActionEnd(SensorAction.Search, null, null, "完成搜索传感器");
            if (CardReader != null)
            {
                CardReader.Beep(1, true, 5000); //搜索到一次就响一下吧

                // Removing before adding keeps a single subscription if the same reader is
                // reported again, so no command result is forwarded twice.
                CardReader.CmdExcuteFinished -= OnCatchedCardChanged;
                CardReader.CmdExcuteFinished += OnCatchedCardChanged;
                CardReader.RunCardMonitor();
            }
        }

        /// <summary>
        /// 抓到新的卡片
        /// </summary>
        private void OnCatchedCardChanged(object sender, CommandExcuteFinishedEventArgs e)
        {
            // Every finished command is kept, whatever its result type, before listeners are told.
            this.LastestCmdResult = e.CmdResult;

            if (CardSensorMonitorChanged != null)
            {
                SensorMonitorEventArgs<ICardReader, SerialCommandParseResult> args = new SensorMonitorEventArgs<ICardReader, SerialCommandParseResult>(CardReader, e.CmdResult, "");
                // Sent with CardReader as sender, unlike the action events, which pass the
                // controller.
                CardSensorMonitorChanged(CardReader, args);
            }
        }

        /// <summary>
        /// 测试读卡器是否工作正常
        /// </summary>
        public void TestCardReader()
        {
            try
            {
                // Only notifications are sent: End still goes out from the finally block if a
                // Begin handler throws, and that exception is swallowed.
                NotifyCardSensorActionBegin(SensorAction.Test, CurCardInfo, "开始测试读写卡传感器");
            }
            catch
            {


            }
            finally
            {
                NotifyNfcSensorActionEnd(SensorAction.Test, CurCardInfo, null, "结束测试读写卡传感器");
            }
        }

        /// <summary>
        /// 读取卡的数据
        /// </summary>
        /// <returns>返回读取卡的消耗时间</returns>
        public int ReadCardData()
        {
            DateTime startDateTime = DateTime.Now;
            SerialCommandParseResult parseResult = null;
            try
            {
                // Cleared first, so a failed read leaves CurCardInfo null and the Begin event
                // carries no card.
                CurCardInfo = null;
                NotifyCardSensorActionBegin(SensorAction.Read, CurCardInfo, "开始读卡数据");

                // Needs a reader from FindCardReader; without one the call throws and is logged
                // like any other read failure.
                parseResult = CardReader.ReadCardByteData(autoReset:true, readTimeout: 5000);

                // Null when the reader reports failure or a result type other than card data or an
                // empty card.
                CurCardInfo = CardContentParser.Parse(parseResult);
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
            finally
            {
                // End is raised on every path and carries the raw result, which is null if the
                // read threw.
                NotifyNfcSensorActionEnd(SensorAction.Read, CurCardInfo, parseResult, "结束读卡数据");
            }

            // Elapsed wall-clock milliseconds, including time spent in event handlers; a read
            // taking 1.25 s returns 1250.
            return (int)(DateTime.Now - startDateTime).TotalMilliseconds;
        }

        /// <summary>
        /// 读取读卡器版本
        /// </summary>
        public string ReadCardReaderVersion()
        {
            try
            {
                SerialCommandParseResult parseResult = CardReader.ReadCardReaderVersionSilence(autoReset: true, readTimeout: 5000);
                
                return parseResult.CardContent.ToString();
            }
            catch
            {
            }
            // Reached when there is no reader or the call throws; callers get null rather than an
            // exception.
            return null;
        }



        /// <summary>
        /// 写卡
        /// </summary>
        /// <returns>返回写卡的消耗时间</returns>
        public int WriteCardData(byte[] writeData)
        {
            DateTime startDateTime = DateTime.Now;
            object cmdRslt = null;
            try
            {
                // CurCardInfo is the card from the last read; writing does not refresh it.
                NotifyCardSensorActionBegin(SensorAction.Write, CurCardInfo, "开始写卡数据");
                cmdRslt = CardReader.WriteContent(writeData, true, 5000);
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);


            }
            finally
            {
                // End is always raised; cmdRslt is null when the write threw.
                NotifyNfcSensorActionEnd(SensorAction.Write, CurCardInfo, cmdRslt, "结束写卡数据");
            }
            return (int)(DateTime.Now - startDateTime).TotalMilliseconds;
        }

        /// <summary>
        /// Beep提示
        /// </summary>
        /// <param name="count"></param>
        public void Beep(ushort count = 1)
        {
            // There is no null check, so this needs a reader from FindCardReader or it throws.
            CardReader.Beep(count, true, 5000);
        }

        /// <summary>
        /// 清空卡数据
        /// </summary>
        /// <returns></returns>
        public void ClearCardData()
        {
            object cmdRslt = null;
            try
            {
                NotifyCardSensorActionBegin(SensorAction.Clear, CurCardInfo, "开始清空卡数据");
                // The device is cleared only for a known writeable card. With no card read, or a
                // card of another type, a fixed success result is built locally, so listeners
                // still see a successful End.
                if (this.CurCardInfo != null && CardReadWriteHelper.IsWriteableCard(this.CurCardInfo.CardType))
                {
                    cmdRslt = CardReader.ClearCardData(true, 5000);
                }
                else
                {

                    cmdRslt = SerialCommandParseResult.Create(CardReader, ExcuteCmdResult.Create(true, "清空卡成功", 10
                        , new byte[]{ 0x02, 0xA0, 0x05, 0x52, 0x53, 0x55, 0x43, 0x43, 0x05, 0xA0 }, ErrorType.None));
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);


            }
            finally
            {
                NotifyNfcSensorActionEnd(SensorAction.Clear, CurCardInfo, cmdRslt, "结束清空卡数据");
            }
        }

        /// <summary>
        /// 清空数据卡数据
        /// </summary>
        public void ClearCardDataWithNoEvents()
        {
            try
            {
                // Makes the same choice as ClearCardData but raises no notifications, and every
                // exception is discarded without logging.
                if (this.CurCardInfo != null && CardReadWriteHelper.IsWriteableCard(this.CurCardInfo.CardType))
                {
                    CardReader.ClearCardData(true, 5000);
                }
                else
                {

                    SerialCommandParseResult.Create(CardReader, ExcuteCmdResult.Create(true, "清空卡成功", 10
                        , new byte[] { 0x02, 0xA0, 0x05, 0x52, 0x53, 0x55, 0x43, 0x43, 0x05, 0xA0 }, ErrorType.None));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 清空NotUsed卡
        /// </summary>
        /// <returns></returns>
        public void ClearNotUsedCard()
        {
            try
            {
                // Failures, including a missing reader, are silently discarded.
                CardReader.ClearNotUsedCard(true, 5000);
            }
            catch
            {


            }
        }
        #endregion





        #region ------------------   感应操作状态变化  -----------------
        /// <summary>
        /// 编写卡读取器的操作状态事件
        /// </summary>
        /// <param name="action"></param>
        /// <param name="cardInfo"></param>
        /// <param name="actionDescription"></param>
        private void NotifyCardSensorActionBegin(SensorAction action, CardInfo cardInfo, string actionDescription = "")
        {
            // Sent with the controller as sender and the current CardReader, which is null during
            // a search.
            if (CardSensorActionChanged != null)
            {
                SensorActionEventArgs<ICardReader> args = SensorActionEventArgs<ICardReader>.Begin(CardReader, cardInfo, action, actionDescription);
                CardSensorActionChanged(this, args);
            }
        }

        /// <summary>
        /// 编写卡读取器的操作状态事件
        /// </summary>
        /// <param name="action"></param>
        /// <param name="cardInfo"></param>
        /// <param name="rslt"></param>
        /// <param name="actionDescription"></param>
        private void NotifyNfcSensorActionEnd(SensorAction action, CardInfo cardInfo, object rslt = null, string actionDescription = "")
        {
            if (CardSensorActionChanged != null)
            {
                // The result is passed through as given, so listeners get null whenever the
                // operation threw before producing one.
                SensorActionEventArgs<ICardReader> args = SensorActionEventArgs<ICardReader>.End(CardReader, cardInfo, action, rslt, actionDescription);
                CardSensorActionChanged(this, args);
            }
        }

        /// <summary>
        /// 卡状态改变
        /// </summary>
        private void NotifyCardStateChanged()
        {

        }
        #endregion


        #region ------------------------- 身份证部分 ------------------------
        /// <summary>
        /// Raised both for a newly read identity card and for a disconnection. After a
        /// disconnection the sensor and identity in the arguments are null.
        /// </summary>
        public event EventHandler<SensorMonitorEventArgs<IdentityReader, CardIdentityInfo>> IdentityMonitorChanged;

        /// <summary>
        /// 当前扫描到的卡状态
        /// </summary>
        public CardIdentityInfo CurIdentity { get; private set; }

        /// <summary>
        /// True only after Find succeeded on the current reader; CloseIdentityReader resets it.
        /// </summary>
        public bool HasIdentity { get; private set; }

        public string IdentityMessage { get; private set; }

        /// <summary>
        /// 定位读卡器
        /// </summary>
        public bool FindIdentityReader()
        {
            // The reader object is created only once. When it already exists Find is called again
            // only if the previous attempt failed.
            if (IdentityReader == null)
            {
                IdentityReader = new IdentityReader();
                IdentityReader.IdentityCardCatched += IdentityReader_NewIdentityCardCatched;
                IdentityReader.IdentityReaderDisconnected += IdentityReader_IdentityReaderDisconnected;
                HasIdentity = IdentityReader.Find();
                return HasIdentity;     //通常情况下这里每次运行都应该去初始化一次读卡器
            }
            if (!HasIdentity)
                HasIdentity = IdentityReader.Find();
            return HasIdentity;
        }

        private void IdentityReader_IdentityReaderDisconnected(object sender, EventArgs e)
        {
            // Closing happens before the event is raised, so handlers receive a null reader and a
            // null identity.
            CloseIdentityReader();

            if (IdentityMonitorChanged != null)
            {
                SensorMonitorEventArgs<IdentityReader, CardIdentityInfo> args = new SensorMonitorEventArgs<IdentityReader, CardIdentityInfo>(IdentityReader, CurIdentity);
                IdentityMonitorChanged(this, args);
            }
        }

        private void IdentityReader_NewIdentityCardCatched(object sender, IdentityCardCatchedEventArgs e)
        {
            // The message is stored for every catch, including ones with no card content.
            this.IdentityMessage = e.Message;
            // Blank content raises no event and keeps the previous CurIdentity.
            if (!string.IsNullOrWhiteSpace(e.IdentityCardContent))
            {
                CardIdentityInfo cardInfo = CardIdentityInfo.Parse(e.IdentityCardContent);
                this.CurIdentity = cardInfo;

                if (IdentityMonitorChanged != null)
                {
                    SensorMonitorEventArgs<IdentityReader, CardIdentityInfo> args = new SensorMonitorEventArgs<IdentityReader, CardIdentityInfo>(IdentityReader, CurIdentity);
                    IdentityMonitorChanged(this, args);
                }
            }
        }

        /// <summary>
        /// Created by FindIdentityReader and set back to null by CloseIdentityReader; the start,
        /// stop and read methods use it directly.
        /// </summary>
        private IdentityReader IdentityReader = null;

        private void CloseIdentityReader()
        {
            if (IdentityReader != null)
            {
                // Handlers are removed before Dispose, so no further card or disconnect events
                // reach this controller.
                IdentityReader.IdentityCardCatched -= IdentityReader_NewIdentityCardCatched;
                IdentityReader.IdentityReaderDisconnected -= IdentityReader_IdentityReaderDisconnected;
                IdentityReader.Dispose();

                IdentityReader = null;
                HasIdentity = false;
                CurIdentity = null;
                
            }
        }

        /// <summary>
        /// 设定为开启身份证读卡监听，这样有新身份证读到时会发出事件哦
        /// </summary>
        public void StartIdentityReader()
        {
            // Needs FindIdentityReader to have created the reader first; after a disconnection it
            // is null again.
            IdentityReader.Start();
        }

        public void StopIdentityReader()
        {
            IdentityReader.Stop();
        }

        public void ReadIdentity()
        {
            // The search is retried on each call until a reader is found; while none is found, the
            // call does nothing.
            if (!HasIdentity)
                FindIdentityReader();

            if (HasIdentity)
                IdentityReader.ReadIdentity();
        }
        #endregion
    }
    #endregion
}
