/*
 * Declares the login validation channel with three variants, each returning a RequestResponse.
 * Only the village login takes a numeric village code.
 */
using Veltetra.ECard.DataEnviroment.Requests;

namespace Veltetra.ECard.DataEnviroment.DataChannels
{
    /// <summary>
    /// 登录验证
    /// </summary>
    public interface ISystemInfoChannel
    {
        RequestResponse ValidOldVillageLogin(int villageCode, string userName, string passwd);
        RequestResponse ValidOpenLogin(string userName, string passwd);
        RequestResponse ValidCpyLogin(string userName, string passwd);
    }
}
