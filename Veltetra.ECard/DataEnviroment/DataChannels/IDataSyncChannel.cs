/*
 * Declares the offline sync channel, keyed by village id. It offers progress queries for both
 * directions, upload of a local database file, batch sync of households and card authorizations,
 * and fetching offline data as a string.
 */
using System.Collections.Generic;
using Veltetra.ECard.DataEnviroment.Requests;
using Veltetra.ECard.Models;
using Veltetra.ECard.Models.Sync;

namespace Veltetra.ECard.DataEnviroment.DataChannels
{
    /// <summary>
    /// 离线数据下载与上传
    /// </summary>
    public interface IDataSyncChannel
    {
        SyncDataProgressInfo GetUploadProgressInfo(string villageId);
        SyncDataProgressInfo GetDownloadProgressInfo(string villageId);
        bool UploadOfflineDb(string villageId, string clientDbPath);
        /// <summary>
        /// operationType is a plain int, and both batch sync calls take it the same way.
        /// </summary>
        RequestResponse SyncUserData(string villageId, IEnumerable<HouseholdsInfoModel> data, int operationType);
        RequestResponse SyncCardData(string villageId, IEnumerable<DoorCardAuthInfoModel> data, int operationType);
        string GetOfflineData(string villageId);
    }
}
