using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.App
{
    /// <summary>
    /// 离线主机的本地服务：在 LocalApiPort 上为离线数据库提供与云端相同的接口（程序路径见 appSettings localServicePath）
    /// </summary>
    public class LocalServiceManager
    {
        private readonly AppConfig config;
        private Process process;

        public LocalServiceManager(AppConfig config)
        {
            this.config = config;
        }

        private string Host
        {
            get { return string.IsNullOrEmpty(config.LocalServieConfig.LocalServiceUri) ? "127.0.0.1" : config.LocalServieConfig.LocalServiceUri; }
        }

        /// <summary>
        /// 启动本地服务，返回是否应答
        /// </summary>
        /// <param name="restart">true：先停止本对象启动的服务再启动；false：已有服务应答时直接沿用</param>
        public bool Run(bool restart = true)
        {
            if (restart)
            {
                Exit();
            }
            if (Answers())
            {
                return true;
            }
            // 与 LoadConfig 相同，直接读配置文件（ConfigurationManager.AppSettings 可能是缓存的旧值）
            var setting = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["localServicePath"];
            var program = Path.Combine(config.BaseDir, setting == null ? "" : setting.Value);
            if (!File.Exists(program))
            {
                return false;
            }
            var arguments = string.Format("-port {0} -host {1} -offline -db \"{2}\"", config.LocalServieConfig.LocalApiPort, Host, config.OfflineDbConn);
            var onMono = Type.GetType("Mono.Runtime") != null;
            process = Process.Start(new ProcessStartInfo(onMono ? "mono" : program, onMono ? "\"" + program + "\" " + arguments : arguments)
            {
                UseShellExecute = false,
                CreateNoWindow = !config.CmdVisible,
                RedirectStandardOutput = !config.CmdVisible,
                RedirectStandardError = !config.CmdVisible
            });
            if (!config.CmdVisible)
            {
                // 不显示命令行窗口时，服务输出读入后丢弃
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
            }
            for (int i = 0; i < 60 && !process.HasExited && !Answers(); i++)
            {
                Thread.Sleep(500);
            }
            return Answers();
        }

        /// <summary>
        /// 停止本对象启动的本地服务
        /// </summary>
        public void Exit()
        {
            if (process != null && !process.HasExited)
            {
                process.Kill();
                process.WaitForExit(5000);
            }
            process = null;
        }

        private bool Answers()
        {
            try
            {
                HttpRequestHelper.PostStream(string.Format("http://{0}:{1}/Upgrade/CheckNetRoute", Host, config.LocalServieConfig.LocalApiPort), "", 2000);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
