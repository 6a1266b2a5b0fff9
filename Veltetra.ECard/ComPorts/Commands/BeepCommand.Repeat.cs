/*
 * Supplies a fixed command frame that is sent with the shared read timeout constant.
 */
namespace Veltetra.ECard.ComPorts.Commands
{
    public class BeepCommand : SerialCommand
    {
        public BeepCommand()
        {
            Command = new byte[] {0x02, 0xA0, 0x01, 0x47, 0xE0};
            Timeout = ConstValue.READ_TIMEOUT;
        }
    }
}
