using System.Runtime.InteropServices;

namespace Veltetra.ECard.ComPorts
{
    /// <summary>
    /// 飞模（USB HID）读卡器的动态库接口
    /// </summary>
    public static class RFIDReader
    {
        private const string DllName = "YW60x.dll";

        /// <summary>USB 初始化连接，返回读卡器句柄，&gt;0 成功</summary>
        [DllImport(DllName)]
        public static extern int YW_USBHIDInitial();

        [DllImport(DllName)]
        public static extern int YW_GetReaderID(int readerId);

        [DllImport(DllName)]
        public static extern int YW_GetReaderVersion(int readerId);

        /// <summary>寻卡、防冲突、选卡，&lt;0 失败</summary>
        [DllImport(DllName)]
        public static extern int YW_RequestAntiandSelect(int readerId, int searchMode, int rats, ref short snrLen, byte[] snr, ref byte atsLen, byte[] ats);

        [DllImport(DllName)]
        public static extern int YW_TypeA_Reset(int readerId, int searchMode, int cardNum, ref int atsLen, byte[] ats);

        /// <summary>执行 COS 指令，&gt;0 成功，响应末尾为 SW1 SW2</summary>
        [DllImport(DllName)]
        public static extern int YW_TypeA_COS(int readerId, int cosLen, byte[] cos, ref long respLen, byte[] resp);

        [DllImport(DllName)]
        public static extern int YW_Buzzer(int readerId, int timeOn, int timeOff, int cycle);

        [DllImport(DllName)]
        public static extern int YW_Led(int readerId, int ledIndex, int timeOn, int timeOff, int cycle, int ledIndexOn);

        [DllImport(DllName)]
        public static extern int YW_AntennaStatus(int readerId, bool status);

        /// <summary>3DES 运算，mode 0 加密</summary>
        [DllImport(DllName)]
        public static extern int DES3(int mode, byte[] key, byte[] input, byte[] output);
    }
}
