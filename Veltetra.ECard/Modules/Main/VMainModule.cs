/*
 * Builds and runs the main ribbon window for the current village. The constructor creates the main
 * form, sets it as the context's work form, and pairs each menu and status resource key with a
 * control name string. Show, when a village is set, refreshes the display and loads the property
 * cache before showing the form. SwitchOpenVillage asks the view for another village and, if one
 * is chosen, replaces the context village, clears and reloads the cache, and refreshes the
 * display. InitDisplay sets menu text, status labels and the visibility of the village-switch menu
 * from the village type.
 */
using System;
using System.Threading.Tasks;
using DevExpress.XtraBars.Ribbon;
using Veltetra.ECard.App;
using Veltetra.ECard.Core.Main;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using Veltetra.ECard.Modules.Utilitiy;

namespace Veltetra.ECard.Modules.Main
{

    /// <summary>
    /// 主模块
    /// </summary>
    public class VMainModule : BaseMainModule, IOpenVillageMainModule
    {
        #region 构造函数

        public VMainModule(BaseAppContext appContext)
            : base(appContext)
        {
            // The form is created before anything else so the context's WorkForm can point to it;
            // the `as` cast leaves WorkForm null if the form is not a RibbonForm.
            this.View = new VMainForm(this.AppContext);
            this.AppContext.WorkForm = this.View as RibbonForm;
            RegistryViewResources();
        }

        /// <summary>
        /// InitDisplay changes text and visibility through these same keys, so a key used there
        /// needs its pair registered here.
        /// </summary>
        private void RegistryViewResources()
        {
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

            this.RegistryResource(ResourceKeys.V_Status_CardMonitor, "txtCardMonitor");
            this.RegistryResource(ResourceKeys.V_Status_CardReaderAction, "txtCardReaderAction");
            this.RegistryResource(ResourceKeys.V_Status_CardReaderState, "txtCardReaderState");
            this.RegistryResource(ResourceKeys.V_Status_CurVillageName, "txtVillageName");
            this.RegistryResource(ResourceKeys.V_Status_CurVillageTitle, "txtProjectNameTitle");
        }

        #endregion

        #region 方法

        /// <summary>
        /// 显示切换小区界面
        /// </summary>
        /// <returns></returns>
        public VillagePropertyData SwitchOpenVillage()
        {
            var view = this.View as IVMainModuleView;
            var village = view.SwitchOpenVillage();
            // When the view returns null, the current village, cache and display are left
            // unchanged, and null goes back to the caller.
            if (village != null)
            {
                this.AppContext.VillageInfo = village;
                // The cache is cleared before LoadCache so that no data from the previous village
                // remains.
                this.AppContext.Cache.Clear();
                this.LoadCache();
                this.InitDisplay();
            }

            return village;
        }

        public override void Show()
        {
            // InitDisplay and LoadCache both read VillageInfo, so without a village they are
            // skipped and only the form is shown.
            if (AppContext.VillageInfo != null)
            {
                this.InitDisplay();
                this.LoadCache();
            }
            base.Show();
        }

        private void InitDisplay()
        {
            var view = this.View as IVMainModuleView;
            view.SetUserManagerRibbonPageTitle();

            // The switch menu is shown only to open-platform users with more than one village; a
            // list count of 1 hides it.
            var isOpenPlatformWithManySubVillages = AppContext.CurUser.IsOpenPlatform && AppContext.CurUser.VillageList.Count > 1;
            SetMenuVisible(ResourceKeys.V_Menu_SysManage_SwitchVillage, isOpenPlatformWithManySubVillages);

            var villageName = AppContext.VillageInfo.VillageName;
            // A 20-character name is cut to its first 15 characters plus "...", which gives 18
            // shown characters.
            if (villageName.Length > 15)
            {
                villageName = villageName.Substring(0, 15) + "...";
            }
            SetStatusBarItemText(ResourceKeys.V_Status_CurVillageName, villageName);
            // Any other village type leaves the menu texts and the title label as they were.
            switch (AppContext.VillageInfo.Type)
            {
                case VillageType.Village:     //小区
                    SetMenuText(ResourceKeys.V_Menu_UserManager_CreateUser, "创建住户");
                    SetMenuText(ResourceKeys.V_Menu_UserManager_ImportUser, "导入住户");
                    SetStatusBarItemText(ResourceKeys.V_Status_CurVillageTitle, "当前小区");
                    break;
                case VillageType.Office:     //写字楼
                    SetMenuText(ResourceKeys.V_Menu_UserManager_CreateUser, "创建员工");
                    SetMenuText(ResourceKeys.V_Menu_UserManager_ImportUser, "导入员工");
                    SetStatusBarItemText(ResourceKeys.V_Status_CurVillageTitle, "当前写字楼");
                    break;
                case VillageType.Company:     //公司
                    SetMenuText(ResourceKeys.V_Menu_UserManager_CreateUser, "创建员工");
                    SetMenuText(ResourceKeys.V_Menu_UserManager_ImportUser, "导入员工");
                    SetStatusBarItemText(ResourceKeys.V_Status_CurVillageTitle, "当前公司");
                    break;
            }

            // The report runs on a pool thread and is not awaited, so the display is ready without
            // waiting for it.
            Task.Factory.StartNew(() =>
            {
                //上报客户端使用信息
                AppContext.DataProxy.ClientInfoProxy.ReportClientEnviroment(AppContext, "Login");
            });
        }

        private void LoadCache()
        {
            // The helper gets the context first, then loads the shared data, then the
            // type-specific lists keyed by VillageId. Any other type gets only the shared data.
            VillagePropertyDataHelper.Init(AppContext);
            VillagePropertyDataHelper.LoadData();

            switch (AppContext.VillageInfo.Type)
            {
                    //小区
                case VillageType.Village:
                    //写字楼
                case VillageType.Office:
                    VillagePropertyDataHelper.LoadVillageBuildings(AppContext.VillageInfo.VillageId);
                    break;
                    //公司 
                case VillageType.Company:
                    VillagePropertyDataHelper.LoadCompanyDepartments(AppContext.VillageInfo.VillageId);
                    VillagePropertyDataHelper.LoadWorkAreas(AppContext.VillageInfo.VillageId);
                    break;
            }
        }
        #endregion
    }
}
