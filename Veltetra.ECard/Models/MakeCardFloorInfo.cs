/*
 * Floor entry for card making, linked to its building by BuildingId.
 */
namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 制卡的楼层信息
    /// </summary>
    public class MakeCardFloorInfo : PropertyInfo
    {
        public string BuildingId { get; set; }
    }
}
