namespace Veltetra.ECard.Modules.UserManage.Office
{
    /// <summary>
    /// 写字楼人员管理视图
    /// </summary>
    public interface IOfficeUserManageView : IUserManageView
    {
    }
}
