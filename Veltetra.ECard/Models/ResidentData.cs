using System;

namespace Veltetra.ECard.Models
{
    public class ResidentData:BaseViewContent
    {
        /// <summary>
        /// 住户的Id
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 用户的编码
        /// </summary>
        public int UserCode { get; set; }
        /// <summary>
        /// 用户名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 用户的性别
        /// </summary>
        public int Sex { get; set; }
        /// <summary>
        /// 用户的年龄
        /// </summary>
        public int Age { get; set; }
        /// <summary>
        /// 身份证号码
        /// </summary>
        public string IdentityCard { get; set; }
        /// <summary>
        /// 用户的类型
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string ContactPhoneNum { get; set; }
        /// <summary>
        /// QQ号
        /// </summary>
        public string QQNumber { get; set; }
        /// <summary>
        /// 小区编码
        /// </summary>
        public int VillageCode { get; set; }
        /// <summary>
        /// 楼栋编码
        /// </summary>
        public int BuildingCode { get; set; }
        /// <summary>
        /// 楼层编码
        /// </summary>
        public int FloorCode { get; set; }
        /// <summary>
        /// 房间编码
        /// </summary>
        public int HouseCode { get; set; }
        /// <summary>
        /// 小区名称
        /// </summary>
        public string VillageName { get; set; }
        /// <summary>
        /// 小区Id
        /// </summary>
        public string VillageId { get; set; }
        /// <summary>
        /// 楼栋名称
        /// </summary>
        public string BuildingName { get; set; }
        /// <summary>
        /// 楼栋Id
        /// </summary>
        public string BuildingId { get; set; }
        /// <summary>
        /// 楼层名称
        /// </summary>
        public string FloorName { get; set; }
        /// <summary>
        /// 楼层Id
        /// </summary>
        public string FloorId { get; set; }
        /// <summary>
        /// 房间Id
        /// </summary>
        public string HouseId { get; set; }
        /// <summary>
        /// 房间名称
        /// </summary>
        public string HouseName { get; set; }

        /// <summary>
        /// 获取制卡界面的基本数据
        /// </summary>
        /// <returns></returns>
        public MakeCardPropertyData GetPropertyData()
        {
            var data = new MakeCardPropertyData()
            {
                VillageName = this.VillageName,
                VillageCode = (uint)this.VillageCode,
                BuildingName = this.BuildingName,
                BuildingCode = (ushort)this.BuildingCode,
                FloorName = this.FloorName,
                FloorCode = (sbyte)this.FloorCode,
                HouseName = this.HouseName,
                HouseCode = (ushort)this.HouseCode
            };
            return data;
        }
    }
}
