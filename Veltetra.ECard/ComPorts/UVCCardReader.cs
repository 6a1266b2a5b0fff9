/*
 * Drives a card reader through a UVCCommandExcutor with the same public operations as
 * FMCardReader. Each operation maps to one UVCCommandType, and the reply is wrapped in a
 * SerialCommandParseResult. The constructor puts the executor into a mode through ST95HFSetMode
 * before anything else runs. Sends are serialized by a lock in ExcuteCommand. Once RunCardMonitor
 * is called, the timer sends a Test every second while the reader is idle and reports it through
 * CmdExcuteFinished. Dispose stops polling and drops both the executor and the timer.
 */
using System;
using Veltetra.ECard.ComPorts.Commands;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using System.Timers;

namespace Veltetra.ECard.ComPorts
{
    /// <summary>
    /// UVC读卡器
    /// </summary>
    public class UVCCardReader : ICardReader
    {
        #region 构造函数
        public UVCCardReader()
        {
            CmdExcutor = new UVCCommandExcutor();
            bool pass = false;
            // Mode setup runs once here, before the timer or any command can use the executor.
            CmdExcutor.ST95HFSetMode(0x00, 0x02, ref pass);

            readCardNoCmd.BeepFlag = false;
            cardMonitor.Elapsed += new ElapsedEventHandler(cardMonitor_Elapsed);

            this.DriverType = CardReaderDriverType.UVC;
        }

        private static SerialCommand readCardNoCmd = SerialCommandFactory.Create(SerialCommandType.ReadCardNo);

        /// <summary>
        /// _WorkState is Reading only while a send holds the lock, so the Idle check drops ticks
        /// that land during a caller's command. The timer is stopped for the duration of the poll
        /// and restarted in finally, so a throwing subscriber does not end polling.
        /// </summary>
        private void cardMonitor_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (_WorkState != CardReaderWorkState.Idle)
            {
                return;
            }

            StopCardMonitor();

            //由于cardMonitor的存在，会一直在查卡，因此此时使用命令没有等待准则，读卡没反应
            var result = ExcuteCommand(UVCCommandType.Test);
            // After Dispose, CmdExcutor is null, so Send throws inside ExcuteCommand, and that
            // exception comes back as NoResponse, which subscribers then receive.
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
        /// There is no work-state check here; only the null timer left by Dispose keeps a late
        /// tick's finally block from restarting polling.
        /// </summary>
        public void RunCardMonitor()
        {
            if (cardMonitor != null && (!cardMonitor.Enabled))
            {
                cardMonitor.Start();
            }
        }

        public void StopCardMonitor()
        {
            if (cardMonitor != null && cardMonitor.Enabled)
            {
                cardMonitor.Stop();
            }
        }


        #region 属性
        /// <summary>
        /// Set to null by Dispose without any other teardown of the executor.
        /// </summary>
        private UVCCommandExcutor CmdExcutor;

        /// <summary>
        /// 事件。当命令执行完后，就会出发此事件
        /// </summary>
        public event EventHandler<CommandExcuteFinishedEventArgs> CmdExcuteFinished;

        public string Version { get; set; }
        #endregion

        public CardReaderDriverType DriverType { get; private set; }

        #region 读卡器操作

        public SerialCommandParseResult ReadCardByteData(bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout)
        {
            var cmd = SerialCommandFactory.Create(SerialCommandType.ReadCardData);
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;
            var result = ExcuteCommand(UVCCommandType.ReadCardData);
            return SerialCommandParseResult.Create(this, result);
        }

        /// <summary>
        /// A count of exactly 1 sends Beep_Once; every other value, 0 included, sends
        /// Beep_TwiceTimes. The result is dropped, so failures show only in the log.
        /// </summary>
        public void Beep(ushort count, bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout)
        {
            var cmd = SerialCommandFactory.Create(SerialCommandType.Beep);
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;

            var result = ExcuteCommand(count == 1 ? UVCCommandType.Beep_Once : UVCCommandType.Beep_TwiceTimes);
        }

        /// <summary>
        /// Sends the same UVCCommandType.ReadCardData as ReadCardByteData; the two differ only in
        /// BeepFlag on the factory-built command object.
        /// </summary>
        public SerialCommandParseResult ReadCardByteDataSilence(bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout)
        {
            var cmd = SerialCommandFactory.Create(SerialCommandType.ReadCardData);
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;
            cmd.BeepFlag = false;
            var result = ExcuteCommand(UVCCommandType.ReadCardData);
            return SerialCommandParseResult.Create(this, result);
        }

