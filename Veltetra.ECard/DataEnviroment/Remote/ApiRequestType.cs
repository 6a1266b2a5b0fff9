/*
 * Holds the API names that serve as keys into the address table of ApiRequestHelper. Every
 * constant's value equals its own name, so a key can be written either way.
 */
namespace Veltetra.ECard.DataEnviroment.Remote
{
    /// <summary>
    /// api名称，即 ApiRequestHelper 地址表中的键
    /// </summary>
    public static class ApiRequestType
    {
        public const string OpenVillageData = "OpenVillageData";
        public const string GetVillageInfo = "GetVillageInfo";
        public const string IsEmptyVillage = "IsEmptyVillage";
        public const string CompanyDepartments = "CompanyDepartments";
        public const string CompanyWorkareas = "CompanyWorkareas";
        public const string GetProvinces = "GetProvinces";
        /// <summary>
        /// The value keeps its "2" suffix, so a lookup with "VillageBuildings" would not match this
        /// entry.
        /// </summary>
        public const string VillageBuildings2 = "VillageBuildings2";
        public const string BuildingsFloors = "BuildingsFloors";
        public const string FloorsHouses = "FloorsHouses";
        public const string GetVillageLocks = "GetVillageLocks";
        public const string NfcUpdateVillageInfo = "NfcUpdateVillageInfo";
    }
}
