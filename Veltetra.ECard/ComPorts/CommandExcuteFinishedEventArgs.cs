/*
 * Wraps a SerialCommandParseResult in an EventArgs, so an event can hand the parsed outcome of one
 * reader command to its handlers.
 */
using System;

namespace Veltetra.ECard.ComPorts
{
    /// <summary>
    /// 读取一张卡片之后的返回参数封装
    /// </summary>
    public class CommandExcuteFinishedEventArgs : EventArgs
    {
        public SerialCommandParseResult CmdResult { get; private set; }
        public CommandExcuteFinishedEventArgs(SerialCommandParseResult cmdResult)
        {
            CmdResult = cmdResult;
        }
    }
}
