/*
 * Represents one card authorization record and turns it into the user-info object that card making
 * consumes. Both GetAuthUserInfo overloads copy fields either onto a MakeCardVUserInfo for
 * resident bindings or onto a MakeCardTempUserInfo for the other bind types they list, and return
 * null otherwise. They return the result typed as object, so callers must cast according to the
 * bind type they checked. The parameterless overload decides from the stored BindingType integer,
 * while the other uses a supplied BindType and ignores BindingType.
 */
namespace Veltetra.ECard.Models
{
    /// <summary>
    ///     卡授权数据实体（用于云端下发）
    /// </summary>
    public class CardAuthModel
    {
        /// <summary>
        ///     授权关系编号
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        ///     用户编号
        /// </summary>
        public int UserCode { get; set; }

        /// <summary>
        ///     住户姓名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        ///     住户身份证号
        /// </summary>
        public string IdentityCard { get; set; }

        /// <summary>
        ///     住户联系手机号码
        /// </summary>
        public string ContactPhoneNum { get; set; }

        /// <summary>
        ///     授权绑定类型
        /// </summary>
        public int BindingType { get; set; }

        /// <summary>
        ///     绑定卡编号
        /// </summary>
        public string CardId { get; set; }

        /// <summary>
        ///     授权门禁 id 用逗号分隔 null 表示全部授权
        /// </summary>
        public string AuthLockIds { get; set; }

        /// <summary>
        ///     授权开始日期
        /// </summary>
        public string AuthStart { get; set; }

        /// <summary>
        ///     授权结束日期
        /// </summary>
        public string AuthEnd { get; set; }

        /// <summary>
        ///     授权状态
        /// </summary>
        public int AuthState { get; set; }

        /// <summary>
        ///     卡片状态
        /// </summary>
        public int CardState { get; set; }

        /// <summary>
        ///     小区ID
        /// </summary>
        public string VillageId { get; set; }

        /// <summary>
        ///     楼栋ID
        /// </summary>
        public string BuildingId { get; set; }

        /// <summary>
        ///     小区编号
        /// </summary>
        public int VillageCode { get; set; }

        /// <summary>
        ///     楼栋编号
        /// </summary>
        public int BuildingCode { get; set; }

        /// <summary>
        /// Compares the stored BindingType as an int against the enum's values. A resident binding
        /// yields a MakeCardVUserInfo that also carries the authorization window as TBeginDate and
        /// TEndDate plus the village and building codes. AdminCard or StrangerCard yields a
        /// MakeCardTempUserInfo built from the same name, phone, identity number and dates.
        /// </summary>
        public object GetAuthUserInfo()
        {
            if (BindingType == (int) BindType.ResidentCard)
            {
                return new MakeCardVUserInfo
                {
                    Id = Id,
                    Name = Name,
                    VillageId = VillageId,
                    BuildingId = BuildingId,
                    ContactPhoneNum = ContactPhoneNum,
                    IdentityCard = IdentityCard,
                    UserCode = UserCode,
                    TBeginDate = AuthStart,
                    TEndDate = AuthEnd,
                    BuildingCode = BuildingCode,
                    VillageCode = VillageCode
                };
            }
            if (BindingType == (int) BindType.AdminCard || BindingType == (int) BindType.StrangerCard)
            {
                return new MakeCardTempUserInfo
                {
                    TBeginDate = AuthStart,
                    TEndDate = AuthEnd,
                    TIdentityNo = IdentityCard,
                    TPhoneNo = ContactPhoneNum,
                    TUserName = Name
                };
            }
            // Any BindingType other than the three handled above ends here, so callers must test
            // for null before casting.
            return null;
        }

        /// <summary>
        /// Decides from the caller's bindType instead of BindingType. Its resident branch copies
        /// only identity, contact and location fields, leaving dates and codes at their defaults,
        /// and its temporary branch matches AdminCard or TempCard, whereas the parameterless
        /// overload matches AdminCard or StrangerCard. Other values return null.
        /// </summary>
        public object GetAuthUserInfo(BindType bindType)
        {
            if (bindType == BindType.ResidentCard)
            {
                return new MakeCardVUserInfo
                {
                    Id = Id,
                    Name = Name,
                    VillageId = VillageId,
                    BuildingId = BuildingId,
                    ContactPhoneNum = ContactPhoneNum,
                    IdentityCard = IdentityCard,
                    UserCode = UserCode
                };
            }

            if (bindType == BindType.AdminCard || bindType == BindType.TempCard)
            {
                return new MakeCardTempUserInfo
                {
                    TBeginDate = AuthStart,
                    TEndDate = AuthEnd,
                    TIdentityNo = IdentityCard,
                    TPhoneNo = ContactPhoneNum,
                    TUserName = Name
                };
            }
            return null;
        }
    }
}
