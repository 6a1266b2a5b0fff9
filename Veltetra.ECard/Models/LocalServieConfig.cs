/*
 * Holds offline-mode settings: an enabled flag, a host address, the service, database and API
 * ports, and whether offline data exists. It derives a database folder on the desktop's volume
 * root and saves its fields to appSettings. CloseOffline changes only in-memory state, so
 * SaveConfig must follow it for the change to be kept.
 */
using System;
using System.Configuration;
using System.IO;

namespace Veltetra.ECard.Models
{
    public class LocalServieConfig
    {
        /// <summary>
        ///     是否启用离线支持
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        ///     当前客户端计算机IP地址
        /// </summary>
        public string LocalServiceUri { get; set; }

        /// <summary>
        ///     本地服务监听端口
        /// </summary>
        public int LocalServicePort { get; set; }

        /// <summary>
        ///     数据库监听端口
        /// </summary>
        public int LocalDbPort { get; set; }

        /// <summary>
        ///     Api监听端口
        /// </summary>
        public int LocalApiPort { get; set; }

        /// <summary>
        ///     桌面所在的分区
        /// </summary>
        public string SystemRoot
        {
            get
            {
                var desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                var root = Directory.GetDirectoryRoot(desktop);
                return root;
            }
        }

        /// <summary>
        ///     是否下载过离线数据
        /// </summary>
        public bool HasLocalData { get; set; }

        public string DbRootPath
        {
            // Recomputed on every read from the desktop's volume, e.g. a desktop on D: gives
            // D:\MysqlLocal, so moving the desktop changes this path.
            get { return Path.Combine(SystemRoot, "MysqlLocal"); }
        }

        public string GetDisplayInfo()
        {
            // Formats LocalServiceUri with LocalApiPort, not with LocalServicePort or LocalDbPort;
            // a null LocalServiceUri prints as empty text.
            return string.Format("主机地址：{0} 端口：{1}", LocalServiceUri, LocalApiPort);
        }

        public void SaveConfig()
        {
            // All six keys must already exist in appSettings, because a missing key's entry is
            // null and setting .Value would throw. The dbRootPath value is written from the
            // derived DbRootPath, not from stored state.
            var cfg = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            cfg.AppSettings.Settings["localApiEnabled"].Value = Enabled.ToString();
            cfg.AppSettings.Settings["localDbPort"].Value = LocalDbPort.ToString();
            cfg.AppSettings.Settings["localServicePort"].Value = LocalServicePort.ToString();
            cfg.AppSettings.Settings["localApiPort"].Value = LocalApiPort.ToString();
            cfg.AppSettings.Settings["hasOfflineData"].Value = HasLocalData.ToString();
            cfg.AppSettings.Settings["dbRootPath"].Value = DbRootPath.ToString();
            cfg.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }

        public void CloseOffline()
        {
            Enabled = false;
            HasLocalData = false;
        }
    }
}
