/*
 * Uploads offline person and card data to the server from a dialog and shows progress for each
 * category. OnLoad counts pending rows with an Uploader. The upload button runs that same Uploader
 * on a background thread and passes this view to it, so progress arrives through
 * UpdateUserDataProgress and UpdateCardDataProgress. OnUploadEnded is then posted back to the UI
 * thread. The uploading flag blocks closing while the worker runs, and the caller reads HasError
 * and Exit after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Veltetra.ECard.App;
using Veltetra.ECard.Helpers;

namespace Veltetra.ECard.Modules.DataSync.View
{
    /// <summary>
    /// 上传离线主机的人员、卡证数据：按Config.BatchUploadCount分批提交，成功的行标记为已同步
    /// </summary>
    public partial class UploadDataView : XtraForm, IDataSyncModuleView
    {
        private Uploader uploader;
        private bool uploading = false;
        /// <summary>
        /// Running totals of rows the service accepted or rejected. They are reset at the start of
        /// each upload and accumulated by the progress callbacks.
        /// </summary>
        private int userDone, userFailed, cardDone, cardFailed;

        public BaseAppContext AppContext { get; set; }

        /// <summary>
        /// 界面环境：Outer为登陆时上传，可选择退出系统；Inner为系统设置中上传
        /// </summary>
        public SyncEnviroment Mode { get; private set; }

        /// <summary>
        /// 上传未完成（未上传、出错或仍有未同步数据）
        /// </summary>
        public bool HasError { get; private set; }

        /// <summary>
        /// 关闭后是否退出系统
        /// </summary>
        public bool Exit { get; private set; }

        public UploadDataView(BaseAppContext appContext, SyncEnviroment mode)
        {
            InitializeComponent();
            AppContext = appContext;
            Mode = mode;
            // Stays true until an upload succeeds or OnLoad finds nothing pending, so closing the
            // dialog early reports failure to the caller.
            HasError = true;
            btnExit.Visible = mode == SyncEnviroment.Outer;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            uploader = new Uploader(AppContext);
            bool hasData = uploader.CheckUnUploadedData();
            lblUserInfo.Text = string.Format("待上传 {0} 条", uploader.UserCount);
            lblCardInfo.Text = string.Format("待上传 {0} 条", uploader.CardCount);
            if (!hasData)
            {
                HasError = false;
                btnUpload.Enabled = false;
                lblMessage.Text = "没有需要上传的数据。";
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // 上传过程中不能关闭
            if (uploading)
            {
                // Cancels every close request, including the title bar button, until OnUploadEnded
                // clears the flag.
                e.Cancel = true;
                return;
            }
            base.OnFormClosing(e);
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            uploading = true;
            btnUpload.Enabled = false;
            btnClose.Enabled = false;
            btnExit.Enabled = false;
            userDone = userFailed = cardDone = cardFailed = 0;
            progressUser.Value = 0;
            progressCard.Value = 0;
            lblMessage.Text = "正在上传数据...";

            Thread worker = new Thread(() =>
            {
                bool success = false;
                try
                {
                    uploader.CheckUnUploadedData();
                    uploader.SyncUserData(this);
                    uploader.SyncCardData(this);
                    // Success needs both IsFinished and no pending rows after the second check.
                    // For example, a finished run that leaves one rejected row still counts as a
                    // failure.
                    bool finished = uploader.IsFinished;
                    // 被服务拒绝的行仍未同步，重新统计
                    success = finished && !uploader.CheckUnUploadedData();
                }
                catch (Exception ex)
                {
                    LogHelper.LogError(ex);
                }
                // BeginInvoke posts the result to the UI thread without waiting. It also runs
                // after an exception, and success then stays false.
                BeginInvoke(new Action(() => OnUploadEnded(success)));
            });
            worker.IsBackground = true;
            worker.Start();
        }

        private void OnUploadEnded(bool success)
        {
            uploading = false;
            HasError = !success;
            btnUpload.Enabled = !success;
            btnClose.Enabled = true;
            btnExit.Enabled = true;
            lblMessage.Text = success ? "数据上传完成！" : "数据上传未完成，请重试！";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Exit is set before Close, so the module can read it once ShowDialog returns.
            Exit = true;
            Close();
        }

        /// <summary>
        /// 统计一批返回结果中成功与失败的行数
        /// </summary>
        private static void CountResults(Dictionary<string, object> rsponse, ref int done, ref int failed)
        {
            foreach (var item in rsponse)
            {
                dynamic result = item.Value;
                // Each response value is read dynamically and must expose a boolean IsSuccess. For
                // example, three items with true, true and false add 2 to done and 1 to failed.
                if ((bool)result.IsSuccess)
                    done++;
                else
                    failed++;
            }
        }

        private static int Percent(int count, SyncMetaInfo metaInfo)
        {
            // With no metadata or a total of zero or less, the bar shows full instead of dividing
            // by zero.
            if (metaInfo == null || metaInfo.TotalCount <= 0)
                return 100;
            // Integer percent capped at 100; for example, 7 of 30 rows gives 700 / 30 = 23.
            return Math.Min(100, count * 100 / metaInfo.TotalCount);
        }

        #region IDataSyncModuleView 成员

        public void UpdateUserDataProgress(SyncMetaInfo userMetaInfo, Dictionary<string, object> rsponse)
        {
            CountResults(rsponse, ref userDone, ref userFailed);
            int percent = Percent(userDone + userFailed, userMetaInfo);
            string text = string.Format("已上传 {0} 条，失败 {1} 条", userDone, userFailed);
            // Invoke blocks the calling thread until the controls are updated on the UI thread;
            // percent and text are computed before the call.
            Invoke(new Action(() =>
            {
                progressUser.Value = percent;
                lblUserProgress.Text = text;
            }));
        }

        public void UpdateCardDataProgress(SyncMetaInfo cardMetaInfo, Dictionary<string, object> rsponse)
        {
            CountResults(rsponse, ref cardDone, ref cardFailed);
            int percent = Percent(cardDone + cardFailed, cardMetaInfo);
            string text = string.Format("已上传 {0} 条，失败 {1} 条", cardDone, cardFailed);
            Invoke(new Action(() =>
            {
                progressCard.Value = percent;
                lblCardProgress.Text = text;
            }));
        }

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
