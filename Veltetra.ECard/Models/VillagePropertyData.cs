using System.Collections.Generic;

namespace Veltetra.ECard.Models
{
    public class VillagePropertyData
    {
        /// <summary>
        /// 省
        /// </summary>
        public string Province { get; set; }
        /// <summary>
        /// 市
        /// </summary>
        public string City { get; set; }
        /// <summary>
        /// 区
        /// </summary>
        public string Area { get; set; }
        /// <summary>
        /// 省代码
        /// </summary>
        public int ProvinceId { get; set; }
        /// <summary>
        /// 市代码
        /// </summary>
        public int CityId { get; set; }
        /// <summary>
        /// 区代码
        /// </summary>
        public int AreaId { get; set; }
        /// <summary>
        /// 小区名称
        /// </summary>
        public string VillageName { get; set; }
        /// <summary>
        /// 小区Id
        /// </summary>
        public string VillageId { get; set; }
        /// <summary>
        /// 小区代码
        /// </summary>
        public string VillageCode { get; set; }
        /// <summary>
        /// 小区地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 运营企业名称
        /// </summary>
        public string PropertyName { get; set; }
        /// <summary>
        /// 运营企业联系方式
        /// </summary>
        public string PropertyPhonNum { get; set; }
        
        /// <summary>
        /// 小区编号,制卡设置注册时绑定的小区本地编号
        /// </summary>
        public uint MakeCardVillageCode { get; set; }
        /// <summary>
        /// 类型：0-》系统小区 1-》第三方接入的NFC门锁功能小区
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 小区的特殊配置：离线房间数、离线最大密码数
        /// 最大只能4069
        /// </summary>
        public VillageSpecialConfig SpecialConfig { get; set; }
        /// <summary>
        /// 小区设备的数据
        /// </summary>
        public List<LockPropertyData> LockData { get; set; }

        public VillagePropertyData()
        {
            LockData = new List<LockPropertyData>();
            SpecialConfig = null;
        }
    }
}
