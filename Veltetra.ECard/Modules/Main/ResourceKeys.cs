/*
 * Defines the string keys by which the main module refers to its ribbon menu buttons and status
 * bar items, and each key's value is the same text as its field name. SmartCityMainModule
 * registers every key here against a control name and later passes the keys to set menu
 * visibility, menu text and status bar text.
 */
namespace Veltetra.ECard.Modules.Main
{
    /// <summary>
    /// 视图资源键
    /// </summary>
    public class ResourceKeys
    {
        #region 菜单

        /// <summary>
        /// Keys for the normal card-making menu. These values are only identifiers, and the control
        /// each key drives is decided by its registration in SmartCityMainModule.
        /// </summary>
        public static readonly string V_Menu_NormalMakeCard_FindCardReader = "V_Menu_NormalMakeCard_FindCardReader";
        public static readonly string V_Menu_NormalMakeCard_ReadCard = "V_Menu_NormalMakeCard_ReadCard";
        public static readonly string V_Menu_NormalMakeCard_WriteCard = "V_Menu_NormalMakeCard_WriteCard";
        public static readonly string V_Menu_NormalMakeCard_ClearCard = "V_Menu_NormalMakeCard_ClearCard";
        public static readonly string V_Menu_NormalMakeCard_BatchMakeCard = "V_Menu_NormalMakeCard_BatchMakeCard"; 

        public static readonly string V_Menu_IdentityMakeCard_ReadIdentity = "V_Menu_IdentityMakeCard_ReadIdentity";
        public static readonly string V_Menu_IdentityMakeCard_ReadCard = "V_Menu_IdentityMakeCard_ReadCard";
        public static readonly string V_Menu_IdentityMakeCard_WriteCard = "V_Menu_IdentityMakeCard_WriteCard";        

        /// <summary>
        /// ReportLoss and CancelLoss are registered against btnMakeCardRecords and
        /// btnReportLossRecords, so these key names do not match their control names.
        /// </summary>
        public static readonly string V_Menu_MakeCardLog_ReportLoss = "V_Menu_MakeCardLog_ReportLoss";
        public static readonly string V_Menu_MakeCardLog_CancelLoss = "V_Menu_MakeCardLog_CancelLoss";

        /// <summary>
        /// InitDisplay rewrites the menu text for ImportUser and CreateUser according to the
        /// village type.
        /// </summary>
        public static readonly string V_Menu_UserManager_ImportUser = "V_Menu_UserManager_ImportUser";        
        public static readonly string V_Menu_UserManager_CreateUser = "V_Menu_UserManager_CreateUser";
        public static readonly string V_Menu_UserManager_DownloadTemplate = "V_Menu_UserManager_DownloadTemplate"; 

        /// <summary>
        /// SwitchVillage is the only menu key whose visibility InitDisplay changes.
        /// </summary>
        public static readonly string V_Menu_SysManage_ShowLoginInfo = "V_Menu_SysManage_ShowLoginInfo";
        public static readonly string V_Menu_SysManage_SwitchVillage = "V_Menu_SysManage_SwitchVillage";
        public static readonly string V_Menu_SysManage_LogOut = "V_Menu_SysManage_LogOut";
        public static readonly string V_Menu_SysManage_SysSetting = "V_Menu_SysManage_SysSetting";
        public static readonly string V_Menu_SysManage_ManualUpdate = "V_Menu_SysManage_ManualUpdate";
        public static readonly string V_Menu_SysManage_GetHelp = "V_Menu_SysManage_GetHelp";

        #endregion

        #region 状态栏

        /// <summary>
        /// InitDisplay sets text through CurVillageTitle and CurVillageName, while the three card
        /// reader keys are only registered in SmartCityMainModule.
        /// </summary>
        public static readonly string V_Status_CurVillageTitle = "V_Status_CurVillageTitle";
        public static readonly string V_Status_CurVillageName = "V_Status_CurVillageName";
        public static readonly string V_Status_CardReaderState = "V_Status_CardReaderState";
        public static readonly string V_Status_CardMonitor = "V_Status_CardMonitor";
        public static readonly string V_Status_CardReaderAction = "V_Status_CardReaderAction";

        #endregion
        
    }
}
