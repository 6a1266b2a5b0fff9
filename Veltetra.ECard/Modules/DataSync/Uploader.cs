/*
 * Uploads rows from the local offline MySQL database that carry a change flag and SyncFlag = 0,
 * for the households table and the door card table, and marks the rows the server accepts as
 * synced. CheckUnUploadedData must run first, because it fills the two meta info fields that the
 * count properties and both sync methods read. Each sync method sends deletes, then updates, then
 * inserts in batches of BatchUploadCount. It passes every server reply to the view and then sets
 * SyncFlag = 1 on the rows the reply marks successful. Each method keeps its own finished flag,
 * and UploadFinished is raised only once both flags are true.
 */
using Dapper;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Linq;
using Veltetra.ECard.App;
using Veltetra.ECard.DataEnviroment.Requests;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models.Sync;

namespace Veltetra.ECard.Modules.DataSync
{
    public class Uploader
    {
        #region 属性和变量
        public BaseAppContext AppContext { get; set; }

        public string VillageId = "";

        /// <summary>
        /// These names are used both as the SQL table names and as the TableName of the meta info
        /// passed to the view.
        /// </summary>
        private const string userTableName = "P_HouseholdsInfo";
        private const string cardTableName = "T_DoorCardAuthInfo";

        /// <summary>
        /// These stay null until CheckUnUploadedData runs, so UserCount, CardCount and TotalCount
        /// throw a NullReferenceException before then.
        /// </summary>
        private SyncMetaInfo userMetaInfo = null;
        private SyncMetaInfo cardMetaInfo = null;

        /// <summary>
        /// Each sync method clears its own flag on entry. It sets the flag again only after a full
        /// upload or when there was nothing to upload, so a failed upload blocks UploadFinished.
        /// </summary>
        private bool isUserUploadFinished = false;
        private bool isCardUploadFinished = false;

        public int UserCount
        {
            get { return userMetaInfo.TotalCount; }
        }

        public int CardCount
        {
            get { return cardMetaInfo.TotalCount; }
        }

        public int TotalCount
        {
            get { return userMetaInfo.TotalCount + cardMetaInfo.TotalCount; }
        }

        public bool IsFinished
        {
            get { return isUserUploadFinished && isCardUploadFinished; }
        }

        public event EventHandler UploadFinished;
        #endregion

        #region 构造函数
        public Uploader(BaseAppContext appcontext)
        {
            AppContext = appcontext;
        }
        #endregion

        #region 公共方法

        /// <summary>
        /// Rebuilds both meta infos and reports whether any row is pending; for example, 3 pending
        /// households and 2 pending card deletes give 5 &gt; 0, so true. GetMetaInfo always returns
        /// an object with zero counts when its query fails, so a database error here reads as
        /// nothing to upload.
        /// </summary>
        public bool CheckUnUploadedData()
        {
            userMetaInfo = GetMetaInfo(userTableName);
            cardMetaInfo = GetMetaInfo(cardTableName);

            int userUnUploadedCount = 0;
            int cardUnUploadedCount = 0;

            if (userMetaInfo != null)
            {
                userUnUploadedCount = userMetaInfo.InsertCount + userMetaInfo.UpdateCount + userMetaInfo.DeleteCount;
            }

            if (cardMetaInfo != null)
            {
                cardUnUploadedCount = cardMetaInfo.InsertCount + cardMetaInfo.UpdateCount + cardMetaInfo.DeleteCount;
            }

            return (userUnUploadedCount + cardUnUploadedCount > 0);
        }

        /// <summary>
        /// Turns the reply's Data into a map whose keys ResetSyncFlag uses as row Ids and whose
        /// values must expose IsSuccess. A null Data yields an empty map, so the view still gets a
        /// call but no row is flagged.
        /// </summary>
        private Dictionary<string, dynamic> GetRsponseItems(RequestResponse rsponse)
        {
            if (rsponse.Data == null)
            {
                return new Dictionary<string, dynamic>();

            }
            else
            {
                dynamic items = rsponse.Data.ToObject<Dictionary<string, dynamic>>();
                return items;
            }
        }

