namespace Veltetra.ECard.Modules.DataSync
{
    /// <summary>
    /// 离线库数据行的变更标记（DataFlag 列）；上传后 SyncFlag 置 1。
    /// </summary>
    public enum OfflineDBDataFlag
    {
        None = 0,
        New = 1,
        Update = 2,
        Delete = 3
    }
}
