/*
 * Builds signed HTTP requests to a fixed set of named remote endpoints and turns their replies
 * into RequestResponse objects or raw bytes. InitApiRootUri must run first: it stores the app
 * context, normalizes the cloud root and fills the name-to-URL table that every request method
 * reads. Each request adds Version and CurrTime to the caller's dictionary, sorts the parameters
 * by key into two strings (one escaped for transport, one raw for signing) and sends signData plus
 * the parameters through HttpRequestHelper. Text replies go through ProcessRequestResult, which
 * uses separate ErrorCode values for transport failure, non-JSON replies and unparseable JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using Newtonsoft.Json;
using Veltetra.ECard.App;
using Veltetra.ECard.DataEnviroment.Requests;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Core.Properties;

namespace Veltetra.ECard.DataEnviroment.Remote
{
    /// <summary>
    /// api请求类 使用该类发送请求
    /// </summary>
    public static class ApiRequestHelper
    {
        /// <summary>
        /// Appended to the lowercased signing string before it goes to Md5SecurityHelper, so the
        /// same key is used by all three request paths.
        /// </summary>
        private static readonly string Md5Key = "YOUR_SIGN_KEY";
        
        /// <summary>
        /// api地址
        /// </summary>
        private static Dictionary<string, string> apiUri;

        /// <summary>
        /// api地址
        /// </summary>
        private static string apiRootUri = "";
        /// <summary>
        /// Root for the cloud-hosted sync and route-check entries, normalized in InitApiRootUri,
        /// unlike apiRootUri which is used exactly as given.
        /// </summary>
        private static string cloudRootUrl = "";

        /// <summary>
        /// Supplies InstallVersion for every request and the upgrade URL when the table is built; a
        /// null context makes InitApiRootUri and every request throw.
        /// </summary>
        private static BaseAppContext _appContext = null;
        private static object syncer = new object();

        /// <summary>
        /// 初始化api地址
        /// </summary>
        public static void InitApiRootUri(BaseAppContext appContext, string apiUrl, string cloudApiUrl)
        {
            _appContext = appContext;

            // apiUrl is concatenated to the paths unchanged, so the caller must include its
            // trailing slash.
            apiRootUri = apiUrl;
            cloudRootUrl = cloudApiUrl;

            // An empty or null cloud URL falls back to a built-in default root.
            if (string.IsNullOrEmpty(cloudRootUrl))
            {
                cloudRootUrl = "http://nfc.example/";
            }

            if (!cloudRootUrl.StartsWith("http://") && !cloudRootUrl.StartsWith("https://"))
            {
                cloudRootUrl = "http://" + cloudRootUrl;
            }

            if (!cloudRootUrl.EndsWith("/"))
            {
                cloudRootUrl += "/";
            }

            // Calling again rebuilds the whole table from the new roots; several names may share
            // one path, and SmartCityUpgrade takes the configured URL as it is.
            apiUri = new Dictionary<string, string>
            {
                {"LoginApiForInstall", apiRootUri + "Login/Installer"},
                {"LoginApiForVAdmin", apiRootUri + "Login/VillageManager"},
                {"GetProvinces", apiRootUri + "Region/Provinces"},
                {"GetCities", apiRootUri + "Region/Cities"},
                {"GetAreas", apiRootUri + "Region/Areas"},
                {"GetVillages", apiRootUri + "VillageInfo/List"},
                {"GetVillageInfo", apiRootUri + "VillageInfo/Detail"},
                {"GetNfcCode", apiRootUri + "VillageInfo/FindMapCode"},
                {"GetVillageLocks", apiRootUri + "VillageInfo/LockList1"},
                {"MakeCard", apiRootUri + "UserCard/Create"},
                {"UpdateAuthLock", apiRootUri + "UserCard/UpdateAuthLock"},
                {"Cancel", apiRootUri + "UserCard/Cancel"},
                {"ReportLoss", apiRootUri + "UserCard/ReportLoss"},
                {"CancelLoss", apiRootUri + "UserCard/CancelReportLoss"},
                {"CardUserList", apiRootUri + "UserCard/CardUserList"},
                {"EmployeeCardUserList", apiRootUri + "UserCard/EmployeeCardUserList"}, 
                {"CardUserData", apiRootUri + "UserCard/CardUserData"},
                {"UserList", apiRootUri + "UserCard/UserList"},
                {"UserList1", apiRootUri + "UserCard/UserList1"},
                {"LossCardUserList", apiRootUri + "UserCard/LossCardUserList"},
                {"UploadOperation", apiRootUri + "CardLog/UploadOperation"},
                {"IsLossedCard", apiRootUri + "UserCard/IsLossedCard"},
                {"VillageBuildings", apiRootUri + "VillageInfo/VillageBuildings"},
                {"VillageBuildings2", apiRootUri + "VillageInfo/VillageBuildings2"},
                {"BuildingsFloors", apiRootUri + "VillageInfo/BuildingsFloors"},
                {"FloorsHouses", apiRootUri + "VillageInfo/FloorsHouses"},
                {"ImportUserInfos", apiRootUri + "UserCard/ImportExcel"},
                {"CreateHouseHolds", apiRootUri + "UserCard/CreateHouseHolds"},
                {"UpdateHouseHolds", apiRootUri + "UserCard/UpdateHouseHolds"},
                {"CreateEmployee", apiRootUri + "UserCard/CreateEmployee"},
                {"UpdateEmployee", apiRootUri + "UserCard/UpdateEmployee"},
                {"EmployeeList", apiRootUri + "UserCard/EmployeeList"},
                {"OpenLogin", apiRootUri + "Login/OpenLogin"},
                {"OpenVillageData", apiRootUri + "Login/VillageData"},
                {"DownloadVillageTemplate", apiRootUri + "Login/VillageData"},
                {"DownloadOfficeTemplate", apiRootUri + "Login/VillageData"},
                {"CompanyLogin", apiRootUri + "Login/CompanyLogin"},
                {"CompanyDepartments", apiRootUri + "VillageInfo/CompanyDepartments"},
                {"CompanyWorkareas", apiRootUri + "VillageInfo/CompanyWorkareas"},
                {"IsEmptyVillage", apiRootUri + "UserCard/IsEmptyVillage"},
                {"ClientInfo", apiRootUri + "CardLog/ClinetInfo"},
                {"PhoneCardCount", apiRootUri + "UserCard/GetCardCount"},
                {"GetOfflineDb", apiRootUri + "SyncData/GetOfflineDb"},

                {"BatchSyncHouseHolds", cloudRootUrl + "UserCard/BatchSyncHouseHolds"},
                {"BatchSyncCardAuth", cloudRootUrl + "UserCard/BatchSyncCardAuth"},
                {"SmartCityUpgrade", _appContext.Config.UpgradeUrl},
                {"CheckNetRoute", cloudRootUrl + "Upgrade/CheckNetRoute"},
                {"NfcUpdateVillageInfo", apiRootUri + "VillageInfo/NfcUpdateVillageInfo"},
                {"VillageSpecialConfig", apiRootUri + "VillageInfo/NfcFindVillageConfigInfo"},
                {"TKMakeCardFloorInfo", apiRootUri + "UserCard/GetTKCodesInUsersBuilding"}
            };
        }

        /// <summary>
        /// 请求api接口
        /// </summary>
        /// <param name="apiName">api名称</param>
        /// <param name="method">请求方式</param>
        /// <param name="parameters">请求参数</param>
        /// <returns>请求结果</returns>
        public static RequestResponse InnerRequest(string apiName, HttpRequestType method, Dictionary<string, object> parameters)
        {
            // Runs outside the try, so an unknown name throws KeyNotFoundException, and calling
            // before InitApiRootUri throws on the null table.
            var uri = apiUri[apiName];
            
            // Add mutates the caller's dictionary, so passing one that already holds Version or
            // CurrTime, or reusing it for a second call, throws ArgumentException.
            parameters.Add("Version", _appContext.Config.InstallVersion);
            // Ticks change with every call, so two otherwise identical requests get different
            // signatures.
            parameters.Add("CurrTime", DateTime.UtcNow.Ticks);
            // Example: {"Id":5,"Name":"a b"} gives "CurrTime=…&Id=5&Name=a%20b&Version=…" here,
            // while the signing string keeps "Name=a b" raw and is lowercased before the key is
            // appended.
            var paramsString = GenerateParamsString(parameters);
            //生成签名
            var signedStr = GenerateSignedString(parameters);
            //使用md5进行签名加密处理
            var md5Str = HttpUtility.UrlEncode(Md5SecurityHelper.Utf8Encrypt(signedStr.ToLower() + Md5Key));
            var rslt = "";
            try
            {
                // Any value other than Get is sent as a POST.
                if (method == HttpRequestType.Get)
                {
                    // signData always comes first, ahead of the sorted parameters.
                    rslt = HttpRequestHelper.Get(uri, "signData=" + md5Str + "&" + paramsString);
                }
                else
                {
                    rslt = HttpRequestHelper.Post(uri, "signData=" + md5Str + "&" + paramsString);
                }
            }
            catch (Exception ex)
            {
                //记录异常信息                
                var exceptionInfo = string.Format(Resources.InnerRequest_Exception, uri, ex.Message);

                // ErrorCode 0 marks a transport failure; the formatted message is returned to the
                // caller, not logged.
                return new RequestResponse
                {
                    ErrorCode = 0,
                    Data = null,
                    IsSuccess = false,
                    Location = uri,
                    Message = exceptionInfo
                };
            }

            // Only a reply that arrived without an exception reaches parsing.
            return ProcessRequestResult(uri, rslt);
        }

        /// <summary>
        /// Always posts, whatever method is passed, and forwards timeout to PostStream.
        /// </summary>
        public static byte[] Download(string apiName, HttpRequestType method, Dictionary<string, object> parameters, int timeout = 600000)
        {
            var uri = apiUri[apiName];

            // Adds to the caller's dictionary the same way as InnerRequest, so the same
            // duplicate-key rule applies.
            parameters.Add("Version", _appContext.Config.InstallVersion);
            parameters.Add("CurrTime", DateTime.UtcNow.Ticks);
            var paramsString = GenerateParamsString(parameters);
            //生成签名
            var signedStr = GenerateSignedString(parameters);
            //使用md5进行签名加密处理
            var md5Str = HttpUtility.UrlEncode(Md5SecurityHelper.Utf8Encrypt(signedStr.ToLower() + Md5Key));
            byte[] rslt = null;
            try
            {
                rslt = HttpRequestHelper.PostStream(uri, "signData=" + md5Str + "&" + paramsString, timeout);
            }
            catch (Exception ex)
            {
                //记录异常信息                
                var exceptionInfo = string.Format(Resources.InnerRequest_Exception, uri, ex.Message);
                // Unlike InnerRequest, failures here are logged and only null reaches the caller,
                // so callers must check for null.
                LogHelper.LogError(new Exception(exceptionInfo, ex));

                return null;
            }

            return rslt;
        }

        /// <summary>
        /// Sends a file together with the parameters as a form post whose content type is
        /// "application/x-xls".
        /// </summary>
        public static RequestResponse InnerRequest(string apiName, string fileKeyName, string filePath, Dictionary<string, object> parameters)
        {
            var uri = apiUri[apiName];

            parameters.Add("Version", _appContext.Config.InstallVersion);
            parameters.Add("CurrTime", DateTime.UtcNow.Ticks);
            var paramsString = GenerateParamsString(parameters);
            //生成签名
            var signedStr = GenerateSignedString(parameters);
            //使用md5进行签名加密处理
            var md5Str = HttpUtility.UrlEncode(Md5SecurityHelper.Utf8Encrypt(signedStr.ToLower() + Md5Key));
            var rslt = "";
            try
            {
                // signData is added after the signature has been computed, so it is not part of
                // the signed string.
                parameters.Add("signData", md5Str);
                rslt = HttpRequestHelper.Post(uri, parameters, fileKeyName, filePath, "application/x-xls");
            }
            catch (Exception ex)
            {
                //记录异常信息                
                var exceptionInfo = string.Format(Resources.InnerRequest_Exception, uri, ex.Message);

                return new RequestResponse
                {
                    ErrorCode = 0,
                    Data = null,
                    IsSuccess = false,
                    Location = uri,
                    Message = exceptionInfo
                };
            }

            return ProcessRequestResult(uri, rslt);
        }

        #region private methods

        /// <summary>
        /// 处理请求结果
        /// </summary>    
        private static RequestResponse ProcessRequestResult(string uri, string rslt)
        {
            // Empty, whitespace-only or non-object replies such as HTML pages or JSON arrays get
            // ErrorCode 1, with the raw text kept in Data.
            if (String.IsNullOrWhiteSpace(rslt) || rslt[0] != '{')
            {
                return new RequestResponse{ErrorCode = 1, Data = rslt, IsSuccess = false, Location = uri, Message = Resources.InnerRequest_ResponseNonJson};
            }

            try
            {
                // Server fields such as IsSuccess and ErrorCode come from the JSON as they are; no
                // local checks are added.
                RequestResponse result = JsonConvert.DeserializeObject<RequestResponse>(rslt);                
                return result;
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
                // ErrorCode 2 means the reply began with '{' but failed to deserialize; the
                // exception is logged and the raw text is returned.
                return new RequestResponse { ErrorCode = 2, Data = rslt, IsSuccess = false, Location = uri, Message = Resources.InnerRequest_ResponseParseFailed };
            }
        }

        private static string GenerateParamsString(Dictionary<string, object> dic)
        {
            var sb = new StringBuilder();
            // Both builders sort with the same key order, so the sent parameters and the signed
            // string list keys in the same sequence.
            var sort = dic.OrderBy(o => o.Key);
            foreach (var d in sort)
            {
                // Convert.ToString turns a null value into an empty string before escaping.
                sb.AppendFormat("{0}={1}&", d.Key, ProcessSpecialChar(Convert.ToString(d.Value)));
            }
            // Removes the separator left after the last pair; the string is never empty here,
            // since Version and CurrTime are always present.
            return sb.ToString().TrimEnd('&');
        }

        private static string GenerateSignedString(Dictionary<string, object> dic)
        {
            var sb = new StringBuilder();
            var sort = dic.OrderBy(o => o.Key);
            foreach (var d in sort)
            {
                // Values are written unescaped, so the signature covers the raw text, not the
                // URL-encoded form.
                sb.AppendFormat("{0}={1}&", d.Key, d.Value);
            }
            return sb.ToString().TrimEnd('&');
        }
        
        #endregion

        

        private static string ProcessSpecialChar(string paramStr)
        {
            // Percent-encodes every reserved character, so spaces, '&' and '=' inside values
            // cannot split the query string.
            return Uri.EscapeDataString(paramStr ?? "");
        }
    }
}
