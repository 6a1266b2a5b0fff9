/*
 * Defines the smart-city property edition's context. Init runs the base setup, sets AppType to
 * SmartCity and hands this context to CardOperationHelper. LoadConfig replaces the app name,
 * InitMainModule creates and initialises the SmartCity main module, and InitDataProxy chooses a
 * data proxy from the network type. Run can start a local database and service before login, and
 * Dispose shuts that service down after the base cleanup.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Veltetra.ECard.App;
using Veltetra.ECard.Core.Main;
using Veltetra.ECard.DataEnviroment;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using Veltetra.ECard.Modules.Login.Village;
using Veltetra.ECard.Modules.Main;
using Veltetra.ECard.Modules.SystemManage;
using Veltetra.ECard.Modules.UserManage.Village;
using Veltetra.ECard.Modules.MakeCard.NormalMakeCard;
using Veltetra.ECard.Modules.MakeCardLog;
using Veltetra.ECard.Modules.MakeCard.IdentityMakeCard;
using Veltetra.ECard.Modules.UserManage.Company;
using Veltetra.ECard.Modules.UserManage.Office;
using Veltetra.ECard.Modules.MakeCard.BatchMakeCard;
using Veltetra.ECard.Modules.DataSync;

namespace Veltetra.ECard.Village
{
    /// <summary>
    /// 智能门禁卡管理系统（智慧城市物业版）
    /// </summary>
    public class SmartCityAppContext : BaseAppContext
    {
        /// <summary>
        /// 应用程序启动
        /// </summary>
        public override void Run()
        {
            base.Run();

            // When the local service is enabled, login only goes ahead if the database and service
            // start. Otherwise an error dialog is shown over WorkForm and Run returns without
            // logging in.
            if (Config.LocalServieConfig.Enabled)
            {
                if (RunLoacalService())
                {
                    MainModule.Login();
                }
                else
                {
                    PopupWindowsHelper.ShowMessageDialog(WorkForm, "本地服务启动失败，请重启程序！", MessageTitle.Error);
                }
            }
            else
            {
                // With the local service disabled, login starts straight away and no local
                // database step runs.
                MainModule.Login();
            }

        }

        /// <summary>
        /// Returns the result of LocalServcieManager.Run. The database steps before it report
        /// nothing, so only the service start decides success.
        /// </summary>
        private bool RunLoacalService()
        {
            //确保数据库已启动
            LocalDbManager.EnsureDbRun();
            //确保数据库已经导入基础数据
            if (!Config.LocalServieConfig.HasLocalData)
            {
                // Base data is imported only while HasLocalData is false; once it is true, the
                // import is skipped.
                LocalDbManager.InitSql();
            }
            //启动本地服务
            return LocalServcieManager.Run(false);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            base.Init();

            //AppType设置为物业版
            AppType = NfcAppType.SmartCity;

            CardOperationHelper.Init(this);
        }

        /// <summary>
        /// 初始化缓存
        /// </summary>
        protected override void InitCache()
        {
            base.InitCache();
        }

        /// <summary>
        /// 加载配置
        /// </summary>
        protected override void LoadConfig()
        {
            base.LoadConfig();

            //重写设置App名
            Config.AppName = "智能门禁卡管理系统（智慧城市物业版）";
        }

        /// <summary>
        /// 初始化MainModule模块
        /// </summary>
        protected override void InitMainModule()
        {
            MainModule = new SmartCityMainModule(this);
            // MainModule is created and initialised here, so it is ready when Run calls its Login.
            MainModule.Init();
        }

        /// <summary>
        /// 初始化访问数据代理
        /// </summary>
        protected override void InitDataProxy()
        {
            // Only metropolitan and extranet networks get a RemoteDataProxy. The SmartCity network
            // type and any other value leave DataProxy null, so code that uses it must allow for
            // null.
            switch (Network.NetworkType)
            {
                case NetworkType.MetropolitanNetwork:
                    DataProxy = new RemoteDataProxy(this);
                    break;
                case NetworkType.ExtranetNetwork:
                    DataProxy = new RemoteDataProxy(this);
                    break;
                case NetworkType.SmartCity:
                    DataProxy = null;
                    break;
                default:
                    DataProxy = null;
                    break;
            }
        }

        /// <summary>
        /// 初始化模块
        /// </summary>
        protected override void InitModules()
        {
            base.InitModules();

            //初始化模块
            ModuleManager.Registry(typeof(VillageLoginModule), new[] { this });
            ModuleManager.Registry(typeof(VillageUserManageModule), new[] { this });
            ModuleManager.Registry(typeof(SystemManageModule), new[] { this });
            ModuleManager.Registry(typeof(NormalMakeCardModule), new[] { this });
            ModuleManager.Registry(typeof(MakeCardLogModule), new[] { this });
            ModuleManager.Registry(typeof(IdentityMakeCardModule), new[] {this});
            ModuleManager.Registry(typeof(CompanyUserManageModule), new[] { this });

            ModuleManager.Registry(typeof(OfficeUserManageModule), new[] { this });

            ModuleManager.Registry(typeof(BatchMakeCardModule), new[] { this });

            ModuleManager.Registry(typeof(DataSyncModule), new[] { this });
        }

        public override void Dispose()
        {
            base.Dispose();
            // LocalServcieManager.Exit runs after base disposal whether or not the local service
            // was enabled or started.
            LocalServcieManager.Exit();
        }
    }
}
