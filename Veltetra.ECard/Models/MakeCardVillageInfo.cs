namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 制卡的小区信息
    /// </summary>
    public class MakeCardVillageInfo : PropertyInfo
    {
    }
}
