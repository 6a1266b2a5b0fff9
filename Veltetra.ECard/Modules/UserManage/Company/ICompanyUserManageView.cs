namespace Veltetra.ECard.Modules.UserManage.Company
{
    /// <summary>
    /// 公司员工管理视图
    /// </summary>
    public interface ICompanyUserManageView : IUserManageView
    {
    }
}
