/*
 * Holds the client's runtime settings in memory, derives local paths and the offline database
 * connection string from them, and writes some of them back to the executable's appSettings. The
 * constructor fixes BaseDir and creates the nested LocalServieConfig, whose LocalDbPort feeds
 * OfflineDbConn. SystemRoot and SqlBaseDir are recomputed on every read, and reading SqlBaseDir
 * creates its folder when it is missing. SaveConfig writes only some properties; the rest are not
 * written by this class.
 */
using System;
using System.Configuration;
using System.IO;

// ReSharper disable InconsistentNaming

namespace Veltetra.ECard.Models
{
    /// <summary>
    ///     应用配置
    /// </summary>
    public class AppConfig
    {
        #region Constructor

        public AppConfig()
        {
            // Set at construction so BaseDir is non-null from the start; afterwards it is an
            // ordinary settable property.
            BaseDir = AppDomain.CurrentDomain.BaseDirectory;
            // OfflineDbConn reads LocalServieConfig.LocalDbPort, so this instance must exist
            // before that getter runs; setting the property to null later makes the getter throw.
            LocalServieConfig = new LocalServieConfig();
        }

        #endregion

        #region Properties

        public string BaseDir { get; set; }

        public string AppName { get; set; }
        public bool EnableUpgrade { get; set; }
        public bool EnableSuperAdminCard { get; set; }
        public string UpgradeUrl { get; set; }
        public string CheckAssembly { get; set; }
        public string InstallVersion { get; set; }
        public int CheckInterval { get; set; }
        public bool CanSetNetwork { get; set; }
        public bool ROCEnabled { get; set; }

        public int BatchUploadCount { get; set; }

        public SystemWorkMode WorkMode { get; set; }

        public int[] SupportVTypes { get; set; }

        public bool CrossProjectMakeCardEnabled { get; set; }

        public bool UVCCardReaderEnabled { get; set; }

        public CardReaderDriverType LastDriverType { get; set; }

        public string OfflineDbConn
        {
            get
            {
                // Rebuilt on every read, so a port change in LocalServieConfig takes effect at
                // once, e.g. LocalDbPort 3307 gives a string containing "Port=3307;" against the
                // loopback server.
                return string.Format(
                    "Server=127.0.0.1;Port={0};Database=smartCityLocal;User Id=root;Password=<password>;Charset=utf8mb4;Allow Zero Datetime=True;Convert Zero Datetime=True;",
                    LocalServieConfig.LocalDbPort);
            }
        }

        /// <summary>
        ///     命令行窗口可见
        /// </summary>
        public bool CmdVisible { get; set; }

        /// <summary>
        ///     读卡器无卡的计数标记
        /// </summary>
        public int NoCardCountFlag { get; set; }

        /// <summary>
        ///     读卡器初始化不完整的计数标记
        /// </summary>
        public int NullCardReaderCountFlag { get; set; }

        public LocalServieConfig LocalServieConfig { get; set; }

        /// <summary>
        ///     自动提权
        /// </summary>
        public bool IsTiKongMode { get; set; }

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

        public string SqlBaseDir
        {
            get
            {
                // Reading this getter has a side effect: the Temp folder under the desktop's
                // volume root is created if absent, e.g. D:\Temp, and a failure to create it
                // surfaces as an exception from the getter.
                var path = Path.Combine(SystemRoot, "Temp");
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                return path;
            }
            
        }
        #endregion

        public void SaveConfig()
        {
            // Every key written below must already exist in appSettings, because the settings
            // indexer yields null for an unknown key and setting .Value on it would throw
            // NullReferenceException.
            var cfg = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            cfg.AppSettings.Settings["runUpdateAtStart"].Value = EnableUpgrade.ToString();
            cfg.AppSettings.Settings["superAdminCard"].Value = EnableSuperAdminCard.ToString();
            cfg.AppSettings.Settings["checkCardInterval"].Value = CheckInterval.ToString();
            // WorkMode is stored by enum name, while LastDriverType below is stored as its numeric
            // value, so whatever reads the file back must parse each in the matching way.
            cfg.AppSettings.Settings["workMode"].Value = WorkMode.ToString();
            cfg.AppSettings.Settings["cmdVisible"].Value = CmdVisible.ToString();

            cfg.AppSettings.Settings["runUpdateAtStart"].Value = EnableUpgrade.ToString();
            cfg.AppSettings.Settings["checkCardInterval"].Value = CheckInterval.ToString();
            cfg.AppSettings.Settings["crossProjectEnabled"].Value = CrossProjectMakeCardEnabled.ToString();
            cfg.AppSettings.Settings["uvcEnabled"].Value = UVCCardReaderEnabled.ToString();
            cfg.AppSettings.Settings["lastDriverType"].Value = ((int) LastDriverType).ToString();

            // Modified mode writes only the changed entries, and RefreshSection then drops the
            // cached section so later ConfigurationManager.AppSettings reads return the new
            // values.
            cfg.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
