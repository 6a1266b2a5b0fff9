/*
 * Drives a card reader through an FMCommandExcutor. Each public read, write, clear, beep or test
 * request becomes one FMCommandType sent through the executor, and the reply is wrapped in a
 * SerialCommandParseResult. Every send passes through ExcuteCommand, which uses a lock and a
 * work-state flag so that the polling timer and caller requests never overlap. Once RunCardMonitor
 * is called, the timer sends a Test every 1.2 seconds while the reader is idle and reports each
 * outcome through CmdExcuteFinished. Dispose moves the state to Disposing; after that, sends
 * return NoResponse and the timer cannot restart.
 */
using System;
using Veltetra.ECard.ComPorts.Commands;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using System.Timers;

namespace Veltetra.ECard.ComPorts
{
    /// <summary>
    /// 飞模卡读卡器
    /// </summary>
    public class FMCardReader : ICardReader
    {
        #region 构造函数
        /// <summary>
        /// The timer is wired to its handler here but not started; polling begins only when a
        /// caller invokes RunCardMonitor.
        /// </summary>
        public FMCardReader()
        {
            CmdExcutor = new FMCommandExcutor();
            // readCardNoCmd is static, so this assignment changes the one command object shared by
            // every FMCardReader instance.
            readCardNoCmd.BeepFlag = false;
            cardMonitor.Elapsed += new ElapsedEventHandler(cardMonitor_Elapsed);
            this.DriverType = CardReaderDriverType.FM;
        }

        private static SerialCommand readCardNoCmd = SerialCommandFactory.Create(SerialCommandType.ReadCardNo);

        /// <summary>
        /// Runs on each timer tick. It skips the tick when a command is already in progress, and
        /// stops the timer so that further ticks do not run while this Test is sent. It then raises
        /// CmdExcuteFinished with the parsed result. The finally block restarts the timer even if a
        /// subscriber throws, so polling continues unless the reader is disposing.
        /// </summary>
        private void cardMonitor_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (_WorkState != CardReaderWorkState.Idle)
            {
                return;
            }

            StopCardMonitor();

            //由于cardMonitor的存在，会一直在查卡，因此此时使用命令没有等待准则，读卡没反应
            var result = ExcuteCommand(FMCommandType.Test);
            // After Dispose has begun, or when Send throws, result is NoResponse, and subscribers
            // still receive that parse result.
            var parseResult = SerialCommandParseResult.Create(this, result);
            try
            {
                if (CmdExcuteFinished != null)
                {
                    CommandExcuteFinishedEventArgs args = new CommandExcuteFinishedEventArgs(parseResult);
                    CmdExcuteFinished(this, args);
                }
            }
            finally
            {
                RunCardMonitor();
            }
        }

        #endregion

        /// <summary>
        /// The Disposing check stops a tick that finishes during Dispose from restarting the timer.
        /// The null check covers the timer that Dispose drops. The Enabled check avoids a redundant
        /// Start.
        /// </summary>
        public void RunCardMonitor()
        {
            if (cardMonitor != null && (!cardMonitor.Enabled) && _WorkState != CardReaderWorkState.Disposing)
            {
                cardMonitor.Start();
            }
        }

        /// <summary>
        /// Does nothing when the timer is already stopped or has been released by Dispose.
        /// </summary>
        public void StopCardMonitor()
        {
            if (cardMonitor != null && cardMonitor.Enabled)
            {
                cardMonitor.Stop();
            }
        }


        #region 属性
        /// <summary>
        /// Released and set to null by Dispose; the Disposing check in ExcuteCommand is what keeps
        /// later sends from touching it.
        /// </summary>
        private FMCommandExcutor CmdExcutor;

        /// <summary>
        /// 事件。当命令执行完后，就会出发此事件
        /// </summary>
        public event EventHandler<CommandExcuteFinishedEventArgs> CmdExcuteFinished;

        public string Version { get; set; }
        #endregion

        public CardReaderDriverType DriverType { get; private set; }

