/*
 * Person data used to make a card: location by Id, name and numeric code, identity and contact
 * details, department, and a validity window stored as formatted text. MakeCardEUserInfo extends
 * it with employment details and a check-out time that treats one sentinel calendar day as no time
 * at all. The shared Empty instance is created as the subclass MakeCardVUserInfo.
 */
using System;

namespace Veltetra.ECard.Models
{
    /// <summary>
    /// 根据搜索/查看/详情的用户制卡
    /// </summary>
    public class MakeCardUserInfo
    {
        /// <summary>
        /// 用户的Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 小区的Id
        /// </summary>
        public string VillageId { get; set; }
        /// <summary>
        /// 小区名称
        /// </summary>
        public string VillageName { get; set; }

        /// <summary>
        /// 楼栋的Id
        /// </summary>
        public string BuildingId { get; set; }
        /// <summary>
        /// 楼栋名称
        /// </summary>
        public string BuildingName { get; set; }

        /// <summary>
        /// 楼层的Id
        /// </summary>
        public string FloorId { get; set; }
        /// <summary>
        /// 楼层名称
        /// </summary>
        public string FloorName { get; set; }

        /// <summary>
        /// 房间的Id
        /// </summary>
        public string HouseId { get; set; }
        /// <summary>
        /// 房间名称
        /// </summary>
        public string HouseName { get; set; }
        /// <summary>
        /// 用户的姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 用户的性别
        /// </summary>
        public int Sex { get; set; }
        /// <summary>
        /// 用户的类型
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 用户的联系方式
        /// </summary>
        public string ContactPhoneNum { get; set; }
        /// <summary>
        /// 用户的身份证编号
        /// </summary>
        public string IdentityCard { get; set; }

        /// <summary>
        /// 用户是否是共有人
        /// </summary>
        public int HasRelation { get; set; }
        /// <summary>
        /// 小区的编号
        /// </summary>
        public int VillageCode { get; set; }
        /// <summary>
        /// 楼栋的编号
        /// </summary>
        public int BuildingCode { get; set; }
        /// <summary>
        /// 楼层的编号
        /// </summary>
        public int FloorCode { get; set; }
        /// <summary>
        /// 房间的编号
        /// </summary>
        public int HouseCode { get; set; }
        /// <summary>
        /// 用户的编号
        /// </summary>
        public int UserCode { get; set; }

        /// <summary>
        /// 人员所属部门
        /// </summary>
        public string WorkAreaId { get; set; }
        /// <summary>
        /// 人员部门名称
        /// </summary>
        public string WorkAreaName { get; set; }
        /// <summary>
        /// 人员联系所属部门
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// 用户的身份证号
        /// </summary>
        public string IdentityNumber { get; set; }
        /// <summary>
        /// 有效起始时间
        /// </summary>
        public string TBeginDate { get; set; }
        /// <summary>
        /// 有效截至时间
        /// </summary>
        public string TEndDate { get; set; }

        public MakeCardUserInfo()
        {
            // Unlike MakeCardTempUserInfo, the begin time keeps the current time of day rather
            // than midnight; the end is the same moment seven days later.
            TBeginDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            TEndDate = DateTime.Now.AddDays(7).ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Typed as the subclass MakeCardVUserInfo; the static constructor assigns it once, and its
        /// properties stay settable, so a change shows for every reader of Empty.
        /// </summary>
        public static MakeCardVUserInfo Empty { get; private set; }

        static MakeCardUserInfo()
        {
            // The new instance also runs the instance constructor, so its TBeginDate and TEndDate
            // are fixed at the time this type is first used.
            Empty = new MakeCardVUserInfo()
            {
                Id = string.Empty,
                Name = string.Empty,
                ContactPhoneNum = string.Empty
            };
        }
    }

    /// <summary>
    /// Employee form of the card user, adding work, education, photo, origin and department fields
    /// plus check-in and check-out times.
    /// </summary>
    public class MakeCardEUserInfo : MakeCardUserInfo
    {
        public int WorkState { get; set; }
        public string WorkName { get; set; }
        public string Education { get; set; }
        public string PhotoUrl { get; set; }
        public int PoliticalStatus { get; set; }
        public string WorkNumber { get; set; }
        public int NativePlaceId { get; set; }
        public string NativePlace { get; set; }
        public string DepartmentId { get; set; }
        public DateTime CheckInTime { get; set; }

        private DateTime? _CheckOutTime;
        public DateTime? CheckOutTime
        {
            get
            {
                return _CheckOutTime;
            }
            set
            {
                // Null is stored as is; a value is stored only if its date is not the sentinel
                // day, which becomes null instead.
                if (!value.HasValue)
                    _CheckOutTime = value;
                else
                {
                    if (IsNullDateTime(value.Value))
                    {
                        _CheckOutTime = null;
                    }
                    else
                    {
                        _CheckOutTime = value;
                    }
                }
            }
        }

        /// <summary>
        /// Sentinel marking an unset check-out date; only its year, month and day are used.
        /// </summary>
        readonly DateTime NullDate = new DateTime(1999, 9, 9, 9, 9, 9);

        public MakeCardEUserInfo()
        {
            // New employees start with a default photo path, check-in at the current time and no
            // check-out time.
            PhotoUrl = "images/defaultlogo.png";
            CheckInTime = DateTime.Now;
            CheckOutTime = null;
        }

        public bool IsNullDateTime(DateTime date)
        {
            // Time of day is ignored: any moment on the sentinel calendar day counts, whatever its
            // hour or minute.
            return date.Year == NullDate.Year && date.Month == NullDate.Month && date.Day == NullDate.Day;
        }
    }
}
