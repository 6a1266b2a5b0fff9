namespace Veltetra.ECard.Modules.UserManage.Village
{
    /// <summary>
    /// 小区住户管理视图
    /// </summary>
    public interface IVillageUserManageView : IUserManageView
    {
    }
}
