/*
 * Reports three facts about the local machine: a device identifier, the Windows product name and
 * an IPv4 address. GetClientId and GetIPAddress both walk the interfaces from GetActiveInterfaces,
 * which keeps only interfaces that are up and not loopback. Each of them falls back to a fixed
 * value when no interface qualifies. GetOSName reads the registry and falls back to the platform
 * enum name.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Microsoft.Win32;

namespace Veltetra.ECard.Core
{
    /// <summary>
    /// 本机信息
    /// </summary>
    public static class MachineInfoUtil
    {
        /// <summary>
        /// 设备标识：第一块在用网卡的物理地址，没有时用计算机名
        /// </summary>
        public static string GetClientId()
        {
            // The first interface in enumeration order wins, so the result can change as adapters
            // come up or go down. PhysicalAddress prints as hex digits with no separators.
            var mac = GetActiveInterfaces()
                .Select(n => n.GetPhysicalAddress().ToString())
                .FirstOrDefault(a => !string.IsNullOrEmpty(a));
            return mac ?? Environment.MachineName;
        }

        /// <summary>
        /// 操作系统名称
        /// </summary>
        public static string GetOSName()
        {
            using (var key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion"))
            {
                // A missing key or a non-string value gives null, which leads to the fallback
                // below.
                var name = key == null ? null : key.GetValue("ProductName") as string;
                // On Windows the fallback text is "Win32NT".
                return name ?? Environment.OSVersion.Platform.ToString();
            }
        }

        /// <summary>
        /// 本机IPv4地址，没有时为 127.0.0.1
        /// </summary>
        public static string GetIPAddress()
        {
            // Takes the first IPv4 unicast address across the interfaces in order and passes over
            // IPv6 addresses.
            var ip = GetActiveInterfaces()
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Select(a => a.Address)
                .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            return ip == null ? "127.0.0.1" : ip.ToString();
        }

        /// <summary>
        /// Builds a new array on every call, so each caller sees the interfaces as they are at that
        /// moment.
        /// </summary>
        private static NetworkInterface[] GetActiveInterfaces()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .ToArray();
        }
    }
}
