/*
 * Hosts the village resident management view, saves a resident import template downloaded from a
 * configured URL, and opens a modal batch-import window. ImpUserInfo reloads through View, which
 * Init creates when it is still null, so Init is expected to run before an import completes.
 */
using System;
using System.Configuration;
using System.Drawing;

using System.Net;

using System.Windows.Forms;

using DevExpress.XtraEditors;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;

using NPOI.HPSF;
using NPOI.POIFS.FileSystem;


using Veltetra.ECard.App;
using Veltetra.ECard.Core;
using Veltetra.ECard.Helpers;

using Veltetra.ECard.Modules.UserManage.Village;

namespace Veltetra.ECard.Modules.UserManage.Village
{
    /// <summary>
    /// 小区用户管理模块
    /// </summary>
    public class VillageUserManageModule : BaseUserManageModule
    {
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="appContenxt">模块上下文</param>
        public VillageUserManageModule(BaseAppContext appContenxt) : base(appContenxt)
        {
            AppContext = appContenxt;
            Name = "小区用户管理";
            ModuleType = ModuleEnum.VillageUserManagement;
        }


        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="args">扩展参数</param>
        public override void Init(params object[] args)
        {
            // The view is created only once, so later Init calls reuse it and only re-run its mode
            // setup.
            if (View == null)
                View = new VUserManageView(AppContext);

            var userManageView = View as IVillageUserManageView;
            // Manager is the default when no arguments are passed; otherwise the first argument is
            // cast to UserControlMode, which throws if it holds another type.
            var mode = UserControlMode.Manager;
            if (args != null && args.Length > 0)
                mode = (UserControlMode) args[0];
            ((IUserManageView) userManageView).Init(mode);
        }

        public override void DownloadTemplate()
        {
            string oldFileName = "";
            string downloadUrl = "";

            oldFileName = "住户信息批量导入模板.xls";

            // If the villageImportFileUrl key is absent, this is null and WebClient.DownloadFile
            // throws when the download starts.
            downloadUrl = ConfigurationManager.AppSettings["villageImportFileUrl"];
            

            var dialog = new SaveFileDialog
            {
                Title = "保存固件文件",
                AddExtension = true,
                CheckPathExists = true,
                FileName = oldFileName,
                DefaultExt = ".xls",
                Filter = "xls|*.xls",
                FilterIndex = 0,
                SupportMultiDottedExtensions = false
            };

            if (dialog.ShowDialog(AppContext.WorkForm) == DialogResult.OK)
            {
                var localFilePath = dialog.FileName;

                // The download runs inside the loading-dialog helper, and the saved file is then
                // shown in the file explorer.
                PopupWindowsHelper.LoadingDialogAction(AppContext.WorkForm, () =>
                {
                    using (WebClient wc = new WebClient())
                    {
                        wc.DownloadFile(downloadUrl, localFilePath);
                    }
                }, "下载文件", "正在下载文件...", true);

                ExploreFile(localFilePath);
            }
        }
        public override void ImpUserInfo()
        {
            var frm = new XtraForm
            {
                Width = 1024,
                Height = 512,
                StartPosition = FormStartPosition.CenterParent,
                MinimizeBox = false,
                MaximizeBox = false,
                Icon = Resource.AppIcon,
                Text = "批量导入小区用户"
            };

            var view = new VUserImportView(AppContext) { Dock = DockStyle.Fill };
            view.Init(frm);
            frm.Controls.Add(view);
            // Only a Yes result reloads the main view, so closing or cancelling the import window
            // leaves the list unchanged.
            if (frm.ShowDialog(AppContext.WorkForm) == DialogResult.Yes)
            {
                var userManageView = View as IUserManageView;
                userManageView.Reload();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            frm.Dispose();
        }
        
    }
}
