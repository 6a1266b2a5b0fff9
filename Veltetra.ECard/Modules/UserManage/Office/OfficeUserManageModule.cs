/*
 * Office-building user version of the management module. It has the same flow as the company
 * module but uses OfficeUserManageView, OfficeUserImportView and the officeImportFileUrl setting.
 * Init creates the view once and sets its mode. DownloadTemplate saves the template through a file
 * dialog and a loading dialog, then reveals it in Explorer. ImpUserInfo runs the import form
 * modally and reloads the view only on Yes.
 */
using System;
using Veltetra.ECard.App;
using Veltetra.ECard.Core;
using Veltetra.ECard.Helpers;

namespace Veltetra.ECard.Modules.UserManage.Office
{
    /// <summary>
    /// 写字楼用户管理模块
    /// </summary>
    public class OfficeUserManageModule : BaseUserManageModule
    {

        public OfficeUserManageModule(BaseAppContext appContenxt)
            : base(appContenxt)
        {
            // The base has already set AppContext. Name and ModuleType here replace the base
            // defaults.
            this.AppContext = appContenxt;
            this.Name = "写字楼用户管理";
            this.ModuleType = ModuleEnum.OfficeUserManage;
        }

        #region IModule 接口

        /// <summary>
        /// 初始化方法
        /// </summary>
        /// <param name="args"></param>
        public override void Init(params Object[] args)
        {
            // The view is created once. Later Init calls reuse it and only pass a new mode.
            if (this.View == null)
            {
                this.View = new OfficeUserManageView(this.AppContext);
            }

            var c = this.View as IOfficeUserManageView;
            UserControlMode mode = UserControlMode.Manager;
            // Any first argument must unbox to UserControlMode, or the cast throws. With no
            // arguments the mode stays Manager.
            if (args != null && args.Length > 0)
                mode = (UserControlMode)args[0];
            c.Init(mode);
        }

        /// <summary>
        /// 下载模板
        /// </summary>
        public override void DownloadTemplate()
        {
            string fileName = "";
            string downloadUrl = "";

            // AppSettings returns null if officeImportFileUrl is not configured.
            fileName = "人员信息批量导入模板.xls"; downloadUrl = System.Configuration.ConfigurationManager.AppSettings["officeImportFileUrl"];

            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog
            {
                Title = "保存固件文件",
                AddExtension = true,
                CheckPathExists = true,
                FileName = fileName,//保存文件时默认显示的文件名
                DefaultExt = ".xls",
                Filter = "xls|*.xls",
                FilterIndex = 0,
                SupportMultiDottedExtensions = false//支持多扩展名
            };

            // Cancelling the dialog skips both the download and Explorer.
            if (dialog.ShowDialog(this.AppContext.WorkForm) ==
                System.Windows.Forms.DialogResult.OK)
            {
                string targetFilePath = dialog.FileName;
                // downloadUrl and targetFilePath are captured by the lambda. The file is revealed
                // after the helper returns.
                PopupWindowsHelper.LoadingDialogAction(this.AppContext.WorkForm, () =>
                {
                    //提示文件下载，并保存到本地
                    using (System.Net.WebClient web = new System.Net.WebClient())
                    {
                        web.DownloadFile(downloadUrl, targetFilePath);
                    }
                }, "下载文件", "正在下载文件...", true);
                ExploreFile(targetFilePath);
            }
        }

        /// <summary>
        /// 导入员工信息
        /// </summary>
        public override void ImpUserInfo()
        {
            DevExpress.XtraEditors.XtraForm f = new DevExpress.XtraEditors.XtraForm()
            {
                Width = 1024,
                Height = 512,
                StartPosition = System.Windows.Forms.FormStartPosition.CenterParent,
                MinimizeBox = false,
                MaximizeBox = false,
                Icon = Resource.AppIcon,
                Text = "批量导入写字楼用户"
            };
            OfficeUserImportView v = new OfficeUserImportView(this.AppContext);
            v.Dock = System.Windows.Forms.DockStyle.Fill;
            // The import view receives its host form before it is placed on it.
            v.Init(f);
            f.Controls.Add(v);
            // Unlike the company module, the reload runs while the form still exists, and Dispose
            // follows it. Only a Yes result reloads.
            if (f.ShowDialog(this.AppContext.WorkForm) == System.Windows.Forms.DialogResult.Yes)
            {
                //当编辑用户信息后重新加载GridView数据
                var common = this.View as IUserManageView;
                common.Reload();
            }
            f.Dispose();
        }
        #endregion
    }
}
