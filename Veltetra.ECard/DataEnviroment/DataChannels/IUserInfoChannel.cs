/*
 * Declares the channel for household and employee data. Paged finds take a request object and also
 * hand back a total through an out parameter. The card-user, loss-card and building lookups take
 * loose parameters and return a RequestResponse.
 */
using System.Collections.Generic;
using Veltetra.ECard.DataEnviroment.Requests;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.DataEnviroment.DataChannels
{
    /// <summary>
    /// 住户、员工数据
    /// </summary>
    public interface IUserInfoChannel
    {
        List<MakeCardVUserInfo> FindPageUsers(FindPageUserRequest request, out int total);
        /// <summary>
        /// Imports take a file path and report the outcome only as a bool.
        /// </summary>
        bool ImportHouseHolds(string filePath);
        bool CreateHouseHolds(MakeCardVUserInfo user);
        bool UpdateHouseHolds(MakeCardVUserInfo user);
        List<MakeCardEUserInfo> FindPageEmployees(FindPageEmployeeRequest request, out int total);
        bool ImportEmployee(string filePath);
        bool CreateEmployee(MakeCardEUserInfo user);
        bool UpdateEmployee(MakeCardEUserInfo user);
        /// <summary>
        /// bindType is an int here, while ICardOperationChannel.GetPhoneCardCount takes a BindType.
        /// </summary>
        RequestResponse GetCardUsers(string villageId, string cardId, string userName, string phone, string buildingId, int bindType, int pageSize, int pageIndex);
        RequestResponse GetEmployeeCardUsers(string villageId, string cardId, string userName, string phone, string departmentId, int bindType, int pageSize, int pageIndex);
        RequestResponse GetLossCards(string villageId, string cardId, string userName, string phone, int pageSize, int pageIndex);
        RequestResponse GetTKCodesInUsersBuilding(string villageId, string buildingId, string contactPhone);
    }
}
