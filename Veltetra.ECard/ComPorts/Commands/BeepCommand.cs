using Veltetra.ECard.HAL;

namespace Veltetra.ECard.ComPorts.Commands
{
    /// <summary>
    /// 蜂鸣命令
    /// </summary>
    public class BeepCommand : SerialCommand
    {

        /// <summary>
        /// 构造函数，
        /// 默认蜂响1次。 蜂响停顿次数 + 1 是蜂响次数
        /// </summary>
        public BeepCommand()
        {
            Command = new byte[] { 0x02, 0xA0, 0x02, 0X42, 0X01, 0xBB, 0x1A };

            // CardReader.Beep replaces this timeout with the caller's value before sending.
            this.Timeout = 500;
        }
    }
}
