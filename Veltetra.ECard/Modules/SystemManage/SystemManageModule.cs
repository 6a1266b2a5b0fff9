/*
 * Manages system functions for a host panel and main window: it builds a settings control inside
 * the panel that PresentView receives and runs actions the host calls. Those actions show the
 * login user dialog, switch the open village through the main module, log out, check for and run a
 * client upgrade, and show a PDF help view. The members share AppContext and View, and PresentView
 * and GetHelp each replace View. SysSettings reuses the panel remembered by the most recent
 * PresentView call, so PresentView has to run first. Init only sets a flag, and UnLoad and
 * PresentForm do nothing.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Veltetra.ECard.App;
using Veltetra.ECard.Controls;
using Veltetra.ECard.Core;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;
using Veltetra.ECard.Modules.Sys;

namespace Veltetra.ECard.Modules.SystemManage
{
    public class SystemManageModule : ISystemManageModule
    {
        /// <summary>
        /// Set to true by the first Init call and exposed through Initialiezed.
        /// </summary>
        bool _Initialiezed;

        /// <summary>
        /// 系统设置所在的容器（PresentView传入），系统设置按钮在此重新显示
        /// </summary>
        PanelControl _viewContainer;

        #region IModule 成员
        /// <summary>
        /// 应用程序上下文
        /// </summary>
        public BaseAppContext AppContext { get; set; }
        /// <summary>
        /// 视图
        /// </summary>
        public IModuleView View { get; set; }
        /// <summary>
        /// 模块名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 模块操作列表
        /// </summary>
        public Command[] Commands { get; set; }
        /// <summary>
        /// 功能模块类型
        /// </summary>
        public ModuleEnum ModuleType { get; set; }
        #endregion

        #region ISystemManageModule 成员
        /// <summary>
        /// Only the context, name and module type are set here; Commands stays unassigned, and View
        /// stays null until PresentView or GetHelp runs.
        /// </summary>
        public SystemManageModule(BaseAppContext appContext) {
            AppContext = appContext;
            Name = "系统管理";
            ModuleType = ModuleEnum.ModuleSysManager;
        }

        /// <summary>
        /// 初始化标志
        /// </summary>
        public bool Initialiezed { get { return _Initialiezed; } }
        /// <summary>
        /// 初始化模块
        /// </summary>
        public void Init(params object[] args) {
            // Init ignores its arguments, so calls after the first have no effect.
            if (!_Initialiezed) {

                _Initialiezed = true;
            }
        }

        /// <summary>
        /// 模块释放方法
        /// </summary>
        public void UnLoad() {
            
        }
        /// <summary>
        /// 以普通视图的形式显示
        /// </summary>
        /// <param name="viewContainer"></param>
        /// <param name="args"></param>
        public void PresentView(PanelControl viewContainer, params object[] args) {
            // Kept so that SysSettings can rebuild the view in the same panel later.
            _viewContainer = viewContainer;
            // Clearing first means the new settings control replaces whatever the panel showed
            // before.
            viewContainer.Controls.Clear();
            this.View = new SysSettingControl(AppContext);
            // An exception while attaching the control is logged, not rethrown, which leaves the
            // already cleared panel empty.
            try {
                var ctl = this.View as XtraUserControl;
                ctl.Dock = DockStyle.Fill;
                ctl.Visible = true;
                viewContainer.Controls.Add(ctl);
            }
            catch (Exception ex) {
                LogHelper.LogError(ex);
            }
        }

        /// <summary>
        /// 以窗体的形式显示
        /// </summary>
        /// <param name="parent">指定的父窗体</param>
        /// <param name="showAsDialog">是否显示为模式窗口</param>
        public void PresentForm(XtraForm parent, bool showAsDialog) {
            
        }
        #endregion

        #region 
        /// <summary>
        /// 显示登陆用户信息
        /// </summary>
        public void LoginUserInfo() {
            // Opens a modal dialog owned by the work form, and the using block disposes it after
            // it closes.
            using (var info = new VillageinfoView(AppContext) { StartPosition = FormStartPosition.CenterParent }) {
                info.ShowDialog(AppContext.WorkForm);
            }
        }

        /// <summary>
        /// 切换楼盘,如果切换成功返回true
        /// </summary>
        public bool SwitchVillages() {
            // VMainModule or SmartCityMainModule
            var curModule = AppContext.MainModule as Main.IOpenVillageMainModule;
            // This call requires the main module to implement IOpenVillageMainModule. A null
            // result means no switch happened, so the current VillageInfo is kept.
            VillagePropertyData village = curModule.SwitchOpenVillage();
            if (village != null) {
                AppContext.VillageInfo = village;
            }
            // Returns true only when a village was returned and stored.
            return !(village == null);
        }

        /// <summary>
        /// 退出登陆
        /// </summary>
        public void LogOut() {
            AppContext.MainModule.LogOut();
        }

        /// <summary>
        /// 系统设置
        /// </summary>
        public void SysSettings() {
            // Builds a new SysSettingControl each time, so the state of the previous control is
            // dropped.
            PresentView(_viewContainer);
        }

        /// <summary>
        /// 手动更新
        /// </summary>
        public void ManulUpdate() {
            try {
                // When no upgrade is needed, a message is shown and the method returns. Failures
                // in the check or in the upgrade are shown to the user and also logged.
                var needUpgrade = AppContext.ClientUpgrade.NeedUpgrade();
                if (!needUpgrade) {

                    PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, "已经是最新版本！", MessageTitle.Normal);
                    return;
                }
                AppContext.ClientUpgrade.RunUpgrade();
            }
            catch (Exception ex) {
                PopupWindowsHelper.ShowMessageDialog(AppContext.WorkForm, ex.Message, MessageTitle.Error);
                LogHelper.LogError(ex);
            }
        }

        public void GetHelp() {
            // Replaces View, so after this call View refers to the help control instead of the
            // settings control.
            View = new Sys.PDFViewControl(AppContext);
            View.Show(AppContext.WorkForm, true);
        }
        #endregion




    }
}
