/*
 * Declares the channel for village (project) data: village info, the empty-village check, company
 * departments and work areas, provinces, the building, floor and house hierarchy, locks and the
 * SMS setting.
 */
using Veltetra.ECard.DataEnviroment.Requests;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.DataEnviroment.DataChannels
{
    /// <summary>
    /// 小区（项目）数据
    /// </summary>
    public interface IVillageDataChannel
    {
        /// <summary>
        /// This is the only member here that reports a message through an out parameter as well as
        /// returning a result.
        /// </summary>
        VillagePropertyData GetOpenVillageInfo(string operatorId, string villageId, out string msg);
        VillagePropertyData GetVillageInfo(string villageId);
        bool IsEmptyVillage(string villageId);
        RequestResponse LoadCompanyDepartments(string companyId);
        RequestResponse LoadWorkAreas(string companyId);
        RequestResponse LoadProvinces();
        RequestResponse LoadVillageBuildings(string villageId);
        RequestResponse LoadBuildingFloors(string villageId, string buildingId);
        /// <summary>
        /// Each level takes the ids of the levels above it, so houses need the village, building
        /// and floor ids.
        /// </summary>
        RequestResponse LoadFloorHouses(string villageId, string buildingId, string floorId);
        RequestResponse LoadVillageLocks(string villageId, int villageType);
        bool UpdateAppMarketingSmsSetting(string villageId, bool enableSendSms);
    }
}
