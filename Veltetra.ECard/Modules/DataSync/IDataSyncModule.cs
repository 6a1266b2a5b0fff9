/*
 * Module contract for data synchronisation: callers set the direction with SetSyncType and the UI
 * setting with SetSyncUIEnviroment. They read the outcome through SyncResult and Exit, which have
 * no setters.
 */
using Veltetra.ECard.Helpers;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Veltetra.ECard.Models;
using Veltetra.ECard.Controls;

namespace Veltetra.ECard.Modules.DataSync
{
    public enum DataSyncType
    {
        Upload,
        Download
    }

    public interface IDataSyncModule:IModule
    {
        bool SyncResult { get; }
        bool Exit { get; }
        bool CheckUnUploadedData();
        void SetSyncType(DataSyncType syncType);
        void SetSyncUIEnviroment(SyncEnviroment mode);
    }

    public enum SyncEnviroment
    {
        Outer,
        Inner
    }
}
