/*
 * Supplies a fixed eight-byte frame with a 500 ms timeout; the executor raises any timeout below
 * its 1000 ms CheckInterval, so the wait limit becomes 1000 ms.
 */
namespace Veltetra.ECard.ComPorts.Commands
{
    /// <summary>
    /// 只读取卡号
    /// </summary>
    public class ReadCardNoCommand:SerialCommand
    {
        public ReadCardNoCommand()
        {
            Command = new byte[] {0x02, 0xA0, 0x02, 0x4B, 0x00, 0x01, 0x82, 0x03};
            Timeout = 500;
        }
    }
}
