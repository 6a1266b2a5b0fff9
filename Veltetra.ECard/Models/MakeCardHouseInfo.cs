/*
 * House entry for card making, linked to its floor by FloorId.
 */
namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 制卡的户型信息
    /// </summary>
    public class MakeCardHouseInfo : PropertyInfo
    {
        public string FloorId { get; set; }
    }
}
