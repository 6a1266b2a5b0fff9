/*
 * Offline data proxy that reports DataWay.Offline and wires each channel property to its Local
 * implementation at construction. The context is stored as given, and none of the local channels
 * receive it.
 */
using System;
using Veltetra.ECard.App;
using Veltetra.ECard.DataEnviroment.DataChannels;
using Veltetra.ECard.DataEnviroment.Local;
using Veltetra.ECard.DataEnviroment.Remote;

namespace Veltetra.ECard.DataEnviroment
{
    public class LocalDbDataProxy : IDataProxy
    {
        public DataWay DataWay
        {
            get { return DataWay.Offline; }
        }

        public Veltetra.ECard.App.BaseAppContext AppContext
        {
            get;
            private set;
        }
        
        public LocalDbDataProxy(BaseAppContext appContext)
        {
            AppContext = appContext; 
            // Channels are built once here and never replaced, since their setters are private.
            this.VillageInfoProxy = new LocalVillageDataChannel();
            this.UserInfoProxy = new LocalUserInfoChannel();
            this.CardOperationProxy = new LocalCardOperationChannel();
            this.SystemProxy = new LocalSystemInfoChannel();
            this.ClientInfoProxy = new LocalClientInfoChannel();
        }

        
        public IVillageDataChannel VillageInfoProxy { get; private set; }

        public IUserInfoChannel UserInfoProxy { get; private set; }

        public ICardOperationChannel CardOperationProxy { get; private set; }

        public ISystemInfoChannel SystemProxy { get; private set; }

        public IClientInfoChannel ClientInfoProxy { get; private set; }

        public IDataSyncChannel DataSyncProxy
        {
            // Unlike the other channels, sync has no local implementation: every read of this
            // property throws NotImplementedException.
            get { throw new NotImplementedException(); }
        }
    }
}
