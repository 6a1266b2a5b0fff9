/*
 * Turns a card binding type into its display name.
 */
using Veltetra.ECard.Models;

namespace Veltetra.ECard.Helpers
{
    /// <summary>
    /// 枚举值的显示名称
    /// </summary>
    public static class MapEnumHelper
    {
        /// <summary>
        /// 制卡类型名称；用户卡在小区叫住户卡，在写字楼和公司叫员工卡。
        /// </summary>
        public static string GetBindTypeName(BindType bindType, int villageType)
        {
            switch (bindType)
            {
                case BindType.ResidentCard:
                    // Village and Residence are both 0, so type 0 names the card 住户卡 and any other
                    // value, such as 2 or 4, gives 员工卡.
                    return villageType == VillageType.Village ? "住户卡" : "员工卡";
                case BindType.AdminCard:
                    return "管理卡";
                case BindType.TempCard:
                    return "临时卡";
                case BindType.InstallerCard:
                    return "制卡员卡";
                default:
                    return "未知";
            }
        }
    }
}
