namespace Veltetra.ECard.Core
{
    /// <summary>
    /// 功能模块类型。模块以一个名字注册，主窗体以另一个名字查找，
    /// 同一模块的几个名字取相同的值。
    /// </summary>
    public enum ModuleEnum
    {
        None = 0,

        /// <summary>
        /// 登录
        /// </summary>
        VillageUser = 1,
        LoginModule = VillageUser,
        Login = VillageUser,

        /// <summary>
        /// 制卡管理
        /// </summary>
        NormalMakeCard = 2,
        MakeCard = NormalMakeCard,

        /// <summary>
        /// 身份证制卡
        /// </summary>
        IdentityMakeCard = 3,
        IdendityMakeCard = IdentityMakeCard,

        /// <summary>
        /// 发卡记录（挂失、取消挂失）
        /// </summary>
        MakeCardLog = 4,
        ReportLoss = MakeCardLog,

        /// <summary>
        /// 住户管理（小区）
        /// </summary>
        VillageUserManagement = 5,
        UserManage = VillageUserManagement,
        UserManageView = VillageUserManagement,

        /// <summary>
        /// 员工管理（写字楼）
        /// </summary>
        OfficeUserManage = 6,
        StaffManage = OfficeUserManage,
        TeacherManageView = OfficeUserManage,

        /// <summary>
        /// 员工管理（公司）
        /// </summary>
        CompanyUserManage = 7,
        MonitorManage = CompanyUserManage,
        VAdmin = CompanyUserManage,

        /// <summary>
        /// 系统管理
        /// </summary>
        ModuleSysManager = 8,
        SystemManage = ModuleSysManager,

        /// <summary>
        /// 离线数据同步
        /// </summary>
        DataSync = 9,
        DataSyncModule = DataSync,
        SyncData = DataSync,

        /// <summary>
        /// 批量制卡
        /// </summary>
        BatchMakeCard = 10,

        /// <summary>
        /// 智慧城市登录
        /// </summary>
        SmartCity = 11
    }
}
