/*
 * View contract that takes progress for two separate sync streams, user data and card data. Each
 * update is a SyncMetaInfo plus a string-keyed response dictionary.
 */
using System.Collections.Generic;
using Veltetra.ECard.Models;
using System.Windows.Forms;
using Veltetra.ECard.Modules.MakeCardLog;
using Veltetra.ECard.Controls;

namespace Veltetra.ECard.Modules.DataSync
{
    public interface IDataSyncModuleView : IModuleView
    {
        void UpdateUserDataProgress(SyncMetaInfo userMetaInfo,Dictionary<string, object> rsponse);
        void UpdateCardDataProgress(SyncMetaInfo cardMetaInfo, Dictionary<string, object> rsponse);
    }
}
