/*
 * Main module for the ribbon work form. The constructor creates the SmartCityMainForm view,
 * publishes it as the context's work form and binds each ResourceKeys key to a named control.
 * Show, when a village is already selected, sets menu and status bar text to match the village
 * type and loads that village's building, department or work-area data before the base class shows
 * the view. SwitchOpenVillage lets the view pick another village and, on a non-null result,
 * replaces the context's village, clears the shared cache, reloads it and redraws the display.
 * Each InitDisplay call also reports the client environment on a background task.
 */
using System;
using System.Threading.Tasks;
using Veltetra.ECard.App;
using Veltetra.ECard.Core;
using Veltetra.ECard.Core.Main;
using Veltetra.ECard.Modules.Utilitiy;
using Veltetra.ECard.Models;
using Veltetra.ECard.Helpers;

namespace Veltetra.ECard.Modules.Main
{
    /// <summary>
    /// The view must implement both IVMainModuleView and ISmartCityMainModuleView, because the as
    /// casts below yield null otherwise and the calls that follow would throw.
    /// </summary>
    public class SmartCityMainModule : BaseMainModule, IOpenVillageMainModule
    {
        public SmartCityMainModule(BaseAppContext appContext)
            : base(appContext)
        {
            this.View = new SmartCityMainForm(this.AppContext);
            // Because of the as cast, WorkForm becomes null if the view is not a RibbonForm.
            this.AppContext.WorkForm = this.View as DevExpress.XtraBars.Ribbon.RibbonForm;
            RegistryViewResources();
        }
        /// <summary>
        /// 注册视图资源
        /// </summary>
        private void RegistryViewResources()
        {
            // Each key is paired with the name of a control on the form. This pairing, not the key
            // text, decides which control SetMenuVisible, SetMenuText and SetStatusBarItemText
            // affect.
            this.RegistryResource(ResourceKeys.V_Menu_NormalMakeCard_FindCardReader, "btnTestCardReader");
            this.RegistryResource(ResourceKeys.V_Menu_NormalMakeCard_ReadCard, "btnReadCard");
            this.RegistryResource(ResourceKeys.V_Menu_NormalMakeCard_WriteCard, "btnMakeCard");
            this.RegistryResource(ResourceKeys.V_Menu_NormalMakeCard_ClearCard, "btnClearCard");
            this.RegistryResource(ResourceKeys.V_Menu_NormalMakeCard_BatchMakeCard, "btnBatchMakeCard");

            this.RegistryResource(ResourceKeys.V_Menu_IdentityMakeCard_ReadIdentity, "btnReadIdentity");
            this.RegistryResource(ResourceKeys.V_Menu_IdentityMakeCard_ReadCard, "btnIdentityReadCard");
            this.RegistryResource(ResourceKeys.V_Menu_IdentityMakeCard_WriteCard, "btnIdentityMakeCard");

            this.RegistryResource(ResourceKeys.V_Menu_MakeCardLog_ReportLoss, "btnMakeCardRecords");
            this.RegistryResource(ResourceKeys.V_Menu_MakeCardLog_CancelLoss, "btnReportLossRecords");

            this.RegistryResource(ResourceKeys.V_Menu_UserManager_ImportUser, "btnImpUserInfo");
            this.RegistryResource(ResourceKeys.V_Menu_UserManager_DownloadTemplate, "btnDownloadTemplate");
            this.RegistryResource(ResourceKeys.V_Menu_UserManager_CreateUser, "btnUserInfoManage");

            this.RegistryResource(ResourceKeys.V_Menu_SysManage_ShowLoginInfo, "btnLoginUserInfo");
            this.RegistryResource(ResourceKeys.V_Menu_SysManage_SwitchVillage, "btnSwitchVillages");
            this.RegistryResource(ResourceKeys.V_Menu_SysManage_LogOut, "btnLogOut");
            this.RegistryResource(ResourceKeys.V_Menu_SysManage_ManualUpdate, "btnManulUpdate");
            this.RegistryResource(ResourceKeys.V_Menu_SysManage_SysSetting, "btnSysSettings");
            this.RegistryResource(ResourceKeys.V_Menu_SysManage_GetHelp, "btnGetHelp");
           

            // Status bar items are registered the same way as menu buttons.
            this.RegistryResource(ResourceKeys.V_Status_CardMonitor, "txtCardMonitor");
            this.RegistryResource(ResourceKeys.V_Status_CardReaderAction, "txtCardReaderAction");
            this.RegistryResource(ResourceKeys.V_Status_CardReaderState, "txtCardReaderState");
            this.RegistryResource(ResourceKeys.V_Status_CurVillageName, "txtVillageName");
            this.RegistryResource(ResourceKeys.V_Status_CurVillageTitle, "txtProjectNameTitle");           
        }

