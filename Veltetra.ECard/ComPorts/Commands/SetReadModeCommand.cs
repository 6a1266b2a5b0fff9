/*
 * Builds the read-mode command from a fixed eight-byte frame; SetReadMode overwrites one byte of
 * that same array in place, so it has to be called before this instance is sent.
 */
namespace Veltetra.ECard.ComPorts.Commands
{
    /// <summary>
    ///设置读写器读卡模式，0：被动模式，1：主动模式 
    /// </summary>
    public class SetReadModeCommand:SerialCommand
    {
        public SetReadModeCommand()
        {
            Command = new byte[] {0x02, 0xA0, 0x03, 0x40, 0x00, 0x01, 0x01, 0xED};
            Timeout = ConstValue.READ_TIMEOUT;
        }

        /// <summary>
        /// 设置读卡模式字节（命令的第6个字节，下标5）
        /// </summary>
        public void SetReadMode(int mode)
        {
            Command[5] = (byte)mode;
        }
    }
}
