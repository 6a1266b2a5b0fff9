/*
 * Describes one office import row whose properties carry Excel attributes pairing a header text
 * with indexes 0 to 6: area, floor, company, name, sex, person type and phone. Declaration order
 * does not set these indexes, so keep each header text and index in step when editing.
 */
namespace Veltetra.ECard.Models
{
    public class OfficeImportView
    {
        [Excel("所属区域", 0)]
        public string BuildingName
        {
            get;
            set;
        }

        [Excel("所属楼层", 1)]
        public string FloorName
        {
            get;
            set;
        }

        [Excel("所属公司", 2)]
        public string CompanyName
        {
            get;
            set;
        }
        [Excel("姓名", 3)]
        public string Name
        {
            get;
            set;
        }
        [Excel("性别", 4)]
        public string SexName
        {
            get;
            set;
        }
        [Excel("人员类型", 5)]
        public string TypeName
        {
            get;
            set;
        }
        [Excel("联系电话", 6)]
        public string ContactPhoneNum
        {
            get;
            set;
        }
    }
}
