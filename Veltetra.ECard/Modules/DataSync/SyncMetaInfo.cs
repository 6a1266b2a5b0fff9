/*
 * Describes the pending changes for one offline table: counts of rows to insert, update and
 * delete, and their sum, which is computed on every read rather than stored.
 */
namespace Veltetra.ECard.Modules.DataSync
{
    public class SyncMetaInfo
    {
        public string TableName { get; set; }
        public string SyncFilter { get; set; }
        public int InsertCount { get; set; }
        public int UpdateCount { get; set; }
        public int DeleteCount { get; set; }
        public int TotalCount
        {
            get
            {
                return InsertCount + UpdateCount + DeleteCount;
            }
        }
        public bool HasConflictData { get; set; }
    }
}