        public void SyncUserData(IDataSyncModuleView view)
        {
            isUserUploadFinished = false;

            try
            {
                // With nothing pending, the view still gets the meta info and an empty result, and
                // the flag is set so the other upload can complete the pair and raise the event.
                if (UserCount <= 0)
                {
                    view.UpdateUserDataProgress(userMetaInfo, new Dictionary<string, dynamic>());
                    isUserUploadFinished = true;
                    return;
                }

                // SetTypeMap is a global Dapper setting for this model type, so it also affects
                // every later query that maps HouseholdsInfoModel.
                SqlMapper.SetTypeMap(typeof(HouseholdsInfoModel), new ColumnAttributeTypeMapper<HouseholdsInfoModel>());

                // This is null when P_VillageInfo has no rows or its query fails, and it is passed
                // to the proxy unchanged.
                string offlineVillageId = GetOfflineVillageId();

                int dataFlag = (int)OfflineDBDataFlag.New;
                // A new connection is opened for each flag, and a flag with no pending rows is
                // skipped with continue.
                foreach (int currentDataFlag in new int[] { (int)OfflineDBDataFlag.Delete, (int)OfflineDBDataFlag.Update, (int)OfflineDBDataFlag.New })
                {
                    dataFlag = currentDataFlag;
                    using (MySqlConnection connection = new MySqlConnection(AppContext.Config.OfflineDbConn))
                    {
                        connection.Open();

                        string offlineItemsSql = string.Format("SELECT * FROM {0} WHERE DataFlag = {1} AND SyncFlag = 0;", userMetaInfo.TableName, dataFlag);
                        var offlineItems = connection.Query<HouseholdsInfoModel>(offlineItemsSql);
                        if (offlineItems.Count() <= 0)
                        {
                            continue;
                        }

                        // BatchUploadCount must be above zero, or startIndex never advances. With
                        // a batch size of 100 and 250 rows, the batches start at 0 and 100, then
                        // 200 + 100 >= 250 trims the last batch to 50 and startIndex reaches 250.
                        int startIndex = 0;
                        do
                        {
                            int takeCount = AppContext.Config.BatchUploadCount;
                            if (startIndex + AppContext.Config.BatchUploadCount >= offlineItems.Count())
                            {
                                takeCount = offlineItems.Count() - startIndex;
                            }

                            var onceUploadedItems = offlineItems.Skip(startIndex).Take(takeCount);
                            var response = AppContext.DataProxy.DataSyncProxy.SyncUserData(offlineVillageId, onceUploadedItems, dataFlag);
                            var returnItems = GetRsponseItems(response);

                            // The view is updated before the flags are reset. If ResetSyncFlag
                            // throws, the loop stops and that batch's rows keep SyncFlag = 0, so a
                            // later run sends them again.
                            view.UpdateUserDataProgress(userMetaInfo, returnItems);
                            ResetSyncFlag(returnItems, userMetaInfo.TableName);

                            // The index advances by the number of items actually taken, which
                            // equals takeCount for a buffered result.
                            startIndex += onceUploadedItems.Count();
                        } while (startIndex < offlineItems.Count());
                    }
                }

                // This is reached only when every batch of all three flags went through without an
                // exception.
                isUserUploadFinished = true;
            }
            catch (Exception ex)
            {
                // Any exception, from the database, the proxy, a null meta info or a missing
                // IsSuccess, stops the remaining batches. Rows already flagged stay synced.
                isUserUploadFinished = false;
                LogHelper.LogError(ex);
            }
            finally
            {
                // This runs on every exit, including the early return, so the event can fire
                // whichever upload ends last.
                TryNotify();
            }
        }

        /// <summary>
        /// Does the same as SyncUserData for the door card table, using DoorCardAuthInfoModel and
        /// the proxy's SyncCardData call.
        /// </summary>
        public void SyncCardData(IDataSyncModuleView view)
        {
            isCardUploadFinished = false;
            try
            {
                if (CardCount <= 0)
                {
                    view.UpdateCardDataProgress(cardMetaInfo, new Dictionary<string, dynamic>());
                    isCardUploadFinished = true;
                    return;
                }

                SqlMapper.SetTypeMap(typeof(DoorCardAuthInfoModel), new ColumnAttributeTypeMapper<DoorCardAuthInfoModel>());

                int dataFlag = (int)OfflineDBDataFlag.New;
                int[] dataFlags = new int[] { (int)OfflineDBDataFlag.Delete, (int)OfflineDBDataFlag.Update, (int)OfflineDBDataFlag.New };
                string offlineVillageId = GetOfflineVillageId();
                for (int i = 0; i < dataFlags.Length; i++)
                {
                    dataFlag = dataFlags[i];
                    using (MySqlConnection connection = new MySqlConnection(AppContext.Config.OfflineDbConn))
                    {
                        connection.Open();

                        string itemsSql = string.Format("SELECT * FROM {0} WHERE DataFlag = {1} AND SyncFlag = 0;", cardMetaInfo.TableName, dataFlag);
                        var items = connection.Query<DoorCardAuthInfoModel>(itemsSql);
                        if (items.Count() <= 0)
                        {
                            continue;
                        }

                        int startIndex = 0;
                        do
                        {
                            int takeCount = AppContext.Config.BatchUploadCount;
                            if (startIndex + AppContext.Config.BatchUploadCount >= items.Count())
                            {
                                takeCount = items.Count() - startIndex;
                            }

                            var onceUploadedItems = items.Skip(startIndex).Take(takeCount);
                            var response = AppContext.DataProxy.DataSyncProxy.SyncCardData(offlineVillageId, onceUploadedItems, dataFlag);
                            var returnItems = GetRsponseItems(response);

                            // The reply is converted a second time here, so the view and
                            // ResetSyncFlag each get their own dictionary with the same content.
                            view.UpdateCardDataProgress(cardMetaInfo, GetRsponseItems(response));
                            ResetSyncFlag(returnItems, cardMetaInfo.TableName);

                            startIndex += onceUploadedItems.Count();
                        } while (startIndex < items.Count());
                    }
                }

                isCardUploadFinished = true;
            }
            catch (Exception ex)
            {
                isCardUploadFinished = false;
                LogHelper.LogError(ex);
            }
            finally
            {
                TryNotify();
            }
        }
        #endregion

