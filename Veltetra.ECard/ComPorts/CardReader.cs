/*
 * Drives a serial card reader through a command executor. Each public operation gets a command
 * from SerialCommandFactory, sets its timeout and beep options, sends it through ExcuteCommand,
 * and wraps the raw result in a SerialCommandParseResult. ExcuteCommand sends under one lock and
 * moves the work state to Reading and back to Idle. A one-second polling timer checks that state
 * and skips its tick while a command is running. Polling starts only when RunCardMonitor is
 * called: each tick stops the timer, reads the card number, raises CmdExcuteFinished, and restarts
 * the timer unless disposal has begun. Dispose sets Disposing first, so in-flight work stops
 * restoring Idle or restarting the timer, and then tears down the timer and the executor.
 */
using System;
using System.Threading;
using Veltetra.ECard.ComPorts.Commands;
using Veltetra.ECard.HAL;
using Veltetra.ECard.Models;
using System.Timers;
using System.IO.Ports;
using Veltetra.ECard.Helpers;

namespace Veltetra.ECard.ComPorts
{
    /// <summary>
    /// 读卡器操作类
    /// </summary>
    public class CardReader : ICardReader, IDisposable
    {
        /// <summary>
        /// Held by ExcuteCommand for the whole send, so commands from callers and from the timer's
        /// thread go out one at a time.
        /// </summary>
        object sync = new object();

        /// <summary>
        /// The interval is 1000 ms. The timer is not started here; RunCardMonitor starts it.
        /// </summary>
        System.Timers.Timer cardMonitor = new System.Timers.Timer(1000);

        /// <summary>
        /// Owns the port. Dispose sets this to null, after which ExcuteCommand returns
        /// ExcuteCmdResult.NoCardReader instead of sending.
        /// </summary>
        private SerialPortCommandExcutor CmdExcutor;

        /// <summary>
        /// Static, so one instance is shared by every CardReader. The string constructor clears its
        /// BeepFlag, which changes it for all readers in the process.
        /// </summary>
        static SerialCommand readCardNoCmd = SerialCommandFactory.Create(SerialCommandType.ReadCardNo);

        /// <summary>
        /// Disposing is sticky: once Dispose sets it, neither ExcuteCommand nor the timer handler
        /// moves the state back.
        /// </summary>
        private CardReaderWorkState _WorkState = CardReaderWorkState.Idle;

        /// <summary>
        /// Raised only from the polling timer's handler, with the parsed card-number read of each
        /// tick. The public read and write methods return their results and do not raise it.
        /// </summary>
        public event EventHandler<CommandExcuteFinishedEventArgs> CmdExcuteFinished;

        public string Version
        {
            get;
            set;
        }

        /// <summary>
        /// Assigned only by the string constructor; the SerialPort constructor leaves it at the
        /// enum default.
        /// </summary>
        public CardReaderDriverType DriverType { get; private set; }

        #region ICardReader 成员

        /// <summary>
        /// 需要读卡器硬件和刷卡配合完成的命令, 
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="waitResponse"></param>
        /// <returns></returns>
        private ExcuteCmdResult ExcuteCommand(SerialCommand cmd, bool waitResponse = true)
        {
            // The timer thread and caller threads both come through here; the lock lasts across
            // the whole Send, so a second command waits until the first has its response or times
            // out.
            lock (sync)
            {
                // Reading is the state that makes cardMonitor_Elapsed skip its tick while this
                // send is in progress.
                if (_WorkState != CardReaderWorkState.Disposing)
                {
                    _WorkState = CardReaderWorkState.Reading;
                }
                // After Dispose the executor is null, so every operation ends here with
                // NoCardReader.
                if (CmdExcutor == null)
                {
                    return ExcuteCmdResult.NoCardReader;
                }
                // Every caller in this class passes waitResponse as true.
                ExcuteCmdResult result = CmdExcutor.Send(cmd, waitResponse);

                // Logs the response as space-separated hex, for example the bytes 0x02 0xA0 become
                // "02 A0 ". A null result or an empty response logs the no-data message instead.
                if (result != null && result.Response != null)
                {
                    LogHelper.LogInfo(CardReadWriteHelper.ByteArrayToString(result.Response));
                }
                else
                {
                    LogHelper.LogInfo("没有返回数据");
                }
                // Dispose does not take the lock, so it can set Disposing while a send is running;
                // this check keeps that state rather than overwriting it with Idle.
                if (_WorkState != CardReaderWorkState.Disposing)
                {
                    _WorkState = CardReaderWorkState.Idle;
                }
                // May be null if Send returns null; callers pass it to
                // SerialCommandParseResult.Create unchanged.
                return result;
            }
        }

