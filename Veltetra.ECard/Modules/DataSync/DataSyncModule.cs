/*
 * Opens a modal download or upload dialog, chosen by the sync type, and passes it the UI
 * environment set beforehand. The type defaults to download and is replaced by Init or
 * SetSyncType, and the environment is set by SetSyncUIEnviroment, so both should be set before
 * PresentForm runs. After an upload dialog closes, the module records whether the upload succeeded
 * and whether the application should exit. CheckUnUploadedData hands the check to an Uploader, and
 * two small classes carry progress data and per-flag row counts.
 */
using System;

using Veltetra.ECard.Core;
using Veltetra.ECard.Modules.DataSync.View;

using DevExpress.XtraEditors;


namespace Veltetra.ECard.Modules.DataSync
{
    /// <summary>
    /// 数据同步模块
    /// </summary>
    public class DataSyncModule:IDataSyncModule
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="appContenxt">程序上下文对象</param>
        public DataSyncModule(App.BaseAppContext appContenxt)
        {
            // Name and ModuleType are fixed here, while Commands stays null and View stays null
            // until PresentForm assigns it.
            AppContext = appContenxt;
            Name = "数据同步";
            ModuleType = ModuleEnum.DataSync;
        }

        #region IModule 成员
        /// <summary>
        /// 程序上下文对象
        /// </summary>
        public App.BaseAppContext AppContext { get; set; }

        /// <summary>
        /// 模块界面接口对象
        /// </summary>
        public IModuleView View { get; set; }

        /// <summary>
        /// 模块名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 模块命令
        /// </summary>
        public Command[] Commands { get; set; }

        /// <summary>
        /// 模块类型
        /// </summary>
        public ModuleEnum ModuleType { get; set; }

        /// <summary>
        /// 是否已经初始化
        /// </summary>
        private bool _Initialiezed = false;
        #endregion

        /// <summary>
        /// 同步模式
        /// </summary>
        SyncEnviroment _mode;

        /// <summary>
        /// 同步类型
        /// </summary>
        DataSyncType _syncType = DataSyncType.Download;
        /// <summary>
        /// 是否已经初始化
        /// </summary>
        public bool Initialiezed { get { return _Initialiezed; } }

        /// <summary>
        /// 模块初始化
        /// </summary>
        /// <param name="args">初始化参数集；arg[0]={DataSyncType}同步类型</param>
        public void Init(params object[] args)
        {
            // args must hold a DataSyncType at index 0; an empty array throws
            // IndexOutOfRangeException and any other type throws InvalidCastException, in which
            // case the module stays uninitialised.
            _syncType = (DataSyncType)args[0];
            _Initialiezed = true;
        }

        /// <summary>
        /// 设置同步类型，如服务器科室同步等
        /// </summary>
        /// <param name="syncType"></param>
        public void SetSyncType(DataSyncType syncType)
        {
            // Unlike Init, this does not mark the module as initialised.
            _syncType = syncType;
        }

        /// <summary>
        /// 设置同步操作的界面环境
        /// </summary>
        /// <param name="mode"></param>
        public void SetSyncUIEnviroment(SyncEnviroment mode)
        {
            // If this is never called, the dialogs receive the enum's default value.
            _mode = mode;
        }

        /// <summary>
        /// 模块卸载
        /// </summary>
        public void UnLoad()
        {
           
        }

        /// <summary>
        /// 无效
        /// </summary>
        /// <param name="viewContainer"></param>
        /// <param name="args"></param>
        public void PresentView(PanelControl viewContainer, params object[] args)
        {
            
        }

        /// <summary>
        /// 呈现为窗体模式
        /// </summary>
        /// <param name="parent">父窗体</param>
        /// <param name="showAsDialog">是否为对话窗体</param>
        public void PresentForm(XtraForm parent, bool showAsDialog)
        {
            // A sync type other than Download or Upload falls through without showing anything, so
            // View, SyncResult and Exit keep their previous values.
            switch (_syncType)
            {
                case DataSyncType.Download:
                    {
                        // The dialog is owned by AppContext.WorkForm, and this call blocks until
                        // the user closes it.
                        var downView = new DownloadDataView(AppContext, _mode) { StartPosition = System.Windows.Forms.FormStartPosition.CenterParent };
                        View = downView;

                        // A form shown with ShowDialog is not disposed when it closes, so the
                        // following Dispose call releases it.
                        downView.ShowDialog(AppContext.WorkForm);
                        // The download path does not touch SyncResult or Exit, so both keep
                        // whatever the last upload set (false if no upload has run).
                        downView.Dispose();
                        break;
                    }
                case DataSyncType.Upload:
                    {
                        var uploadView = new UploadDataView(AppContext, _mode) { StartPosition = System.Windows.Forms.FormStartPosition.CenterParent };
                        View = uploadView;

                        uploadView.ShowDialog(AppContext.WorkForm);
                        // These values are read only after ShowDialog returns, so they reflect the
                        // finished upload; for example, HasError true gives SyncResult false.
                        SyncResult = !uploadView.HasError;
                        this.Exit = uploadView.Exit;
                        uploadView.Dispose();
                        break;
                    }
            }
        }

        /// <summary>
        /// 上一次同步过程是否成功（未发生错误）
        /// </summary>
        public bool SyncResult { get; private set; }

        /// <summary>
        /// 上传界面关闭后，是否要退出系统
        /// </summary>
        public bool Exit { get; private set; }


        #region 其他操作
        /// <summary>
        /// 检查是否存在尚未上传的数据
        /// </summary>
        public bool CheckUnUploadedData()
        {
            // Each call builds a new Uploader from the current context, so no state is kept
            // between checks.
            var uploader = new Uploader(AppContext);
            return uploader.CheckUnUploadedData();
        }
        #endregion
    }

    /// <summary>
    /// Pairs the metadata and the progress of the user sync and the card sync, so that one object
    /// can report both.
    /// </summary>
    public class SyncDataProgressInfo
    {
        #region 上传或下载的资料信息集合
        /// <summary>
        /// 人员上传下载的资料信息
        /// </summary>
        public SyncMetaInfo UserMetaInfo { get; set; }
        /// <summary>
        /// 人员上传或下载的进度
        /// </summary>
        public SyncPorgressInfo UserProgressInfo { get; set; }

        /// <summary>
        /// 卡证上传下载的资料信息
        /// </summary>
        public SyncMetaInfo CardMetaInfo { get; set; }
        /// <summary>
        /// 卡证上传或下载的进度
        /// </summary>
        public SyncPorgressInfo CardProgressInfo { get; set; }
        #endregion
    }

    /// <summary>
    /// Holds one data status value together with the number of rows that have that status.
    /// </summary>
    public class DataFlagCounts {

        /// <summary>
        /// 数据状态
        /// </summary>
        public int DataFlag { get; set; }

        /// <summary>
        /// 数据量
        /// </summary>
        public int DataRows { get; set; }
    }
}
