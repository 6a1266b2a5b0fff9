/*
 * Groups data access into six channel properties, plus the app context and the online or offline
 * mode. Callers reach each business area through one proxy object.
 */
using Veltetra.ECard.App;
using Veltetra.ECard.DataEnviroment.DataChannels;

namespace Veltetra.ECard.DataEnviroment
{
    /// <summary>
    /// 数据访问方式
    /// </summary>
    public enum DataWay
    {
        /// <summary>
        /// Online is the first member, so an unset DataWay field has the value Online (0).
        /// </summary>
        Online,
        Offline
    }

    /// <summary>
    /// 数据访问代理：按业务分成六个数据通道
    /// </summary>
    public interface IDataProxy
    {
        BaseAppContext AppContext { get; }

        DataWay DataWay { get; }

        IVillageDataChannel VillageInfoProxy { get; }

        IUserInfoChannel UserInfoProxy { get; }

        ICardOperationChannel CardOperationProxy { get; }

        ISystemInfoChannel SystemProxy { get; }

        IClientInfoChannel ClientInfoProxy { get; }

        IDataSyncChannel DataSyncProxy { get; }
    }
}
