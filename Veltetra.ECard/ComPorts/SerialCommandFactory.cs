/*
 * Maps a SerialCommandType to a newly built command object, each with its own frame bytes and
 * timeout. Because every call allocates a fresh instance, per-send changes made through
 * SetReadMode or SetWriteContent never carry over into later commands.
 */
using Veltetra.ECard.ComPorts.Commands;

namespace Veltetra.ECard.ComPorts
{
    /// <summary>
    /// 端口命令工厂类
    /// </summary>
    public class SerialCommandFactory
    {
        public static SerialCommand Create(SerialCommandType type)
        {
            SerialCommand cmd = null;
            switch (type)
            {
                case SerialCommandType.TestCardReader:
                    cmd = new TestCardReaderCommand();
                    break;

                case SerialCommandType.ReadCardNo:
                    cmd = new ReadCardNoCommand();
                    break;

                case SerialCommandType.ReadCardData:
                    cmd = new ReadCardDataCommand();
                    break;

                case SerialCommandType.ReadCardReaderVersion:
                    cmd = new ReadCardVersionCommand();
                    break;

                case SerialCommandType.WriteCardData:
                    cmd = new WriteCardDataCommand();
                    break;

                case SerialCommandType.ClearCardData:
                    cmd = new ClearCardDataCommand();
                    break;
                case SerialCommandType.Beep:
                    cmd = new BeepCommand();
                    break;
                case SerialCommandType.SetReadMode:
                    cmd = new SetReadModeCommand();
                    break;
                // Unlisted types return null. If that null is passed to
                // SerialPortCommandExcutor.Send, the access to cmd.Command throws inside its try
                // and ends in the general catch with ErrorType.Exception.
                default:
                    break;
            }
            return cmd;
        }
    }
}
