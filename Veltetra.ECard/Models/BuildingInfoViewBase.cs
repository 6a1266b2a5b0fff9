using Veltetra.ECard.Common;

namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 楼栋信息
    /// </summary>
    public class BuildingInfoViewBase 
    {
        /// <summary>
        /// 楼栋ID
        /// </summary>
        public string BuildingId { get; set; }
        /// <summary>
        /// 楼栋名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public int Sort { get; set; }
    }
}
