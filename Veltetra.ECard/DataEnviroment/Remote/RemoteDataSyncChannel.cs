/*
 * Moves village data between this client and the remote API. It uploads a local offline database
 * file, pushes batches of household and door-card records as JSON, and downloads an offline
 * database archive to disk. The context passed to the constructor is read only by GetOfflineData,
 * to find the base directory. The upload and sync methods turn a missing response into
 * HttpRequestFailedException instead of returning a failure value.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.IO;
using Veltetra.ECard.App;
using Veltetra.ECard.DataEnviroment.DataChannels;
using Veltetra.ECard.DataEnviroment.Requests;
using Veltetra.ECard.Models;
using Veltetra.ECard.Models.Sync;

namespace Veltetra.ECard.DataEnviroment.Remote
{
    public class RemoteDataSyncChannel : IDataSyncChannel
    {

        /// <summary>
        /// Read only in GetOfflineData for Config.BaseDir. A null context passes the constructor
        /// and fails there.
        /// </summary>
        BaseAppContext AppContext;
        public RemoteDataSyncChannel(BaseAppContext appcontext)
        {
            AppContext = appcontext;
        }

        public SyncDataProgressInfo GetUploadProgressInfo(string villageId)
        {
            throw new NotImplementedException();
        }

        public SyncDataProgressInfo GetDownloadProgressInfo(string villageId)
        {
            throw new NotImplementedException();
        }


        public bool UploadOfflineDb(string villageId , string clientDbPath)
        {
            var pars = new Dictionary<string, object>()
            {
                {"villageId",villageId},
            };
            // Uses the InnerRequest overload that takes the name "file" and the local database
            // path along with the form values.
            var response = ApiRequestHelper.InnerRequest("UploadOfflineDb", "file", clientDbPath, pars);
            if (response != null && response.IsSuccess)
            {
                return true;
            }
            // Never returns false. Any non-success throws, carrying the server message when a
            // response exists and null otherwise.
            throw new HttpRequestFailedException(response != null ? response.Message : null);
        }

        public RequestResponse SyncUserData(string villageId , IEnumerable<HouseholdsInfoModel> data,int operationType)
        {
            // The whole collection becomes one JSON string, sent as the single requestsStr value.
            // operationType is passed through unchanged.
            var jsonStr = JsonConvert.SerializeObject(data);
            var pars = new Dictionary<string, object>()
            {
                {"villageId",villageId},
                {"requestsStr",jsonStr},
                {"operationType",operationType}
            };
            var response = ApiRequestHelper.InnerRequest("BatchSyncHouseHolds", HttpRequestType.POST, pars);
            // A response whose IsSuccess is false is still returned, so callers must check it.
            // Only a null response throws.
            if (response != null)
            {
                return response;
            }
            throw new HttpRequestFailedException(null);
        }

        public RequestResponse SyncCardData(string villageId, IEnumerable<DoorCardAuthInfoModel> data, int operationType)
        {
            var jsonStr = JsonConvert.SerializeObject(data);
            var pars = new Dictionary<string, object>()
            {
                {"villageId",villageId},
                {"requestsStr",jsonStr},
                {"operationType",operationType}
            };
            // Same contract as SyncUserData. A non-null response is returned whether or not it
            // succeeded, and null throws.
            var response = ApiRequestHelper.InnerRequest("BatchSyncCardAuth", HttpRequestType.POST, pars);
            if (response != null)
            {
                return response;
            }
            throw new HttpRequestFailedException(null);
        }

        public string GetOfflineData(string villageId)
        {
            var pars = new Dictionary<string, object>()
            {
                {"villageId",villageId}
            };
            // The last argument is 10 * 60 * 1000 = 600000.
            var bytes = ApiRequestHelper.Download("GetOfflineDb", HttpRequestType.POST, pars , 10 * 60 * 1000);
            if (bytes != null && bytes.Length > 0)
            {
                // Saves under BaseDir/localData, creating that folder when it is absent. For
                // villageId "V01" the file is localData/V01.zip, and an existing file with that
                // name is deleted first.
                var targetDir = Path.Combine(AppContext.Config.BaseDir, "localData");
                if (!Directory.Exists(targetDir))
                {
                    Directory.CreateDirectory(targetDir);
                }
                var filePath = Path.Combine(targetDir, villageId + ".zip");
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
                File.WriteAllBytes(filePath, bytes);
                return filePath;
            }
            // A null or empty download writes nothing and returns null, so callers must handle a
            // null path.
            return null;
        }
    }
}
