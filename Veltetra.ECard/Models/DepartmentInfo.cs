namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 部门数信息
    /// </summary>
    public class DepartmentInfo : PropertyInfo
    {
    }
}
