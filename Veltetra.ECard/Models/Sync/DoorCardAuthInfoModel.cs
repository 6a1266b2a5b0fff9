using System;

namespace Veltetra.ECard.Models.Sync
{
    /// <summary>
    /// 门禁卡授权信息实体
    /// </summary>
    public class DoorCardAuthInfoModel
    {
        /// <summary>
        /// 授权Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 物理卡号
        /// </summary>
        public string CardId { get; set; }

        /// <summary>
        /// 所属用户编号
        /// </summary>
        public int UserCode { get; set; }

        /// <summary>
        /// 授权状态
        /// </summary>
        public int State { get; set; }

        /// <summary>
        /// 授权类型
        /// </summary>
        public int BindingType { get; set; }

        /// <summary>
        /// 所属小区编号
        /// </summary>
        public string VillageId { get; set; }

        /// <summary>
        /// 所属住户Id
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// 授权的门禁Id
        /// </summary>
        public string AuthLockIds { get; set; }

        /// <summary>
        /// 临时用户姓名
        /// </summary>
        public string TUserName { get; set; }

        /// <summary>
        /// 临时用户电话号码
        /// </summary>
        public string TPhoneNo { get; set; }

        /// <summary>
        /// 临时用户身份证号
        /// </summary>
        public string TIdentityNo { get; set; }

        /// <summary>
        /// 授权有效期开始日
        /// </summary>
        public DateTime TBeginDate { get; set; }

        /// <summary>
        /// 授权有效期结束日
        /// </summary>
        public DateTime TEndDate { get; set; }

        /// <summary>
        /// 创建人Id
        /// </summary>
        [ColumnMapping(Name = "Insert_UserId")]
        public string InsertUserId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [ColumnMapping(Name = "Insert_Time")]
        public DateTime InsertTime { get; set; }

        /// <summary>
        /// 创建人Ip
        /// </summary>
        [ColumnMapping(Name = "Insert_Ip")]
        public string InsertIp { get; set; }

        /// <summary>
        /// 修改人Id
        /// </summary>
        [ColumnMapping(Name = "Update_UserId")]
        public string UpdateUserId { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [ColumnMapping(Name = "Update_Time")]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 修改人Ip
        /// </summary>
        [ColumnMapping(Name = "Update_Ip")]
        public string UpdateIp { get; set; }


        /// <summary>
        /// 授权状态更新时间（标记授权绑定、解除、授权、取消授权、临时授权时间）
        /// </summary>
        public DateTime AuthStatusTime { get; set; }

        /// <summary>
        /// 更新标识
        /// </summary>
        public int DataFlag { get; set; }
    }
}
