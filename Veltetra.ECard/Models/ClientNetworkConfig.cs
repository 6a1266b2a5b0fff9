/*
 * Holds the network mode and the API endpoints, builds the base API URL for the chosen mode, and
 * saves the mode, intranet host and port to appSettings. The constructor defaults to cloud mode on
 * port 80. GetFullApiPath can write default hosts back into CloudApiUri or ClientApiUri.
 */
using System;
using System.Configuration;

namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 客户端网络配置
    /// </summary>
    public class ClientNetworkConfig
    {
        /// <summary>
        /// 网络模式
        /// </summary>
        public NetworkType NetworkType { get; set; }

        /// <summary>
        /// 外网API地址
        /// </summary>
        public string CloudApiUri { get; set; }

        /// <summary>
        /// 内网API地址
        /// </summary>
        public string ClientApiUri { get; set; }

        /// <summary>
        /// 内网API端口号（默认80）
        /// </summary>
        public int ClientApiPort { get; set; }

        public bool TestPassed { get; set; }

        public ClientNetworkConfig()
        {
            NetworkType = NetworkType.Cloud;
            ClientApiPort = 80;
        }

        public string GetFullApiPath()
        {
            switch (NetworkType)
            {
                case NetworkType.None:
                    return string.Empty;
                case NetworkType.Cloud:
                    if (string.IsNullOrEmpty(CloudApiUri))
                    {
                        // An empty cloud address is replaced in the property itself, so later
                        // reads and other callers also see this default.
                        CloudApiUri = "api.cloud.example";
                    }

                    if (CloudApiUri.StartsWith("https://"))
                    {
                        return CloudApiUri.TrimEnd('/') + "/";
                    }
                    return string.Format("http://{0}/", CloudApiUri.Replace("http://", "").TrimEnd('/'));
                case NetworkType.Intranet:
                    if (string.IsNullOrEmpty(ClientApiUri))
                    {
                        ClientApiUri = "127.0.0.1";
                    }

                    return string.Format("http://{0}:{1}/", ClientApiUri.Replace("http://", "").TrimEnd('/'),
                        ClientApiPort);
            }

            return string.Empty;
        }

        public void SaveConfig()
        {
            var cfg = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Stored by enum name, so reading it back needs parsing against the same names.
            // CloudApiUri and TestPassed are not saved here.
            cfg.AppSettings.Settings["clientNetworkType"].Value = Enum.GetName(typeof (NetworkType), NetworkType);
            // ClientApiUri must be non-null before saving, because ToString is called on it, and
            // GetFullApiPath assigns it only in intranet mode.
            cfg.AppSettings.Settings["clientUri"].Value = ClientApiUri.ToString();
            cfg.AppSettings.Settings["clientPort"].Value = ClientApiPort.ToString();
            cfg.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
