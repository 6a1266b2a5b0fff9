/*
 * Declares P/Invoke entry points of termb.dll for the ID card reader. Each entry point returns an
 * int status, and the success values are given in the comments of each function.
 */
using System.Runtime.InteropServices;

namespace Veltetra.ECard.Helpers
{
    /// <summary>
    /// 身份证读卡器的动态库接口
    /// </summary>
    public static class CVRSDK
    {
        /// <summary>
        /// The library is found through the normal DLL search path on the first call, so termb.dll
        /// has to be reachable there, for example beside the executable.
        /// </summary>
        private const string DllName = "termb.dll";

        /// <summary>初始化端口（1001起为USB口，1起为串口），返回1成功</summary>
        [DllImport(DllName)]
        public static extern int CVR_InitComm(int port);

        /// <summary>卡认证，返回1有卡，0读卡器离线</summary>
        [DllImport(DllName)]
        public static extern int CVR_Authenticate();

        /// <summary>读卡内容，成功返回1并写出 wz.txt</summary>
        [DllImport(DllName)]
        public static extern int CVR_Read_Content(int active);

        [DllImport(DllName)]
        public static extern int CVR_CloseComm();
    }
}
