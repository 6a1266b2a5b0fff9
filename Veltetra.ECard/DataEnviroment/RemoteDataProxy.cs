/*
 * Online data proxy that reports DataWay.Online and builds each Remote channel in its constructor.
 * It then points the API request helper at the network's full API path and cloud API URI, both
 * taken from the context.
 */
using System;
using Veltetra.ECard.App;
using Veltetra.ECard.DataEnviroment.DataChannels;
using Veltetra.ECard.DataEnviroment.Remote;

namespace Veltetra.ECard.DataEnviroment
{
    public class RemoteDataProxy : IDataProxy
    {
        public RemoteDataProxy(BaseAppContext appContext)
        {
            AppContext = appContext;//这里已经初始化完成appContext对象了

            // Village, system and client channels are built without the context; user,
            // card-operation and sync channels receive AppContext.
            this.VillageInfoProxy = new RemoteVillageDataChannel();
            this.UserInfoProxy = new RemoteUserInfoChannel(AppContext);
            this.CardOperationProxy = new RemoteCardOperationChannel(AppContext);
            this.SystemProxy = new RemoteSystemInfoChannel();
            this.ClientInfoProxy = new RemoteClientInfoChannel();
            this.DataSyncProxy = new RemoteDataSyncChannel(AppContext);
            // Runs last in the constructor and dereferences appContext.Network, so appContext and
            // its Network must be non-null.
            ApiRequestHelper.InitApiRootUri(AppContext, appContext.Network.GetFullApiPath() , appContext.Network.CloudApiUri);
        }
         
        public Veltetra.ECard.App.BaseAppContext AppContext
        {
            get;
            private set;
        }

        public DataWay DataWay
        {
            get { return DataWay.Online; }
        }

        /// <summary>
        /// Empty body: starting a local host is a no-op for the online proxy.
        /// </summary>
        public void StartLocalServiceHost()
        { 
        }

        /// <summary>
        /// 社区账号提供者
        /// </summary>
        public IVillageDataChannel VillageInfoProxy { get; private set; }

        public IUserInfoChannel UserInfoProxy { get; private set; }

        public ICardOperationChannel CardOperationProxy { get; private set; }

        public ISystemInfoChannel SystemProxy { get; private set; }

        public IClientInfoChannel ClientInfoProxy { get; private set; }

        public IDataSyncChannel DataSyncProxy { get; private set; }


    }
}
