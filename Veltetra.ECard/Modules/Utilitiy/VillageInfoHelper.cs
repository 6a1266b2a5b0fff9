/*
 * Fetches one village's details from the remote OpenVillageData endpoint for a user and maps the
 * reply into a VillagePropertyData. The GET request carries the user id and the project id as the
 * village id; if there is no reply, the reply is not a success, or mapping throws, the error is
 * logged and null is returned.
 */
using Newtonsoft.Json;
using Veltetra.ECard.DataEnviroment;
using Veltetra.ECard.DataEnviroment.Remote;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Veltetra.ECard.Modules.Utilitiy
{
    public class VillageInfoHelper
    {
        /// <summary>
        /// 获取小区信息
        /// </summary>
        public static VillagePropertyData GetOpenVillageInfo(string userId, OpenUserProjectInfo openVillage)
        {
            // openVillage must not be null; its ProjectId is dereferenced here, outside the try,
            // so a null argument throws to the caller.
            var param = new Dictionary<string, object>() 
            { 
                {"UserId", userId},
                {"VillageId",openVillage.ProjectId}
            };
            var response = ApiRequestHelper.InnerRequest("OpenVillageData", HttpRequestType.GET, param);
            // A null response or one with IsSuccess false skips mapping entirely and falls through
            // to the null return.
            if (response != null && response.IsSuccess)
            {
                // Any exception while mapping, such as a missing VillageInfo or a Type value
                // Convert.ToInt32 cannot parse, is logged and also ends in null.
                try
                {
                    var vil = new Village
                    {
                        Id = response.Data.VillageInfo.Id,
                        Name = response.Data.VillageInfo .Name,
                        Code = response.Data.NFCVillageCode
                    };

                    // MakeCardVillageCode is taken from Data.NFCVillageCode, while VillageCode is
                    // taken from VillageInfo.
                    var customerVill = new VillagePropertyData()
                    {
                        AreaId = response.Data.VillageInfo.AreaId,
                        CityId = response.Data.VillageInfo.CityId,
                        ProvinceId = response.Data.VillageInfo.ProvinceId,
                        Area = response.Data.VillageInfo.Area,
                        City = response.Data.VillageInfo.City,
                        Province = response.Data.VillageInfo.Province,
                        
                        Type = Convert.ToInt32(response.Data.VillageInfo.Type),
                        VillageName = response.Data.VillageInfo.Name,
                        VillageId = response.Data.VillageInfo.Id,
                        VillageCode = response.Data.VillageInfo.VillageCode,
                      
                        MakeCardVillageCode = response.Data.NFCVillageCode,
                        Address =response.Data.VillageInfo.Address,
                        PropertyName = response.Data.VillageInfo.PropertyName,
                        PropertyPhonNum = response.Data.VillageInfo.PropertyPhonNum
                    };
                    // LockData starts as an empty list rather than null, since this method loads
                    // no lock entries.
                    customerVill.LockData = new List<LockPropertyData>();

                    return customerVill;
                }
                catch (Exception ex)
                {
                    LogHelper.LogError(ex);
                }
            }
           
            return null;
        }
       

    }
}
