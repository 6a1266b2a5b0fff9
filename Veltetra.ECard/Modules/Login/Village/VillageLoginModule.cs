/*
 * Runs the village administrator login. A login form is shown as a dialog, and after each accepted
 * login the module works out the current user's village and stores it in the app context as
 * VillageInfo. An open-platform user with one village has it fetched directly, and a user with
 * several picks one in a switch dialog. The login dialog keeps reopening until VillageInfo is set.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Veltetra.ECard.App;
using Veltetra.ECard.Core;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.Modules.Login.Village
{
    public class VillageLoginModule : IVillageLoginModule, IModule
    {
        /// <summary>
        /// Set by the first Init call and never reset, so later Init calls return at once.
        /// </summary>
        private bool _Initialiezed;

        public BaseAppContext AppContext
        {
            get;
            set;
        }

        public IModuleView View
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public Command[] Commands
        {
            get;
            set;
        }

        public ModuleEnum ModuleType
        {
            get;
            set;
        }

        public VillageLoginModule(BaseAppContext appContenxt)
        {
            this.AppContext = appContenxt;
            this.Name = "小区管理员登陆";
            this.ModuleType = ModuleEnum.VillageUser;
        }

        public bool Initialiezed
        {
            get
            {
                return this._Initialiezed;
            }
        }

        public void Init(params object[] args)
        {
            if (this._Initialiezed)
                return;
            this._Initialiezed = true;
        }

        public void UnLoad()
        {
        }

        public void PresentView(PanelControl viewContainer, params object[] args)
        {
        }

        public void PresentForm(XtraForm parent, bool showAsDialog)
        {
            // The view is created only once and then kept, so ReLogin and later calls show the
            // same login form again.
            if (this.View == null)
                this.View = (IModuleView)new FormCommonLogin(this.AppContext);
            this.View.Show(parent, showAsDialog);
        }

        public void ShowLogin()
        {
            FormCommonLogin formCommonLogin = null;
            if (formCommonLogin == null)
                formCommonLogin = new FormCommonLogin(this.AppContext);
            try
            {
                // Repeats the login dialog while it returns Yes and no village could be resolved.
                // Any other dialog result, or a resolved village, ends the loop. For example, a
                // Yes with an empty village list shows an error and reopens the login.
                while (DialogResult.Yes == formCommonLogin.ShowDialog() && !this.EnsureVillageInfo())
                    ;
            }
            catch (Exception ex)
            {
                // A failure while logging in or resolving the village is logged and reported as
                // fatal. The form is still disposed in finally.
                LogHelper.LogError(ex);
                XtraMessageBox.Show("启动程序发生致命错误，即将退出！", "错误");
            }
            finally
            {
                formCommonLogin.Dispose();
            }
        }

        public void ReLogin()
        {
            // Hides the main work form while the login view is shown as a dialog with no owner.
            this.AppContext.WorkForm.Visible = false;
            this.PresentForm((XtraForm)null, true);
        }

        private bool EnsureVillageInfo()
        {
            // Once VillageInfo is set, later calls skip the lookup and return true.
            if (this.AppContext.VillageInfo != null)
                return true;
            bool isOpenPlatform = this.AppContext.CurUser.IsOpenPlatform;
            List<OpenUserProjectInfo> villageList = this.AppContext.CurUser.VillageList;
            if (isOpenPlatform)
            {
                if (villageList == null || villageList.Count <= 0)
                {
                    XtraMessageBox.Show("小区信息异常，请重新登陆！", "错误");
                    return false;
                }
                // A single village needs no choice. Its project is fetched with the current user
                // id, and a null result shows the proxy's message and fails the login.
                if (villageList.Count == 1)
                {
                    OpenUserProjectInfo openUserProjectInfo = villageList[0];
                    string msg = "";
                    VillagePropertyData openVillageInfo = this.AppContext.DataProxy.VillageInfoProxy.GetOpenVillageInfo(this.AppContext.CurUser.UserId, openUserProjectInfo.ProjectId, out msg);
                    if (openVillageInfo == null)
                    {
                        XtraMessageBox.Show(msg, "错误");
                        return false;
                    }
                    this.AppContext.VillageInfo = openVillageInfo;
                    return true;
                }
                // With two or more villages the user picks one. If the picker is cancelled or
                // fails, the result falls back to whether VillageInfo is set.
                if (!this.ShowOpenVillages())
                    return this.AppContext.VillageInfo != null;
                return true;
            }
            // A user who is not on the open platform is rejected here.
            XtraMessageBox.Show("小区信息异常，请重新登陆！", "错误");
            return false;
        }

        private bool ShowOpenVillages()
        {
            SwitchVillagesView switchVillagesView = null;
            try
            {
                switchVillagesView = new SwitchVillagesView(this.AppContext);
                if (switchVillagesView.ShowDialog() == DialogResult.Yes)
                {
                    OpenUserProjectInfo selectVillage = switchVillagesView.SelectVillage;
                    string msg = "";
                    VillagePropertyData openVillageInfo = this.AppContext.DataProxy.VillageInfoProxy.GetOpenVillageInfo(this.AppContext.CurUser.UserId, selectVillage.ProjectId, out msg);
                    if (openVillageInfo == null)
                    {
                        XtraMessageBox.Show(msg, "错误");
                        // A failed fetch shows the message and opens a fresh picker. This repeats
                        // until a village loads or the user leaves the picker, and each nested
                        // view is disposed by its own finally.
                        return this.ShowOpenVillages();
                    }
                    this.AppContext.VillageInfo = openVillageInfo;
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
                return false;
            }
            finally
            {
                if (switchVillagesView != null)
                    switchVillagesView.Dispose();
            }
        }
    }
}
