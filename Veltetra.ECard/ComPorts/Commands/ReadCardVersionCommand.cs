/*
 * Supplies a fixed eight-byte frame and takes its timeout from the shared card-read constant
 * rather than from a literal.
 */
namespace Veltetra.ECard.ComPorts.Commands
{
    public class ReadCardVersionCommand:SerialCommand
    {
        public ReadCardVersionCommand()
        {
            Command = new byte[] { 0x02, 0xA0, 0x02, 0x4C, 0x00, 0x0C, 0xA5,0x03 };
            Timeout = ConstValue.READ_CARD_TIMEOUT;
        }
    }
}
