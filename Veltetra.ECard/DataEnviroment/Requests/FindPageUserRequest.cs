/*
 * Holds the criteria for one page of a household search. It matches the employee request but
 * filters by building, house name and identity number instead of work number and department.
 */
namespace Veltetra.ECard.DataEnviroment.Requests
{
    /// <summary>
    /// 住户分页查询条件
    /// </summary>
    public class FindPageUserRequest
    {
        public string VillageId { get; set; }
        public string BuildingId { get; set; }
        public string NameLike { get; set; }
        public string MobilNumLike { get; set; }
        public string HouseName { get; set; }
        public string IdentityNoLike { get; set; }
        /// <summary>
        /// 排序方式，见 Enums.FindHouseholdSortEnum
        /// </summary>
        public int Sorts { get; set; }
        public int PageSize { get; set; }
        public int PageIndex { get; set; }
    }
}
