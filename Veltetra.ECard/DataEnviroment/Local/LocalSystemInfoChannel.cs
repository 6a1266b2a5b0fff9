/*
 * Offline system-info channel with three login checks: ValidOldVillageLogin by village code,
 * ValidOpenLogin and ValidCpyLogin. Each throws NotImplementedException, so no login can succeed
 * through this channel and none returns a RequestResponse.
 */
using System;
using Veltetra.ECard.DataEnviroment.DataChannels;
using Veltetra.ECard.DataEnviroment.Requests;

namespace Veltetra.ECard.DataEnviroment.Local
{
    public class LocalSystemInfoChannel : ISystemInfoChannel
    {
        public RequestResponse ValidOldVillageLogin(int villageCode, string userName , string passwd)
        {
            throw new NotImplementedException();
        }

        public RequestResponse ValidOpenLogin(string userName, string passwd)
        {
            throw new NotImplementedException();
        }


        public RequestResponse ValidCpyLogin(string userName, string passwd)
        {
            throw new NotImplementedException();
        }
    }
}
