namespace Veltetra.ECard.Helpers
{
    /// <summary>
    /// 项目类型（VillageInfo.Type）：0 小区，2 写字楼/园区，4 公司/安居工程。
    /// int constants, so they compare with an int directly.
    /// </summary>
    public static class VillageType
    {
        public const int Village = 0;
        public const int Residence = 0;
        public const int Office = 2;
        public const int CommercialBuilding = 2;
        public const int Company = 4;
        public const int ConcentrateProject = 4;
    }

    /// <summary>
    /// 查询卡用户的绑定类型（请求参数 BindingType，与 BindType 数值相同）。
    /// </summary>
    public static class QueryCardUserType
    {
        public const int Resident = (int)Models.BindType.ResidentCard;
        public const int Admin = (int)Models.BindType.AdminCard;
        public const int Temp = (int)Models.BindType.TempCard;
    }

    /// <summary>
    /// 卡片状态（CardAuthModel.CardState）：0 正常，1 已挂失。
    /// </summary>
    public static class CardStateType
    {
        public const int Normal = 0;
        public const int Reported_Lose = 1;
    }

    /// <summary>
    /// 授权状态（CardAuthModel.AuthState）：0 授权有效，1 授权已取消（空卡）。
    /// </summary>
    public static class AuthStateType
    {
        public const int Active = 0;
        public const int Canceled = 1;
    }
}
