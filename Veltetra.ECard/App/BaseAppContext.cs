using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors;
using Veltetra.ECard.CardContentBridge;
using Veltetra.ECard.Core;
using Veltetra.ECard.Core.Cache;
using Veltetra.ECard.Core.Main;
using Veltetra.ECard.Core.Upgrade;
using Veltetra.ECard.DataEnviroment;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using Veltetra.ECard.Modules;
using Veltetra.ECard.Sensors;

namespace Veltetra.ECard.App
{
    /// <summary>
    /// 应用程序上下文：配置、登录用户、数据代理、模块与主窗体。各版本继承它。
    /// </summary>
    public abstract class BaseAppContext : IDisposable
    {
        #region 属性

        public AppConfig Config { get; set; }

        public ClientNetworkConfig Network { get; set; }

        public LoginUser CurUser { get; set; }

        public VillagePropertyData VillageInfo { get; set; }

        public NfcAppType AppType { get; set; }

        public Version AppVersion { get; set; }

        public IDataProxy DataProxy { get; set; }

        public ModuleManager ModuleManager { get; set; }

        public IMainModule MainModule { get; set; }

        public XtraForm WorkForm { get; set; }

        public CacheService Cache { get; set; }

        public IClientUpgrade ClientUpgrade { get; set; }

        public ICardContentBridge ConvertBridge { get; set; }

        public LocalDbManager LocalDbManager { get; set; }

        public LocalServiceManager LocalServcieManager { get; set; }

        #endregion

        #region 公共方法

        /// <summary>
        /// 初始化：配置、缓存、数据代理、模块、主模块
        /// </summary>
        public virtual void Init()
        {
            LoadConfig();

            AppVersion = (Assembly.GetEntryAssembly() ?? GetType().Assembly).GetName().Version;
            ClientUpgrade = new SparkleClientUpgrade(Config.UpgradeUrl, Config.AppName, Config.InstallVersion, Config.CheckAssembly);
            ConvertBridge = new FKCardContentBridge(this);
            LocalDbManager = new LocalDbManager(Config);
            LocalServcieManager = new LocalServiceManager(Config);

            InitCache();
            InitDataProxy();
            InitModules();
            InitMainModule();
        }

        /// <summary>
        /// 启动：按配置检查更新，有新版本时启动升级程序并退出
        /// </summary>
        public virtual void Run()
        {
            if (!Config.EnableUpgrade)
                return;
            try
            {
                if (ClientUpgrade.NeedUpgrade())
                {
                    ClientUpgrade.RunUpgrade();
                    Environment.Exit(0);
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// 退出时释放读卡器端口
        /// </summary>
        public virtual void Dispose()
        {
            SensorController.Controller.ReleaseReader();
        }

        /// <summary>
        /// 退出登录时重新读取配置（网络设置可能已改），重建数据代理
        /// </summary>
        public void ReLoadConfig()
        {
            CurUser = null;
            LoadConfig();
            InitDataProxy();
        }

        /// <summary>
        /// 记住的登录信息所在目录
        /// </summary>
        public string GetUserRootDir()
        {
            return Path.Combine(Config.BaseDir, "Users");
        }

        #endregion

        #region 初始化

        /// <summary>
        /// 从程序配置文件的 appSettings 读取配置，每个键按 SaveConfig 写入的方式读回。
        /// 直接读文件（与 SaveConfig 相同），不用可能已缓存的 ConfigurationManager.AppSettings。
        /// Config、Network 只创建一次，重新读取时沿用同一对象。
        /// </summary>
        protected virtual void LoadConfig()
        {
            var settings = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings;
            Func<string, string> s = key => settings[key] == null ? null : settings[key].Value;
            Config = Config ?? new AppConfig();
            Network = Network ?? new ClientNetworkConfig();

            Config.AppName = s("appName");
            Config.InstallVersion = s("installVersion");
            Config.CheckAssembly = s("checkAssembly");
            Config.UpgradeUrl = s("upgradeUrl");
            Config.EnableUpgrade = bool.Parse(s("runUpdateAtStart"));
            Config.EnableSuperAdminCard = bool.Parse(s("superAdminCard"));
            Config.CheckInterval = int.Parse(s("checkCardInterval"));
            Config.WorkMode = (SystemWorkMode)Enum.Parse(typeof(SystemWorkMode), s("workMode"));
            Config.CmdVisible = bool.Parse(s("cmdVisible"));
            Config.CrossProjectMakeCardEnabled = bool.Parse(s("crossProjectEnabled"));
            Config.UVCCardReaderEnabled = bool.Parse(s("uvcEnabled"));
            Config.LastDriverType = (CardReaderDriverType)int.Parse(s("lastDriverType"));
            Config.CanSetNetwork = bool.Parse(s("canSetNetwork"));
            Config.ROCEnabled = bool.Parse(s("rocEnabled"));
            Config.IsTiKongMode = bool.Parse(s("isTiKongMode"));
            Config.BatchUploadCount = int.Parse(s("batchUploadCount"));
            Config.NoCardCountFlag = int.Parse(s("noCardCountFlag"));
            Config.NullCardReaderCountFlag = int.Parse(s("nullCardReaderCountFlag"));
            Config.SupportVTypes = s("supportVTypes").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();

            var local = Config.LocalServieConfig;
            local.Enabled = bool.Parse(s("localApiEnabled"));
            local.LocalDbPort = int.Parse(s("localDbPort"));
            local.LocalServicePort = int.Parse(s("localServicePort"));
            local.LocalApiPort = int.Parse(s("localApiPort"));
            local.HasLocalData = bool.Parse(s("hasOfflineData"));
            local.LocalServiceUri = MachineInfoUtil.GetIPAddress();

            Network.NetworkType = (NetworkType)Enum.Parse(typeof(NetworkType), s("clientNetworkType"));
            Network.CloudApiUri = s("cloudApiRootUri");
            Network.ClientApiUri = s("clientUri") ?? "";
            Network.ClientApiPort = int.Parse(s("clientPort"));
        }

        protected virtual void InitCache()
        {
            Cache = new CacheService();
        }

        /// <summary>
        /// 默认通过http访问数据（外网为云端，内网为离线主机的本地服务）
        /// </summary>
        protected virtual void InitDataProxy()
        {
            DataProxy = new RemoteDataProxy(this);
        }

        /// <summary>
        /// 创建模块管理器，各版本随后注册自己的模块
        /// </summary>
        protected virtual void InitModules()
        {
            ModuleManager = new ModuleManager();
        }

        protected abstract void InitMainModule();

        #endregion
    }
}
