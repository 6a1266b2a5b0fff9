/*
 * Holds the criteria for one page of an employee search. It also defines FindHouseholdSortEnum,
 * the integer sort codes sent to the API, where Name is 2.
 */
namespace Veltetra.ECard.DataEnviroment.Requests
{
    /// <summary>
    /// 员工分页查询条件
    /// </summary>
    public class FindPageEmployeeRequest
    {
        public string VillageId { get; set; }
        public string WorkNumberLike { get; set; }
        public string DepartmentId { get; set; }
        public string NameLike { get; set; }
        public string MobilNumLike { get; set; }
        /// <summary>
        /// 排序方式，见 Enums.FindHouseholdSortEnum
        /// </summary>
        public int Sorts { get; set; }
        public int PageSize { get; set; }
        /// <summary>
        /// PageSize and PageIndex pass through as given. Nothing in this class checks their range
        /// or says whether the index starts at 0 or 1.
        /// </summary>
        public int PageIndex { get; set; }
    }
}

namespace Veltetra.ECard.DataEnviroment.Enums
{
    /// <summary>
    /// 人员查询排序方式（以整数发给接口，调用处也直接写 2）
    /// </summary>
    public static class FindHouseholdSortEnum
    {
        /// <summary>
        /// 按姓名
        /// </summary>
        public const int Name = 2;
    }
}
