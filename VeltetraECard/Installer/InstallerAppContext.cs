/*
 * Defines the installer edition's application context. Init runs the base setup, marks the type as
 * Installer and prepares CardOperationHelper, and InitModules registers the installer's module
 * set, giving each module this context. Run shows the login dialog. Only once a user is logged in
 * does it load the property cache and enter the message loop on WorkForm.
 */
using System.Windows.Forms;
using Veltetra.ECard.App;
using Veltetra.ECard.Core;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Modules.Main;
using Veltetra.ECard.Modules.Utilitiy;
using Veltetra.ECard.Modules.Login.Village;
using Veltetra.ECard.Modules.UserManage.Village;
using Veltetra.ECard.Modules.SystemManage;
using Veltetra.ECard.Modules.MakeCard.NormalMakeCard;
using Veltetra.ECard.Modules.MakeCardLog;
using Veltetra.ECard.Modules.MakeCard.IdentityMakeCard;
using Veltetra.ECard.Modules.UserManage.Company;
using Veltetra.ECard.Modules.MakeCard.BatchMakeCard;

namespace Veltetra.ECard.Installer
{
    /// <summary>
    /// 智能门禁卡管理系统（安装版）
    /// </summary>
    public class InstallerAppContext : BaseAppContext
    {
        /// <summary>
        /// 应用程序启动
        /// </summary>
        public override void Run()
        {
            base.Run();
            
            //登陆（开放平台用户还要选定项目）
            (ModuleManager.GetModule(ModuleEnum.Login) as IVillageLoginModule).ShowLogin();
            //登陆成功
            if (CurUser != null)
            {
                //小区缓存（制卡界面用）
                VillagePropertyDataHelper.Init(this);
                // Init receives this context ahead of LoadData. If CurUser is still null after the
                // login call, neither runs and Run returns without showing WorkForm.
                VillagePropertyDataHelper.LoadData();
                //主窗体
                Application.Run(WorkForm);
            }
        }
        /// <summary>
        /// 初始化MainModule模块
        /// </summary>
        protected override void InitMainModule()
        {
            //主窗体（IMainForm）在登陆成功后由Run显示
            MainModule = new InstallMainModule(this);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            base.Init();

            //AppType设置为安装版
            AppType = NfcAppType.Installer;

            // The helper is initialised after AppType is assigned, so the context it receives
            // already carries the Installer type.
            CardOperationHelper.Init(this);
        }

        /// <summary>
        /// 初始化模块
        /// </summary>
        protected override void InitModules()
        {
            // Base modules are registered first. The calls below add the installer's own modules,
            // each passed an array holding this context.
            base.InitModules();

            //初始化模块
            ModuleManager.Registry(typeof(VillageLoginModule), new[] { this });
            ModuleManager.Registry(typeof(VillageUserManageModule), new[] { this });
            ModuleManager.Registry(typeof(SystemManageModule), new[] { this });
            ModuleManager.Registry(typeof(NormalMakeCardModule), new[] { this });
            ModuleManager.Registry(typeof(MakeCardLogModule), new[] { this });
            ModuleManager.Registry(typeof(IdentityMakeCardModule), new[] {this});
            ModuleManager.Registry(typeof (CompanyUserManageModule), new[] {this});

            ModuleManager.Registry(typeof(BatchMakeCardModule), new[] { this });
        }
    }
}