        /// <summary>
        /// 构造函数，传入串口号
        /// </summary>
        /// <param name="comPort">串口号</param>
        public CardReader(string comPort)
        {
            // Sets 115200 baud and 2000 ms read and write timeouts. ReceivedBytesThreshold keeps
            // its default of 1, which raises DataReceived for every byte.
            var sp = new SerialPort(comPort, 115200);
            //收到1B切换（ReceivedBytesThreshold 默认即为1；Mono 未实现其 set，故不再赋值）
            sp.WriteTimeout = 2000;
            sp.ReadTimeout = 2000;
            if (sp == null)
            {
                throw new ArgumentNullException();
            }

            // Only this constructor configures the reader and the shared card-number command. The
            // SerialPort overload uses the caller's port settings as they are.
            CmdExcutor = new SerialPortCommandExcutor(sp);

            #region read card mode
            // Sends the read-mode command with argument 2 during construction, so building the
            // object costs a serial round trip; the result is discarded.
            SetReadModeCommand setReadModeCmd = SerialCommandFactory.Create(SerialCommandType.SetReadMode) as SetReadModeCommand;
            setReadModeCmd.SetReadMode(2);
            this.ExcuteCommand(setReadModeCmd, true);
            #endregion

            //临时取消蜂鸣声
            readCardNoCmd.BeepFlag = false;

            // Subscribing does not start polling; a caller must still call RunCardMonitor.
            this.cardMonitor.Elapsed += cardMonitor_Elapsed;

            DriverType = CardReaderDriverType.JCF13_PLUS;

        }

        /// <summary>
        /// 构造函数，传入串口
        /// </summary>
        /// <param name="comPort">串口</param>
        public CardReader(SerialPort comPort)
        {
            // Unlike the string overload, this sends no read-mode command, leaves the shared
            // command's BeepFlag alone and does not set DriverType.
            CmdExcutor = new SerialPortCommandExcutor(comPort);

            this.cardMonitor.Elapsed += cardMonitor_Elapsed;
        }

        /// <summary>
        /// 定时发送读卡号命令
        /// </summary>
        void cardMonitor_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Skips the tick while a command is being sent or after Dispose has begun.
            if (_WorkState != CardReaderWorkState.Idle)
            {
                return;
            }
            // Stopped before the read, so ticks cannot pile up while the read waits for its
            // response; the finally block restarts it.
            this.StopCardMonitor();

            // Reuses the static command, so its timeout settings are whatever it already carries;
            // they are not set here.
            var excuteResult = this.ExcuteCommand(readCardNoCmd, true);

            var result = SerialCommandParseResult.Create(this, excuteResult);

            try
            {
                // With no subscribers the read result is dropped, but polling still continues.
                if (CmdExcuteFinished != null)
                {
                    LogHelper.LogInfo(string.Format("{0}-{1}-{2}", result.IsSuccess, result.Message, result.SerialCommandResultType.ToString()));

                    CommandExcuteFinishedEventArgs evArgs = new CommandExcuteFinishedEventArgs(result);

                    CmdExcuteFinished(this, evArgs);
                }
            }
            finally
            {
                // Runs even when a subscriber throws, so polling resumes unless Dispose has begun;
                // the exception still leaves this handler.
                if (this._WorkState != CardReaderWorkState.Disposing)
                {
                    this.RunCardMonitor();
                }
            }
        }

        /// <summary>
        /// 开始定时监控卡片状态
        /// </summary>
        public void RunCardMonitor()
        {
            // The Enabled check makes repeated calls harmless.
            if (this.cardMonitor != null && !this.cardMonitor.Enabled)
            {
                this.cardMonitor.Start();
            }
        }

        /// <summary>
        /// 停止定时监控卡片状态
        /// </summary>
        public void StopCardMonitor()
        {
            if (this.cardMonitor != null && this.cardMonitor.Enabled)
            {
                this.cardMonitor.Stop();
            }
        }

