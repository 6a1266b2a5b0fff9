/*
 * Holds a fixed eight-byte frame and the shared read timeout; each new instance allocates its own
 * array, so a change to one frame affects no other instance.
 */
namespace Veltetra.ECard.ComPorts.Commands
{
    /// <summary>
    /// 格式化卡片命令
    /// </summary>
    public class ClearCardDataCommand:SerialCommand
    {
        public ClearCardDataCommand()
        {
            Command = new byte[] {0x02, 0xA0, 0x02, 0x37, 0x00, 0x01, 0x92, 0x03};
            Timeout = ConstValue.READ_TIMEOUT;
        }
    }
}
