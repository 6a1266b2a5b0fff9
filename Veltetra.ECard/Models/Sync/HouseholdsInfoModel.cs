using System;

namespace Veltetra.ECard.Models.Sync
{
    /// <summary>
    /// 住户信息实体类
    /// </summary>
    public class HouseholdsInfoModel
    {
        /// <summary>
        /// 住户Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 小区Id
        /// </summary>
        [ColumnMapping(Name = "Village_Id")]
        public string VillageId { get; set; }
        /// <summary>
        /// 单位Id
        /// </summary>
        [ColumnMapping(Name = "DepartmentId")]
        public string DepartmentId { get; set; }

        /// <summary>
        /// 楼座Id
        /// </summary>
        [ColumnMapping(Name = "Building_Id")]
        public string BuildingId { get; set; }

        /// <summary>
        /// 楼层Id
        /// </summary>
        [ColumnMapping(Name = "Floor_Id")]
        public string FloorId { get; set; }

        /// <summary>
        /// 户Id
        /// </summary>
        [ColumnMapping(Name = "House_Id")]
        public string HouseId { get; set; }

        /// <summary>
        /// 住户状态
        /// </summary>
        [ColumnMapping(Name = "State")]
        public int State { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        [ColumnMapping(Name = "Sex")]
        public int Sex { get; set; }

        /// <summary>
        /// 年龄
        /// </summary>
        [ColumnMapping(Name = "Age")]
        public int Age { get; set; }

        /// <summary>
        /// 住户姓名
        /// </summary>
        [ColumnMapping(Name = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// 住户类型
        /// </summary>
        [ColumnMapping(Name = "Type")]
        public int Type { get; set; }


        /// <summary>
        /// 创建类型
        /// </summary>
        [ColumnMapping(Name = "CreateType")]
        public int CreateType { get; set; }

        /// <summary>
        /// 联系人手机号码
        /// </summary>
        [ColumnMapping(Name = "ContactPhoneNum")]
        public string ContactPhoneNum { get; set; }

        /// <summary>
        /// 联系人手机国家编码
        /// </summary>
        [ColumnMapping(Name = "CountryCode")]
        public string CountryCode { get; set; }

        /// <summary>
        /// 联系人身份证号码
        /// </summary>
        [ColumnMapping(Name = "IdentityCard")]
        public string IdentityCard { get; set; }

        /// <summary>
        /// 联系人QQ号
        /// </summary>
        [ColumnMapping(Name = "QQNumber")]
        public string QQNumber { get; set; }

        /// <summary>
        /// 联系人电子邮箱地址
        /// </summary>
        [ColumnMapping(Name = "EmailAddress")]
        public string EmailAddress { get; set; }

        /// <summary>
        /// 所在单位
        /// </summary>
        [ColumnMapping(Name = "WorkName")]
        public string WorkName { get; set; }

        /// <summary>
        /// 职位
        /// </summary>
        [ColumnMapping(Name = "PositionName")]
        public string PositionName { get; set; }

        /// <summary>
        /// 紧急联系人
        /// </summary>
        [ColumnMapping(Name = "EmergencyContact")]
        public string EmergencyContact { get; set; }

        /// <summary>
        /// 紧急联系人的联系方式
        /// </summary>
        [ColumnMapping(Name = "EmergencyPhoneNum")]
        public string EmergencyPhoneNum { get; set; }

        /// <summary>
        /// 入住时间
        /// </summary>
        [ColumnMapping(Name = "CheckInTime")]
        public DateTime CheckInTime { get; set; }

        /// <summary>
        /// 迁出时间
        /// </summary>
        [ColumnMapping(Name = "CheckOutTime")]
        public DateTime CheckOutTime { get; set; }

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
        /// 授权用户
        /// </summary>
        [ColumnMapping(Name = "HasRelation")]
        public bool HasRelation { get; set; }

        /// <summary>
        /// 是否通知
        /// </summary>
        [ColumnMapping(Name = "IsNotice")]
        public bool IsNotice { get; set; }

        /// <summary>
        /// 楼宇类型
        /// </summary>
        [ColumnMapping(Name = "VillageType")]
        public int VillageType { get; set; }

        /// <summary>
        /// 住户来源
        /// </summary>
        [ColumnMapping(Name = "SourceType")]
        public int SourceType { get; set; }

        /// <summary>
        /// 在职状态
        /// </summary>
        [ColumnMapping(Name = "WorkState")]
        public int WorkState { get; set; }

        /// <summary>
        /// 是否准儿童
        /// </summary>
        [ColumnMapping(Name = "IsChildren")]
        public bool IsChildren { get; set; }

        /// <summary>
        /// 是否准重点人员
        /// </summary>
        [ColumnMapping(Name = "IsFocus")]
        public bool IsFocus { get; set; }

        /// <summary>
        /// 是否准特殊关爱
        /// </summary>
        [ColumnMapping(Name = "IsCare")]
        public bool IsCare { get; set; }

        /// <summary>
        /// 人员类型
        /// </summary>
        [ColumnMapping(Name = "PersonType")]
        public int PersonType { get; set; }

        /// <summary>
        /// 居住地址
        /// </summary>
        [ColumnMapping(Name = "ResidencePlace")]
        public string ResidencePlace { get; set; }

        /// <summary>
        /// 户籍地址
        /// </summary>
        [ColumnMapping(Name = "DomicilePlace")]
        public string DomicilePlace { get; set; }

        /// <summary>
        /// 最后开门时间
        /// </summary>
        [ColumnMapping(Name = "LastOpenDoorTime")]
        public long LastOpenDoorTime { get; set; }

        /// <summary>
        /// 是否操作人员
        /// </summary>
        [ColumnMapping(Name = "IsOperation")]
        public bool IsOperation { get; set; }

        /// <summary>
        /// 更新标识
        /// </summary>
        [ColumnMapping(Name = "DataFlag")]
        public int DataFlag { get; set; }
    }
}
