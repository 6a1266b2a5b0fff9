using System;

namespace Veltetra.ECard.Models
{
    /// <summary>
    ///     客户端环境信息
    /// </summary>
    public class ClientEnviroment
    {
        #region Constructor

        public ClientEnviroment()
        {
            // CreateTime is local time at construction, not UTC, and not the time the data is
            // sent.
            CreateTime = DateTime.Now;
        }

        #endregion

        #region Properties

        /// <summary>
        ///     设备编号
        /// </summary>
        public string EquipmentId { get; set; }

        /// <summary>
        /// 操作系统版本
        /// </summary>
        public string OSVersion { get; set; }

        /// <summary>
        /// 64位操作系统
        /// </summary>
        public bool Is64BitOS { get; set; }

        /// <summary>
        ///     当前操作系统名称
        /// </summary>
        public string OSName { get; set; }

        /// <summary>
        /// 客户端IP地址
        /// </summary>
        public string ClientIp { get; set; }

        /// <summary>
        /// 操作员名称
        /// </summary>
        public string LoginUser { get; set; }

        /// <summary>
        /// 读卡器版本
        /// </summary>
        public string CardReaderVersion { get; set; }

        /// <summary>
        /// 当前客户端版本
        /// </summary>
        public string AppVersion { get; set; }

        /// <summary>
        /// 客户类型： 0：未知类型 , 1：小物业版 5:小区一证通
        /// </summary>
        public int AppType { get; set; }

        /// <summary>
        /// 当前登陆小区
        /// </summary>
        public string VillageId { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        #endregion
    }
}
