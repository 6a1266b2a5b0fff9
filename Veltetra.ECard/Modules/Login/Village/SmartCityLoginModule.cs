/*
 * Runs the smart-city administrator login. Login and a village (project) are chosen before the
 * main work form is used. ShowLogin shows a modal login form in a loop until the user cancels or a
 * village is settled by EnsureVillageInfo. For users with several projects, ShowOpenVillages shows
 * a picker. ReLogin hides the work form and shows the login form again through PresentForm, which
 * keeps a single lazily created View.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Veltetra.ECard.App;
using Veltetra.ECard.Core;
using Veltetra.ECard.Helpers;
using Veltetra.ECard.Models;

namespace Veltetra.ECard.Modules.Login.Village
{
    public class SmartCityLoginModule : ISmartCityLoginModule
    {
        /// <summary>
        /// Set once by Init and exposed through Initialiezed; repeated Init calls change nothing.
        /// </summary>
        bool _Initialiezed = false;

        public BaseAppContext AppContext { get; set; }

        public IModuleView View { get; set; }

        public string Name { get; set; }

        public Command[] Commands { get; set; }

        public ModuleEnum ModuleType { get; set; }

        public SmartCityLoginModule(BaseAppContext appContenxt)
        {
            AppContext = appContenxt;
            Name = "智慧城市管理员登陆";
            ModuleType = ECard.Core.ModuleEnum.SmartCity;
        }

        public bool Initialiezed
        {
            get 
            {
                return _Initialiezed;
            }
        }

        public void Init(params object[] args)
        {
            if (!_Initialiezed)
            {
                _Initialiezed = true;
            }
        }

        public void UnLoad()
        {
            
        }


        public void PresentView(DevExpress.XtraEditors.PanelControl viewContainer, params object[] args)
        {
        }

        /// <summary>
        /// The View is built on the first call only, so later calls, including ReLogin, show the
        /// same form instance again.
        /// </summary>
        public void PresentForm(DevExpress.XtraEditors.XtraForm parent, bool showAsDialog)
        {
            if (View == null)
            {
                View = new FormSmartCityLogin(AppContext);
            }
            View.Show(parent, showAsDialog);
        }

        public void ShowLogin()
        {
            FormSmartCityLogin loginView = null;
            if (loginView == null)
            {
                loginView = new FormSmartCityLogin(AppContext);
            }
            try
            {
                // A result other than Yes ends the loop. On Yes, a false result from
                // EnsureVillageInfo reopens the same login dialog.
                do
                {
                    var r = loginView.ShowDialog();
                    if (r != DialogResult.Yes)
                    {
                        break;
                    }
                    var flag = EnsureVillageInfo();
                    if (flag)
                    {
                        break;
                    }
                }
                while (true);
            }
            catch (Exception e)
            {
                // Any exception from the dialogs or village lookup is logged and reported as
                // fatal. The finally block still disposes the login form.
                LogHelper.LogError(e);
                XtraMessageBox.Show("启动程序发生致命错误，即将退出！", "错误");
            }
            finally
            {
                loginView.Dispose();
            }
        }

        public void ReLogin()
        {
            // The work form is hidden before the login form opens modally without a parent.
            AppContext.WorkForm.Visible = false;
            PresentForm(null, true);
        }

        /// <summary>
        /// An existing AppContext.VillageInfo short-circuits to true. A user not on the open
        /// platform always gets the error and false. For open-platform users, an empty or null
        /// VillageList fails. A single project is fetched directly. With several projects, for
        /// example three, the picker is shown.
        /// </summary>
        bool EnsureVillageInfo()
        {
            if (AppContext.VillageInfo != null)
            {
                return true;
            }
            var isOpen = AppContext.CurUser.IsOpenPlatform;
            List<OpenUserProjectInfo> projects = AppContext.CurUser.VillageList;
            if (isOpen)
            {
                if (projects == null || projects.Count <= 0)
                {
                    XtraMessageBox.Show("小区信息异常，请重新登陆！", "错误");
                    return false;
                }
                else if (projects.Count == 1)
                {
                    var project = projects[0];
                    string error = "";
                    var villageInfo = AppContext.DataProxy.VillageInfoProxy.GetOpenVillageInfo(AppContext.CurUser.UserId, project.ProjectId, out error);
                    if (villageInfo == null)
                    {
                        XtraMessageBox.Show(error, "错误");
                        return false;
                    }
                    // Success depends only on the fetched value being non-null; the returned
                    // object is not stored here.
                    return true;
                }
                else
                {
                    if (ShowOpenVillages())
                        return true;
                    // If the picker yields false, login can still succeed when
                    // AppContext.VillageInfo is already set.
                    if (AppContext.VillageInfo == null)
                        return false;
                    return true;
                }
            }
            XtraMessageBox.Show("小区信息异常，请重新登陆！", "错误");
            return false;
        }

        /// <summary>
        /// Returns true only when the user confirms with Yes and the fetch returns a village.
        /// Cancelling or any exception returns false.
        /// </summary>
        bool ShowOpenVillages()
        {
            SwitchVillagesView frmSwitchVillages = null;
            try
            {
                frmSwitchVillages = new SwitchVillagesView(AppContext);
                if (frmSwitchVillages.ShowDialog() == DialogResult.Yes)
                {
                    var project = frmSwitchVillages.SelectVillage;
                    string error = "";
                    var villageInfo = AppContext.DataProxy.VillageInfoProxy.GetOpenVillageInfo(AppContext.CurUser.UserId, project.ProjectId, out error);
                    if (villageInfo == null)
                    {
                        XtraMessageBox.Show(error, "错误");
                        // Reopens a fresh picker recursively until a fetch succeeds or the picker
                        // closes without Yes. Each call's finally disposes its own form.
                        return ShowOpenVillages();
                    }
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
                if (frmSwitchVillages != null)
                    frmSwitchVillages.Dispose();
            }
        }
    }
}