        /// <summary>
        /// 读卡数据
        /// </summary>
        ///<param name="enableTimeout">是否开启超时设置</param>
        ///<param name="timeout">超时时间</param>
        /// <returns></returns>
        public SerialCommandParseResult ReadCardByteData(bool enableTimeout = true, int timeout = 5 * 1000)
        {
            // Each operation below builds a fresh command and overwrites its timeout settings with
            // the arguments, so a command's own default timeout does not apply when called from
            // here.
            var cmd = SerialCommandFactory.Create(SerialCommandType.ReadCardData);
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;

            var excuteResult = this.ExcuteCommand(cmd, true);

            // The parse result is built even when excuteResult is null or NoCardReader.
            return SerialCommandParseResult.Create(this, excuteResult);
        }

        /// <summary>
        /// 蜂鸣器
        /// </summary>
        /// <param name="count">蜂鸣次数</param>
        /// <param name="enableTimeout">是否开启超时设置</param>
        /// <param name="timeout">超时时间</param>
        public void Beep(ushort count, bool enableTimeout = true, int timeout = 5 * 1000)
        {
            // Builds the beep command with the same timeout handling as the other operations.
            var cmd = SerialCommandFactory.Create(SerialCommandType.Beep);
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;

            // The result is not returned, so callers cannot see whether the beep succeeded.
            this.ExcuteCommand(cmd, true);
        }

        /// <summary>
        /// 静音读卡
        /// </summary>
        ///<param name="enableTimeout">是否开启超时设置</param>
        ///<param name="timeout">超时时间</param>
        /// <returns></returns>
        public SerialCommandParseResult ReadCardByteDataSilence(bool enableTimeout = true, int timeout = 5 * 1000)
        {
            var cmd = SerialCommandFactory.Create(SerialCommandType.ReadCardData);
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;
            // The silent variants differ from their plain forms only by clearing BeepFlag.
            cmd.BeepFlag = false;

            var excuteResult = this.ExcuteCommand(cmd, true);

            return SerialCommandParseResult.Create(this, excuteResult);
        }

        /// <summary>
        /// 静音获取读卡器版本
        /// </summary>
        ///<param name="enableTimeout">是否开启超时设置</param>
        ///<param name="timeout">超时时间</param>
        /// <returns></returns>
        public SerialCommandParseResult ReadCardReaderVersionSilence(bool enableTimeout = true, int timeout = 5 * 1000)
        {
            var cmd = SerialCommandFactory.Create(SerialCommandType.ReadCardReaderVersion);
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;
            cmd.BeepFlag = false;

            var excuteResult = this.ExcuteCommand(cmd, true);

            return SerialCommandParseResult.Create(this, excuteResult);
        }

        /// <summary>
        /// 读卡号
        /// </summary>
        ///<param name="enableTimeout">是否开启超时设置</param>
        ///<param name="timeout">超时时间</param>
        /// <returns></returns>
        public SerialCommandParseResult ReadCardByteNo(bool enableTimeout = true, int timeout = 5 * 1000)
        {
            // Creates its own command, unlike the polling timer, which reuses the static one, so
            // this read leaves that command's settings alone and keeps this command's default
            // BeepFlag.
            var cmd = SerialCommandFactory.Create(SerialCommandType.ReadCardNo);
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;

            var excuteResult = this.ExcuteCommand(cmd, true);

            return SerialCommandParseResult.Create(this, excuteResult);
        }

        /// <summary>
        /// 写卡
        /// </summary>
        ///<param name="byteData">写卡的13位数据</param>
        ///<param name="enableTimeout">是否开启超时设置</param>
        ///<param name="timeout">超时时间</param>
        /// <returns></returns>
        public SerialCommandParseResult WriteContent(byte[] byteData, bool enableTimeout = true, int timeout = 5 * 1000)
        {
            var cmd = SerialCommandFactory.Create(SerialCommandType.WriteCardData) as WriteCardDataCommand;
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;
            // ClearNotUsedCard passes 13 bytes of 0xFF here, matching the 13-byte content the
            // parameter describes.
            cmd.SetWriteContent(byteData);

            var excuteResult = this.ExcuteCommand(cmd, true);

            return SerialCommandParseResult.Create(this, excuteResult);
        }

