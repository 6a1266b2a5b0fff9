/*
 * Company-staff version of the user-management module. Init creates an EUserManageView only once
 * and sets its mode. DownloadTemplate asks for a save path, downloads the template from the URL in
 * the cmpyImportFileUrl app setting behind a loading dialog, and then shows the file in Explorer.
 * ImpUserInfo shows EUserImportView in a modal form and reloads the management view only when that
 * form returns Yes.
 */
using System;
using Veltetra.ECard.App;
using Veltetra.ECard.Core;
using Veltetra.ECard.Helpers;

namespace Veltetra.ECard.Modules.UserManage.Company
{
    public class CompanyUserManageModule:BaseUserManageModule
    {
        public CompanyUserManageModule(BaseAppContext appContenxt)
            : base(appContenxt)
        {
            // This repeats the base assignment. Name and ModuleType replace the defaults set by
            // the base.
            this.AppContext = appContenxt;
            this.Name = "公司员工管理";
            this.ModuleType = ModuleEnum.CompanyUserManage;
        }

        #region IModule 接口

        /// <summary>
        /// 初始化方法
        /// </summary>
        /// <param name="args"></param>
        public override void Init(params Object[] args)
        {
            // The view is created on the first call and kept. Later Init calls only change its
            // mode, so the same control is reused.
            if (this.View == null)
            {
                this.View = new EUserManageView(this.AppContext);
            }

            var c = this.View as ICompanyUserManageView;
            UserControlMode mode = UserControlMode.Manager;
            // The first argument, if given, must be a boxed UserControlMode, or the unboxing cast
            // throws. Init() or Init(null) keeps Manager.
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

            // If the setting key is absent, AppSettings returns null for downloadUrl.
            fileName = "公司员工批量导入模板.xls"; downloadUrl = System.Configuration.ConfigurationManager.AppSettings["cmpyImportFileUrl"];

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

            // Nothing happens if the user cancels. The download and the Explorer call run only
            // after OK.
            if (dialog.ShowDialog(this.AppContext.WorkForm) ==
                System.Windows.Forms.DialogResult.OK)
            {
                string targetFilePath = dialog.FileName;
                // The lambda captures targetFilePath and downloadUrl. ExploreFile runs once the
                // helper call returns.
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
                Text = "批量导入公司员工"
            };
            EUserImportView v = new EUserImportView(this.AppContext);
            v.Dock = System.Windows.Forms.DockStyle.Fill;
            // The host form is handed to the import view before the view is added to it.
            v.Init(f);
            f.Controls.Add(v);
            // The result is kept so the form can be disposed before the reload. Only Yes triggers
            // the reload; OK or Cancel leave the view as it is.
            System.Windows.Forms.DialogResult result = f.ShowDialog(this.AppContext.WorkForm);
            f.Dispose();
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                //当编辑用户信息后重新加载GridView数据
                var common = this.View as IUserManageView;
                common.Reload();
            }
        }

        #endregion
    }
}
