/*
 * Checks whether a host can be reached by sending a single ping with a three-second timeout. Any
 * exception is logged and reported as false.
 */
using System;
using System.Net.NetworkInformation;

namespace Veltetra.ECard.Helpers
{
    /// <summary>
    /// 运行环境检查
    /// </summary>
    public static class EnviromentCheck
    {
        /// <summary>
        /// Ping 一个 IP 或域名（可带 :端口，端口不参与），通则返回 true。
        /// </summary>
        public static bool PingIpOrDomainName(string ipOrDomainName)
        {
            if (string.IsNullOrWhiteSpace(ipOrDomainName))
                return false;
            // For example, "server:8080" pings "server".
            string host = ipOrDomainName.Split(':')[0];
            try
            {
                using (var ping = new Ping())
                {
                    // 3000 is the timeout in milliseconds. A timeout returns a status other than
                    // Success rather than throwing.
                    return ping.Send(host, 3000).Status == IPStatus.Success;
                }
            }
            catch (Exception ex)
            {
                // Failures such as a host name that cannot be resolved throw PingException and end
                // here as false.
                LogHelper.LogError(ex);
                return false;
            }
        }
    }
}