        public VillagePropertyData SwitchOpenVillage()
        {
            var view = this.View as IVMainModuleView;
            var villageInfo = view.SwitchOpenVillage();
            // A null result leaves the current village, cache and display unchanged and is
            // returned to the caller as it is.
            if (villageInfo != null)
            {
                //切换小区清空缓存
                this.AppContext.VillageInfo = villageInfo;
                // The cache is cleared before LoadCache so that entries from the previous village
                // do not stay. Here InitDisplay runs after the new data is loaded, whereas Show
                // runs it first.
                this.AppContext.Cache.Clear();
                this.LoadCache();
                this.InitDisplay();
            }
            return villageInfo;
        }

        public override void Show()
        {
            // Without a selected village, InitDisplay and LoadCache are skipped, since both read
            // VillageInfo fields. The base Show still runs.
            if (this.AppContext.VillageInfo != null)
            {
                this.InitDisplay();
                this.LoadCache();
            }
            base.Show();
        }

        /// <summary>
        /// 初始化显示
        /// </summary>
        private void InitDisplay()
        {
            var view = this.View as ISmartCityMainModuleView;
            view.SetUserManagerRibbonPageTitle();

            //显示切换小区按钮
            bool visible = this.AppContext.CurUser.IsOpenPlatform && (this.AppContext.CurUser.VillageList.Count > 1);
            this.SetMenuVisible(ResourceKeys.V_Menu_SysManage_SwitchVillage, visible);
            string villageName = this.AppContext.VillageInfo.VillageName;
            // Names longer than 15 characters are cut to their first 15 and followed by three
            // dots, so a 20-character name displays as 18 characters.
            if (villageName.Length > 15)
                villageName = villageName.Substring(0, 15) + "...";
            this.SetStatusBarItemText(ResourceKeys.V_Status_CurVillageName, villageName);
            int villageType = this.AppContext.VillageInfo.Type;
            // A type matching none of the three cases leaves the user-manager menu text and the
            // village title as they were.
            switch (villageType)
            {
                case VillageType.Village: // 小区
                    this.SetMenuText(ResourceKeys.V_Menu_UserManager_CreateUser, "创建住户");
                    this.SetMenuText(ResourceKeys.V_Menu_UserManager_ImportUser, "导入住户");
                    this.SetStatusBarItemText(ResourceKeys.V_Status_CurVillageTitle, "当前小区");
                    break;
                case VillageType.Office: // 写字楼
                    this.SetMenuText(ResourceKeys.V_Menu_UserManager_CreateUser, "创建员工");
                    this.SetMenuText(ResourceKeys.V_Menu_UserManager_ImportUser, "导入员工");
                    this.SetStatusBarItemText(ResourceKeys.V_Status_CurVillageTitle, "当前写字楼");
                    break;
                case VillageType.Company: // 公司
                    this.SetMenuText(ResourceKeys.V_Menu_UserManager_CreateUser, "创建员工");
                    this.SetMenuText(ResourceKeys.V_Menu_UserManager_ImportUser, "导入员工");
                    this.SetStatusBarItemText(ResourceKeys.V_Status_CurVillageTitle, "当前公司");
                    break;

            }
            //上报客户端登陆进入选择小区后的环境信息
            Task.Factory.StartNew(() =>
            {
                this.AppContext.DataProxy.ClientInfoProxy.ReportClientEnviroment(this.AppContext, "Login");
            });
        }

        /// <summary>
        /// 加载小区缓存
        /// </summary>
        private void LoadCache()
        {
            // The helper is initialized with the context each time the cache loads, before
            // LoadData and the type-specific loads.
            VillagePropertyDataHelper.Init(this.AppContext);
            VillagePropertyDataHelper.LoadData();
            int villageType = this.AppContext.VillageInfo.Type;
            switch (villageType)
            {
                // Village and office types both load buildings, while the company type loads
                // departments and work areas instead. Any other type gets only what LoadData
                // loads.
                case VillageType.Village: // 小区
                case VillageType.Office: // 写字楼
                    {
                        VillagePropertyDataHelper.LoadVillageBuildings(this.AppContext.VillageInfo.VillageId);
                        break;
                    }
                case VillageType.Company: // 公司
                    {
                        VillagePropertyDataHelper.LoadCompanyDepartments(this.AppContext.VillageInfo.VillageId);
                        VillagePropertyDataHelper.LoadWorkAreas(this.AppContext.VillageInfo.VillageId);
                        break;
                    }
            }


        }

    }


}
