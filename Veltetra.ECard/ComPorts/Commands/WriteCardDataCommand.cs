/*
 * Starts with a one-byte frame and a 1000 ms timeout; SetWriteContent replaces the whole frame
 * with the caller's array, so the caller supplies every byte that will be sent.
 */
using Veltetra.ECard.Helpers;

namespace Veltetra.ECard.ComPorts.Commands
{
    /// <summary>
    /// 写卡片主内容数据命令
    /// </summary>
    public class WriteCardDataCommand : SerialCommand
    {
        public WriteCardDataCommand()
        {
            Command = new byte[1];
            Timeout = 1000;
        }

        public void SetWriteContent(byte[] data)
        {
            Command = data;
        }
    }
}
