namespace Veltetra.ECard.ComPorts.Commands
{
    /// <summary>
    /// 读卡器串口命令基类。帧格式：02 A0 LEN CMD PARAM... CRC
    /// </summary>
    public abstract class SerialCommand
    {
        /// <summary>
        /// 默认超时时间（毫秒）
        /// </summary>
        public const int Default_Timeout = 5 * 1000;

        /// <summary>
        /// 发送的命令字节
        /// </summary>
        public byte[] Command { get; protected set; }

        /// <summary>
        /// 超时时间（毫秒）
        /// </summary>
        public int Timeout { get; set; }

        /// <summary>
        /// 是否开启超时
        /// </summary>
        public bool EnableTimeout { get; set; }

        /// <summary>
        /// 蜂鸣标志，即命令的第5个字节（下标4）：1 蜂鸣，0 静音
        /// </summary>
        public bool BeepFlag
        {
            get { return Command != null && Command.Length > 4 && Command[4] == 0x01; }
            set
            {
                if (Command != null && Command.Length > 4)
                {
                    Command[4] = (byte)(value ? 0x01 : 0x00);
                }
            }
        }

        protected SerialCommand()
        {
            Timeout = Default_Timeout;
            EnableTimeout = true;
        }
    }

    /// <summary>
    /// 命令常量
    /// </summary>
    public static class ConstValue
    {
        /// <summary>
        /// 一般命令的读超时（毫秒）
        /// </summary>
        public const int READ_TIMEOUT = 1000;

        /// <summary>
        /// 读卡类命令的超时（毫秒）
        /// </summary>
        public const int READ_CARD_TIMEOUT = SerialCommand.Default_Timeout;
    }
}
