using Veltetra.ECard.Common;

namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 投控专用楼层组视图对象
    /// </summary>
    public class NfcMakeCardFloorInfoView
    {
        /// <summary>
        /// 小区ID
        /// </summary>
        public string VillageId { get; set; }
        /// <summary>
        /// 楼栋ID
        /// </summary>
        public string BuildingId { get; set; }
        /// <summary>
        /// 楼层ID
        /// </summary>
        public string FloorId { get; set; }
        /// <summary>
        /// 小区Code
        /// </summary>
        public uint VillageCode { get; set; }
        /// <summary>
        /// 楼栋Code
        /// </summary>
        public int BuildingCode { get; set; }


        /// <summary>
        /// 楼层Code
        /// </summary>
        public int FloorCode { get; set; }
    }
}