        #region 读卡器操作

        /// <summary>
        /// Only FMCommandType.ReadCardData is handed to ExcuteCommand. The result is wrapped by
        /// SerialCommandParseResult.Create and may be NoResponse when the reader is disposing or
        /// Send throws.
        /// </summary>
        public SerialCommandParseResult ReadCardByteData(bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout)
        {
            var cmd = SerialCommandFactory.Create(SerialCommandType.ReadCardData);
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;
            var result = ExcuteCommand(FMCommandType.ReadCardData);
            return SerialCommandParseResult.Create(this, result);
        }

        /// <summary>
        /// Returns nothing, so the caller cannot tell whether the beep command was answered; errors
        /// from Send appear only in the log.
        /// </summary>
        public void Beep(ushort count, bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout)
        {
            var cmd = SerialCommandFactory.Create(SerialCommandType.Beep);
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;

            // Any count other than 1, including 0, sends the three-beep command (Beep3).
            var result = ExcuteCommand(count == 1 ? FMCommandType.Beep_Once : FMCommandType.Beep_TwiceTimes);
        }

        /// <summary>
        /// Sends the same FMCommandType.ReadCardData as ReadCardByteData; the two differ only in
        /// BeepFlag on the factory-built command object.
        /// </summary>
        public SerialCommandParseResult ReadCardByteDataSilence(bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout)
        {
            var cmd = SerialCommandFactory.Create(SerialCommandType.ReadCardData);
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;
            cmd.BeepFlag = false;
            var result = ExcuteCommand(FMCommandType.ReadCardData);
            return SerialCommandParseResult.Create(this, result);
        }

        public SerialCommandParseResult ReadCardReaderVersionSilence(bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout)
        {
            var cmd = SerialCommandFactory.Create(SerialCommandType.ReadCardReaderVersion);
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;
            cmd.BeepFlag = false;
            var result = ExcuteCommand(FMCommandType.GetReaderVersion);
            return SerialCommandParseResult.Create(this, result);
        }

        public SerialCommandParseResult ReadCardByteNo(bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout)
        {
            var cmd = SerialCommandFactory.Create(SerialCommandType.ReadCardNo);
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;
            var result = ExcuteCommand(FMCommandType.ReadCardId);
            return SerialCommandParseResult.Create(this, result);
        }

        /// <summary>
        /// byteData goes to the executor as the payload of WriteDataToCard, with waitResponse set
        /// to true.
        /// </summary>
        public SerialCommandParseResult WriteContent(byte[] byteData, bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout)
        {
            var cmd = SerialCommandFactory.Create(SerialCommandType.WriteCardData) as WriteCardDataCommand;
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;
            cmd.SetWriteContent(byteData);
            var result = ExcuteCommand(FMCommandType.WriteDataToCard, true, byteData);
            return SerialCommandParseResult.Create(this, result);
        }

        public SerialCommandParseResult WriteContentSilence(byte[] byteData, bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout)
        {
            var cmd = SerialCommandFactory.Create(SerialCommandType.WriteCardData) as WriteCardDataCommand;
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;
            cmd.SetWriteContent(byteData);
            cmd.BeepFlag = false;
            var result = ExcuteCommand(FMCommandType.WriteDataToCard, true, byteData);
            return SerialCommandParseResult.Create(this, result);
        }

        public SerialCommandParseResult ClearCardData(bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout)
        {
            var cmd = SerialCommandFactory.Create(SerialCommandType.ClearCardData);
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;
            var result = ExcuteCommand(FMCommandType.ClearCard);
            return SerialCommandParseResult.Create(this, result);
        }

        public SerialCommandParseResult ClearCardDataSilence(bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout)
        {
            var cmd = SerialCommandFactory.Create(SerialCommandType.ClearCardData);
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;
            cmd.BeepFlag = false;
            var result = ExcuteCommand(FMCommandType.ClearCard);
            return SerialCommandParseResult.Create(this, result);
        }

