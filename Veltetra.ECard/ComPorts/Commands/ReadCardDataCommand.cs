/*
 * Supplies a fixed eight-byte frame with a 1000 ms timeout, which equals the executor's
 * CheckInterval floor.
 */
namespace Veltetra.ECard.ComPorts.Commands
{
    /// <summary>
    /// 读取卡片主内容数据命令
    /// </summary>
    public class ReadCardDataCommand : SerialCommand
    {
        public ReadCardDataCommand()
        {
            Command = new byte[] {0x02, 0xA0, 0x02, 0X52, 0X01, 0xB8, 0x69, 0X03};
            Timeout = 1000;
        }
    }
}
