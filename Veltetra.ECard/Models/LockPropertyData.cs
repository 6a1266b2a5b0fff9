/*
 * Describes one door lock: its place in the village, building, floor and house hierarchy by name
 * and Id, the numeric codes for that place, and the lock type. GetPropertyData copies the codes
 * and names into a MakeCardPropertyData, and CompareTo tells whether two locks sit at the same
 * location.
 */
using System;

namespace Veltetra.ECard.Models
{
    public class LockPropertyData : IComparable<LockPropertyData>
    {
        /// <summary>
        /// 门锁的Id
        /// </summary>
        public string LockId { get; set; }

        /// <summary>
        /// 门锁编号
        /// </summary>
        public string LockCode { get; set; }

        /// <summary>
        /// 门锁标识
        /// </summary>
        public int LockFlag { get; set; }

        /// <summary>
        /// 门锁标识名称
        /// </summary>
        public string LockFlagName { get; set; }
        #region 门锁层级对应的小区、楼栋、楼层、房间
        /// <summary>
        /// 小区名称
        /// </summary>
        public string VillageName { get; set; }

        public string VillageId { get; set; }

        /// <summary>
        /// 楼栋名称
        /// </summary>
        public string BuildingName { get; set; }

        public string BuildingId { get; set; }

        /// <summary>
        /// 楼层名称
        /// </summary>
        public string FloorName { get; set; }

        public string FloorId { get; set; }

        /// <summary>
        /// 房间名称
        /// </summary>
        public string HouseName { get; set; }

        public string HouseId { get; set; }
        #endregion
        #region 门锁的物理层层级代码
        /// <summary>
        /// 小区代码
        /// </summary>
        public uint VillageCode { get; set; }
        /// <summary>
        /// 楼栋代码
        /// </summary>
        public ushort BuildingCode { get; set; }

        /// <summary>
        /// 楼层代码
        /// </summary>
        public sbyte FloorCode { get; set; }

        /// <summary>
        /// 单元号代码
        /// </summary>
        public sbyte UnitCode { get; set; }

        /// <summary>
        /// 房间代码
        /// </summary>
        public ushort HouseCode { get; set; }
        #endregion
        /// <summary>
        /// 门锁类型
        /// </summary>
        public int LockType { get; set; }

        /// <summary>
        /// Builds a new MakeCardPropertyData from this lock; UnitName, WorkArea and WorkAreaCode
        /// are not copied, so they keep their defaults.
        /// </summary>
        public MakeCardPropertyData GetPropertyData()
        {
            return new MakeCardPropertyData()
            {
                LockId = this.LockId,
                VillageCode = VillageCode,
                BuildingCode = BuildingCode,
                FloorCode = FloorCode,
                UnitCode = UnitCode,
                HouseCode = HouseCode,
                VillageName = VillageName,
                BuildingName = BuildingName,
                FloorName = FloorName,
                HouseName = HouseName,
                LockType = LockType
            };
        }

        /// <summary>
        /// 根据小区、楼栋、楼层、房间编码及门锁类型比较，是否是同一门锁位置
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public int CompareTo(LockPropertyData other)
        {
            // A null argument yields -1.
            if (other == null)
            {
                return -1;
            }
            // Only village, building, floor and house codes plus LockType are compared; UnitCode
            // is not, so locks that differ only by unit code return 0.
            if (other.VillageCode == this.VillageCode && other.BuildingCode == this.BuildingCode &&
                other.FloorCode == this.FloorCode && other.HouseCode == this.HouseCode && other.LockType == this.LockType)
            {
                return 0;
            }
            // Any difference returns 1, never -1, so the result says same location or not rather
            // than giving a sort order.
            return 1;
        }
    }
}
