/*
 * Supplies a fixed frame with a 500 ms timeout, which the executor raises to its 1000 ms
 * CheckInterval minimum.
 */
namespace Veltetra.ECard.ComPorts.Commands
{
    /// <summary>
    /// 测试读写器命令
    /// </summary>
    public class TestCardReaderCommand:SerialCommand
    {
        public TestCardReaderCommand()
        {
            Command = new byte[] {0x02, 0xA0, 0x02, 0x4B, 0x00, 0x05, 0xA8};
            Timeout = 500;
        }
    }
}
