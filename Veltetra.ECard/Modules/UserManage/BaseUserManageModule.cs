/*
 * Base for the user-management modules. It holds the app context, the view, the name, the commands
 * and the module type, and it forwards create, edit and delete actions to the view as an
 * IUserManageView. Subclasses must assign View in Init before PresentView or any action is used.
 * Otherwise the casts yield null and the calls throw. Subclasses also supply template download and
 * bulk import, and they share ExploreFile to reveal a saved file.
 */
using DevExpress.XtraEditors;
using System;
using System.Diagnostics;
using Veltetra.ECard.App;
using Veltetra.ECard.Core;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.Modules.UserManage
{
    /// <summary>
    /// 模块基类
    /// </summary>
    public abstract class BaseUserManageModule : IUserManageModule
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="appContenxt"></param>
        public BaseUserManageModule(BaseAppContext appContenxt)
        {
            this.AppContext = appContenxt;
            // This is only a default: derived constructors run after this and overwrite Name.
            this.Name = "用户管理";
        }
        #endregion

        #region IModule 接口

        private bool _Initialiezed = false;
        /// <summary>
        /// 是否已初始化
        /// </summary>
        public bool Initialiezed
        {
            get
            {
                return _Initialiezed;
            }
        }
         /// <summary>
        /// 初始化方法
        /// </summary>
        /// <param name="args"></param>
        public abstract void Init(params Object[] args);

        /// <summary>
        /// 当前用户对象
        /// </summary>
        public Object CurUser { get; set; }

        /// <summary>
        /// 应用程序上下文
        /// </summary>
        public BaseAppContext AppContext { get; set; }

        /// <summary>
        /// 模块视图
        /// </summary>
        public IModuleView View { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 命令集合
        /// </summary>
        public Command[] Commands { get; set; }

        /// <summary>
        /// 模块类型
        /// </summary>
        public ModuleEnum ModuleType { get; set; }

        /// <summary>
        /// 卸载模块
        /// </summary>
        public void UnLoad()
        {
        }

        /// <summary>
        /// 将视图以内部容器方式展示
        /// </summary>
        /// <param name="viewContainer">给定的视图内容器</param>
        public void PresentView(DevExpress.XtraEditors.PanelControl viewContainer, params object[] args)
        {
            // The panel is cleared outside the try, so it ends up empty even when adding fails. If
            // View is not an XtraUserControl, the cast gives null, setting Dock throws, and the
            // error is only logged.
            viewContainer.Controls.Clear();
            try
            {
                var userControl = View as DevExpress.XtraEditors.XtraUserControl;
                userControl.Dock = System.Windows.Forms.DockStyle.Fill;
                userControl.Visible = true;
                viewContainer.Controls.Add(userControl);
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// 将视图以新窗口方式展示
        /// </summary>
        /// <param name="parent">父窗口</param>
        /// <param name="showAsDialog">是否作为对话框方式显示</param>
        public void PresentForm(DevExpress.XtraEditors.XtraForm parent, bool showAsDialog)
        {
        }

        /// <summary>
        /// Create, CreateByIdentity, Edit and Delete are virtual so subclasses can override them.
        /// By default each one calls the matching method of the view and does nothing else.
        /// </summary>
        public virtual void Create()
        {
            IUserManageView common = this.View as IUserManageView;
            common.CreateUser();
        }

        public virtual void CreateByIdentity(CardIdentityInfo identityInfo)
        {
            IUserManageView common = this.View as IUserManageView;
            common.CreateByIdentity(identityInfo);
        }
        public virtual void Edit()
        {
            IUserManageView common = this.View as IUserManageView;
            common.EditUser();
        }

        public virtual void Delete()
        {
            IUserManageView common = this.View as IUserManageView;
            common.Delete();
        }

        #endregion

        /// <summary>
        /// 下载模板
        /// </summary>
        public abstract void DownloadTemplate();
        /// <summary>
        /// 导入员工信息
        /// </summary>
        public abstract void ImpUserInfo();

        /// <summary>
        /// Opens Explorer with the file selected. The path is quoted so that spaces survive, so
        /// C:\My Docs\a.xls becomes /select,"C:\My Docs\a.xls". Dispose frees only this process
        /// object, and Explorer keeps running.
        /// </summary>
        protected void ExploreFile(string filePath)
        {
            Process pro = new Process();
            pro.StartInfo.FileName = "explorer";
            pro.StartInfo.Arguments = "/select,\"" + filePath + "\"";
            pro.Start();
            pro.Dispose();
        }
    }
}
