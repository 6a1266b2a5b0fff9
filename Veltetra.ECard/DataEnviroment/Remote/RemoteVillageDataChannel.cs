/*
 * Implements the village data channel against a remote API. Every method packs its arguments into
 * a string-keyed dictionary and sends a POST through ApiRequestHelper.InnerRequest, using a
 * request type chosen for that method. GetOpenVillageInfo and GetVillageInfo map the response into
 * VillagePropertyData. IsEmptyVillage and UpdateAppMarketingSmsSetting reduce it to a bool and
 * throw on failure. The Load methods hand back the raw RequestResponse. Buildings, floors and
 * houses are fetched level by level, each call repeating the ids of the levels above. No state is
 * kept between calls.
 */
using System;
using System.Collections.Generic;
using Veltetra.ECard.DataEnviroment.DataChannels;
using Veltetra.ECard.DataEnviroment.Requests;
using Veltetra.ECard.DataEnviroment.ViewModels;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.DataEnviroment.Remote
{
    public class RemoteVillageDataChannel : IVillageDataChannel
    {
        /// <summary>
        /// Returns the village's properties, or null with msg explaining why: a fixed message when
        /// the request fails, or the exception text when reading the response data throws.
        /// </summary>
        public VillagePropertyData GetOpenVillageInfo(string operatorId, string villageId, out string msg)
        {
            VillagePropertyData villageInfo = null;
            msg = "";
            var paras = new Dictionary<string, object> { { "UserId", operatorId }, { "VillageId", villageId } };
            var requestResult = ApiRequestHelper.InnerRequest(ApiRequestType.OpenVillageData,
                                                                HttpRequestType.POST, paras);
            if (requestResult != null && requestResult.IsSuccess)
            {
                try
                {
                    // Any missing or wrongly typed member in the response throws inside this try,
                    // so the catch turns it into msg and a null result instead of an exception.
                    var village = new Village
                    {
                        Id = (string)requestResult.Data.VillageInfo.Id,
                        Name = (string)requestResult.Data.VillageInfo.Name,
                        Code = (int)requestResult.Data.NFCVillageCode,
                    };
                    int villageType = (int)requestResult.Data.VillageInfo.Type;
                    // MakeCardVillageCode comes from NFCVillageCode at the top of Data, not from
                    // VillageInfo, and is cast to uint, while the other fields come from
                    // VillageInfo.
                    VillagePropertyData villageProperties = new VillagePropertyData
                    {
                        //小区信息
                        VillageId = (string)requestResult.Data.VillageInfo.Id,
                        VillageName = (string)requestResult.Data.VillageInfo.Name,
                        Type = villageType,
                        AreaId = (int)requestResult.Data.VillageInfo.AreaId,
                        CityId = (int)requestResult.Data.VillageInfo.CityId,
                        ProvinceId = (int)requestResult.Data.VillageInfo.ProvinceId,
                        Area = (string)requestResult.Data.VillageInfo.Area,
                        City = (string)requestResult.Data.VillageInfo.City,
                        Province = (string)requestResult.Data.VillageInfo.Province,
                        VillageCode = (string)requestResult.Data.VillageInfo.VillageCode,
                        MakeCardVillageCode =
                            (uint)requestResult.Data.NFCVillageCode,
                        Address = (string)requestResult.Data.VillageInfo.Address,
                        PropertyName = (string)requestResult.Data.VillageInfo.PropertyName,
                        PropertyPhonNum =
                            (string)requestResult.Data.VillageInfo.PropertyPhonNum,
                    };
                    // LockData starts as an empty list rather than null, so callers can add locks
                    // or iterate without a null check.
                    villageProperties.LockData = new List<LockPropertyData>();
                    return villageProperties;
                }
                catch (Exception ex)
                {
                    msg = ex.Message;
                }
            }
            else
            {
                // villageInfo is still null here, so the caller gets null together with this
                // message.
                msg = "获取小区信息失败，请重新选择！";
            }
            return villageInfo;
        }

        /// <summary>
        /// Unlike GetOpenVillageInfo, this reads fields from Data directly and takes the names from
        /// ProvinceName, CityName and AreaName. It also has no try/catch, so a conversion error
        /// propagates to the caller. A failed request yields null with no message.
        /// </summary>
        public VillagePropertyData GetVillageInfo(string villageId)
        {
            var paras = new Dictionary<string, object> { { "VillageId", villageId } };
            var requestResult = ApiRequestHelper.InnerRequest(ApiRequestType.GetVillageInfo,
                HttpRequestType.POST, paras);
            
            if (requestResult != null && requestResult.IsSuccess)
            {
                var villageProperties = new VillagePropertyData();
                villageProperties.VillageId = requestResult.Data.Id;
                villageProperties.VillageName = requestResult.Data.Name;


                villageProperties.ProvinceId = requestResult.Data.ProvinceId;
                villageProperties.CityId = requestResult.Data.CityId;
                villageProperties.AreaId = requestResult.Data.AreaId;
                villageProperties.VillageCode = requestResult.Data.VillageCode;
                villageProperties.Province = requestResult.Data.ProvinceName;
                villageProperties.City = requestResult.Data.CityName;
                villageProperties.Area = requestResult.Data.AreaName;
                return villageProperties;
            }

            return null;
        }

        /// <summary>
        /// Asks the server for a count and treats the village as empty when that count is zero or
        /// less; a failed request throws instead of returning false.
        /// </summary>
        public bool IsEmptyVillage(string villageId)
        {
            const int costNumbersLess = 0;
            var postParas = new Dictionary<string, object>() { { "villageId", villageId } };

            var response = ApiRequestHelper.InnerRequest(ApiRequestType.IsEmptyVillage, HttpRequestType.POST, postParas);
            if (response != null && response.IsSuccess)
            {
                // For example, Data of 3 gives 3 <= 0, which is false, so the village is not
                // empty. A null Data converts to 0 and reports the village as empty.
                return Convert.ToInt32(response.Data) <= costNumbersLess;
            }
            else
            {
                throw new Exception("请求小区数据出错！");
            }
        }

        public RequestResponse LoadCompanyDepartments(string companyId)
        {
            // The company id is sent under the "VillageId" key, the same key the village-level
            // calls use; LoadWorkAreas below does the same.
            var paras = new Dictionary<string, object> { { "VillageId", companyId } };
            return ApiRequestHelper.InnerRequest(ApiRequestType.CompanyDepartments, HttpRequestType.POST, paras);
        }

        public RequestResponse LoadWorkAreas(string companyId)
        {
            var paras = new Dictionary<string, object> { { "VillageId", companyId } };
            return ApiRequestHelper.InnerRequest(ApiRequestType.CompanyWorkareas, HttpRequestType.POST, paras);
        }

        public RequestResponse LoadProvinces()
        {
            // The province list takes no filter, so an empty parameter dictionary is posted.
            var paras = new Dictionary<string, object> { };
            return ApiRequestHelper.InnerRequest(ApiRequestType.GetProvinces, HttpRequestType.POST, paras);
        }



        public RequestResponse LoadVillageBuildings(string villageId)
        {
            var paras = new Dictionary<string, object> { { "VillageId", villageId } };
            return ApiRequestHelper.InnerRequest(ApiRequestType.VillageBuildings2, HttpRequestType.POST, paras); 
        }

        /// <summary>
        /// Floors are requested per building, and the village id is sent along with it;
        /// LoadFloorHouses adds the floor id on top of both.
        /// </summary>
        public RequestResponse LoadBuildingFloors(string villageId, string buildingId)
        {
            var paras = new Dictionary<string, object> { { "VillageId", villageId }, { "BuildingId", buildingId } };
            return ApiRequestHelper.InnerRequest(ApiRequestType.BuildingsFloors, HttpRequestType.POST, paras); 
        }

        public RequestResponse LoadFloorHouses(string villageId, string buildingId, string floorId)
        {
            var paras = new Dictionary<string, object> { { "VillageId", villageId }, { "BuildingId", buildingId }, { "FloorId", floorId } };
            return ApiRequestHelper.InnerRequest(ApiRequestType.FloorsHouses, HttpRequestType.POST, paras);
        }

        /// <summary>
        /// villageType travels as an int, matching the Type value that GetOpenVillageInfo stores in
        /// VillagePropertyData.
        /// </summary>
        public RequestResponse LoadVillageLocks(string villageId, int villageType)
        {
            var paras = new Dictionary<string, object>
                            {
                                {"VillageId", villageId},
                                {"VillageType", villageType},
                            };
            return ApiRequestHelper.InnerRequest(ApiRequestType.GetVillageLocks,
                                                        HttpRequestType.POST, paras);

        }

        /// <summary>
        /// Returns true only on a successful response and never returns false. Any failure throws
        /// HttpRequestFailedException, carrying the server's message when a response exists, or a
        /// fixed fallback text when the response is null.
        /// </summary>
        public bool UpdateAppMarketingSmsSetting(string villageId, bool enableSendSms)
        {
            var postdata = new Dictionary<string, object>()
            {
                {"villageId",villageId},
                {"cardsSendMsg",enableSendSms}
            };
            var reponse = ApiRequestHelper.InnerRequest(ApiRequestType.NfcUpdateVillageInfo, HttpRequestType.POST, postdata);
            if (reponse!=null&&reponse.IsSuccess)
            {
                return true;
            }
            throw new HttpRequestFailedException(reponse != null ? reponse.Message : "更新短信设置失败！");
        }
    }
}
