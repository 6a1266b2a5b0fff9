namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 制卡的楼栋信息
    /// </summary>
    public class MakeCardBuildingInfo : PropertyInfo
    {
    }
}
