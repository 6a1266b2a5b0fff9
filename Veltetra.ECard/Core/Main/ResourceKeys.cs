/*
 * Holds the menu resource keys, grouped by menu: normal card writing, identity-card writing,
 * card-write log, user management and system management. Each key's string value is identical to
 * its field name.
 */
namespace Veltetra.ECard.Core.Main
{
    /// <summary>
    /// The class has only static members, so the keys are read through the type name and nothing in
    /// it needs an instance.
    /// </summary>
    public class ResourceKeys
    {
        #region 菜单

        /// <summary>
        /// Each key is static readonly rather than const, so it is set once when the type is
        /// initialized and cannot be used as a switch case label or attribute argument. Renaming a
        /// field without changing its string breaks the rule that each value equals its name.
        /// </summary>
        public static readonly string V_Menu_NormalMakeCard_FindCardReader = "V_Menu_NormalMakeCard_FindCardReader"; //普通写卡 - 查找读卡器 
        public static readonly string V_Menu_NormalMakeCard_ReadCard = "V_Menu_NormalMakeCard_ReadCard"; //普通写卡 - 读卡
        public static readonly string V_Menu_NormalMakeCard_WriteCard = "V_Menu_NormalMakeCard_WriteCard"; //普通写卡 - 写卡
        public static readonly string V_Menu_NormalMakeCard_ClearCard = "V_Menu_NormalMakeCard_ClearCard"; //普通写卡 - 清空卡
        public static readonly string V_Menu_NormalMakeCard_BatchMakeCard = "V_Menu_NormalMakeCard_BatchMakeCard"; //普通写卡 - 批量写卡

        public static readonly string V_Menu_IdentityMakeCard_ReadIdentity = "V_Menu_IdentityMakeCard_ReadIdentity"; // 身份证写卡 - 读取身份证
        public static readonly string V_Menu_IdentityMakeCard_ReadCard = "V_Menu_IdentityMakeCard_ReadCard"; // 身份证写卡 - 读卡
        public static readonly string V_Menu_IdentityMakeCard_WriteCard = "V_Menu_IdentityMakeCard_WriteCard"; // 身份证写卡 - 写卡

        /// <summary>
        /// The write-card log has keys for only two actions, reporting a card lost and cancelling
        /// that loss.
        /// </summary>
        public static readonly string V_Menu_MakeCardLog_ReportLoss = "V_Menu_MakeCardLog_ReportLoss"; ////写卡日志-挂失卡
        public static readonly string V_Menu_MakeCardLog_CancelLoss = "V_Menu_MakeCardLog_CancelLoss"; //写卡日志-解挂卡

        public static readonly string V_Menu_UserManager_ImportUser = "V_Menu_UserManager_ImportUser"; // 人员管理 - 导入人员
        public static readonly string V_Menu_UserManager_CreateUser = "V_Menu_UserManager_CreateUser"; // 人员管理 - 生成用户
        public static readonly string V_Menu_UserManager_DownloadTemplate = "V_Menu_UserManager_DownloadTemplate"; // // 人员管理 - 下载模版

        public static readonly string V_Menu_SysManage_ShowLoginInfo = "V_Menu_SysManage_ShowLoginInfo"; //  系统管理 - 登录信息
        public static readonly string V_Menu_SysManage_SwitchVillage = "V_Menu_SysManage_SwitchVillage"; //  系统管理 -账户切换
        public static readonly string V_Menu_SysManage_LogOut = "V_Menu_SysManage_LogOut"; //  系统管理 -退出登录
        public static readonly string V_Menu_SysManage_SysSetting = "V_Menu_SysManage_SysSetting"; //  系统管理 -系统设置
        public static readonly string V_Menu_SysManage_ManualUpdate = "V_Menu_SysManage_ManualUpdate"; //  系统管理 -软件升级
        public static readonly string V_Menu_SysManage_GetHelp = "V_Menu_SysManage_GetHelp"; // 系统管理 -帮助


        #endregion
    }
}
