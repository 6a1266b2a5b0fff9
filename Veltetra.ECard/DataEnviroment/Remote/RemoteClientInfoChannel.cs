/*
 * Sends client-side details to the remote API through ApiRequestHelper.InnerRequest: an
 * environment and error report, an upgrade request and a network reachability probe. Each method
 * builds its own parameter dictionary and catches every exception, so none of them throws to the
 * caller, and only CheckNetRoute returns an outcome.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using Veltetra.ECard.App;
using Veltetra.ECard.Core;
using Veltetra.ECard.DataEnviroment.DataChannels;
using Veltetra.ECard.DataEnviroment.Requests;

namespace Veltetra.ECard.DataEnviroment.Remote
{
    public class RemoteClientInfoChannel : IClientInfoChannel
    {
        public void ReportClientEnviroment(BaseAppContext appContext , string exception)
        {
            try
            {
                // Encodes the text as UTF-8 Base64 and swaps each '+' for '#', so '#' must become
                // '+' again before decoding. For example, "é" is bytes C3 A9, which is "w6k=". A
                // null string makes GetBytes throw, which ends in the catch and sends nothing.
                exception = Convert.ToBase64String(Encoding.UTF8.GetBytes(exception)).Replace("+", "#");
                // appContext, CurUser and VillageInfo must be non-null, or building this
                // dictionary throws and no report is sent. CreateTime is local time.
                var pars = new Dictionary<string, object>()
                {
                    {"EquipmentId",MachineInfoUtil.GetClientId()},
                    {"Is64BitOS",Environment.Is64BitOperatingSystem},
                    {"OSVersion",Environment.OSVersion.VersionString},
                    {"OSName",MachineInfoUtil.GetOSName()},
                    {"ClientIp",MachineInfoUtil.GetIPAddress()},
                    {"CreateTime",DateTime.Now},
                    {"AppType",(int)appContext.AppType},
                    {"AppVersion",appContext.AppVersion.ToString()},
                    {"LoginUser",appContext.CurUser.UserId},
                    {"VillageId",appContext.VillageInfo.VillageId},
                    {"Exception",exception}
                };
                ApiRequestHelper.InnerRequest("ClientInfo", HttpRequestType.POST, pars);
            }
            catch (Exception ex)
            {

            }
        }

        public void CheckUpgrade()
        {
            try
            {
                var pars = new Dictionary<string, object>() ;
                // The response is dropped, so the caller learns nothing from this call.
                ApiRequestHelper.InnerRequest("SmartCityUpgrade", HttpRequestType.POST, pars);
            }
            catch (Exception ex)
            {

            }
        }

        public bool CheckNetRoute()
        {
            try
            {
                var pars = new Dictionary<string, object>();
                var response = ApiRequestHelper.InnerRequest("CheckNetRoute", HttpRequestType.POST, pars);
                // Returns true only for a non-null, successful response. A null or failed
                // response, or any exception, gives false.
                if (response != null && response.IsSuccess)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