        /// <summary>
        /// 静音写卡
        /// </summary>
        ///<param name="byteData">写卡的13位数据</param>
        ///<param name="enableTimeout">是否开启超时设置</param>
        ///<param name="timeout">超时时间</param>
        /// <returns></returns>
        public SerialCommandParseResult WriteContentSilence(byte[] byteData, bool enableTimeout = true, int timeout = 5 * 1000)
        {
            var cmd = SerialCommandFactory.Create(SerialCommandType.WriteCardData) as WriteCardDataCommand;
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;
            cmd.SetWriteContent(byteData);
            cmd.BeepFlag = false;

            var excuteResult = this.ExcuteCommand(cmd, true);

            return SerialCommandParseResult.Create(this, excuteResult);
        }

        /// <summary>
        /// 清除卡数据
        /// </summary>
        ///<param name="enableTimeout">是否开启超时设置</param>
        ///<param name="timeout">超时时间</param>
        /// <returns></returns>
        public SerialCommandParseResult ClearCardData(bool enableTimeout = true, int timeout = 5 * 1000)
        {
            // Same pattern as the other operations, with the beep left at the command's default.
            var cmd = SerialCommandFactory.Create(SerialCommandType.ClearCardData);
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;

            var excuteResult = this.ExcuteCommand(cmd, true);

            return SerialCommandParseResult.Create(this, excuteResult);
        }

        /// <summary>
        /// 静音清除卡数据
        /// </summary>
        ///<param name="enableTimeout">是否开启超时设置</param>
        ///<param name="timeout">超时时间</param>
        /// <returns></returns>
        public SerialCommandParseResult ClearCardDataSilence(bool enableTimeout = true, int timeout = 5 * 1000)
        {
            var cmd = SerialCommandFactory.Create(SerialCommandType.ClearCardData);
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;
            cmd.BeepFlag = false;

            var excuteResult = this.ExcuteCommand(cmd, true);

            return SerialCommandParseResult.Create(this, excuteResult);
        }

        /// <summary>
        /// 清除白卡数据（写FF然后清空数据区）
        /// </summary>
        ///<param name="enableTimeout">是否开启超时设置</param>
        ///<param name="timeout">超时时间</param>
        /// <returns></returns>
        public SerialCommandParseResult ClearNotUsedCard(bool enableTimeout = true, int timeout = 5 * 1000)
        {
            //写卡
            this.WriteContentSilence(new byte[] { 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF, 0XFF }, enableTimeout, timeout);
            //清卡
            return this.ClearCardDataSilence(enableTimeout, timeout);
        }

        /// <summary>
        /// 读卡器自测
        /// </summary>
        ///<param name="beep">开启蜂鸣</param>
        ///<param name="enableTimeout">是否开启超时设置</param>
        ///<param name="timeout">超时时间</param>
        /// <returns></returns>
        public SerialCommandParseResult Test(bool beep = true, bool enableTimeout = true, int timeout = 5 * 1000)
        {
            var cmd = SerialCommandFactory.Create(SerialCommandType.TestCardReader);
            // The beep argument sets BeepFlag directly, so true turns the beep on rather than
            // leaving a default.
            cmd.BeepFlag = beep;
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;

            var excuteResult = this.ExcuteCommand(cmd, true);

            return SerialCommandParseResult.Create(this, excuteResult);
        }
        #endregion

        public void Dispose()
        {
            // Any exception during teardown is swallowed, so Dispose never throws; steps after the
            // one that failed are skipped.
            try
            {
                // Set first, so ExcuteCommand no longer restores Idle and the timer handler does
                // not restart polling. This is not under the lock, so a send already running
                // continues.
                _WorkState = CardReaderWorkState.Disposing;
                StopCardMonitor();
                // Unhooked before the timer is disposed, so a tick that fires late finds no
                // handler attached.
                this.cardMonitor.Elapsed -= cardMonitor_Elapsed;
                this.cardMonitor.Dispose();
                // Abort is called on the executor before Dispose.
                this.CmdExcutor.Abort();
                this.CmdExcutor.Dispose();
                // With the executor null, later calls to any operation return NoCardReader.
                this.CmdExcutor = null;
            }
            catch { }
        }
    }
}
