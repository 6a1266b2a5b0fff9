/*
 * Sends resident, employee and card-holder operations to a remote API. Each method packs its
 * inputs into a string-keyed dictionary and passes it, with an endpoint name, to
 * ApiRequestHelper.InnerRequest. AppContext is the only shared state: the import, create and
 * update methods read the village id, the village type and the current user id from it. Paged
 * queries return null when the request fails, an empty list when there are no records, and the
 * converted list otherwise, with the count in total. Write methods return true or throw
 * HttpRequestFailedException. The card-list queries hand the raw RequestResponse back for the
 * caller to check.
 */
using System;
using System.Collections.Generic;
using Veltetra.ECard.App;
using Veltetra.ECard.DataEnviroment.DataChannels;
using Veltetra.ECard.DataEnviroment.Requests;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.DataEnviroment.Remote
{
    /// <summary>
    /// 用户服务
    /// </summary>
    public class RemoteUserInfoChannel : IUserInfoChannel
    {
        /// <summary>
        /// Import, create and update calls read VillageInfo and CurUser from this context while
        /// building their dictionaries, so both must be set before those calls or building the
        /// dictionary fails with a null reference.
        /// </summary>
        public BaseAppContext AppContext { get; set; }

        public RemoteUserInfoChannel(BaseAppContext appContext)
        {
            this.AppContext = appContext;
        }

        /// <summary>
        /// 获取住户列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<MakeCardVUserInfo> FindPageUsers(FindPageUserRequest request, out int total)
        {
            // An out parameter has to be assigned on every path; total stays 0 when the call fails
            // and null is returned.
            total = 0;
            // The keys are the names the server expects, not the request's property names:
            // NameLike, MobilNumLike and IdentityNoLike go out as "Name", "Phone" and
            // "IdentityCard". Renaming a key changes what the server receives.
            var dic = new Dictionary<string, object>()
            {
                {"VillageId",request.VillageId},
                {"BuildingId",request.BuildingId},
                {"Name",request.NameLike},
                {"Phone",request.MobilNumLike},
                {"HouseName",request.HouseName},
                {"IdentityCard",request.IdentityNoLike},
                {"Sorts",request.Sorts},
                {"PageSize",request.PageSize},
                {"PageIndex",request.PageIndex}
            };

            var response = ApiRequestHelper.InnerRequest("UserList1", HttpRequestType.POST, dic);
            // There are three outcomes: null for no response or a failed one, an empty list for
            // success without records, and the converted list otherwise. Callers have to tell null
            // (failure) apart from empty (no matches).
            if (response != null && response.IsSuccess)
            {
                // total comes from the server's Total, so it can be larger than the page returned.
                // With PageSize 20 and 45 matches, for example, total is 45 and at most 20 items
                // come back.
                total = response.Data.Total;
                // HasRecords is cast explicitly to bool, so it decides between the converted list
                // and an empty one. DataList is only read when it is true.
                if ((bool)response.Data.HasRecords)
                {
                    return response.Data.DataList.ToObject<List<MakeCardVUserInfo>>();
                }

                return new List<MakeCardVUserInfo>();
            }

            return null;
        }

        /// <summary>
        /// 导入住户
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public bool ImportHouseHolds(string filePath)
        {
            // None of these values come from the caller: the village and the uploading user come
            // from AppContext. The keys here start lower-case, unlike those of the list endpoints.
            var dic = new Dictionary<string, object>()
            {
                {"villageId",AppContext.VillageInfo.VillageId},
                {"villageType",AppContext.VillageInfo.Type},
                {"userId",AppContext.CurUser.UserId}
            };
            // This InnerRequest overload takes a field name ("file") and the path of the local
            // file, plus the dictionary of extra fields, instead of an HTTP method.
            RequestResponse response = ApiRequestHelper.InnerRequest("ImportUserInfos", "file", filePath, dic);
            // The method never returns false. A failure throws, carrying the server's Message, or
            // a null message when there was no response at all.
            if (response != null && response.IsSuccess)
                return true;
            else
                throw new HttpRequestFailedException(response == null ? null : response.Message);
        }

        /// <summary>
        /// 新增住户
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public bool CreateHouseHolds(MakeCardVUserInfo user)
        {
            // The record is stamped with the current user as InsertUserId, and IsNotice is always
            // sent as false whatever the user object holds. The village id and type come from
            // AppContext, not from user.
            var dic = new Dictionary<string, object>()
            {
                {"villageId",AppContext.VillageInfo.VillageId},
                {"Name",user.Name},
                {"BuildingId",user.BuildingId},
                {"FloorId",user.FloorId},
                {"HouseId",user.HouseId},
                {"VillageType",AppContext.VillageInfo.Type},
                {"IdentityCard",user.IdentityCard},
                {"InsertUserId",AppContext.CurUser.UserId},
                {"IsNotice",false},
                {"ContactPhoneNum",user.ContactPhoneNum},
                {"Sex",user.Sex},
                {"Type",user.Type}
            };

            // As with the other write methods, callers get true or an HttpRequestFailedException,
            // never false.
            var response = ApiRequestHelper.InnerRequest("CreateHouseHolds", HttpRequestType.POST, dic);
            if (response != null && response.IsSuccess)
                return true;
            else
                throw new HttpRequestFailedException(response == null ? null : response.Message);
        }

        /// <summary>
        /// 编辑住户
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public bool UpdateHouseHolds(MakeCardVUserInfo user)
        {
            // Id selects the record to change, and UpdateUserId records the current user. Every
            // field is sent whatever its value, so the object should hold the full current state
            // of the resident.
            var dic = new Dictionary<string, object>()
            {
                {"villageId",AppContext.VillageInfo.VillageId},
                {"VillageType",AppContext.VillageInfo.Type},
                {"UpdateUserId",AppContext.CurUser.UserId},
                {"Id",user.Id},
                {"Name",user.Name},
                {"IdentityCard",user.IdentityCard},
                {"BuildingId",user.BuildingId},
                {"FloorId",user.FloorId},
                {"HouseId",user.HouseId},
                {"ContactPhoneNum",user.ContactPhoneNum},
                {"Sex",user.Sex},
                {"Type",user.Type}
            };

            // Returns true on success; otherwise it throws with the server's message, or a null
            // message when there was no response.
            var response = ApiRequestHelper.InnerRequest("UpdateHouseHolds", HttpRequestType.POST, dic);
            if (response != null && response.IsSuccess)
                return true;
            else
                throw new HttpRequestFailedException(response == null ? null : response.Message);
        }

        /// <summary>
        /// 获取员工列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<MakeCardEUserInfo> FindPageEmployees(FindPageEmployeeRequest request, out int total)
        {
            // Assigned first for the same reason as in FindPageUsers: it stays 0 on the
            // null-returning failure path.
            total = 0;
            // The employee filters are the work number, the department and the name and phone
            // fragments. The *Like properties go out under the plain key names.
            var dic = new Dictionary<string, object>()
            {
                {"VillageId",request.VillageId},
                {"WorkNumber",request.WorkNumberLike},
                {"DepartmentId",request.DepartmentId},
                {"Name",request.NameLike},
                {"Phone",request.MobilNumLike},
                {"Sorts",request.Sorts},
                {"PageSize",request.PageSize},
                {"PageIndex",request.PageIndex}
            };

            var response = ApiRequestHelper.InnerRequest("EmployeeList", HttpRequestType.POST, dic);
            if (response != null && response.IsSuccess)
            {
                // Same three-way result as the resident query: null on failure, an empty list when
                // HasRecords is false, and otherwise the list converted to MakeCardEUserInfo.
                total = response.Data.Total;
                if ((bool)response.Data.HasRecords)
                {
                    return response.Data.DataList.ToObject<List<MakeCardEUserInfo>>();
                }

                return new List<MakeCardEUserInfo>();
            }

            return null;
        }

        /// <summary>
        /// 导入员工
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public bool ImportEmployee(string filePath)
        {
            // The endpoint, the field name and the dictionary are the same as in ImportHouseHolds,
            // so the two requests differ only in the file that is sent.
            var dic = new Dictionary<string, object>()
            {
                {"villageId",AppContext.VillageInfo.VillageId},
                {"villageType",AppContext.VillageInfo.Type},
                {"userId",AppContext.CurUser.UserId}
            };
            RequestResponse response = ApiRequestHelper.InnerRequest("ImportUserInfos", "file", filePath, dic);
            if (response != null && response.IsSuccess)
                return true;
            else
                throw new HttpRequestFailedException(response == null ? null : response.Message);
        }

        /// <summary>
        /// 新增员工
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public bool CreateEmployee(MakeCardEUserInfo user)
        {
            // The village id goes out under the key "CompanyId". Dates are formatted as
            // year-month-day text. A missing CheckOutTime goes out as null instead of a formatted
            // string. NativePlaceId is sent under "NativePlace", and the current user is recorded
            // as Operator.
            var dic = new Dictionary<string, object>()
            {
                {"CompanyId",AppContext.VillageInfo.VillageId},
                {"Name",user.Name},
                {"CheckInTime",user.CheckInTime.ToString("yyyy-MM-dd")},
                {"CheckOutTime",user.CheckOutTime==null?null:user.CheckOutTime.Value.ToString("yyyy-MM-dd")},
                {"Sex",user.Sex},
                {"IdentityNumber",user.IdentityNumber},
                {"PhotoUrl",user.PhotoUrl},
                {"WorkNumber",user.WorkNumber},
                {"NativePlace",user.NativePlaceId},
                {"PoliticalStatus",user.PoliticalStatus},
                {"Type",user.Type},
                {"Education",user.Education},
                {"DepartmentId",user.DepartmentId},
                {"Operator",AppContext.CurUser.UserId},
                {"ContactPhoneNum",user.ContactPhoneNum},
                {"VillageType",AppContext.VillageInfo.Type},
                {"WorkAreaId",user.WorkAreaId}
            };

            var response = ApiRequestHelper.InnerRequest("CreateEmployee", HttpRequestType.POST, dic);
            if (response != null && response.IsSuccess)
                return true;
            else
                throw new HttpRequestFailedException(response == null ? null : response.Message);
        }

        /// <summary>
        /// 编辑员工
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public bool UpdateEmployee(MakeCardEUserInfo user)
        {
            // Builds the same payload as CreateEmployee plus Id, which picks the employee to
            // update. Every field is sent, so it needs a fully populated object.
            var dic = new Dictionary<string, object>()
            {
                {"Id",user.Id},
                {"CompanyId",AppContext.VillageInfo.VillageId},
                {"Name",user.Name},
                {"CheckInTime",user.CheckInTime.ToString("yyyy-MM-dd")},
                {"CheckOutTime",user.CheckOutTime==null?null:user.CheckOutTime.Value.ToString("yyyy-MM-dd")},
                {"Sex",user.Sex},
                {"IdentityNumber",user.IdentityNumber},
                {"PhotoUrl",user.PhotoUrl},
                {"WorkNumber",user.WorkNumber},
                {"NativePlace",user.NativePlaceId},
                {"PoliticalStatus",user.PoliticalStatus},
                {"Type",user.Type},
                {"Education",user.Education},
                {"DepartmentId",user.DepartmentId},
                {"Operator",AppContext.CurUser.UserId},
                {"ContactPhoneNum",user.ContactPhoneNum},
                {"VillageType",AppContext.VillageInfo.Type},
                {"WorkAreaId",user.WorkAreaId}
            };

            // Returns true on success; otherwise it throws HttpRequestFailedException with the
            // server's message, or null when there was no response.
            var response = ApiRequestHelper.InnerRequest("UpdateEmployee", HttpRequestType.POST, dic);
            if (response != null && response.IsSuccess)
                return true;
            else
                throw new HttpRequestFailedException(response == null ? null : response.Message);
        }

        /// <summary>
        /// 获取已配卡住户/员工/通卡用户列表
        /// </summary>
        /// <param name="villageId"></param>
        /// <param name="cardId"></param>
        /// <param name="userName"></param>
        /// <param name="phone"></param>
        /// <param name="buildingId"></param>
        /// <param name="bindType"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex">从0开始</param>
        /// <returns></returns>
        public RequestResponse GetCardUsers(string villageId, string cardId, string userName, string phone, string buildingId, int bindType, int pageSize, int pageIndex)
        {
            // Unlike the Find methods, nothing here is converted or checked. The response,
            // possibly null, goes straight back, and the caller must test it and read its Data.
            // bindType is sent under the key "BindingType", and the page index is zero-based.
            var dic = new Dictionary<string, object>()
            {
                {"VillageId",villageId},
                {"CardId",cardId},
                {"Name",userName},
                {"Phone",phone},
                {"BuildingId",buildingId},
                {"BindingType",bindType},
                {"PageSize",pageSize},
                {"PageIndex",pageIndex}
            };
            RequestResponse response = ApiRequestHelper.InnerRequest("CardUserList", HttpRequestType.POST, dic);
            return response;
        }

        /// <summary>
        /// 获取已发卡员工列表
        /// </summary>
        /// <param name="villageId"></param>
        /// <param name="cardId"></param>
        /// <param name="userName"></param>
        /// <param name="phone"></param>
        /// <param name="departmentId"></param>
        /// <param name="bindType"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex">从0开始</param>
        /// <returns></returns>
        public RequestResponse GetEmployeeCardUsers(string villageId, string cardId, string userName, string phone, string departmentId, int bindType, int pageSize, int pageIndex)
        {
            // Same shape as GetCardUsers, but filtered by departmentId instead of buildingId and
            // sent to the employee card endpoint.
            var dic = new Dictionary<string, object>()
            {
                {"VillageId",villageId},
                {"CardId",cardId},
                {"Name",userName},
                {"Phone",phone},
                {"DepartmentId",departmentId},
                {"BindingType",bindType},
                {"PageSize",pageSize},
                {"PageIndex",pageIndex}
            };

            // The raw response is returned unchecked, so the caller handles null and failure.
            RequestResponse response = ApiRequestHelper.InnerRequest("EmployeeCardUserList", HttpRequestType.POST, dic);
            return response;
        }

        /// <summary>
        /// 获取已挂失卡
        /// </summary>
        /// <param name="villageId"></param>
        /// <param name="cardId"></param>
        /// <param name="userName"></param>
        /// <param name="phone"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex">从0开始</param>
        /// <returns></returns>
        public RequestResponse GetLossCards(string villageId, string cardId, string userName, string phone, int pageSize, int pageIndex)
        {
            // CardState is fixed, so callers can't ask for cards in any other state through this
            // method; only villageId, the card, the name and phone filters and paging vary.
            var dic = new Dictionary<string, object>()
            {
                {"VillageId",villageId},
                {"CardId",cardId},
                {"Name",userName},
                {"Phone",phone},
                {"CardState",1},//状态(1短信挂失)
                {"PageSize",pageSize},
                {"PageIndex",pageIndex}
            };

            // Returned without a success check, the same as the other card-list queries.
            RequestResponse response = ApiRequestHelper.InnerRequest("LossCardUserList", HttpRequestType.POST, dic);
            return response;
        }

        /// <summary>
        /// 获取未刷卡住户
        /// </summary>
        /// <param name="villageId"></param>
        /// <param name="buildingId"></param>
        /// <param name="contactPhone"></param>
        /// <returns></returns>
        public RequestResponse GetTKCodesInUsersBuilding(string villageId, string buildingId, string contactPhone)
        {
            // Takes only the village, the building and a contact phone, with no paging. Whatever
            // the server returns comes back as is.
            var dic = new Dictionary<string, object>()
            {
                {"VillageId",villageId},
                {"BuildingId",buildingId},
                {"ContactPhone",contactPhone}
            };

            RequestResponse response = ApiRequestHelper.InnerRequest("TKMakeCardFloorInfo", HttpRequestType.POST, dic);
            return response;
        }
    }
}
