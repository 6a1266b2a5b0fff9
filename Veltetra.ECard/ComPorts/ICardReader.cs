using System;
using Veltetra.ECard.ComPorts.Commands;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.ComPorts
{
    /// <summary>
    /// 读卡器接口（串口、飞模、UVC 读卡器共用）
    /// </summary>
    public interface ICardReader : IDisposable
    {
        /// <summary>
        /// 定时查卡命令执行完后触发
        /// </summary>
        event EventHandler<CommandExcuteFinishedEventArgs> CmdExcuteFinished;

        string Version { get; set; }

        CardReaderDriverType DriverType { get; }

        void RunCardMonitor();

        void StopCardMonitor();

        SerialCommandParseResult ReadCardByteData(bool autoReset = true, int readTimeout = SerialCommand.Default_Timeout);

        SerialCommandParseResult ReadCardByteDataSilence(bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout);

        SerialCommandParseResult ReadCardReaderVersionSilence(bool autoReset = true, int readTimeout = SerialCommand.Default_Timeout);

        SerialCommandParseResult ReadCardByteNo(bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout);

        void Beep(ushort count, bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout);

        SerialCommandParseResult WriteContent(byte[] byteData, bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout);

        SerialCommandParseResult WriteContentSilence(byte[] byteData, bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout);

        SerialCommandParseResult ClearCardData(bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout);

        SerialCommandParseResult ClearCardDataSilence(bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout);

        SerialCommandParseResult ClearNotUsedCard(bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout);

        SerialCommandParseResult Test(bool beep = true, bool enableTimeout = true, int timeout = SerialCommand.Default_Timeout);
    }
}
