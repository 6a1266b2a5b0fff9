/*
 * Offline user-info channel declaring household and employee import, create, update and paged
 * lookup, plus card-user, loss-card and GetTKCodesInUsersBuilding queries. Every member throws
 * NotImplementedException, so an offline LocalDbDataProxy hands out a channel whose calls all fail
 * with that exception rather than returning data or false.
 */
using System;
using System.Collections.Generic;
using Veltetra.ECard.DataEnviroment.DataChannels;
using Veltetra.ECard.DataEnviroment.Requests;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.DataEnviroment.Local
{
    public class LocalUserInfoChannel : IUserInfoChannel
    {
        public bool ImportHouseHolds(string filePath)
        {
            throw new NotImplementedException();
        }

        public bool CreateHouseHolds(MakeCardVUserInfo user)
        {
            throw new NotImplementedException();
        }

        public bool UpdateHouseHolds(MakeCardVUserInfo user)
        {
            throw new NotImplementedException();
        }

        public List<MakeCardVUserInfo> FindPageUsers(FindPageUserRequest request, out int total)
        { 
            // Throws before total is assigned, so callers never receive a count from this channel.
            throw new NotImplementedException();
        }
         

        /// <summary>
        /// Employee members parallel the household ones, taking MakeCardEUserInfo in place of
        /// MakeCardVUserInfo.
        /// </summary>
        public bool ImportEmployee(string filePath)
        {
            throw new NotImplementedException();
        }

        public bool CreateEmployee(MakeCardEUserInfo user)
        {
            throw new NotImplementedException();
        }

        public bool UpdateEmployee(MakeCardEUserInfo user)
        {
            throw new NotImplementedException();
        }

        public List<MakeCardEUserInfo> FindPageEmployees(FindPageEmployeeRequest request, out int total)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Implemented explicitly, so GetCardUsers can only be called through an IUserInfoChannel
        /// reference, not on a LocalUserInfoChannel-typed variable; the other queries are public
        /// members.
        /// </summary>
        RequestResponse IUserInfoChannel.GetCardUsers(string villageId, string cardId, string userName, string phone, string buildingId, int bindType, int pageSize, int pageIndex)
        {
            throw new NotImplementedException();
        }

        public RequestResponse GetEmployeeCardUsers(string villageId, string cardId, string userName, string phone, string departmentId, int bindType, int pageSize, int pageIndex)
        {
            throw new NotImplementedException();
        }


        public RequestResponse GetLossCards(string villageId, string cardId, string userName, string phone, int pageSize, int pageIndex)
        {
            throw new NotImplementedException();
        }

        public RequestResponse GetTKCodesInUsersBuilding(string villageId, string buildingId, string contactPhone)
        {
            throw new NotImplementedException();
        }
    }
}
