using System;

namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 制卡用的门锁层级数据
    /// </summary>
    [Serializable]
    public class MakeCardPropertyData
    {
        /// <summary>
        /// 门锁Id
        /// </summary>
        public string LockId { get; set; }
        /// <summary>
        /// 门锁类型
        /// </summary>
        public int LockType { get; set; }

        /// <summary>
        /// 小区名称
        /// </summary>
        public string VillageName { get; set; }
        /// <summary>
        /// 小区编码
        /// </summary>
        public uint VillageCode { get; set; }

        /// <summary>
        /// 楼栋名称
        /// </summary>
        public string BuildingName { get; set; }
        /// <summary>
        /// 楼栋编码
        /// </summary>
        public ushort BuildingCode { get;set; }

        /// <summary>
        /// 楼层名称
        /// </summary>
        public string FloorName { get; set; }
        /// <summary>
        /// 楼层编码
        /// </summary>
        public sbyte FloorCode { get; set; }

        /// <summary>
        /// 单元号名称
        /// </summary>
        public string UnitName { get; set; }
        /// <summary>
        /// 单元号编码
        /// </summary>
        public sbyte UnitCode { get; set; }
        /// <summary>
        /// 房间名称
        /// </summary>
        public string HouseName { get; set; }
        /// <summary>
        /// 户型编码
        /// </summary>
        public ushort HouseCode { get; set; }
        /// <summary>
        /// 办公区域名称
        /// </summary>
        public string WorkArea { get; set; }
        /// <summary>
        /// 办公区域编码
        /// </summary>
        public ushort WorkAreaCode { get; set; }
        public MakeCardPropertyData()
        {
            LockId = "";
            LockType = 0;
            VillageCode = 0;
            BuildingCode = 0;
            FloorCode = 0;
            UnitCode = 0;
            HouseCode = 0;
        }
    }
}
