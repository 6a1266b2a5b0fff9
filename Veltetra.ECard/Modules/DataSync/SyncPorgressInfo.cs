/*
 * Holds one table's upload progress: inserted, deleted and updated counts, a percentage, a message
 * code and a finished flag.
 */
namespace Veltetra.ECard.Modules.DataSync
{
    public class SyncPorgressInfo
    {
        public string TableName { get; set; }
        public int InsertedCount { get; set; }
        public int DeletedCount { get; set; }
        public int UpdatedCount { get; set; }
        public int Percent { get; set; }
        public int Message { get; set; }
        public bool IsFinished { get; set; }
    }
}