        /// <summary>
        /// Makes two sends in sequence, each taking the lock separately: a silent write of 13 bytes
        /// of 0xFF, then a silent clear. The write's result is discarded and only the clear's
        /// result is returned. Both steps get true and 5000 rather than this method's own
        /// arguments.
        /// </summary>
        public SerialCommandParseResult ClearNotUsedCard(bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout)
        {
            //先写13个FF到数据区
            this.WriteContentSilence(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF }, true, 5000);

            //再清空卡的数据区
            return this.ClearCardDataSilence(true, 5000);
        }

        /// <summary>
        /// 测试读卡器
        /// </summary>
        /// <param name="beep"></param>
        /// <param name="enableTimeout"></param>
        /// <param name="timeout"></param>
        /// <returns></returns>
        public SerialCommandParseResult Test(bool beep = true, bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout)
        {
            var cmd = SerialCommandFactory.Create(SerialCommandType.TestCardReader);
            cmd.BeepFlag = beep;
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;
            var result = ExcuteCommand(FMCommandType.Test);
            return SerialCommandParseResult.Create(this, result);
        }

        #endregion

        /// <summary>
        /// Lock object for ExcuteCommand, allowing one send at a time per reader, whether it comes
        /// from the timer or a caller.
        /// </summary>
        private object sync = new object();

        /// <summary>
        /// Under the lock, returns NoResponse without sending when the state is Disposing or not
        /// Idle, and marks the state Reading for the duration of Send. An exception from Send is
        /// logged and turned into NoResponse. The response bytes are logged as a string, or a
        /// no-data message is logged, which also happens when Send returns null. The state then
        /// goes back to Idle. The returned value is null if Send returns null.
        /// </summary>
        private ExcuteCmdResult ExcuteCommand(FMCommandType cmd, bool waitResponse = true, byte[] data = null)
        {
            lock (sync)
            {
                if (_WorkState == CardReaderWorkState.Disposing)
                {
                    return ExcuteCmdResult.NoResponse;
                }

                if (_WorkState != CardReaderWorkState.Idle)
                {
                    return ExcuteCmdResult.NoResponse;
                }
                _WorkState = CardReaderWorkState.Reading;

                ExcuteCmdResult result = null;
                try
                {
                    result = CmdExcutor.Send(cmd, waitResponse, data);
                }
                catch (Exception ex)
                {
                    result=ExcuteCmdResult.NoResponse;
                    LogHelper.LogError(ex);
                }
                if (result != null && result.Response != null)
                {
                    LogHelper.LogInfo(CardReadWriteHelper.ByteArrayToString(result.Response));
                }
                else
                {
                    LogHelper.LogInfo("没有返回数据");
                }

                // Dispose does not take the lock, so it can set Disposing while a Send is in
                // flight. This check keeps that send from overwriting Disposing with Idle, which
                // would let later commands reach the released executor.
                if (_WorkState != CardReaderWorkState.Disposing)
                {
                    _WorkState = CardReaderWorkState.Idle;
                }
                return result;
            }
        }

        /// <summary>
        /// 监控是否有卡靠近读卡器
        /// </summary>
        private System.Timers.Timer cardMonitor = new System.Timers.Timer(1200);

        /// <summary>
        /// The first call sets Disposing, stops polling and releases the executor; a second call
        /// returns at once because the state is already Disposing. Any exception during teardown is
        /// logged, not rethrown.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (_WorkState == CardReaderWorkState.Disposing)
                {
                    return;
                }
                // Setting Disposing before releasing the executor makes any later ExcuteCommand
                // return NoResponse instead of using a null CmdExcutor.
                _WorkState = CardReaderWorkState.Disposing;
                StopCardMonitor();
                CmdExcutor.Dispose();
                CmdExcutor = null;
                cardMonitor = null;
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// ExcuteCommand only sends while this equals Idle, and the tick handler only polls then;
        /// nothing here moves it out of Disposing once set.
        /// </summary>
        private CardReaderWorkState _WorkState;
    }
}
