/*
 * Downloads the current project's offline data package and imports it into the local offline
 * database, from a dialog. The download button runs two steps in turn, each inside a loading
 * dialog. The first fetches the package path from the data proxy. The second rebuilds the local
 * database from that package. A failure in either step is logged and shown in lblMessage rather
 * than thrown. The village name on screen and the id sent to the proxy both come from
 * AppContext.VillageInfo.
 */
using System;
using DevExpress.XtraEditors;
using Veltetra.ECard.App;
using Veltetra.ECard.Helpers;

namespace Veltetra.ECard.Modules.DataSync.View
{
    /// <summary>
    /// 下载当前项目的离线数据包，并导入本机离线数据库
    /// </summary>
    public partial class DownloadDataView : XtraForm, IModuleView
    {
        public BaseAppContext AppContext { get; set; }

        public SyncEnviroment Mode { get; private set; }

        public DownloadDataView(BaseAppContext appContext, SyncEnviroment mode)
        {
            InitializeComponent();
            AppContext = appContext;
            Mode = mode;
            lblVillageName.Text = AppContext.VillageInfo.VillageName;
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            string zipFile = null;
            PopupWindowsHelper.LoadingDialogAction(this, () =>
            {
                try
                {
                    zipFile = AppContext.DataProxy.DataSyncProxy.GetOfflineData(AppContext.VillageInfo.VillageId);
                }
                catch (Exception ex)
                {
                    LogHelper.LogError(ex);
                }
            }, "下载离线数据");

            // A null path means the fetch threw or the proxy returned null. In that case the
            // import step is skipped and the local database is not touched.
            if (zipFile == null)
            {
                lblMessage.Text = "下载离线数据失败！";
                return;
            }

            bool imported = false;
            PopupWindowsHelper.LoadingDialogAction(this, () =>
            {
                try
                {
                    // 先初始化离线数据库，再导入数据，最后把同步标记置为初始状态
                    AppContext.LocalDbManager.InitSql();
                    AppContext.LocalDbManager.ImportDumpTables(zipFile);
                    AppContext.LocalDbManager.InitFlagSql();
                    imported = true;
                }
                catch (Exception ex)
                {
                    LogHelper.LogError(ex);
                }
            }, "导入离线数据");

            lblMessage.Text = imported ? "离线数据下载完成！" : "导入离线数据失败！";
            // After a successful import the button stays disabled, so a second import cannot start
            // from this dialog. After a failure it stays enabled for a retry.
            btnDownload.Enabled = !imported;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region IModuleView 成员

        public void Init()
        {
        }

        public void Show(XtraForm parent, bool showAsDialog)
        {
            if (showAsDialog)
                ShowDialog(parent);
            else
                Show(parent);
        }

        #endregion
    }
}
