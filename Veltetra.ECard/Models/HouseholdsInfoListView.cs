/*
 * Row model for a household list: seven string properties carry Excel column names with indexes 0
 * through 6, while Id, the numeric Sex and Type codes and the login and notice flags carry no
 * column attribute.
 */
namespace Veltetra.ECard.Models
{
    public class HouseholdsInfoListView
    {
        public string Id { get; set; }

        /// <summary>
        /// 楼栋的名称
        /// </summary>
        [Excel("所属楼栋", 0)]
        public string BuildingName { get; set; }

        /// <summary>
        /// 楼层的名称
        /// </summary>
        [Excel("所属楼层", 1)]
        public string FloorName { get; set; }

        /// <summary>
        /// 户型的名称
        /// </summary>
        [Excel("所属户型", 2)]
        public string HouseName { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        [Excel("姓名", 3)]
        public string Name { get; set; }

        /// <summary>
        /// 性别:0男1女
        /// </summary>
        [Excel("性别", 4)]
        public string SexName { get; set; }

        /// <summary>
        /// Numeric sex code kept beside SexName, which holds the text shown in column 4.
        /// </summary>
        public int Sex { get; set; }

        /// <summary>
        /// 住户类别:0业主1租客
        /// </summary>
        [Excel("住户类别", 5)]
        public string TypeName { get; set; }

        /// <summary>
        /// Numeric household type kept beside TypeName, the text in column 5.
        /// </summary>
        public int Type { get; set; }

        public bool HasRelation { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        [Excel("联系电话", 6)]
        public string ContactPhoneNum { get; set; }

        public long LastLoginTime { get; set; }

        public bool IsLogin { get; set; }
        public string User { get; set; }

        public bool IsNotice { get; set; }
    }
}
