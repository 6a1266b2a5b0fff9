/*
 * Writes a reader command to the info log as the caller's message followed by the command's bytes
 * as text.
 */
using Veltetra.ECard.ComPorts.Commands;
using Veltetra.ECard.Helpers;

namespace Veltetra.ECard.Utilitiy
{
    /// <summary>
    /// 读卡器命令日志
    /// </summary>
    public static class CommandLogUtil
    {
        public static void WriteCommand(SerialCommand cmd, string message)
        {
            // A null command logs only the message and a trailing space.
            string bytes = cmd == null ? "" : CardReadWriteHelper.ByteArrayToString(cmd.Command);
            LogHelper.LogInfo(string.Format("{0} {1}", message, bytes));
        }
    }
}