        public SerialCommandParseResult ReadCardReaderVersionSilence(bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout)
        {
            var cmd = SerialCommandFactory.Create(SerialCommandType.ReadCardReaderVersion);
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;
            cmd.BeepFlag = false;
            var result = ExcuteCommand(UVCCommandType.GetReaderVersion);
            return SerialCommandParseResult.Create(this, result);
        }

        public SerialCommandParseResult ReadCardByteNo(bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout)
        {
            var cmd = SerialCommandFactory.Create(SerialCommandType.ReadCardNo);
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;
            var result = ExcuteCommand(UVCCommandType.ReadCardId);
            return SerialCommandParseResult.Create(this, result);
        }

        /// <summary>
        /// The byte array goes to the executor as the WriteDataToCard payload with waitResponse set
        /// to true; the result wraps whatever reply, or NoResponse, came back.
        /// </summary>
        public SerialCommandParseResult WriteContent(byte[] byteData, bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout)
        {
            var cmd = SerialCommandFactory.Create(SerialCommandType.WriteCardData) as WriteCardDataCommand;
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;
            cmd.SetWriteContent(byteData);
            var result = ExcuteCommand(UVCCommandType.WriteDataToCard, true, byteData);
            return SerialCommandParseResult.Create(this, result);
        }

        public SerialCommandParseResult WriteContentSilence(byte[] byteData, bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout)
        {
            var cmd = SerialCommandFactory.Create(SerialCommandType.WriteCardData) as WriteCardDataCommand;
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;
            cmd.SetWriteContent(byteData);
            cmd.BeepFlag = false;
            var result = ExcuteCommand(UVCCommandType.WriteDataToCard, true, byteData);
            return SerialCommandParseResult.Create(this, result);
        }

        public SerialCommandParseResult ClearCardData(bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout)
        {
            var cmd = SerialCommandFactory.Create(SerialCommandType.ClearCardData);
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;
            var result = ExcuteCommand(UVCCommandType.ClearCard);
            return SerialCommandParseResult.Create(this, result);
        }

        public SerialCommandParseResult ClearCardDataSilence(bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout)
        {
            var cmd = SerialCommandFactory.Create(SerialCommandType.ClearCardData);
            cmd.EnableTimeout = enableTimeout;
            cmd.Timeout = timeout;
            cmd.BeepFlag = false;
            var result = ExcuteCommand(UVCCommandType.ClearCard);
            return SerialCommandParseResult.Create(this, result);
        }

        /// <summary>
        /// Makes two locked sends in turn: a silent write of 13 bytes of 0xFF, then a silent clear,
        /// each given true and 5000 instead of this method's arguments. Only the clear's result is
        /// returned, and the write's outcome is not checked before clearing.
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
            var result = ExcuteCommand(UVCCommandType.Test);
            return SerialCommandParseResult.Create(this, result);
        }

        #endregion

        /// <summary>
        /// Lock object shared by timer polls and caller commands.
        /// </summary>
        private object sync = new object();

        /// <summary>
        /// The lock serializes the poll and user commands. There is no busy check: a second caller
        /// waits for the lock instead of getting NoResponse. An exception from Send is logged and
        /// returned as NoResponse, as in FMCardReader, so the state goes back to Idle.
        /// </summary>
        private ExcuteCmdResult ExcuteCommand(UVCCommandType cmd, bool waitResponse = true, byte[] data=null)
        {
            lock (sync)
            {
                // Set without checking the previous value; inside the lock no other send on this
                // reader can be running.
                _WorkState = CardReaderWorkState.Reading;

                ExcuteCmdResult result = null;
                try
                {
                    result = CmdExcutor.Send(cmd, waitResponse, data);
                }
                catch (Exception ex)
                {
                    result = ExcuteCmdResult.NoResponse;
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

                // Restored to Idle unconditionally, since Dispose in this class never sets
                // Disposing and so there is no state to preserve.
                _WorkState = CardReaderWorkState.Idle;
                return result;
            }
        }

        /// <summary>
        /// 监控是否有卡靠近读卡器
        /// </summary>
        private System.Timers.Timer cardMonitor = new System.Timers.Timer(1000);

        /// <summary>
        /// Stops polling and drops the references to the executor and timer. No Disposing state is
        /// set, and the executor is not disposed here. A second call finds the timer null and only
        /// repeats the null assignments. Exceptions are logged, not rethrown.
        /// </summary>
        public void Dispose()
        {
            try
            {
                StopCardMonitor();
                CmdExcutor = null;
                cardMonitor = null;
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// Switches between Reading and Idle only inside ExcuteCommand; the tick handler reads it
        /// without the lock to skip polls during a caller's send.
        /// </summary>
        private CardReaderWorkState _WorkState;
    }
}
