/*
 * Offline village-data channel declaring lookups for village properties, lock device types,
 * buildings, floors and houses, provinces, company work areas and departments, plus an SMS
 * marketing setting update. Every method throws NotImplementedException. The building, floor and
 * house loaders narrow step by step: floors need a building id, and houses need both a building id
 * and a floor id within the village.
 */
using System;
using Veltetra.ECard.App;
using Veltetra.ECard.DataEnviroment.DataChannels;
using Veltetra.ECard.DataEnviroment.Requests;
using Veltetra.ECard.Models;
using Veltetra.ECard.Common;
using Veltetra.ECard.DataEnviroment.Remote;

namespace Veltetra.ECard.DataEnviroment.Local
{
    public class LocalVillageDataChannel : IVillageDataChannel
    {

        /// <summary>
        /// 获取运营商智能锁权限项目信息
        /// </summary>
        /// <param name="operatorId"></param>
        /// <param name="villageId"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public VillagePropertyData GetOpenVillageInfo(string operatorId, string villageId, out string msg)
        {
            // Throws before msg is assigned, so a caller sees the exception rather than an out
            // message or a null result.
            throw new NotImplementedException();
        }

        /// <summary>
        /// 获取社区的机构类型和制卡方式
        /// </summary>
        /// <param name="villageId"></param>
        /// <returns></returns>
        public VillagePropertyData GetVillageInfo(string villageId)
        {
            throw new NotImplementedException();
        }
         
        /// <summary>
        /// 判断社区是否是空社区
        /// </summary>
        /// <param name="villageId"></param>
        /// <returns></returns>
        public bool IsEmptyVillage(string villageId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 获取社区对应的设备类型列表
        /// </summary>
        /// <param name="villageId"></param>
        /// <returns></returns>
        public RequestResponse LoadVillageLocks(string villageId, int villageType)
        {
            throw new NotImplementedException();
        }

         
     
        /// <summary>
        /// 获取楼层下的房屋信息
        /// </summary>
        /// <param name="villageId"></param>
        /// <param name="buildingId"></param>
        /// <param name="floorId"></param>
        /// <returns></returns>
        public RequestResponse LoadFloorHouses(string villageId, string buildingId, string floorId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 加载社区楼宇
        /// </summary>
        /// <param name="villageId"></param>
        /// <param name="buildingId"></param> 
        /// <returns></returns>
        public RequestResponse LoadBuildingFloors(string villageId, string buildingId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Top of the building, floor and house chain; only a village id is needed.
        /// </summary>
        public RequestResponse LoadVillageBuildings(string villageId)
        {
            throw new NotImplementedException();
        }
    
        /// <summary>
        /// 获取省市县列表
        /// </summary>
        /// <returns></returns>
        public RequestResponse LoadProvinces()
        {
            // Takes no arguments, unlike the other lookups here, which are scoped by a village or
            // company id.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Work areas and departments are keyed by company id rather than village id.
        /// </summary>
        public RequestResponse LoadWorkAreas(string companyId)
        {
            throw new NotImplementedException();
        }


        public RequestResponse LoadCompanyDepartments(string companyId)
        {
            throw new NotImplementedException();
        }

       

        public bool UpdateAppMarketingSmsSetting(string villageId, bool enableSendSms)
        {
            // Never reaches a true or false result; the call always ends in
            // NotImplementedException.
            throw new NotImplementedException();
        }
    }
}
