/*
 * Sends login checks for three kinds of account to the remote API and returns the raw
 * RequestResponse with no exception handling. Each method reads the SafeLogin app setting on every
 * call. When it is true, the password is sent after Md5SecurityHelper.UnicodeEncrypt instead of as
 * given.
 */
using System;
using System.Collections.Generic;
using Veltetra.ECard.DataEnviroment.DataChannels;
using Veltetra.ECard.DataEnviroment.Requests;
using System.Configuration;
using Veltetra.ECard.Helpers;

namespace Veltetra.ECard.DataEnviroment.Remote
{
    public class RemoteSystemInfoChannel : ISystemInfoChannel
    {
        public RequestResponse ValidOldVillageLogin(int villageCode, string userName, string passwd)
        {
            // A missing SafeLogin key reads as null, which Convert.ToBoolean turns into false. A
            // value other than "true" or "false" in any case throws FormatException to the caller.
            var safeLogin = Convert.ToBoolean(ConfigurationManager.AppSettings["SafeLogin"]);
            // Only this variant adds VillageCode, sent as an int with the login name and password.
            var p = new Dictionary<string, object>()
            {
                {"VillageCode", villageCode},
                {"LoginName", userName},
                {"Password", safeLogin ? Md5SecurityHelper.UnicodeEncrypt(passwd) : passwd},
            };
            return ApiRequestHelper.InnerRequest("LoginApiForVAdmin", HttpRequestType.POST, p);
        }

        public RequestResponse ValidOpenLogin(string userName, string passwd)
        {
            var safeLogin = Convert.ToBoolean(ConfigurationManager.AppSettings["SafeLogin"]);
            var p = new Dictionary<string, object>()
            {
                {"LoginName", userName},
                {"Password", safeLogin ? Md5SecurityHelper.UnicodeEncrypt(passwd) : passwd},
            };
            // Sends the same two fields as ValidCpyLogin. Only the endpoint name differs.
            return ApiRequestHelper.InnerRequest("OpenLogin", HttpRequestType.POST, p);
        }

        public RequestResponse ValidCpyLogin(string userName, string passwd)
        {
            var safeLogin = Convert.ToBoolean(ConfigurationManager.AppSettings["SafeLogin"]);
            var p = new Dictionary<string, object>()
            {
                {"LoginName", userName},
                {"Password", safeLogin ? Md5SecurityHelper.UnicodeEncrypt(passwd) : passwd},
            };
            // The response goes back as is, so a null or failed result must be handled by the
            // caller.
            return ApiRequestHelper.InnerRequest("CompanyLogin", HttpRequestType.POST, p);
        }
    }
}
