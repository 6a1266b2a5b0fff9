/*
 * Main ribbon window of the card-issuing client. Selecting a ribbon page swaps the matching
 * module's view into the central panel, and each button click looks up a module through the app
 * context's module manager and calls one operation on it inside DoButtonAction, which unbinds the
 * button, runs the action, logs any exception and rebinds. Login drives startup and re-login: it
 * shows the login module, may upload offline data, picks a project for open-platform users, then
 * calls the main module's Show, which selects the card-making page and enters the message loop
 * once. The SetMenu* and SetStatusBarItemText members change ribbon items by name and apply each
 * change on the UI thread through Invoke.
 */
namespace Veltetra.ECard.Modules.Main
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using Veltetra.ECard.App;
    using Veltetra.ECard.Core;
    using Veltetra.ECard.Core.Main;
    using Veltetra.ECard.Helpers;
    using Veltetra.ECard.Models;
    using Veltetra.ECard.Modules.DataSync;
    using Veltetra.ECard.Modules.Login;
    using Veltetra.ECard.Modules.MakeCard;
    using Veltetra.ECard.Modules.MakeCard.BatchMakeCard;
    using Veltetra.ECard.Modules.MakeCard.IdentityMakeCard;
    using Veltetra.ECard.Modules.MakeCardLog;
    using Veltetra.ECard.Modules.SystemManage;
    using Veltetra.ECard.Modules.UserManage;
    using Veltetra.ECard.Sensors;

    public partial class VMainForm : RibbonForm, IVMainModuleView, IMainModuleView
    {
        /// <summary>
        /// Holds the batch card-making dialog only while it is open, so a second click brings the
        /// existing dialog forward instead of opening another one.
        /// </summary>
        private RibbonBatchMakeCardView batchView;

        /// <summary>
        /// Set the first time Application.Run is entered; later Show calls made after a re-login
        /// only make the form visible again.
        /// </summary>
        private bool messageLoopStarted;

        /// <summary>
        /// Shared application state: module manager, current user, village info, network, config
        /// and data proxies. Most handlers read it, so it must be set before any event fires.
        /// </summary>
        public BaseAppContext AppContext { get; set; }

        /// <summary>
        /// InitializeComponent runs first so the ribbon, panel and status bar exist before the
        /// context is stored.
        /// </summary>
        public VMainForm(BaseAppContext appContext)
        {
            this.InitializeComponent();
            this.AppContext = appContext;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Turns off hotkey-prefix handling for the village name item so an ampersand in a name
            // is drawn as-is instead of underlining the next character.
            this.txtVillageName.ItemAppearance.GetAppearance(DevExpress.XtraBars.ViewInfo.BarLinkState.Normal).TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
        }

        /// <summary>
        /// Sizes the form to 95% of the primary screen's working area with a floor of 1024x680.
        /// Example: a 1366x728 area gives 1297.7x691.6, truncated to 1297x691; a 1024x600 area
        /// gives 972.8x570, which is raised to 1024x680.
        /// </summary>
        public void Init()
        {
            var area = Screen.PrimaryScreen.WorkingArea;
            double width = (area.Width * 0.95);
            double height = (area.Height * 0.95);
            width = width <= 1024 ? 1024 : width;
            height = height <= 680 ? 680 : height;

            this.Size = new Size((int)width, (int)height);


            this.Refresh();
        }
        #region 主菜单事件和Ribbon页面选择事件

        #region 制卡管理

        private void btnTestCardReader_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoButtonAction(this.btnTestCardReader, () =>
            {
                // GetModule returns null if the registered module does not implement
                // IMakeCardModule; the resulting exception is caught and logged by DoButtonAction.
                var module = GetModule<IMakeCardModule>(ModuleEnum.MakeCard);
                module.SearchCardReader(null);
            });
        }

        private void btnReadCard_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoButtonAction(this.btnReadCard, () =>
            {
                var module = GetModule<IMakeCardModule>(ModuleEnum.MakeCard);
                module.ReadCard();
            });
        }

        private void btnMakeCard_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoButtonAction(this.btnMakeCard, () =>
            {
                var module = GetModule<IMakeCardModule>(ModuleEnum.MakeCard);
                module.MakeCard();
            });
        }

        private void btnClearCard_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoButtonAction(this.btnClearCard, () =>
            {
                var module = GetModule<IMakeCardModule>(ModuleEnum.MakeCard);
                module.ClearCard();
            });
        }

        /// <summary>
        /// Runs through Control.Invoke (invoke set to true), so the whole body runs synchronously
        /// on the UI thread.
        /// </summary>
        private void btnBatchMakeCard_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoButtonAction(this.btnBatchMakeCard, () =>
            {
                // Batch making needs a connected card reader; without one an error dialog is shown
                // and nothing else happens.
                if (SensorController.Controller.CardReader == null)
                {
                    PopupWindowsHelper.ShowMessageDialog(this, "没有写卡器！", MessageTitle.Error);
                    return;
                }

                if (this.batchView != null)
                {
                    this.batchView.WindowState = FormWindowState.Normal;
                    this.batchView.BringToFront();
                }
                else
                {
                    // The work form is disabled and the current module stops listening to the
                    // reader, so the modal batch dialog has the reader to itself. ShowDialog
                    // blocks until the dialog closes; then batchView is cleared, the work form is
                    // re-enabled and listening resumes, in that order.
                    this.AppContext.WorkForm.Enabled = false;
                    IMakeCardModule unListen = this.AppContext.MainModule.CurModule as IMakeCardModule;
                    unListen.UnListen();
                    this.batchView = new RibbonBatchMakeCardView(this.AppContext);
                    this.batchView.ShowDialog(this);
                    this.batchView = null;

                    this.AppContext.WorkForm.Enabled = true;
                    unListen.Listen();
                }
            }, true);
        }

        private void btnChooseResidentCard_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoButtonAction(this.btnChooseResidentCard, () =>
            {

            });
        }

        private void btnChooseAdminCard_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoButtonAction(this.btnChooseAdminCard, () =>
            {

            });
        }

        private void btnChooseTempCard_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoButtonAction(this.btnChooseTempCard, () =>
            {

            });
        }


        #endregion

        #region 发卡记录
        /// <summary>
        /// Both loss buttons go to the ReportLoss module: this one calls ReportLoss and the next
        /// one calls CancelReportLoss.
        /// </summary>
        private void btnMakeCardRecords_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoButtonAction(this.btnMakeCardRecords, () =>
            {
                var module = GetModule<IMakeCardLogModule>(ModuleEnum.ReportLoss);
                module.ReportLoss();
            });
        }

        private void btnReportLossRecords_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoButtonAction(this.btnReportLossRecords, () =>
            {
                var module = GetModule<IMakeCardLogModule>(ModuleEnum.ReportLoss);
                module.CancelReportLoss();
            });
        }
        #endregion

        #region 住户管理

        /// <summary>
        /// Maps the village type to a user module: Village to UserManage, Office to StaffManage,
        /// Company to MonitorManage. Any other type leaves None and the click returns before
        /// DoButtonAction runs. The same mapping is repeated in the next two handlers and in the
        /// page-change handler.
        /// </summary>
        private void btnDownloadTemplate_ItemClick(object sender, ItemClickEventArgs e)
        {
            int type = this.AppContext.VillageInfo.Type;
            ModuleEnum moduleType = ModuleEnum.None;
            switch (type)
            {
                case VillageType.Village:
                    moduleType = ModuleEnum.UserManage;
                    break;
                case VillageType.Office:
                    moduleType = ModuleEnum.StaffManage;
                    break;
                case VillageType.Company:
                    moduleType = ModuleEnum.MonitorManage;
                    break;
            }
            if (moduleType == ModuleEnum.None)
            {
                return;
            }
            this.DoButtonAction(this.btnDownloadTemplate, () =>
            {
                var module = GetModule<IUserManageModule>(moduleType);
                module.DownloadTemplate();
            });
        }

        private void btnImpUserInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            int type = this.AppContext.VillageInfo.Type;
            ModuleEnum moduleType = ModuleEnum.None;
            switch (type)
            {
                case VillageType.Village:
                    moduleType = ModuleEnum.UserManage;
                    break;
                case VillageType.Office:
                    moduleType = ModuleEnum.StaffManage;
                    break;
                case VillageType.Company:
                    moduleType = ModuleEnum.MonitorManage;
                    break;
            }
            if (moduleType == ModuleEnum.None)
            {
                return;
            }
            this.DoButtonAction(this.btnImpUserInfo, () =>
            {
                var module = GetModule<IUserManageModule>(moduleType);
                module.ImpUserInfo();
            });
        }
        /// <summary>
        /// Same type-to-module mapping as above, then asks that module to create a new entry.
        /// </summary>
        private void btnUserInfoManage_ItemClick(object sender, ItemClickEventArgs e)
        {
            int type = this.AppContext.VillageInfo.Type;
            ModuleEnum moduleType = ModuleEnum.None;
            switch (type)
            {
                case VillageType.Village:
                    moduleType = ModuleEnum.UserManage;
                    break;
                case VillageType.Office:
                    moduleType = ModuleEnum.StaffManage;
                    break;
                case VillageType.Company:
                    moduleType = ModuleEnum.MonitorManage;
                    break;
            }
            if (moduleType == ModuleEnum.None)
            {
                return;
            }
            this.DoButtonAction(this.btnUserInfoManage, () =>
            {
                var module = GetModule<IUserManageModule>(moduleType);
                module.Create();
            });
        }
        #endregion

        #region 系统管理
        private void btnLoginUserInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoButtonAction(this.btnLoginUserInfo, () =>
            {
                var module = GetModule<ISystemManageModule>(ModuleEnum.SystemManage);
                module.LoginUserInfo();
            });
        }
        /// <summary>
        /// When the module reports a successful switch, selecting the card-making page raises
        /// SelectedPageChanged, which reloads the MakeCard view for the new project. If that page
        /// is already selected, the assignment does not raise the event.
        /// </summary>
        private void btnSwitchVillages_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoButtonAction(this.btnSwitchVillages, () =>
            {
                var module = GetModule<ISystemManageModule>(ModuleEnum.SystemManage);
                bool ret = module.SwitchVillages();
                if (ret)
                {
                    ribonNav.SelectedPage = normalMakeCard;
                }
            });
        }

        /// <summary>
        /// Delegates to the system module; the form's own LogOut below hides the window and
        /// re-enters Login.
        /// </summary>
        private void btnLogOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoButtonAction(this.btnLogOut, () =>
            {
                var module = GetModule<ISystemManageModule>(ModuleEnum.SystemManage);
                module.LogOut();
            });
        }

        private void btnSysSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoButtonAction(this.btnSysSettings, () =>
            {
                var module = GetModule<ISystemManageModule>(ModuleEnum.SystemManage);
                module.SysSettings();
            });
        }

        private void btnManulUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoButtonAction(this.btnManulUpdate, () =>
            {
                var module = GetModule<ISystemManageModule>(ModuleEnum.SystemManage);
                module.ManulUpdate();
            });
        }

        private void btnGetHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoButtonAction(this.btnGetHelp, () =>
            {
                var module = GetModule<ISystemManageModule>(ModuleEnum.SystemManage);
                module.GetHelp();
            });
        }

        #endregion

        #region 第二代身份证

        /// <summary>
        /// 读二代身份证
        /// </summary>
        private void btnReadIdentity_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoButtonAction(this.btnReadIdentity, () =>
            {
                var module = GetModule<IIdentityModule>(ModuleEnum.IdendityMakeCard);
                module.ReadIdentity();
            });
        }

        /// <summary>
        /// 二代身份证读卡器寻卡
        /// </summary>
        private void btnIdentityReadCard_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the IdendityMakeCard module cast to IMakeCardModule, so that module is expected
            // to implement both this interface and IIdentityModule.
            this.DoButtonAction(this.btnIdentityReadCard, () =>
            {
                var module = GetModule<IMakeCardModule>(ModuleEnum.IdendityMakeCard);
                module.ReadCard();
            });
        }
        /// <summary>
        /// 二代身份证读卡器制卡
        /// </summary>
        private void btnIdentityMakeCard_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.DoButtonAction(this.btnIdentityMakeCard, () =>
            {
                var module = GetModule<IMakeCardModule>(ModuleEnum.IdendityMakeCard);
                module.MakeCard();
            });
        }
        #endregion
        #endregion

        /// <summary>
        /// The handler detaches itself while it runs and reattaches at the end, so clicks that
        /// arrive meanwhile are not handled again. Toggling TopMost true then false raises the
        /// window above others without leaving it pinned on top.
        /// </summary>
        private void villageNotifyIcon_Click(object sender, EventArgs e)
        {
            this.villageNotifyIcon.Click -= new EventHandler(this.villageNotifyIcon_Click);
            if (this.Visible)
            {
                this.Visible = true;
                this.WindowState = FormWindowState.Normal;
                this.TopMost = true;
                this.TopMost = false;
                this.ShowInTaskbar = true;
            }
            this.villageNotifyIcon.Click += new EventHandler(this.villageNotifyIcon_Click);
        }

        /// <summary>
        /// Hides the tray icon before disposing it so the icon is removed from the notification
        /// area. The context is disposed before base.OnClosing raises the Closing event.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            this.villageNotifyIcon.Visible = false;
            this.villageNotifyIcon.Dispose();
            if (this.AppContext != null)
            {
                this.AppContext.Dispose();
            }
            base.OnClosing(e);
        }

        #region 私有方法

        /// <summary>
        /// The as cast yields null when the manager has no module for the type or the module does
        /// not implement TModule.
        /// </summary>
        private TModule GetModule<TModule>(ModuleEnum moduleType) where TModule : class, IModule
        {
            return this.AppContext.ModuleManager.GetModule(moduleType) as TModule;
        }

        /// <summary>
        /// Unloads the current module and clears the panel before the new module is looked up. Init
        /// runs before PresentView, and args are passed through to PresentView. CurModule is
        /// replaced only when the lookup returns a module.
        /// </summary>
        private void SwitchView(ModuleEnum moduleType, params object[] args)
        {
            if (this.AppContext.MainModule.CurModule != null)
            {
                this.AppContext.MainModule.CurModule.UnLoad();
                this.plModuleContainer.Controls.Clear();
            }
            IModule module = this.AppContext.ModuleManager.GetModule(moduleType);
            if (module != null)
            {
                module.Init();
                module.PresentView(this.plModuleContainer, args);
                this.AppContext.MainModule.CurModule = module;
            }
        }

        /// <summary>
        /// The button's delayed binding is cancelled before the action and restored in finally, so
        /// it is rebound even when the action throws. Exceptions are logged and not rethrown, so
        /// callers never see a failure. With invoke true the action runs synchronously through
        /// Control.Invoke.
        /// </summary>
        private void DoButtonAction(BarButtonItem button, Action action, bool invoke = false)
        {
            try
            {
                DelayBindHelper.CancelBind(button);

                if (invoke)
                {
                    this.Invoke(action);
                }
                else
                {
                    action.Invoke();
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
            finally
            {
                DelayBindHelper.ReBind(button);
            }
        }

        #endregion

        /// <summary>
        /// Each page loads one module view. For the user page the module depends on the village
        /// type; for any other type no SwitchView call is made and the previous view stays loaded.
        /// </summary>
        private void ribonNav_SelectedPageChanged(object sender, EventArgs e)
        {
            if (this.ribonNav.SelectedPage == this.normalMakeCard)
            {
                SwitchView(ModuleEnum.MakeCard);
            }
            else if (this.ribonNav.SelectedPage == this.identityMakeCard)
            {
                SwitchView(ModuleEnum.IdendityMakeCard);
            }
            else if (this.ribonNav.SelectedPage == this.cardLogs)
            {
                SwitchView(ModuleEnum.ReportLoss);
            }
            else if (this.ribonNav.SelectedPage == this.userinfoPage)
            {
                int type = this.AppContext.VillageInfo.Type;
                switch (type)
                {
                    case VillageType.Village:
                        SwitchView(ModuleEnum.UserManage);
                        break;
                    case VillageType.Office:
                        SwitchView(ModuleEnum.StaffManage);
                        break;
                    case VillageType.Company:
                        SwitchView(ModuleEnum.MonitorManage);
                        break;
                }
            }
            else if (this.ribonNav.SelectedPage == this.sysManage)
            {
                SwitchView(ModuleEnum.SystemManage);
            }
        }

        /// <summary>
        /// With more than one project, a chooser is shown with Show(null, true) and its
        /// SelectVillage is read before disposing it; with exactly one, that project is taken
        /// directly. With none, or when nothing is chosen, null is returned. The message from
        /// GetOpenVillageInfo is discarded.
        /// </summary>
        public VillagePropertyData SwitchOpenVillage()
        {
            OpenUserProjectInfo selectVillgae = null;
            if (this.AppContext.CurUser.VillageList.Count > 1)
            {
                SwitchVillagesView switchView = new SwitchVillagesView(this.AppContext);
                switchView.Show(null, true);
                selectVillgae = switchView.SelectVillage;
                switchView.Dispose();

            }
            else if (this.AppContext.CurUser.VillageList.Count == 1)
            {
                selectVillgae = this.AppContext.CurUser.VillageList[0];
            }
            if (selectVillgae == null)
            {
                return null;
            }
            else
            {
                string msg = "";
                return this.AppContext.DataProxy.VillageInfoProxy.GetOpenVillageInfo(this.AppContext.CurUser.UserId, selectVillgae.ProjectId, out msg);
            }
        }

        #region 主窗体接口实现
        public void Show()
        {
            // The page title and network flag are set before the view is shown, so they match the
            // current village and network.
            SetUserManagerRibbonPageTitle();

            SetNetFlag();

            try
            {
                // Assigning the page that is already selected raises no SelectedPageChanged event,
                // so in that case the view is loaded directly; otherwise the assignment triggers
                // the handler, which loads it.
                if (ribonNav.SelectedPage == this.normalMakeCard)
                {
                    SwitchView(ModuleEnum.MakeCard);
                }
                else
                {
                    ribonNav.SelectedPage = this.normalMakeCard;
                }

                // After a re-login the loop already runs: .NET throws here (caught below), Mono would nest a second loop
                if (messageLoopStarted)
                    this.Visible = true;
                else
                {
                    messageLoopStarted = true;
                    // Blocks until the main form closes; the flag is set first so any later call
                    // takes the Visible branch.
                    Application.Run(this);
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
                this.Visible = true;
            }
        }

        /// <summary>
        /// Village shows the resident title; Office and Company share the staff title; any other
        /// type leaves the text unchanged.
        /// </summary>
        public void SetUserManagerRibbonPageTitle()
        {
            int type = this.AppContext.VillageInfo.Type;
            switch (type)
            {
                case VillageType.Village:
                    this.userinfoPage.Text = "住户管理";
                    break;
                case VillageType.Office:
                case VillageType.Company:
                    this.userinfoPage.Text = "员工管理";
                    break;
            }
        }

        /// <summary>
        /// Online shows the update button. Offline with the local service enabled is labelled as
        /// host and hides update; offline without it is labelled as client and keeps update. Unknow
        /// hides update.
        /// </summary>
        public void SetNetFlag()
        {
            NetworkType type = AppContext.Network.NetworkType;
            switch (type)
            {
                case NetworkType.Online:
                    this.barOfflineFlagHeader.Caption = "在线模式";
                    this.btnManulUpdate.Visibility = BarItemVisibility.Always;
                    break;
                case NetworkType.Offline:
                    this.barOfflineFlagHeader.Caption = AppContext.Config.LocalServieConfig.Enabled ? "离线主机" : "离线客户端";
                    this.btnManulUpdate.Visibility = AppContext.Config.LocalServieConfig.Enabled ? BarItemVisibility.Never : BarItemVisibility.Always;
                    break;
                case NetworkType.Unknow:
                    this.barOfflineFlagHeader.Caption = "未知网络";
                    this.btnManulUpdate.Visibility = BarItemVisibility.Never;
                    break;
            }
        }

        /// <summary>
        /// Loops until a path breaks: the work form is gone, login is cancelled (CurUser null),
        /// sync asks to exit, or the main module is shown. An open-platform account with no
        /// projects, or with no project chosen, goes back to the login form.
        /// </summary>
        public void Login()
        {
            AppContext.MainModule.Hide();
            while (true)
            {
                if (AppContext.WorkForm == null || AppContext.WorkForm.IsDisposed)
                {
                    break;
                }
                var module = this.AppContext.ModuleManager.GetModule(ModuleEnum.LoginModule);
                // The login form is presented modally over the work form; CurUser is read only
                // after it returns.
                module.PresentForm(AppContext.WorkForm, true);
                if (AppContext.CurUser != null)
                {
                    //同步本地数据
                    if (this.AppContext.Config.LocalServieConfig.Enabled && this.AppContext.Network.NetworkType == NetworkType.Online)
                    {
                        bool isNeedExit = false;
                        this.SyncOfflineData(out isNeedExit);
                        if (isNeedExit)
                        {
                            // Application.Exit ends the message loop and the break leaves the
                            // login loop, so the main module is never shown.
                            Application.Exit();
                            break;
                        }
                    }

                    if (AppContext.CurUser.IsOpenPlatform)
                    {
                        if (AppContext.CurUser.VillageList.Count <= 0)
                        {
                            PopupWindowsHelper.ShowMessageDialog(null, "该账户没有绑定的项目！", MessageTitle.Error);
                        }
                        else
                        {
                            VMainModule mainModule = AppContext.MainModule as VMainModule;

                            VillagePropertyData switchRet = mainModule.SwitchOpenVillage();
                            if (switchRet != null)
                            {
                                AppContext.MainModule.Show();
                                break;
                            }
                        }
                    }
                    else
                    {
                        AppContext.MainModule.Show();
                        break;
                    }
                }
                else
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Config is reloaded before Login so the next login sees the current settings.
        /// </summary>
        public void LogOut()
        {
            this.Visible = false;
            AppContext.ReLoadConfig();
            this.Login();
        }


        #endregion

        /// <summary>
        /// If local data has not been uploaded yet, the upload sync form is shown. On success,
        /// offline mode is closed and saved, the local service is stopped and the local tables are
        /// dropped, in that order. needExit takes the module's Exit flag. With nothing to upload,
        /// offline mode is closed and saved without touching the service or tables.
        /// </summary>
        private bool SyncOfflineData(out bool needExit)
        {
            needExit = false;
            var uploadSyncModule = this.AppContext.ModuleManager.GetModule(ModuleEnum.DataSyncModule) as IDataSyncModule;
            uploadSyncModule.SetSyncType(DataSyncType.Upload);
            uploadSyncModule.SetSyncUIEnviroment(SyncEnviroment.Outer);
            if (uploadSyncModule.CheckUnUploadedData())
            {
                uploadSyncModule.Init(DataSyncType.Upload);
                uploadSyncModule.PresentForm(this, false);
                if (uploadSyncModule.SyncResult)
                {
                    AppContext.Config.LocalServieConfig.CloseOffline(); //完成同步后，关闭离线模式
                    AppContext.Config.LocalServieConfig.SaveConfig();
                    AppContext.LocalServcieManager.Exit();
                    AppContext.LocalDbManager.DropTables();
               }
                needExit = uploadSyncModule.Exit;
            }
            else
            {
                AppContext.Config.LocalServieConfig.CloseOffline(); //完成同步后，关闭离线模式
                AppContext.Config.LocalServieConfig.SaveConfig();
            }
            return true;
        }

        /// <summary>
        /// Linear search of the ribbon items by Name; only the first match is changed, and an
        /// unknown name changes nothing. Invoke blocks until the UI thread has applied the caption.
        /// </summary>
        public void SetMenuText(string menuName, string menuText)
        {
            foreach (BarItem item in this.Ribbon.Items)
            {
                if (item.Name.Equals(menuName))
                {
                    this.Invoke(new Action(() =>
                    {
                        item.Caption = menuText;
                    }));
                    break;
                }
            }
        }

        /// <summary>
        /// true maps to Always and false to Never, so the item is shown or hidden regardless of
        /// context. The item is found the same way as in SetMenuText.
        /// </summary>
        public void SetMenuVisible(string menuName, bool visible)
        {
            foreach (BarItem item in this.Ribbon.Items)
            {
                if (item.Name.Equals(menuName))
                {
                    this.Invoke(new Action(() =>
                    {
                        item.Visibility = visible ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                    }));
                    break;
                }
            }
        }

        /// <summary>
        /// Applies each entry in turn; if a key names no item, that entry is skipped.
        /// </summary>
        public void SetMenuVisible(Dictionary<string, bool> menus)
        {
            foreach (KeyValuePair<string, bool> keyPairVal in menus)
            {
                this.SetMenuVisible(keyPairVal.Key, keyPairVal.Value);
            }
        }

        /// <summary>
        /// Sets Enabled on the first ribbon item whose Name matches, on the UI thread; an unknown
        /// name changes nothing.
        /// </summary>
        public void SetMenuEnable(string menuName, bool enabled)
        {
            foreach (BarItem item in this.Ribbon.Items)
            {
                if (item.Name.Equals(menuName))
                {
                    this.Invoke(new Action(() =>
                    {
                        item.Enabled = enabled;
                    }));
                    break;
                }
            }
        }

        /// <summary>
        /// Applies each entry in turn through SetMenuEnable; entries whose key names no item change
        /// nothing.
        /// </summary>
        public void SetMenuEnable(Dictionary<string, bool> menus)
        {
            foreach (KeyValuePair<string, bool> keyPairVal in menus)
            {
                this.SetMenuEnable(keyPairVal.Key, keyPairVal.Value);
            }
        }

        /// <summary>
        /// Searches the status bar's links instead of the ribbon items. The separator is linked
        /// several times, but all its links share one item, so changing the first match updates
        /// every copy.
        /// </summary>
        public void SetStatusBarItemText(string statusBarItemName, string text)
        {
            foreach (BarItemLink item in this.Ribbon.StatusBar.ItemLinks)
            {
                if (item.Item.Name.Equals(statusBarItemName))
                {
                    this.Invoke(new Action(() =>
                    {
                        item.Item.Caption = text;
                    }));
                    break;
                }
            }
        }

        /// <summary>
        /// Applies each entry in turn through SetStatusBarItemText; names with no matching link
        /// change nothing.
        /// </summary>
        public void SetStatusBarItemText(Dictionary<string, string> statusBarItems)
        {
            foreach (KeyValuePair<string, string> keyPairVal in statusBarItems)
            {
                this.SetStatusBarItemText(keyPairVal.Key, keyPairVal.Value);
            }
        }

        /// <summary>
        /// Repaints the whole form after every move.
        /// </summary>
        private void VMainForm_Move(object sender, EventArgs e)
        {
            this.Refresh();
        }
    }
}
