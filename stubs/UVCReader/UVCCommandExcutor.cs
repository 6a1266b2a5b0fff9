// Stands in for the UVC (ST95HF) reader driver binding, which is not in the source: it finds no reader.
namespace Veltetra.ECard.ComPorts
{
    /// <summary>
    /// Stand-in for the UVC (ST95HF) reader driver binding, which is not part of this source.
    /// No such driver is present here, so no UVC reader is ever found and every command gets no
    /// response.
    /// </summary>
    public class UVCCommandExcutor
    {
        /// <summary>
        /// 连接 ST95HF 读卡器，成功时返回 true 并给出硬件ID
        /// </summary>
        public static bool ST95HFConnect(ref string hardware_id)
        {
            return false;
        }

        /// <summary>
        /// 设置读卡模式
        /// </summary>
        public void ST95HFSetMode(byte mode, byte param, ref bool pass)
        {
            pass = false;
        }

        public ExcuteCmdResult Send(UVCCommandType cmd, bool waitResponse = true, byte[] data = null)
        {
            return ExcuteCmdResult.NoResponse;
        }
    }
}