        #region 私有方法

        /// <summary>
        /// Counts pending rows per change flag. For example, four New rows and one Delete row give
        /// InsertCount 4, DeleteCount 1, UpdateCount 0 and a TotalCount of 5. A failed query is
        /// logged, and the all-zero object is returned instead.
        /// </summary>
        private SyncMetaInfo GetMetaInfo(string tableName)
        {
            SyncMetaInfo info = new SyncMetaInfo()
            {
                TableName = tableName,
                SyncFilter = "",
                HasConflictData = false,
                InsertCount = 0,
                UpdateCount = 0,
                DeleteCount = 0,
            };

            try
            {
                using (MySqlConnection connection = new MySqlConnection(AppContext.Config.OfflineDbConn))
                {
                    connection.Open();

                    // Only rows with a positive DataFlag that are not yet synced are grouped. The
                    // alias DataRows must match the DataFlagCounts property that Dapper fills.
                    string sql = string.Format("SELECT DataFlag, COUNT(*) AS DataRows FROM {0} WHERE DataFlag > 0 AND SyncFlag = 0 GROUP BY DataFlag;", tableName);

                    var results = connection.Query<DataFlagCounts>(sql);
                    foreach (var result in results)
                    {
                        // A flag value outside New, Update and Delete leaves every count
                        // unchanged.
                        switch (result.DataFlag)
                        {
                            case (int)OfflineDBDataFlag.New:
                                info.InsertCount = result.DataRows;
                                break;
                            case (int)OfflineDBDataFlag.Update:
                                info.UpdateCount = result.DataRows;
                                break;
                            case (int)OfflineDBDataFlag.Delete:
                                info.DeleteCount = result.DataRows;
                                break;
                            case (int)OfflineDBDataFlag.None:
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
            return info;
        }

        /// <summary>
        /// Without ORDER BY, the Id returned when P_VillageInfo holds several rows is whichever row
        /// the database yields first.
        /// </summary>
        private string GetOfflineVillageId()
        {
            try
            {
                using (MySqlConnection connection = new MySqlConnection(AppContext.Config.OfflineDbConn))
                {
                    connection.Open();

                    string sql = "SELECT Id FROM P_VillageInfo;";
                    var results = connection.Query<string>(sql);

                    if (results.Count() > 0)
                    {
                        return results.First();
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
            return null;
        }

        /// <summary>
        /// Collects the keys of items whose IsSuccess is true, and lets Dapper run the UPDATE once
        /// for each parameter object in the list. Items that failed keep SyncFlag = 0 and are
        /// picked up by the next check.
        /// </summary>
        private void ResetSyncFlag(Dictionary<string, dynamic> syncItems, string tableName)
        {
            using (MySqlConnection connection = new MySqlConnection(AppContext.Config.OfflineDbConn))
            {
                connection.Open();

                List<object> syncedIds = new List<object>();
                // The table name is filled in with string.Format because SQL parameters can only
                // carry values, not table names.
                string sql = "UPDATE {0} SET SyncFlag = 1 WHERE Id = @Id;";
                foreach (var syncItem in syncItems)
                {
                    if ((bool)syncItem.Value.IsSuccess)
                    {
                        syncedIds.Add(new { Id = syncItem.Key });
                    }
                }

                // When no item succeeded, the database is not called at all.
                if (syncedIds.Count > 0)
                {
                    connection.Execute(string.Format(sql, tableName), syncedIds);
                }
            }
        }

        /// <summary>
        /// Fires only when a handler is attached and both finished flags are true. After both
        /// uploads succeed, running either one again fires the event again when it ends.
        /// </summary>
        private void TryNotify()
        {
            if (UploadFinished != null && IsFinished)
            {
                UploadFinished(this, EventArgs.Empty);
            }
        }
        #endregion

    }
}
